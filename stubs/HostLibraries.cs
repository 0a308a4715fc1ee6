// Stand-in for the game's compiled Yarn.System.Memory.dll and Yarn.System.Numerics.Vectors.dll in
// the host: their classes, the fields and method tokens that the bindings look up, and the bodies of
// the methods that the bindings call, written plainly from what their names say. Last, the host's
// part for a caller: helpers that make native inputs (a span over bytes, a memory over items, a
// segment, a concrete MemoryManager) and read native spans and memories back.
using System;
using Il2CppInterop.Runtime;

namespace Il2CppInterop.Runtime.Runtime
{
    /// <summary>The data of a native Span&lt;T&gt; or ReadOnlySpan&lt;T&gt;.</summary>
    public struct SpanData
    {
        public IntPtr Pointer;
        public int Length;
    }

    /// <summary>
    /// The data of a native Memory&lt;T&gt; or ReadOnlyMemory&lt;T&gt;: an array or a
    /// MemoryManager&lt;T&gt;, and the window of it that the memory covers.
    /// </summary>
    public struct MemoryData
    {
        public IntPtr Object;
        public int Index;
        public int Length;
    }

    public static unsafe partial class Host
    {
        /// <summary>The native enum: its values cross as ints, in declaration order.</summary>
        public enum ExceptionArgument
        {
            length, start, minimumBufferSize, elementIndex, comparable, comparer, destination, offset, startSegment, endSegment, startIndex, endIndex, array, culture, manager
        }

        const int IteratorConstructor = 100663422, IteratorGetEnumerator = 100663428;
        static NativeClass span, readOnlySpan, memory, readOnlyMemory, segment, iterator, arrayManager;

        static void DefineMemory()
        {
            const string image = "Yarn.System.Memory.dll";
            span = Define(image, "System", "Span`1", k => k.ValueType(sizeof(SpanData)));
            readOnlySpan = Define(image, "System", "ReadOnlySpan`1", k => k.ValueType(sizeof(SpanData)));
            memory = Define(image, "System", "Memory`1", k => k.ValueType(sizeof(MemoryData)));
            readOnlyMemory = Define(image, "System", "ReadOnlyMemory`1", k => k.ValueType(sizeof(MemoryData)));
            Define(image, "System.Buffers.Binary", "BinaryPrimitives", k =>
            {
                // ReverseEndianness and the two writers are registered with no body, whereas
                // System.Memory's BinaryPrimitives implements each; in this class only
                // ReadUInt64LittleEndian has one.
                k.AddMethod(100663461, "ReverseEndianness");
                k.AddMethod(100663462, "ReverseEndianness");
                k.AddMethod(100663463, "ReadUInt64LittleEndian", ReadUInt64LittleEndian);
                k.AddMethod(100663464, "WriteUInt32LittleEndian");
                k.AddMethod(100663465, "WriteUInt64LittleEndian");
            });
            Define(image, "System.Buffers", "ReadOnlySequence", k =>
            {
                k.AddMethod(100663453, "ArrayToSequenceStart");
                k.AddMethod(100663454, "ArrayToSequenceEnd");
            });
            Define(image, "System.Buffers", "ReadOnlySequenceDebugView`1", k => { });
            segment = Define(image, "System.Buffers", "ReadOnlySequenceSegment`1", k =>
            {
                k.AddField("<Memory>k__BackingField", readOnlyMemory.Close(k.Arguments));
                k.AddField("<Next>k__BackingField", k);
                k.AddField("<RunningIndex>k__BackingField", Mscorlib("Int64"));
                k.AddMethod(100663455, "get_Memory", Getter("<Memory>k__BackingField"));
                k.AddMethod(100663456, "get_Next", Getter("<Next>k__BackingField"));
                k.AddMethod(100663457, "get_RunningIndex", Getter("<RunningIndex>k__BackingField"));
            });
            var manager = Define(image, "System.Buffers", "MemoryManager`1", k =>
            {
                k.AddMethod(100663458, "get_Memory", ManagerMemory);
                // GetSpan and TryGetArray get no body here; in System.Memory GetSpan is abstract,
                // but TryGetArray is a virtual that returns false with a default segment.
                k.AddMethod(100663459, "GetSpan");
                k.AddMethod(100663460, "TryGetArray");
            });
            // The host's own concrete manager, over an array.
            arrayManager = new NativeClass("ArrayMemoryManager`1", k =>
            {
                k.Extends(manager.Close(k.Arguments));
                k.AddField("_array", Array);
                k.AddMethod(0, "GetSpan", ArrayManagerSpan);
            });
            // The iterator of `for (int i = 0; i < memory.Length; i++) yield return memory.Span[i];`.
            iterator = new NativeClass("<ToEnumerable>d__3`1", k =>
            {
                k.AddField("<>1__state", Mscorlib("Int32"));
                k.AddField("<>2__current", k.Arguments[0]);
                k.AddField("<>l__initialThreadId", Mscorlib("Int32"));
                k.AddField("memory", readOnlyMemory.Close(k.Arguments));
                k.AddField("<>3__memory", readOnlyMemory.Close(k.Arguments));
                k.AddField("<i>5__2", Mscorlib("Int32"));
                k.AddMethod(IteratorConstructor, ".ctor", IteratorNew);
                k.AddMethod(100663423, "System.IDisposable.Dispose", (method, self, args) => IntPtr.Zero);
                k.AddMethod(100663424, "MoveNext", MoveNext);
                k.AddMethod(100663425, "System.Collections.Generic.IEnumerator<T>.get_Current", Getter("<>2__current"));
                k.AddMethod(100663426, "System.Collections.IEnumerator.Reset", (method, self, args) => throw Throw("NotSupportedException", "Specified method is not supported."));
                k.AddMethod(100663427, "System.Collections.IEnumerator.get_Current", Getter("<>2__current"));
                k.AddMethod(IteratorGetEnumerator, "System.Collections.Generic.IEnumerable<T>.GetEnumerator", GetEnumerator);
                k.AddMethod(100663429, "System.Collections.IEnumerable.GetEnumerator", (method, self, args) => Call(method.Declaring.Method(IteratorGetEnumerator), self));
            });
            Define(image, "System.Runtime.InteropServices", "MemoryMarshal", k =>
            {
                // TryGetArray, Write and both GetReference overloads have no body here, unlike
                // their System.Memory counterparts.
                k.AddMethod(100663416, "TryGetArray");
                k.AddMethod(100663417, "ToEnumerable", ToEnumerable);
                k.AddMethod(100663418, "Read", Read);
                k.AddMethod(100663419, "Write");
                k.AddMethod(100663420, "GetReference");
                k.AddMethod(100663421, "GetReference");
                k.AddNested(iterator);
            });
        }

