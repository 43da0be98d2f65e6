/*
 * Declares opaque fixed-size structs that match the byte size of native records and have no
 * managed fields. Static helpers on each struct copy or release a record by pointer through
 * Module1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

/// <summary>
/// Size fixes the struct at 4 bytes, so pointer arithmetic treats it as a native block of that
/// size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4), NativeCppClass, MiscellaneousBits(64)]
[DebugInfoInPDB]
internal struct NativeHandle
{
    public unsafe static void CopyFrom(NativeHandle* target, NativeHandle* source)
    {
        Module1.AssignText(target, source);
    }
    /// <summary>
    /// Release only destroys the contents; freeing the block itself is a separate delete, as
    /// Cleanup does.
    /// </summary>
    public unsafe static void Release(NativeHandle* target)
    {
        Module1.DestroyText(target);
    }
}

[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 208), NativeCppClass, DebugInfoInPDB, MiscellaneousBits(64)]
internal struct NativeProductRecord
{
    public unsafe static void CopyFrom(NativeProductRecord* target, NativeProductRecord* source)
    {
        Module1.CopyProductRecord(target, source);
    }
    public unsafe static void Release(NativeProductRecord* target)
    {
        Module1.atq(target);
    }
}

[NativeCppClass, StructLayout(LayoutKind.Sequential, Size = 112), DebugInfoInPDB, MiscellaneousBits(64)]
internal struct NativeSizeTable
{
    /// <summary>
    /// The size and price tables expose only a copy helper, so nothing here releases their
    /// contents.
    /// </summary>
    public unsafe static void CopyFrom(NativeSizeTable* target, NativeSizeTable* source)
    {
        Module1.CopySizeTable(target, source);
    }
}

[DebugInfoInPDB, StructLayout(LayoutKind.Sequential, Size = 104), MiscellaneousBits(64), NativeCppClass]
internal struct NativePriceTable
{
    public unsafe static void CopyFrom(NativePriceTable* target, NativePriceTable* source)
    {
        Module1.CopyPriceTable(target, source);
    }
}
