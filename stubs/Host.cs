// Stand-in for the game's IL2CPP runtime, the host process, which can't be had here: its images'
// classes with real field layouts, objects in unmanaged memory (never collected), boxing, methods
// found by token, generic classes and methods closed over their arguments, invoke with native
// exceptions, and virtual dispatch. Classes, fields and methods are handed out as GC handles. The
// classes and native bodies of Yarn.System.Memory.dll and Yarn.System.Numerics.Vectors.dll are in
// HostLibraries.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Il2CppInterop.Runtime.Runtime
{
    public unsafe delegate IntPtr NativeBody(NativeMethod method, IntPtr self, IntPtr* args);

    /// <summary>
    /// A native exception in flight; il2cpp_runtime_invoke hands its object back to the caller.
    /// </summary>
    public sealed class NativeException : Exception
    {
        public NativeException(IntPtr exception)
        {
            Object = exception;
        }

        public IntPtr Object { get; }
    }

    public abstract class NativeHandle
    {
        protected NativeHandle()
        {
            Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
        }

        public IntPtr Pointer { get; }

        public static T From<T>(IntPtr pointer) where T : NativeHandle => (T)GCHandle.FromIntPtr(pointer).Target;

        protected static string Key(NativeClass[] arguments) => string.Join(",", arguments.Select(a => a.Pointer));
    }

    public sealed class NativeField : NativeHandle
    {
        public NativeField(string name, NativeClass type, int offset)
        {
            Name = name;
            Type = type;
            Offset = offset;
        }

        public string Name { get; }
        public NativeClass Type { get; }
        public int Offset { get; }
    }

    public sealed class NativeMethod : NativeHandle
    {
        readonly Dictionary<string, NativeMethod> instances = new Dictionary<string, NativeMethod>();

        public NativeMethod(NativeClass declaring, int token, string name, NativeBody body)
        {
            Declaring = declaring;
            Token = token;
            Name = name;
            Body = body;
        }

        public NativeClass Declaring { get; }
        public int Token { get; }
        public string Name { get; }
        /// <summary>Null where the method is abstract or no binding calls it.</summary>
        public NativeBody Body { get; }
        /// <summary>The generic method's arguments, once closed.</summary>
        public NativeClass[] Arguments { get; private set; } = System.Array.Empty<NativeClass>();

        public NativeMethod Close(NativeClass[] arguments)
        {
            if (!instances.TryGetValue(Key(arguments), out var closed))
                instances.Add(Key(arguments), closed = new NativeMethod(Declaring, Token, Name, Body) { Arguments = arguments });
            return closed;
        }
    }

    public sealed class NativeClass : NativeHandle
    {
        readonly Action<NativeClass> build;
        readonly Dictionary<string, NativeClass> instances = new Dictionary<string, NativeClass>();
        readonly List<NativeField> fields = new List<NativeField>();
        readonly List<NativeMethod> methods = new List<NativeMethod>();
        readonly List<NativeClass> nested = new List<NativeClass>();

        /// <summary>
        /// A generic definition (its name has an arity) is built once for each closed instance;
        /// any other class at once.
        /// </summary>
        public NativeClass(string name, Action<NativeClass> build)
        {
            Name = name;
            this.build = build;
            if (!name.Contains('`'))
                build(this);
        }

        public string Name { get; }
        public NativeClass Definition { get; private set; }
        public NativeClass[] Arguments { get; private set; } = System.Array.Empty<NativeClass>();
        public NativeClass Parent { get; private set; }
        public bool IsValueType { get; private set; }
        /// <summary>A value type's data, or a reference type's whole object with its header.</summary>
        public int Size { get; private set; } = Host.HeaderSize;
        /// <summary>What a field, element or argument of this class takes.</summary>
        public int FieldSize => IsValueType ? Size : IntPtr.Size;

        public NativeClass Close(params NativeClass[] arguments)
        {
            if (!instances.TryGetValue(Key(arguments), out var closed))
            {
                // Kept before it is built, so that a field of its own type finds it.
                instances.Add(Key(arguments), closed = new NativeClass(Name, null) { Definition = this, Arguments = arguments });
                build(closed);
            }
            return closed;
        }

        public void ValueType(int size)
        {
            IsValueType = true;
            Size = size;
        }

        public void Extends(NativeClass parent)
        {
            Parent = parent;
            Size = parent.Size;
        }

        public void AddField(string name, NativeClass type)
        {
            // Alignment comes from the field's whole size, capped at eight, not from its widest
            // member as in IL2CPP: a 12-byte struct of three ints placed after a byte at 16 goes
            // to 24 here rather than 20.
            var align = Math.Min(type.FieldSize, IntPtr.Size);
            var offset = (Size + align - 1) / align * align;
            fields.Add(new NativeField(name, type, offset));
            Size = offset + type.FieldSize;
        }

        public void AddMethod(int token, string name, NativeBody body = null) => methods.Add(new NativeMethod(this, token, name, body));

        public void AddNested(NativeClass type) => nested.Add(type);

        public NativeField Field(string name) => fields.FirstOrDefault(f => f.Name == name) ?? Parent?.Field(name) ?? throw new MissingFieldException(Name, name);

        public NativeMethod Method(int token) => methods.FirstOrDefault(m => m.Token == token) ?? throw new MissingMethodException(Name, token.ToString());

        public NativeClass Nested(string name) => nested.FirstOrDefault(n => n.Name == name) ?? throw new TypeLoadException($"{Name} has no nested type {name}");

        /// <summary>Virtual dispatch: the body nearest to this class of the method of that name.</summary>
        public NativeMethod Override(string name) => methods.FirstOrDefault(m => m.Name == name && m.Body != null) ?? Parent?.Override(name) ?? throw new MissingMethodException(Name, name);
    }

    public static unsafe partial class Host
    {
        /// <summary>An object starts with its class pointer and a monitor word.</summary>
        public const int HeaderSize = 16;

        static readonly Dictionary<string, NativeClass> classes = new Dictionary<string, NativeClass>();
        static readonly NativeClass String, Array;
        internal static readonly NativeClass RuntimeType, RuntimeMethodInfo;

        static Host()
        {
            foreach (var (name, size) in new[] { ("Boolean", 1), ("Char", 2), ("SByte", 1), ("Byte", 1), ("Int16", 2), ("UInt16", 2), ("Int32", 4), ("UInt32", 4), ("Int64", 8), ("UInt64", 8), ("Single", 4), ("Double", 8), ("IntPtr", 8), ("UIntPtr", 8) })
                Define("mscorlib.dll", "System", name, k => k.ValueType(size));
            String = Define("mscorlib.dll", "System", "String", k => { });
            Array = Define("mscorlib.dll", "System", "Array", k => { });
            RuntimeType = Define("mscorlib.dll", "System", "RuntimeType", k => k.AddField("handle", Mscorlib("IntPtr")));
            RuntimeMethodInfo = Define("mscorlib.dll", "System.Reflection", "RuntimeMethodInfo", k => k.AddField("handle", Mscorlib("IntPtr")));
            var exception = Define("mscorlib.dll", "System", "Exception", k => k.AddField("_message", String));
            var argument = Define("mscorlib.dll", "System", "ArgumentException", k =>
            {
                k.Extends(exception);
                k.AddField("_paramName", String);
            });
            Define("mscorlib.dll", "System", "ArgumentOutOfRangeException", k => k.Extends(argument));
            Define("mscorlib.dll", "System", "NotSupportedException", k => k.Extends(exception));
            DefineMemory();
            DefineVectors();
        }

        static NativeClass Define(string image, string @namespace, string name, Action<NativeClass> build)
        {
            var k = new NativeClass(name, build);
            classes.Add($"{image}/{@namespace}.{name}", k);
            return k;
        }

        public static NativeClass FindClass(string image, string @namespace, string name) => classes[$"{image}/{@namespace}.{name}"];

        static NativeClass Mscorlib(string name) => FindClass("mscorlib.dll", "System", name);

        public static NativeClass ClassOf(IntPtr obj) => NativeHandle.From<NativeClass>(*(IntPtr*)obj);

        static IntPtr Allocate(NativeClass k, int size)
        {
            // Memory comes from NativeMemory and is never freed, unlike IL2CPP, whose garbage
            // collector reclaims objects that nothing reaches.
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
            *(IntPtr*)obj = k.Pointer;
            return obj;
        }

        public static IntPtr New(NativeClass k) => Allocate(k, k.Size);

        public static IntPtr Box(NativeClass k, IntPtr data)
        {
            var obj = Allocate(k, HeaderSize + k.Size);
            Buffer.MemoryCopy((void*)data, (void*)(obj + HeaderSize), k.Size, k.Size);
            return obj;
        }

        static IntPtr Box(bool value) => Box(Mscorlib("Boolean"), (IntPtr)(&value));

        static T Unbox<T>(IntPtr obj) where T : unmanaged => *(T*)(obj + HeaderSize);

        static IntPtr Field(IntPtr obj, string name) => obj + ClassOf(obj).Field(name).Offset;

        /// <summary>A field's value as invoke returns it: a value type boxed, a reference as it is.</summary>
        static IntPtr FieldValue(IntPtr obj, string name)
        {
            var field = ClassOf(obj).Field(name);
            return field.Type.IsValueType ? Box(field.Type, obj + field.Offset) : *(IntPtr*)(obj + field.Offset);
        }

        static IntPtr NewString(string value)
        {
            var obj = Allocate(String, HeaderSize + sizeof(int) + sizeof(char) * value.Length);
            *(int*)(obj + HeaderSize) = value.Length;
            value.CopyTo(new Span<char>((void*)(obj + HeaderSize + sizeof(int)), value.Length));
            return obj;
        }

        static string ReadString(IntPtr obj) => new string((char*)(obj + HeaderSize + sizeof(int)), 0, *(int*)(obj + HeaderSize));

        /// <summary>An array's length follows its header; its elements follow that.</summary>
        public static IntPtr NewArray(int elementSize, int length)
        {
            // Every array gets the one System.Array class and only a length after its header,
            // unlike IL2CPP, where an array has its element type's array class and a bounds
            // pointer before the length, so elements start 24 bytes in here rather than 32.
            var array = Allocate(Array, HeaderSize + sizeof(long) + elementSize * length);
            *(long*)(array + HeaderSize) = length;
            return array;
        }

        public static IntPtr ArrayData(IntPtr array) => array + HeaderSize + sizeof(long);

        static int ArrayLength(IntPtr array) => (int)*(long*)(array + HeaderSize);

        /// <summary>A reflection object (System.RuntimeType, RuntimeMethodInfo) over a handle.</summary>
        public static IntPtr Reflect(NativeClass k, IntPtr handle)
        {
            var obj = New(k);
            *(IntPtr*)Field(obj, "handle") = handle;
            return obj;
        }

        public static IntPtr Reflected(IntPtr obj) => *(IntPtr*)Field(obj, "handle");

        /// <summary>The classes that a native array of System.RuntimeType objects holds.</summary>
        public static NativeClass[] TypesOf(IntPtr array) => Enumerable.Range(0, ArrayLength(array)).Select(i => NativeHandle.From<NativeClass>(Reflected(((IntPtr*)ArrayData(array))[i]))).ToArray();

        public static IntPtr Invoke(NativeMethod method, IntPtr self, IntPtr* args, ref IntPtr exception)
        {
            // Only a NativeException comes back through exception; any other, such as the
            // MissingMethodException of a bodiless method, reaches the caller as a managed throw,
            // whereas IL2CPP reports a managed exception through that out parameter.
            try
            {
                return Call(method, self, args);
            }
            catch (NativeException e)
            {
                exception = e.Object;
                return IntPtr.Zero;
            }
        }

        static IntPtr Call(NativeMethod method, IntPtr self, IntPtr* args = null) => (method.Body ?? throw new MissingMethodException(method.Declaring.Name, method.Name))(method, self, args);

        /// <summary>
        /// Dispatch picks the nearest body by name alone, not by vtable slot as IL2CPP does, so
        /// methods sharing a name are not told apart.
        /// </summary>
        static IntPtr CallVirtual(IntPtr self, string name) => Call(ClassOf(self).Override(name), self);

        static NativeException Throw(string name, string message, string paramName = null)
        {
            var exception = New(Mscorlib(name));
            *(IntPtr*)Field(exception, "_message") = NewString(paramName == null ? message : $"{message} (Parameter '{paramName}')");
            if (paramName != null)
                *(IntPtr*)Field(exception, "_paramName") = NewString(paramName);
            return new NativeException(exception);
        }

        public static string Describe(IntPtr exception) => $"System.{ClassOf(exception).Name}: {ReadString(*(IntPtr*)Field(exception, "_message"))}";
    }
}
