/*
 * Wraps a native IL2CPP attribute class for managed code. The static constructor looks up the
 * native class and its parameterless constructor, and the public constructor allocates a native
 * object and runs that constructor on it.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
using Il2CppMscorlib = Il2CppSystem;
namespace Il2CppSystem.Numerics;

public class JitIntrinsicAttribute : Attribute
{
    [Il2CppInterop.Common.Attributes.CallerCount(156)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 20323, RefRangeEnd = 20479, XrefRangeStart = 20323, XrefRangeEnd = 20479, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe JitIntrinsicAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JitIntrinsicAttribute>.NativeClassPtr))
    {
        System.IntPtr exc = default;
        // Runs the native constructor with no arguments on the object that the chained pointer
        // constructor just allocated; any native exception is written to exc and rethrown on the
        // next line.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)null, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    static JitIntrinsicAttribute()
    {
        // The class pointer has to be stored first, because both the class initialisation and the
        // method lookup below read it.
        Il2CppClassPointerStore<JitIntrinsicAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass(@"Yarn.System.Numerics.Vectors.dll", "System.Numerics", "JitIntrinsicAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JitIntrinsicAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JitIntrinsicAttribute>.NativeClassPtr, 100663314);
    }

    /// <summary>
    /// Wraps an existing native object without running its native constructor.
    /// </summary>
    public JitIntrinsicAttribute(System.IntPtr pointer) : base(pointer)
    {
    }

    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
}
