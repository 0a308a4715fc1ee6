// Stand-in for Il2CppInterop.Runtime, which no registry serves: the IL2CPP entry points, the class
// pointer store, the exception and the object and array wrappers that the bindings call. Here they
// reach the stand-in host of Host.cs instead of a native runtime.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => Host.FindClass(assemblyName, namespaze, className).Pointer;

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => NativeHandle.From<NativeClass>(enclosingType).Nested(nestedTypeName).Pointer;

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeHandle.From<NativeClass>(clazz).Field(fieldName).Pointer;

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeHandle.From<NativeClass>(clazz).Method(token).Pointer;

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj == null ? IntPtr.Zero : obj.Pointer;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj == null ? throw new NullReferenceException() : obj.Pointer;

        /// <summary>
        /// Reads a T from a native pointer: a field's address (isFieldPointer) or an object that
        /// invoke returned, in which a value type comes boxed (valueTypeWouldBeBoxed).
        /// </summary>
        public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (typeof(T).IsValueType)
                return Unsafe.Read<T>((void*)(valueTypeWouldBeBoxed ? il2cpp_object_unbox(objectPointer) : objectPointer));
            var pointer = isFieldPointer ? *(IntPtr*)objectPointer : objectPointer;
            return pointer == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), pointer);
        }

        public static IntPtr il2cpp_object_new(IntPtr klass) => Host.New(NativeHandle.From<NativeClass>(klass));

        // No native class here has a static constructor: initialising one only resolves it.
        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeHandle.From<NativeClass>(klass);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => Host.Invoke(NativeHandle.From<NativeMethod>(method), obj, (IntPtr*)param, ref exc);

        // The host keeps one handle per class, which serves as its type handle too.
        public static IntPtr il2cpp_class_get_type(IntPtr klass) => klass;

        public static IntPtr il2cpp_class_from_type(IntPtr type) => type;

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeHandle.From<NativeField>(field).Offset;

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj + Host.HeaderSize;

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => Host.Box(NativeHandle.From<NativeClass>(klass), data);

        // The host never collects, so the barrier is a plain store.
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => Host.ClassOf(obj).Override(NativeHandle.From<NativeMethod>(method).Name).Pointer;

        public static IntPtr il2cpp_method_get_object(IntPtr method, IntPtr refclass) => Host.Reflect(Host.RuntimeMethodInfo, method);

        public static IntPtr il2cpp_method_get_from_reflection(IntPtr method) => Host.Reflected(method);
    }

    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            // A binding sets its own pointer in its static constructor; primitives live in mscorlib.
            if (typeof(T).IsPrimitive)
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name);
            else
                RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(Host.Describe(exception))
        {
        }

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
                throw new Il2CppException(returnedException);
        }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppReferenceArray<T> : Il2CppObjectBase where T : Il2CppObjectBase
    {
        public unsafe Il2CppReferenceArray(T[] array) : base(Host.NewArray(IntPtr.Size, array.Length))
        {
            for (var i = 0; i < array.Length; i++)
                ((IntPtr*)Host.ArrayData(Pointer))[i] = IL2CPP.Il2CppObjectBaseToPtr(array[i]);
        }
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    // The bindings' usings name this namespace; they use nothing in it.
    internal static class NamespaceMarker
    {
    }
}
