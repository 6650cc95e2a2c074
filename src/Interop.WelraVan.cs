using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{


    /// <summary>
    /// Dispatch interface through which the component raises dialog notifications. Each DispId must
    /// match the source's dispatch IDs, because calls arrive by ID and not by name.
    /// </summary>
    [ComImport]
    [Guid("F0D392AE-25CE-4915-A65C-40D4281F840D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __xnDialogs
    {
        /// <summary>
        /// wParam and lParam are passed by reference, so values a handler writes are returned to
        /// the calling component.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void InitDialog([In] int hDlg);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void FileChange([In] int hDlg);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void FolderChange([In] int hDlg);

        /// <summary>
        /// bCancel is passed by reference. The value a handler leaves in it goes back to the
        /// component.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void DialogOK([In, Out] ref bool bCancel);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void TypeChange([In] int hDlg);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void DialogClose();
    }


    /// <summary>
    /// Sink that the connection point calls. One instance is made per subscription, and only one of
    /// its delegates is set. Any other callback the source sends to it reaches a null delegate and
    /// is ignored.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        /// <summary>
        /// Cookie returned by Advise. Unadvise needs the same value to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (m_WMCommandDelegate != null)
            {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg)
        {
            if (m_InitDialogDelegate != null)
            {
                m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg)
        {
            if (m_FileChangeDelegate != null)
            {
                m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            if (m_FolderChangeDelegate != null)
            {
                m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// A handler can change bCancel. The updated value flows back through the by-reference
        /// parameter.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (m_DialogOKDelegate != null)
            {
                m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg)
        {
            if (m_TypeChangeDelegate != null)
            {
                m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
            {
                m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// All delegates start null, so every callback is a no-op until the provider assigns the
        /// one being subscribed.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }

    /// <summary>
    /// Imported event interface of __xnDialogs. The runtime joins a COM object's events to
    /// __xnDialogs_EventProvider through ComEventInterface.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler WMCommand;
        event __xnDialogs_InitDialogEventHandler InitDialog;
        event __xnDialogs_FileChangeEventHandler FileChange;
        event __xnDialogs_FolderChangeEventHandler FolderChange;
        event __xnDialogs_DialogOKEventHandler DialogOK;
        event __xnDialogs_TypeChangeEventHandler TypeChange;
        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one helper per subscription, in the order they were added. Remove searches this
        /// list in that order.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily on the first subscription and again after the last subscriber leaves,
        /// because removal drops both the connection point and the helper list. A new, empty helper
        /// list is created here on every call.
        /// </summary>
        private void Init()
        {
            // The connection point is looked up by the ID of __xnDialogs, which must be the ID the
            // component's container reports, or FindConnectionPoint fails and the event cannot be
            // subscribed.
            System.Guid riid = typeof(__xnDialogs).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event __xnDialogs_WMCommandEventHandler WMCommand
        {
            add
            {
                // Every add and remove on this provider locks the same object. This keeps the
                // connection point and helper list consistent when subscribers change from several
                // threads.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Both the connection point and the helper list are null before the first add
                    // and after the last remove, so this check covers either state.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                    // Advise runs before the helper is recorded or given its delegate. If Advise
                    // throws, nothing is added to the list. A callback that arrives before the
                    // delegate is set reaches a null delegate, which the helper skips.
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_WMCommandDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The list is null before any subscription and after the last one is removed,
                    // so a remove in those states does nothing.
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is read before the list shrinks. It tells whether the helper
                        // being removed is the last one, and only then is the connection point
                        // released.
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                            // Delegate equality picks the helper, so a handler added twice has two
                            // helpers and two cookies. Each remove detaches only the first match.
                            // Removing a handler that was never added, or null, changes nothing.
                            if ((helper.m_WMCommandDelegate != null) && (helper.m_WMCommandDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                // The helper leaves the list before Unadvise is called. If
                                // Unadvise throws, the list no longer tracks the helper while the
                                // source may still call it.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // When the last helper is gone, the runtime wrapper for the
                                // connection point is released and both fields go back to null.
                                // The next add then runs Init again.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Only one helper is removed per call. The loop bound would be out
                                // of date after RemoveAt anyway.
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_InitDialogEventHandler InitDialog
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_InitDialogDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_InitDialogDelegate != null) && (helper.m_InitDialogDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_FileChangeEventHandler FileChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_FileChangeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_FileChangeDelegate != null) && (helper.m_FileChangeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_FolderChangeEventHandler FolderChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_FolderChangeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_FolderChangeDelegate != null) && (helper.m_FolderChangeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_DialogOKEventHandler DialogOK
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_DialogOKDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_DialogOKDelegate != null) && (helper.m_DialogOKDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_TypeChangeEventHandler TypeChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_TypeChangeDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_TypeChangeDelegate != null) && (helper.m_TypeChangeDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_DialogCloseEventHandler DialogClose
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_DialogCloseDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                            if ((helper.m_DialogCloseDelegate != null) && (helper.m_DialogCloseDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The object must implement IConnectionPointContainer. The cast throws
        /// InvalidCastException here, in the constructor, rather than at the first subscription.
        /// </summary>
        public __xnDialogs_EventProvider(object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Dispatch interface for the timer callback. DispId 1 must match the source's ID for OnTimer.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("D98610C7-708C-4757-8E7B-0EE712451DA3")]
    public interface __xnTimer
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [PreserveSig()]
        void OnTimer();
    }


    /// <summary>
    /// Timer sink, made once per subscription. It forwards OnTimer only when a delegate has been
    /// assigned.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;

        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
            {
                m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }

    /// <summary>
    /// Imported event interface of __xnTimer, joined to __xnTimer_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy setup as the dialog provider: it finds the timer connection point and starts a
        /// fresh helper list.
        /// </summary>
        private void Init()
        {
            // The ID of __xnTimer selects the timer connection point and must match the ID the
            // component exposes. Any difference makes FindConnectionPoint fail.
            System.Guid riid = typeof(__xnTimer).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event __xnTimer_OnTimerEventHandler OnTimer
        {
            add
            {
                // Add and remove are serialized on this object, so Init, Advise and the list
                // update happen together.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    __xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
                    // The helper is stored only after Advise succeeds, so a failed Advise leaves
                    // no record behind.
                    m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                    helper.m_OnTimerDelegate = value;
                    m_aEventSinkHelpers.Add(helper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        // The count is taken before removal. A value of 1 or less means this was
                        // the last subscriber, so the connection point is released and the fields
                        // are reset.
                        int count = m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper)m_aEventSinkHelpers[i];
                            // Matching uses delegate equality. Duplicate handlers hold separate
                            // cookies and are removed one at a time, first match first.
                            if ((helper.m_OnTimerDelegate != null) && (helper.m_OnTimerDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(i);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// RCWObject must implement IConnectionPointContainer, or the cast throws here.
        /// </summary>
        public __xnTimer_EventProvider(object RCWObject)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }


    /// <summary>
    /// Delegates are not exposed to COM. They are only the managed handler types that subscribers
    /// pass in.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    /// <summary>
    /// bCancel is by reference, so whatever value the handler leaves in it is returned to the
    /// source.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    /// <summary>
    /// Several names share a value: HELP_CONTENTS and HELP_INDEX are both 3, and HELP_SETCONTENTS
    /// and HELP_SETINDEX are both 5. Parsing either name gives the same number, and ToString may
    /// return either name.
    /// </summary>
    [GuidAttribute("BE749E8D-970E-4CCB-9863-0BCBEF9AC9C6")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 0x00000102,
        HELP_CONTENTS = 0x00000003,
        HELP_CONTEXT = 0x00000001,
        HELP_CONTEXTPOPUP = 0x00000008,
        HELP_FORCEFILE = 0x00000009,
        HELP_HELPONHELP = 0x00000004,
        HELP_INDEX = 0x00000003,
        HELP_KEY = 0x00000101,
        HELP_MULTIKEY = 0x00000201,
        HELP_PARTIALKEY = 0x00000105,
        HELP_QUIT = 0x00000002,
        HELP_SETCONTENTS = 0x00000005,
        HELP_SETINDEX = 0x00000005,
        HELP_SETWINPOS = 0x00000203,
        HELP_FINDER = 0x0000000B
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3, so converting that value back to a name can
    /// give either one.
    /// </summary>
    [GuidAttribute("7A38EE0B-3FA5-4A88-ACDC-ADDA5EAE433C")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0x00000000,
        SW_MAXIMIZE = 0x00000003,
        SW_MINIMIZE = 0x00000006,
        SW_SHOW = 0x00000005,
        SW_SHOWMAXIMIZED = 0x00000003,
        SW_SHOWMINIMIZED = 0x00000002,
        SW_SHOWMINNOACTIVE = 0x00000007,
        SW_SHOWNA = 0x00000008,
        SW_SHOWNOACTIVATE = 0x00000004,
        SW_SHOWNORMAL = 0x00000001
    }

    /// <summary>
    /// The numbers are passed across the interop boundary as plain integers. Renumbering any member
    /// would change what the component receives.
    /// </summary>
    [GuidAttribute("775A9D2A-C2EC-4208-AAF8-2A84E5178170")]
    public enum EncDecFormat
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAscii = 2,
        edfHexAddr = 3,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5
    }

    /// <summary>
    /// As with EncDecFormat, the numeric values cross to the component unchanged, so they must not
    /// be renumbered.
    /// </summary>
    [GuidAttribute("D4F8BC8E-B4A6-49F2-BDF0-4C16DE4C1618")]
    public enum EncodeFolding
    {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2
    }

    /// <summary>
    /// Win32 GetSystemMetrics indexes; only the members in use are declared.
    /// </summary>
    public enum xn_eSystemMetrics
    {
        SM_CXSCREEN = 0,
        SM_CYSCREEN = 1
    }
}
