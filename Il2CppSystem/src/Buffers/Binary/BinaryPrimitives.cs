#pragma warning disable CS0108
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
namespace Il2CppSystem.Buffers.Binary
{
    public abstract class BinaryPrimitives : Il2CppSystem.Object
    {
        /// <summary>
        /// Method handles are stored once by the static constructor, which the runtime runs before
        /// any static member of this class is used.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_ReverseEndianness_Public_Static_UInt32_UInt32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ReverseEndianness_Public_Static_UInt64_UInt64_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_ReadUInt64LittleEndian_Public_Static_UInt64_ReadOnlySpan_1_Byte_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_WriteUInt32LittleEndian_Public_Static_Void_Span_1_Byte_UInt32_0;
        private static readonly System.IntPtr NativeMethodInfoPtr_WriteUInt64LittleEndian_Public_Static_Void_Span_1_Byte_UInt64_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 708083, XrefRangeEnd = 708092, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public static unsafe ulong ReadUInt64LittleEndian(Il2CppSystem.ReadOnlySpan<byte> source)
        {
            // Receives any exception thrown inside the runtime call; it stays zero when the call
            // succeeds.
            System.IntPtr exc = default;
            // il2cpp_runtime_invoke takes an array with one pointer per argument, so one stack
            // slot is enough for the single span parameter.
            var __params = stackalloc System.IntPtr[1];
            *__params = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(source));
            // A zero instance pointer is passed because the method is static.
            var __ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ReadUInt64LittleEndian_Public_Static_UInt64_ReadOnlySpan_1_Byte_0, System.IntPtr.Zero, (void**)__params, ref exc);
            // A captured native exception is thrown here as a managed one before the result is
            // read.
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The ulong result comes back boxed, so it is unboxed and its 8 bytes are read.
            return *(ulong*)IL2CPP.il2cpp_object_unbox(__ret);
        }
        static BinaryPrimitives()
        {
            Il2CppClassPointerStore<BinaryPrimitives>.NativeClassPtr = IL2CPP.GetIl2CppClass("Yarn.System.Memory.dll", "System.Buffers.Binary", "BinaryPrimitives");
            // The runtime's own class initializer must run before any of its methods are invoked
            // through the handles below.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BinaryPrimitives>.NativeClassPtr);
            NativeMethodInfoPtr_ReverseEndianness_Public_Static_UInt32_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BinaryPrimitives>.NativeClassPtr, 100663461);
            NativeMethodInfoPtr_ReverseEndianness_Public_Static_UInt64_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BinaryPrimitives>.NativeClassPtr, 100663462);
            NativeMethodInfoPtr_ReadUInt64LittleEndian_Public_Static_UInt64_ReadOnlySpan_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BinaryPrimitives>.NativeClassPtr, 100663463);
            NativeMethodInfoPtr_WriteUInt32LittleEndian_Public_Static_Void_Span_1_Byte_UInt32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BinaryPrimitives>.NativeClassPtr, 100663464);
            NativeMethodInfoPtr_WriteUInt64LittleEndian_Public_Static_Void_Span_1_Byte_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BinaryPrimitives>.NativeClassPtr, 100663465);
        }
        public BinaryPrimitives(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
