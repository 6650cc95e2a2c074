/*
 * Exposes a COM dual interface whose single method returns an MD5 digest as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("ECD22916-B31A-48D2-A2A9-184F4545555E")]
public interface _xnMD5
{
    /// <summary>
    /// The input is passed by reference, so the native side can write back into the caller's
    /// variable.
    /// </summary>
    [DispId(1610809360)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
}
}
