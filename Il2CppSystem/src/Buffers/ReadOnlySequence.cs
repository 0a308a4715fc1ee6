/*
 * Gives managed code access to four runtime types from the Yarn.System.Memory.dll image:
 * ReadOnlySequence, ReadOnlySequenceDebugView<T>, ReadOnlySequenceSegment<T> and MemoryManager<T>.
 * Each static constructor resolves the native class, runs its initializer and caches method or
 * field handles that the members use later. The generic wrappers build their closed native class
 * from the open generic definition and the native class already stored for T. Getters call into
 * the runtime with il2cpp_runtime_invoke, while the backing-field accessors read and write the
 * object's memory directly at offsets the runtime reports.
 */
#pragma warning disable CS0108
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Il2CppSystem.Buffers
{
    /// <summary>
    /// Has no members of its own beyond the two cached method handles and the pointer constructor.
    /// </summary>
    public abstract class ReadOnlySequence : Il2CppSystem.Object
    {
        private static readonly System.IntPtr NativeMethodInfoPtr_ArrayToSequenceStart_Public_Static_Int32_Int32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ArrayToSequenceEnd_Public_Static_Int32_Int32_0;
        /// <summary>
        /// The class pointer has to be stored before the token lookups, which read it, and the
        /// class has to be initialized before anything is invoked on it.
        /// </summary>
        static ReadOnlySequence()
        {
            Il2CppClassPointerStore<ReadOnlySequence>.NativeClassPtr = IL2CPP.GetIl2CppClass("Yarn.System.Memory.dll", "System.Buffers", "ReadOnlySequence");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ReadOnlySequence>.NativeClassPtr);
            NativeMethodInfoPtr_ArrayToSequenceStart_Public_Static_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReadOnlySequence>.NativeClassPtr, 100663453);
            NativeMethodInfoPtr_ArrayToSequenceEnd_Public_Static_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReadOnlySequence>.NativeClassPtr, 100663454);
        }
        /// <summary>
        /// Wraps an existing native object at the given pointer; nothing is allocated.
        /// </summary>
        public ReadOnlySequence(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
namespace Il2CppSystem.Buffers
{
    public sealed class ReadOnlySequenceDebugView<T> : Il2CppSystem.Object
    {
        static ReadOnlySequenceDebugView()
        {
            // With T = byte, this opens the one-parameter definition
            // "ReadOnlySequenceDebugView`1", closes it over the runtime Type of byte with
            // MakeGenericType, and stores the native class behind the resulting type handle.
            Il2CppClassPointerStore<ReadOnlySequenceDebugView<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Yarn.System.Memory.dll", "System.Buffers", "ReadOnlySequenceDebugView`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ReadOnlySequenceDebugView<T>>.NativeClassPtr);
        }
        public ReadOnlySequenceDebugView(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
namespace Il2CppSystem.Buffers
{
    public class ReadOnlySequenceSegment<T> : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handles are used only to ask the runtime for each backing field's offset inside
        /// the object.
        /// </summary>
        private static readonly System.IntPtr NativeFieldInfoPtr__Memory_k__BackingField;
        private static readonly System.IntPtr NativeFieldInfoPtr__Next_k__BackingField;
        private static readonly System.IntPtr NativeFieldInfoPtr__RunningIndex_k__BackingField;
        /// <summary>
        /// Getter handles are passed to il2cpp_runtime_invoke, so these properties run the
        /// runtime's getter code rather than reading fields.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_get_Memory_Public_get_ReadOnlyMemory_1_T_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_get_Next_Public_get_ReadOnlySequenceSegment_1_T_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_get_RunningIndex_Public_get_Int64_0;
        public unsafe Il2CppSystem.ReadOnlyMemory<T> Memory
        {
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 49877, RefRangeEnd = 49880, XrefRangeStart = 49877, XrefRangeEnd = 49880, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                // The result of this call is not kept; the same conversion runs again below to
                // supply the instance argument.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                // A null argument array is passed because the getter takes no parameters.
                var __ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Memory_Public_get_ReadOnlyMemory_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // The returned ReadOnlyMemory is a boxed object, and the wrapper is built around
                // that box rather than around unboxed data.
                return new Il2CppSystem.ReadOnlyMemory<T>(__ret);
            }
        }
        public unsafe Il2CppSystem.Buffers.ReadOnlySequenceSegment<T> Next
        {
            [CallerCount(1)]
            [CachedScanResults(RefRangeStart = 21125, RefRangeEnd = 21126, XrefRangeStart = 21125, XrefRangeEnd = 21126, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                var __ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Next_Public_get_ReadOnlySequenceSegment_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero pointer means the runtime returned null, so null is returned instead of a
                // wrapper around address zero, and a loop that follows Next stops at the last
                // segment.
                return __ret == System.IntPtr.Zero ? null : new Il2CppSystem.Buffers.ReadOnlySequenceSegment<T>(__ret);
            }
        }
        public unsafe long RunningIndex
        {
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 21126, RefRangeEnd = 21129, XrefRangeStart = 21126, XrefRangeEnd = 21129, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                var __ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_RunningIndex_Public_get_Int64_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // The long comes back boxed; it is unboxed and its 8 bytes are read.
                return *(long*)IL2CPP.il2cpp_object_unbox(__ret);
            }
        }
        static ReadOnlySequenceSegment()
        {
            // The closed generic class is built the same way as for ReadOnlySequenceDebugView<T>,
            // from "ReadOnlySequenceSegment`1" and the native class of T.
            Il2CppClassPointerStore<ReadOnlySequenceSegment<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Yarn.System.Memory.dll", "System.Buffers", "ReadOnlySequenceSegment`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ReadOnlySequenceSegment<T>>.NativeClassPtr);
            // Field lookups go by exact name strings, so these have to match the runtime's field
            // names character for character.
            NativeFieldInfoPtr__Memory_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ReadOnlySequenceSegment<T>>.NativeClassPtr, "<Memory>k__BackingField");
            NativeFieldInfoPtr__Next_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ReadOnlySequenceSegment<T>>.NativeClassPtr, "<Next>k__BackingField");
            NativeFieldInfoPtr__RunningIndex_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ReadOnlySequenceSegment<T>>.NativeClassPtr, "<RunningIndex>k__BackingField");
            NativeMethodInfoPtr_get_Memory_Public_get_ReadOnlyMemory_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReadOnlySequenceSegment<T>>.NativeClassPtr, 100663455);
            NativeMethodInfoPtr_get_Next_Public_get_ReadOnlySequenceSegment_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReadOnlySequenceSegment<T>>.NativeClassPtr, 100663456);
            NativeMethodInfoPtr_get_RunningIndex_Public_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReadOnlySequenceSegment<T>>.NativeClassPtr, 100663457);
        }
        public ReadOnlySequenceSegment(System.IntPtr pointer) : base(pointer)
        {
        }
        /// <summary>
        /// Reads the field at the object's address plus the runtime-reported offset and skips the
        /// getter.
        /// </summary>
        public unsafe Il2CppSystem.ReadOnlyMemory<T> _Memory_k__BackingField
        {
            get
            {
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Memory_k__BackingField);
                // The struct sits inline in the segment, so it is boxed into an object of
                // ReadOnlyMemory<T>'s native class, which is the form the wrapper holds.
                return new Il2CppSystem.ReadOnlyMemory<T>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.ReadOnlyMemory<T>>.NativeClassPtr, __pointer));
            }
        }
        public unsafe Il2CppSystem.Buffers.ReadOnlySequenceSegment<T> _Next_k__BackingField
        {
            get
            {
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Next_k__BackingField);
                // The field holds a raw object reference, so it is read as a pointer-sized value.
                var __value = *(System.IntPtr*)__pointer;
                return __value == System.IntPtr.Zero ? null : new Il2CppSystem.Buffers.ReadOnlySequenceSegment<T>(__value);
            }

            set
            {
                var __this = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var __pointer = __this + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Next_k__BackingField);
                // Reference fields are written through the GC write barrier so the collector
                // learns about the new reference; a plain store to the address would skip that
                // step.
                IL2CPP.il2cpp_gc_wbarrier_set_field(__this, __pointer, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe long _RunningIndex_k__BackingField
        {
            get
            {
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__RunningIndex_k__BackingField);
                // The long is stored inline at the offset and is read directly.
                return *(long*)__pointer;
            }

            set
            {
                // A plain store is used because a long holds no reference the collector has to
                // track.
                var __pointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__RunningIndex_k__BackingField);
                *(long*)__pointer = value;
            }
        }
    }
}
namespace Il2CppSystem.Buffers
{
    /// <summary>
    /// Calls go through the object's virtual method table, so a subclass's implementation runs.
    /// </summary>
    public class MemoryManager<T> : Il2CppSystem.Object
    {
        private static readonly System.IntPtr NativeMethodInfoPtr_get_Memory_Public_Virtual_New_get_Memory_1_T_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_GetSpan_Public_Abstract_Virtual_New_Span_1_T_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_TryGetArray_FamOrAssem_Virtual_New_Boolean_byref_ArraySegment_1_T_0;
        public virtual unsafe Il2CppSystem.Memory<T> Memory
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708082, XrefRangeEnd = 708083, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                // il2cpp_object_get_virtual_method swaps the cached base handle for the override
                // in the object's actual runtime class, so a derived manager's Memory getter is
                // what runs.
                var __ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Memory_Public_Virtual_New_get_Memory_1_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return new Il2CppSystem.Memory<T>(__ret);
            }
        }
        [CallerCount(0)]
        public virtual unsafe Il2CppSystem.Span<T> GetSpan()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr exc = default;
            // The cached GetSpan handle names an abstract method with no body, so the lookup for
            // the concrete override is required before invoking.
            var __ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetSpan_Public_Abstract_Virtual_New_Span_1_T_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The span comes back as a boxed object, and the wrapper is built around that box.
            return new Il2CppSystem.Span<T>(__ret);
        }
        static MemoryManager()
        {
            // The closed generic class is built from "MemoryManager`1" and the native class of T,
            // as for the other generic wrappers here.
            Il2CppClassPointerStore<MemoryManager<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Yarn.System.Memory.dll", "System.Buffers", "MemoryManager`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<MemoryManager<T>>.NativeClassPtr);
            NativeMethodInfoPtr_get_Memory_Public_Virtual_New_get_Memory_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MemoryManager<T>>.NativeClassPtr, 100663458);
            NativeMethodInfoPtr_GetSpan_Public_Abstract_Virtual_New_Span_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MemoryManager<T>>.NativeClassPtr, 100663459);
            NativeMethodInfoPtr_TryGetArray_FamOrAssem_Virtual_New_Boolean_byref_ArraySegment_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MemoryManager<T>>.NativeClassPtr, 100663460);
        }
        public MemoryManager(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