        static void DefineVectors() => Define("Yarn.System.Numerics.Vectors.dll", "System.Numerics", "JitIntrinsicAttribute", k => k.AddMethod(100663314, ".ctor", (method, self, args) => IntPtr.Zero));

        static NativeBody Getter(string field) => (method, self, args) => FieldValue(self, field);

        static NativeException ArgumentOutOfRange(ExceptionArgument argument) => Throw("ArgumentOutOfRangeException", "Specified argument was out of the range of valid values.", argument.ToString());

        static IntPtr ReadUInt64LittleEndian(NativeMethod method, IntPtr self, IntPtr* args)
        {
            var source = *(SpanData*)args[0];
            if (source.Length < sizeof(ulong))
                throw ArgumentOutOfRange(ExceptionArgument.length);
            var value = System.Buffers.Binary.BinaryPrimitives.ReadUInt64LittleEndian(new ReadOnlySpan<byte>((void*)source.Pointer, sizeof(ulong)));
            return Box(Mscorlib("UInt64"), (IntPtr)(&value));
        }

        static IntPtr Read(NativeMethod method, IntPtr self, IntPtr* args)
        {
            var source = *(SpanData*)args[0];
            // Only the length is checked, unlike System.Memory's MemoryMarshal.Read, which also
            // throws ArgumentException when T is or contains a reference type.
            if (source.Length < method.Arguments[0].Size)
                throw ArgumentOutOfRange(ExceptionArgument.length);
            return Box(method.Arguments[0], source.Pointer);
        }

        static IntPtr ManagerMemory(NativeMethod method, IntPtr self, IntPtr* args)
        {
            var data = new MemoryData { Object = self, Length = Unbox<SpanData>(CallVirtual(self, "GetSpan")).Length };
            return Box(memory.Close(method.Declaring.Arguments), (IntPtr)(&data));
        }

        static IntPtr ArrayManagerSpan(NativeMethod method, IntPtr self, IntPtr* args)
        {
            var data = ArraySpan(*(IntPtr*)Field(self, "_array"));
            return Box(span.Close(method.Declaring.Arguments), (IntPtr)(&data));
        }

        static SpanData ArraySpan(IntPtr array) => new SpanData { Pointer = ArrayData(array), Length = ArrayLength(array) };

        /// <summary>memory.Span: the window of its array, or of its manager's GetSpan().</summary>
        static SpanData SpanOf(MemoryData memory, NativeClass element)
        {
            // Anything that is not an array is treated as a manager, while ReadOnlyMemory<T>.Span
            // in System.Memory also accepts a string as the object when T is char.
            var whole = ClassOf(memory.Object) == Array ? ArraySpan(memory.Object) : Unbox<SpanData>(CallVirtual(memory.Object, "GetSpan"));
            return new SpanData { Pointer = whole.Pointer + memory.Index * element.FieldSize, Length = memory.Length };
        }

