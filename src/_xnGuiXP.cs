/*
 * Declares the managed view of a COM dual interface for GUI helpers: gradient painting, control
 * transparency, tab and theme setup, display metrics, control positioning and window locking. Each
 * member is bound by DispId to a native method, and the runtime marshals strings as BSTR, forms
 * and controls as IDispatch, and window and device handles as 32-bit ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
/// <summary>
/// The GUID must match the interface ID in the native type library, or casting the COM object to
/// this interface fails at runtime.
/// </summary>
[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("189D8CC5-06CF-44F2-8B3B-96104B9ED57D")]
public interface _xnGuiXP
{
    /// <summary>
    /// DispIds run consecutively and must stay aligned with the type library for late-bound calls
    /// to reach the right method.
    /// </summary>
    [DispId(1610809344)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    string xnWhoCreatedMe();

    [DispId(1610809345)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool xnXPInterfaceActive();

    [DispId(1610809346)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    bool xnInitCommonControls();

    /// <summary>
    /// The end colour comes before the start colour, so positional callers must pass them in that
    /// order.
    /// </summary>
    [DispId(1610809347)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);
    [DispId(1610809348)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
    /// <summary>
    /// The form is passed by reference, so the native side can replace the caller's object; omitted
    /// arguments default to -1 and false.
    /// </summary>
    [DispId(1610809349)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
    [DispId(1610809350)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void xnPreparaTabsDeprecated([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
    [DispId(1610809351)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
    [DispId(1610809352)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int xnGetFontsDPI();

    [DispId(1610809353)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    double xnGetAspectRatio();

    [DispId(1610809354)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);

    /// <summary>
    /// Both coordinates are in/out, so the result is written back into the caller's variables.
    /// </summary>
    [DispId(1610809355)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
    [DispId(1610809356)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void xnLockWindow([In] int hWnd);

    [DispId(1610809357)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void xnUnlockWindow();
}
}
