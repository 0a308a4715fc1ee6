/*
 * Checks the generated bindings end to end: the Host helpers build native spans, memories,
 * segments and managers over copies of managed arrays, the bindings are called on them, and
 * results are read back with Host.ItemsOf or the wrappers' field properties. Too-short reads are
 * expected to surface as Il2CppException, and the iterator tests follow the host's state numbers.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Buffers;
using Il2CppSystem.Buffers.Binary;
using Il2CppSystem.Numerics;
using Il2CppSystem.Runtime.InteropServices;
using Xunit;

public unsafe class BindingTests
{
    static IntPtr Pointer(Il2CppObjectBase obj) => IL2CPP.Il2CppObjectBaseToPtr(obj);

    /// <summary>
    /// Copies the bytes into a new native array and wraps a boxed ReadOnlySpan&lt;byte&gt; over
    /// that copy.
    /// </summary>
    static Il2CppSystem.ReadOnlySpan<byte> Bytes(params byte[] bytes) => new Il2CppSystem.ReadOnlySpan<byte>(Host.ReadOnlySpanOver(bytes));

    /// <summary>
    /// Reading the pointer store runs T's binding static constructor, so the pointer is set before
    /// it is looked up.
    /// </summary>
    static NativeClass NativeClassOf<T>() => NativeHandle.From<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr);

    [Fact]
    public void JitIntrinsicAttributeIsCreatedNativelyAndWrapped()
    {
        var attribute = new JitIntrinsicAttribute();
        Assert.Equal(Il2CppClassPointerStore<JitIntrinsicAttribute>.NativeClassPtr, Host.ClassOf(Pointer(attribute)).Pointer);
        Assert.Equal("JitIntrinsicAttribute", Host.ClassOf(Pointer(attribute)).Name);
        // Wrapping an existing pointer keeps it, so both wrappers name one native object.
        Assert.Equal(Pointer(attribute), Pointer(new JitIntrinsicAttribute(Pointer(attribute))));
    }

    [Fact]
    public void SequenceBindingsResolveTheirNativeClasses()
    {
        Assert.Equal("ReadOnlySequence", NativeClassOf<ReadOnlySequence>().Name);
        Assert.Equal("ReadOnlySequenceDebugView`1", NativeClassOf<ReadOnlySequenceDebugView<int>>().Name);
        Assert.Equal(new[] { NativeClassOf<int>() }, NativeClassOf<ReadOnlySequenceDebugView<int>>().Arguments);
    }

    [Fact]
    public void ReadUInt64LittleEndianReadsTheFirstEightBytes() =>
        Assert.Equal(0x0807060504030201UL, BinaryPrimitives.ReadUInt64LittleEndian(Bytes(1, 2, 3, 4, 5, 6, 7, 8, 9)));

    [Fact]
    public void ReadReadsATFromTheFirstBytes() =>
        Assert.Equal(0x04030201, MemoryMarshal.Read<int>(Bytes(1, 2, 3, 4, 5)));

    [Fact]
    public void ShortSpansRaiseTheNativeErrorForLength()
    {
        // Seven bytes are one short of a ulong and three one short of an int, so both reads fail
        // the length check.
        foreach (var read in new Action[] { () => BinaryPrimitives.ReadUInt64LittleEndian(Bytes(1, 2, 3, 4, 5, 6, 7)), () => MemoryMarshal.Read<int>(Bytes(1, 2, 3)) })
        {
            var message = Assert.Throws<Il2CppException>(read).Message;
            Assert.StartsWith("System.ArgumentOutOfRangeException:", message);
            Assert.Contains("'length'", message);
        }
    }

    [Fact]
    public void ExceptionArgumentValuesNameTheNativeArguments()
    {
        // Comparing the name arrays checks count and order, which matters because values cross as
        // ints.
        Assert.Equal(Enum.GetNames<Host.ExceptionArgument>(), Enum.GetNames<Il2CppSystem.ExceptionArgument>());
        foreach (var argument in Enum.GetValues<Il2CppSystem.ExceptionArgument>())
            Assert.Equal(argument.ToString(), ((Host.ExceptionArgument)(int)argument).ToString());
    }

    [Fact]
    public void SegmentsChainThroughTheirBackingFields()
    {
        var first = new ReadOnlySequenceSegment<int>(Host.SegmentOver(new[] { 1, 2 }));
        var second = new ReadOnlySequenceSegment<int>(Host.SegmentOver(new[] { 3 }));
        first._Next_k__BackingField = second;
        // 1L << 40 needs more than 32 bits, so the check fails if the long is cut to an int
        // anywhere on the way.
        second._RunningIndex_k__BackingField = 1L << 40;
        Assert.Equal(Pointer(second), Pointer(first.Next));
        Assert.Equal(1L << 40, first.Next.RunningIndex);
        Assert.Equal(1L << 40, first.Next._RunningIndex_k__BackingField);
        Assert.Equal(0, first.RunningIndex);
        Assert.Null(second.Next);
        Assert.Equal(new[] { 1, 2 }, Host.ItemsOf<int>(Pointer(first.Memory)));
        Assert.Equal(new[] { 3 }, Host.ItemsOf<int>(Pointer(first.Next._Memory_k__BackingField)));
        first._Next_k__BackingField = null;
        Assert.Null(first._Next_k__BackingField);
    }

    [Fact]
    public void MemoryManagerReachesTheConcreteOverride()
    {
        var manager = new MemoryManager<long>(Host.MemoryManagerOver(new[] { 5L, 6L, 7L }));
        Assert.Equal(new[] { 5L, 6L, 7L }, Host.ItemsOf<long>(Pointer(manager.GetSpan())));
        // Memory is built from the manager with index 0 and the length of GetSpan, so it covers
        // the same three items.
        Assert.Equal(new[] { 5L, 6L, 7L }, Host.ItemsOf<long>(Pointer(manager.Memory)));
    }

    static MemoryMarshal._ToEnumerable_d__3<int> Iterator(Il2CppSystem.Object obj) => new MemoryMarshal._ToEnumerable_d__3<int>(Pointer(obj));

    [Fact]
    public void ToEnumerableYieldsTheItemsInOrder()
    {
        var enumerable = Iterator(MemoryMarshal.ToEnumerable(new Il2CppSystem.ReadOnlyMemory<int>(Host.ReadOnlyMemoryOver(new[] { 10, 20, 30 }))));
        // ToEnumerable hands back the iterator in state -2: an enumerable not yet turned into an
        // enumerator.
        Assert.Equal(-2, enumerable.__1__state);
        Assert.Equal(new[] { 10, 20, 30 }, Host.ItemsOf<int>(Pointer(enumerable.__3__memory)));
        var enumerator = Iterator(enumerable.System_Collections_Generic_IEnumerable_T__GetEnumerator());
        // On the creating thread, in state -2, GetEnumerator returns the same object, sets state 0
        // and copies <>3__memory into memory.
        Assert.Equal(Pointer(enumerable), Pointer(enumerator));
        Assert.Equal(Environment.CurrentManagedThreadId, enumerator.__l__initialThreadId);
        Assert.Equal(new[] { 10, 20, 30 }, Host.ItemsOf<int>(Pointer(enumerator.memory)));
        var items = new List<int>();
        while (enumerator.MoveNext())
        {
            items.Add(enumerator.System_Collections_Generic_IEnumerator_T__Current);
            // The non-generic Current gives the same value boxed, so it is unboxed before
            // comparing.
            Assert.Equal(enumerator.__2__current, *(int*)IL2CPP.il2cpp_object_unbox(Pointer(enumerator.System_Collections_IEnumerator_Current)));
        }
        Assert.Equal(new[] { 10, 20, 30 }, items);
        Assert.False(enumerator.MoveNext());
        enumerator.System_IDisposable_Dispose();
    }

    [Fact]
    public void IteratorStatesAndResetFollowTheNativeIterator()
    {
        var enumerable = Iterator(MemoryMarshal.ToEnumerable(new Il2CppSystem.ReadOnlyMemory<int>(Host.ReadOnlyMemoryOver(new[] { 10, 20, 30 }))));
        enumerable.System_Collections_IEnumerable_GetEnumerator();
        // Once handed over, the iterator is no longer in state -2: the next one is fresh.
        var fresh = Iterator(enumerable.System_Collections_IEnumerable_GetEnumerator());
        Assert.NotEqual(Pointer(enumerable), Pointer(fresh));
        // State 1 with i at 1 resumes after the second item: MoveNext raises i to 2 and yields 30.
        fresh.__1__state = 1;
        fresh._i_5__2 = 1;
        Assert.True(fresh.MoveNext());
        Assert.Equal(30, fresh.__2__current);
        Assert.Contains("NotSupportedException", Assert.Throws<Il2CppException>(() => fresh.System_Collections_IEnumerator_Reset()).Message);
    }
}
