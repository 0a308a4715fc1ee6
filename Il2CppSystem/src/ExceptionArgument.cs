/*
 * Names arguments for the Yarn.System.Memory.dll image type given in OriginalNameAttribute;
 * members take int values from 0 by declaration order, so reordering them changes their values.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem
{
    [global::Il2CppInterop.Common.Attributes.OriginalNameAttribute("Yarn.System.Memory.dll", "System", "ExceptionArgument")]
    public enum ExceptionArgument : int
    {
        length,
        start,
        minimumBufferSize,
        elementIndex,
        comparable,
        comparer,
        destination,
        offset,
        startSegment,
        endSegment,
        startIndex,
        endIndex,
        array,
        culture,
        manager
    }
}
