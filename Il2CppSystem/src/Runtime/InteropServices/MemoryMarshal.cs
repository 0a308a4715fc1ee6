/*
 * Wraps a native IL2CPP class, found at load time by assembly, namespace and name, so managed code
 * can call its static generic methods and read a nested generic type it declares. The static
 * constructor resolves the native class and six open generic method pointers once. Each per-T
 * store class turns one of those pointers into a method closed over T, once per T and no later
 * than the first read of its Pointer. Every call wrapper packs its arguments as pointers, calls
 * il2cpp_runtime_invoke, turns a native exception into a managed throw, and converts any result.
 * The nested class resolves its own closed native class, fields and methods the same way, and
 * reaches its fields by reading memory at their native offsets.
 */
namespace Il2CppSystem.Runtime.InteropServices {
    /// <summary>
    /// Abstract wrapper type: instances only come from native pointers through the constructor
    /// below, and its public methods are static.
    /// </summary>
    public abstract class MemoryMarshal : Object {
        /// <summary>
        /// Open generic method pointers, zero until the static constructor fills them; the store
        /// classes below read them to build closed methods.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_TryGetArray_Public_Static_Boolean_ReadOnlyMemory_1_T_byref_ArraySegment_1_T_0;
        private static readonly nint NativeMethodInfoPtr_ToEnumerable_Public_Static_IEnumerable_1_T_ReadOnlyMemory_1_T_0;
        private static readonly nint NativeMethodInfoPtr_Read_Public_Static_T_ReadOnlySpan_1_Byte_0;
        private static readonly nint NativeMethodInfoPtr_Write_Public_Static_Void_Span_1_Byte_byref_T_0;
        private static readonly nint NativeMethodInfoPtr_GetReference_Public_Static_byref_T_Span_1_T_0;
        private static readonly nint NativeMethodInfoPtr_GetReference_Public_Static_byref_T_ReadOnlySpan_1_T_0;