        static IntPtr IteratorNew(NativeMethod method, IntPtr self, IntPtr* args)
        {
            *(int*)Field(self, "<>1__state") = *(int*)args[0];
            *(int*)Field(self, "<>l__initialThreadId") = Environment.CurrentManagedThreadId;
            return IntPtr.Zero;
        }

        static IntPtr NewIterator(NativeClass k, int state)
        {
            var result = New(k);
            var arg = (IntPtr)(&state);
            Call(k.Method(IteratorConstructor), result, &arg);
            return result;
        }

        static IntPtr ToEnumerable(NativeMethod method, IntPtr self, IntPtr* args)
        {
            var result = NewIterator(iterator.Close(method.Arguments), -2);
            *(MemoryData*)Field(result, "<>3__memory") = *(MemoryData*)args[0];
            return result;
        }

        static IntPtr GetEnumerator(NativeMethod method, IntPtr self, IntPtr* args)
        {
            var state = (int*)Field(self, "<>1__state");
            var result = self;
            if (*state == -2 && *(int*)Field(self, "<>l__initialThreadId") == Environment.CurrentManagedThreadId)
                *state = 0;
            else
                result = NewIterator(method.Declaring, 0);
            *(MemoryData*)Field(result, "memory") = *(MemoryData*)Field(self, "<>3__memory");
            return result;
        }

        static IntPtr MoveNext(NativeMethod method, IntPtr self, IntPtr* args)
        {
            var state = (int*)Field(self, "<>1__state");
            var i = (int*)Field(self, "<i>5__2");
            if (*state == 0)
                *i = 0;
            else if (*state == 1)
                ++*i;
            else
                return Box(false);
            *state = -1;
            var items = *(MemoryData*)Field(self, "memory");
            if (*i >= items.Length)
                return Box(false);
            var element = method.Declaring.Arguments[0];
            var source = SpanOf(items, element);
            Buffer.MemoryCopy((void*)(source.Pointer + *i * element.FieldSize), (void*)Field(self, "<>2__current"), element.FieldSize, element.FieldSize);
            *state = 1;
            return Box(true);
        }

        static NativeClass ClassOf<T>() => NativeHandle.From<NativeClass>(Il2CppClassPointerStore<T>.NativeClassPtr);

        static IntPtr ArrayOf<T>(T[] items) where T : unmanaged
        {
            var array = NewArray(sizeof(T), items.Length);
            items.CopyTo(new Span<T>((void*)ArrayData(array), items.Length));
            return array;
        }

        /// <summary>A boxed native ReadOnlySpan&lt;byte&gt; over a copy of the bytes.</summary>
        public static IntPtr ReadOnlySpanOver(byte[] bytes)
        {
            var data = ArraySpan(ArrayOf(bytes));
            return Box(readOnlySpan.Close(ClassOf<byte>()), (IntPtr)(&data));
        }

        /// <summary>A boxed native ReadOnlyMemory&lt;T&gt; over a copy of the items.</summary>
        public static IntPtr ReadOnlyMemoryOver<T>(T[] items) where T : unmanaged
        {
            var data = new MemoryData { Object = ArrayOf(items), Length = items.Length };
            return Box(readOnlyMemory.Close(ClassOf<T>()), (IntPtr)(&data));
        }

        /// <summary>A native ReadOnlySequenceSegment&lt;T&gt; whose memory holds the items; no next, index 0.</summary>
        public static IntPtr SegmentOver<T>(T[] items) where T : unmanaged
        {
            var result = New(segment.Close(ClassOf<T>()));
            *(MemoryData*)Field(result, "<Memory>k__BackingField") = Unbox<MemoryData>(ReadOnlyMemoryOver(items));
            return result;
        }

        /// <summary>The host's concrete native MemoryManager&lt;T&gt; over a copy of the items.</summary>
        public static IntPtr MemoryManagerOver<T>(T[] items) where T : unmanaged
        {
            var result = New(arrayManager.Close(ClassOf<T>()));
            *(IntPtr*)Field(result, "_array") = ArrayOf(items);
            return result;
        }

        /// <summary>The items of a boxed native Span, ReadOnlySpan, Memory or ReadOnlyMemory of T.</summary>
        public static T[] ItemsOf<T>(IntPtr boxed) where T : unmanaged
        {
            var definition = ClassOf(boxed).Definition;
            var data = definition == span || definition == readOnlySpan ? Unbox<SpanData>(boxed) : SpanOf(Unbox<MemoryData>(boxed), ClassOf<T>());
            return new ReadOnlySpan<T>((void*)data.Pointer, data.Length).ToArray();
        }
    }
}
