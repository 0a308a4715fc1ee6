// Reads the hex bytes on the command line through the bindings, BinaryPrimitives.ReadUInt64LittleEndian
// and MemoryMarshal.Read<int>, from a native ReadOnlySpan<byte> that the stand-in host makes over them.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Buffers.Binary;
using Il2CppSystem.Runtime.InteropServices;

var span = new Il2CppSystem.ReadOnlySpan<byte>(Host.ReadOnlySpanOver(args.Select(a => Convert.ToByte(a, 16)).ToArray()));
Print("ReadUInt64LittleEndian", () => BinaryPrimitives.ReadUInt64LittleEndian(span));
Print("Read<int>", () => MemoryMarshal.Read<int>(span));

static void Print(string name, Func<object> read)
{
    try
    {
        Console.WriteLine($"{name}: {read()}");
    }
    catch (Il2CppException e)
    {
        Console.WriteLine($"{name}: {e.Message}");
    }
}