        /// <summary>
        /// Calls the native ToEnumerable closed over T and wraps the returned object; a zero result
        /// comes back as null rather than as a wrapper around a zero pointer.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(2)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 707774, RefRangeEnd = 707776, XrefRangeStart = 707770, XrefRangeEnd = 707774, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe Il2CppSystem.Collections.Generic.IEnumerable<T> ToEnumerable<T>(ReadOnlyMemory<T> memory) {
            // The exception slot starts at zero, and the native call sets it to an exception
            // object pointer only if it throws.
            nint exc = default;
            // One argument slot: memory is a boxed wrapper, so its object pointer is unboxed to
            // the address of the value's data, which is what runtime_invoke takes for a value-type
            // parameter.
            nint* param = stackalloc nint[1] { Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(memory)) };
            // The store class supplies the method closed over T; the zero target marks a static
            // call with no instance.
            var ___ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_ToEnumerable_Public_Static_IEnumerable_1_T_ReadOnlyMemory_1_T_0<T>.Pointer, System.IntPtr.Zero, (void**)param, ref exc);
            // Rethrows on the managed side when the exception slot is set, before ___ret is
            // touched.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            return ___ret == System.IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.IEnumerable<T>(___ret);
        }

        /// <summary>
        /// Calls the native Read closed over T on a byte span and returns the result as T.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 707776, XrefRangeEnd = 707788, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public static unsafe T Read<T>(ReadOnlySpan<byte> source) where T : new() {
            // Same call pattern as ToEnumerable: a zeroed exception slot, one unboxed value-type
            // argument, and a static target.
            nint exc = default;
            nint* param = stackalloc nint[1] { Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(source)) };
            // The Read store class relies on T's native class pointer being present in the pointer
            // store, since that pointer is the type handed to MakeGenericMethod.
            var ___ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_Read_Public_Static_T_ReadOnlySpan_1_Byte_0<T>.Pointer, System.IntPtr.Zero, (void**)param, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // PointerToValueGeneric turns the returned object into T; the false flag says ___ret
            // is not a field address, and the true flag says a value-type T arrives boxed, as
            // runtime_invoke returns value results.
            return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(___ret, false, true);
        }

        /// <summary>
        /// C# runs this before any static member of MemoryMarshal is first used, so when a store
        /// class reads one of the method pointer fields, the fields are already filled.
        /// </summary>
        static MemoryMarshal() {
            // The native class pointer is cached in the per-type pointer store, which the nested
            // class and the store classes read later.
            Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Yarn.System.Memory.dll", "System.Runtime.InteropServices", "MemoryMarshal");
            // Runs the native class initializer before any method of the class is looked up or
            // called.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr);
            // Each pointer is resolved from the class by its metadata token; these are generic
            // method definitions that still need closing over T before they can be invoked.
            NativeMethodInfoPtr_TryGetArray_Public_Static_Boolean_ReadOnlyMemory_1_T_byref_ArraySegment_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr, 100663416);
            NativeMethodInfoPtr_ToEnumerable_Public_Static_IEnumerable_1_T_ReadOnlyMemory_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr, 100663417);
            NativeMethodInfoPtr_Read_Public_Static_T_ReadOnlySpan_1_Byte_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr, 100663418);
            NativeMethodInfoPtr_Write_Public_Static_Void_Span_1_Byte_byref_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr, 100663419);
            NativeMethodInfoPtr_GetReference_Public_Static_byref_T_Span_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr, 100663420);
            NativeMethodInfoPtr_GetReference_Public_Static_byref_T_ReadOnlySpan_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr, 100663421);
        }

        /// <summary>
        /// Wraps an existing native object pointer; because the class is abstract, only derived
        /// wrappers reach this constructor.
        /// </summary>
        public MemoryMarshal(System.IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Static field initializers run per closed generic type, so each distinct T gets its own
        /// closed method pointer, built once.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_TryGetArray_Public_Static_Boolean_ReadOnlyMemory_1_T_byref_ArraySegment_1_T_0<T> {
            /// <summary>
            /// Gets a reflection object for the open method, wraps it as MethodInfo, calls
            /// MakeGenericMethod with T's native type, and converts the closed reflection object
            /// back into a native method pointer.
            /// </summary>
            internal static nint Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_TryGetArray_Public_Static_Boolean_ReadOnlyMemory_1_T_byref_ArraySegment_1_T_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type>(new Type[] { Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }

        /// <summary>
        /// Same scheme as the TryGetArray store, for the method that ToEnumerable invokes.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_ToEnumerable_Public_Static_IEnumerable_1_T_ReadOnlyMemory_1_T_0<T> {
            internal static nint Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_ToEnumerable_Public_Static_IEnumerable_1_T_ReadOnlyMemory_1_T_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type>(new Type[] { Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }

        /// <summary>
        /// Same scheme, for the method that Read invokes.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Read_Public_Static_T_ReadOnlySpan_1_Byte_0<T> {
            internal static nint Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Read_Public_Static_T_ReadOnlySpan_1_Byte_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type>(new Type[] { Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }

        /// <summary>
        /// Same scheme, for the Write method pointer.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_Write_Public_Static_Void_Span_1_Byte_byref_T_0<T> {
            internal static nint Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_Write_Public_Static_Void_Span_1_Byte_byref_T_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type>(new Type[] { Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }

        /// <summary>
        /// Same scheme, for the GetReference overload taking Span.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_GetReference_Public_Static_byref_T_Span_1_T_0<T> {
            internal static nint Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_GetReference_Public_Static_byref_T_Span_1_T_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type>(new Type[] { Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }

        /// <summary>
        /// Same scheme, for the GetReference overload taking ReadOnlySpan.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_GetReference_Public_Static_byref_T_ReadOnlySpan_1_T_0<T> {
            internal static nint Pointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_from_reflection(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(Il2CppInterop.Runtime.IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_GetReference_Public_Static_byref_T_ReadOnlySpan_1_T_0, Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr)).MakeGenericMethod(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type>(new Type[] { Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }
        
        /// <summary>
        /// Wraps the native nested generic type named in the attribute, closed over T, with call
        /// wrappers for its enumerator and enumerable methods and direct accessors for its fields.
        /// </summary>
        [Il2CppInterop.Common.Attributes.ObfuscatedName("System.Runtime.InteropServices.MemoryMarshal/<ToEnumerable>d__3`1")]
        public sealed class
            _ToEnumerable_d__3<T> :
            Object
        {
            /// <summary>
            /// Native field handles found by name in the static constructor; the properties below
            /// add each handle's offset to the object pointer to reach the field.
            /// </summary>
            private static readonly nint NativeFieldInfoPtr___1__state;

            private static readonly nint
                NativeFieldInfoPtr___2__current;

            private static readonly nint NativeFieldInfoPtr___l__initialThreadId;

            /// <summary>
            /// memory and __3__memory are separate native fields, and each holds its own
            /// ReadOnlyMemory&lt;T&gt; value.
            /// </summary>
            private static readonly nint NativeFieldInfoPtr_memory;
            private static readonly nint NativeFieldInfoPtr___3__memory;
            /// <summary>
            /// Handle for the int field read and written through _i_5__2.
            /// </summary>
            private static readonly nint NativeFieldInfoPtr__i_5__2;

            /// <summary>
            /// Method handles resolved by token on the closed class in the static constructor.
            /// </summary>
            private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

            /// <summary>
            /// Each call wrapper below invokes one of these handles on this object.
            /// </summary>
            private static readonly nint
                NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

            private static readonly nint
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

            private static readonly nint
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_T__get_Current_Private_Virtual_Final_New_get_T_0;

            private static readonly nint
                NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

            private static readonly nint
                NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

            private static readonly nint
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_T__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_T_0;

            private static readonly nint
                NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;


            /// <summary>
            /// Invokes the native Dispose on this object; the null argument array is passed because
            /// the method takes no arguments.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(9781)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 1958, RefRangeEnd = 11739, XrefRangeStart = 1958, XrefRangeEnd = 11739, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_IDisposable_Dispose() {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                // Passing the object pointer as the target makes the native instance method run on
                // the object this wrapper holds.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0,
                    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                // Any native exception from Dispose surfaces here as a managed throw.
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            /// <summary>
            /// Advances the native object by invoking its MoveNext, and returns the native bool.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 707745, XrefRangeEnd = 707749, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe bool MoveNext() {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                var ___ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(
                    NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0,
                    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // runtime_invoke returns value-type results boxed, so the bool is read from the
                // unboxed data address.
                return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(___ret);
            }

            // System.Collections.Generic.IEnumerator<T>.Current T
            public unsafe T System_Collections_Generic_IEnumerator_T__Current {
                // Reads the current element through the native generic getter.
                [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
                get {
                    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc = default;
                    var ___ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_T__get_Current_Private_Virtual_Final_New_get_T_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                    Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                    // Uses the same flags as Read, since this is also a runtime_invoke result and
                    // not a field address.
                    return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(___ret, false, true);
                }                
            }

            /// <summary>
            /// Forwards to the native Reset; whatever the native method throws is rethrown here.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe void System_Collections_IEnumerator_Reset() {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }

            // System.Collections.IEnumerator.Current object
            public unsafe Object System_Collections_IEnumerator_Current {
                // Non-generic Current: the native getter returns an object, which is wrapped as a
                // plain Object, or null on a zero pointer.
                [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
                [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 707749, XrefRangeEnd = 707750, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
                get {
                    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    System.IntPtr exc = default;
                    var ___ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                    Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                    // The wrapper is the base Object type, so callers must cast it themselves to
                    // reach a more specific type.
                    return ___ret == System.IntPtr.Zero ? null : new Object(___ret);
                }                
            }

            /// <summary>
            /// Wraps the native IEnumerator&lt;T&gt; returned for this object, or returns null when
            /// the pointer is zero.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 707750, XrefRangeEnd = 707756, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe Il2CppSystem.Collections.Generic.IEnumerator<T> System_Collections_Generic_IEnumerable_T__GetEnumerator() {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                var ___ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_T__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_T_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                return ___ret == System.IntPtr.Zero ? null : new Il2CppSystem.Collections.Generic.IEnumerator<T>(___ret);
            }

            /// <summary>
            /// Non-generic counterpart of the method above, wrapped as the Il2CppSystem IEnumerator
            /// type.
            /// </summary>
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 707756, XrefRangeEnd = 707762, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            public unsafe Il2CppSystem.Collections.IEnumerator
                System_Collections_IEnumerable_GetEnumerator() {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                System.IntPtr exc = default;
                var ___ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(
                    NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0,
                    Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero pointer becomes null, as in the generic version.
                return ___ret == System.IntPtr.Zero ? null : new Il2CppSystem.Collections.IEnumerator(___ret);
            }

            /// <summary>
            /// Static fields of a generic class are per closed type, so this runs once per T and
            /// resolves every handle against the native class closed over that T.
            /// </summary>
            static _ToEnumerable_d__3() {
                // Finds the open nested type by name inside MemoryMarshal's native class, which
                // must already be stored, then builds the closed type with MakeGenericType over
                // T's native type and turns the closed type's handle back into a native class
                // pointer.
                Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr =
                    Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Type
                        .internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(
                            Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(
                                Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMarshal>.NativeClassPtr,
                                "<ToEnumerable>d__3`1"))).MakeGenericType(
                            new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Type>(new Type[]
                                {
                                    Type.internal_from_handle(
                                        Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(
                                            Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)),
                                }))
                        .TypeHandle.value);
                // Initializes the closed native class before its fields and methods are looked up.
                Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime
                    .Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr);
                // Fields are found by exact native name, so each string must match the native
                // field name character for character.
                NativeFieldInfoPtr___1__state = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___2__current = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, "<>2__current");
                NativeFieldInfoPtr___l__initialThreadId = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr,
                    "<>l__initialThreadId");
                // memory and __3__memory are looked up as two distinct names, giving two distinct
                // handles.
                NativeFieldInfoPtr_memory = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime
                    .Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, "memory");
                NativeFieldInfoPtr___3__memory = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, "<>3__memory");
                NativeFieldInfoPtr__i_5__2 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, "<i>5__2");
                // Methods are looked up by token on the closed class, not on the open nested type.
                NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                    Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, 100663422);
                NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 =
                    Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                        Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, 100663423);
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = Il2CppInterop.Runtime.IL2CPP
                    .GetIl2CppMethodByToken(
                        Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, 100663424);
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_T__get_Current_Private_Virtual_Final_New_get_T_0 =
                    Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                        Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, 100663425);
                NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 =
                    Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                        Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, 100663426);
                NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 =
                    Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                        Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, 100663427);
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_T__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_T_0
                    = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                        Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, 100663428);
                NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0
                    = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(
                        Il2CppInterop.Runtime.Il2CppClassPointerStore<_ToEnumerable_d__3<T>>.NativeClassPtr, 100663429);
            }

            /// <summary>
            /// Wraps an existing native object pointer.
            /// </summary>
            public _ToEnumerable_d__3(System.IntPtr pointer) : base(pointer) {
            }

            /// <summary>
            /// Reads or writes four bytes directly in native memory at the field's offset; for an
            /// offset of 16, the int occupies bytes 16 to 19 past the start of the object.
            /// </summary>
            public unsafe int __1__state {
                get {
                    // The offset is fetched from the field handle on each access rather than
                    // cached.
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr___1__state));
                    return *(int*)ptr;
                }
                // Writes straight into the native object without calling native code, so the
                // native methods see the new value on their next call.
                set {
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr___1__state));
                    *(int*)ptr = value;
                }
            }

            /// <summary>
            /// Read-only; the field address, not a returned object, goes to PointerToValueGeneric,
            /// so the first flag is true here, unlike in Read and Current.
            /// </summary>
            public unsafe T __2__current {
                get {
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr___2__current));
                    return Il2CppInterop.Runtime.IL2CPP.PointerToValueGeneric<T>(ptr, true, false);
                }
            }

            /// <summary>
            /// Same offset-based int access as __1__state, with both get and set.
            /// </summary>
            public unsafe int __l__initialThreadId {
                get {
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr___l__initialThreadId));
                    return *(int*)ptr;
                }
                set {
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr___l__initialThreadId));
                    *(int*)ptr = value;
                }
            }

            /// <summary>
            /// Returns a boxed copy of the ReadOnlyMemory&lt;T&gt; stored inline at the field's
            /// offset; changes to the returned wrapper do not reach the field, and there is no
            /// setter.
            /// </summary>
            public unsafe ReadOnlyMemory<T> memory {
                get {
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr_memory));
                    // il2cpp_value_box takes the value's native class and the address of its data,
                    // so the pointer store must hold ReadOnlyMemory<T>'s native class for this T.
                    return new ReadOnlyMemory<T>(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReadOnlyMemory<T>>.NativeClassPtr, ptr));
                }
            }

            /// <summary>
            /// Same boxed-copy read as memory, taken from the other stored ReadOnlyMemory&lt;T&gt;
            /// field.
            /// </summary>
            public unsafe ReadOnlyMemory<T> __3__memory {
                get {
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr___3__memory));
                    return new ReadOnlyMemory<T>(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReadOnlyMemory<T>>.NativeClassPtr, ptr));
                }
            }

            /// <summary>
            /// Same offset-based int access as __1__state, with both get and set.
            /// </summary>
            public unsafe int _i_5__2 {
                get {
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr__i_5__2));
                    return *(int*)ptr;
                }
                set {
                    var ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +
                                       (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
                                           NativeFieldInfoPtr__i_5__2));
                    *(int*)ptr = value;
                }
            }
        }
    }
}
