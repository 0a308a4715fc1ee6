// Stand-in for the generated Il2CppSystem wrappers of the game's mscorlib, which no registry serves:
// the classes and members that the bindings call. Type and MethodInfo wrap the stand-in host's
// native reflection objects.
using System;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Attribute : Object
    {
        public Attribute(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ValueType : Object
    {
        public ValueType(IntPtr pointer) : base(pointer)
        {
        }
    }

    public struct RuntimeTypeHandle
    {
        public IntPtr value;
    }

    public class Type : Object
    {
        public Type(IntPtr pointer) : base(pointer)
        {
        }

        public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle { value = Host.Reflected(Pointer) };

        public static Type internal_from_handle(IntPtr handle) => new Type(Host.Reflect(Host.RuntimeType, handle));

        /// <summary>
        /// The wrapper checks nothing itself, while System.Type.MakeGenericType throws
        /// InvalidOperationException for a type that is not a generic definition and
        /// ArgumentException for a wrong argument count.
        /// </summary>
        public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments) => internal_from_handle(NativeHandle.From<NativeClass>(TypeHandle.value).Close(Host.TypesOf(typeArguments.Pointer)).Pointer);
    }
}

namespace Il2CppSystem.Reflection
{
    public class MethodInfo : Object
    {
        public MethodInfo(IntPtr pointer) : base(pointer)
        {
        }

        public MethodInfo MakeGenericMethod(Il2CppReferenceArray<Type> typeArguments) => new MethodInfo(Host.Reflect(Host.RuntimeMethodInfo, NativeHandle.From<NativeMethod>(Host.Reflected(Pointer)).Close(Host.TypesOf(typeArguments.Pointer)).Pointer));
    }
}

namespace Il2CppSystem.Collections
{
    public class IEnumerator : Object
    {
        public IEnumerator(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    public class IEnumerable<T> : Object
    {
        public IEnumerable(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class IEnumerator<T> : Object
    {
        public IEnumerator(IntPtr pointer) : base(pointer)
        {
        }
    }
}
