// Stand-in for the WelraVan component's outgoing interfaces (__xnDialogs, __xnTimer). It is not the
// component: it builds a connection-point container and its one connection point as native COM
// objects (a vtable of function pointers), so that Mono wraps them as it would wrap the component,
// keeps the sinks advised to it, and raises events by calling them through the source interface.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan
{
    public sealed class ConnectionPointSource
    {
        private const int S_OK = 0;
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
        private delegate int SelfFn(IntPtr self);
        private delegate int FindConnectionPointFn(IntPtr self, ref Guid iid, out IntPtr ppCP);
        private delegate int AdviseFn(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        private delegate int UnadviseFn(IntPtr self, int dwCookie);

        // Native code holds pointers to these delegates for as long as the process runs.
        private static readonly List<Delegate> s_delegates = new List<Delegate>();

        private readonly Guid m_sourceIid;
        private readonly IntPtr m_connectionPoint;
        private readonly SortedDictionary<int, object> m_sinks = new SortedDictionary<int, object>();
        private int m_nextCookie;

        /// <summary>The component's object, as a caller holds it.</summary>
        public object Object { get; }
        /// <summary>AddRef calls on the connection point less its Release calls.</summary>
        public int ConnectionPointReferences { get; private set; }
        public int SinkCount { get { lock (m_sinks) { return m_sinks.Count; } } }

        /// <param name="sourceIid">The one source interface whose connection point the container has.</param>
        public ConnectionPointSource(Guid sourceIid)
        {
            m_sourceIid = sourceIid;
            SelfFn notImpl = self => E_NOTIMPL;
            IntPtr container = MakeObject(
                (QueryInterfaceFn)((IntPtr self, ref Guid iid, out IntPtr ppv) => QueryInterface(self, iid, typeof(IConnectionPointContainer), out ppv)),
                (SelfFn)(self => 1),
                (SelfFn)(self => 1),
                notImpl,
                (FindConnectionPointFn)FindConnectionPoint);
            m_connectionPoint = MakeObject(
                (QueryInterfaceFn)((IntPtr self, ref Guid iid, out IntPtr ppv) => QueryInterface(self, iid, typeof(IConnectionPoint), out ppv)),
                (SelfFn)(self => ++ConnectionPointReferences),
                (SelfFn)(self => --ConnectionPointReferences),
                notImpl,
                notImpl,
                (AdviseFn)Advise,
                (UnadviseFn)Unadvise,
                notImpl);
            Object = Marshal.GetObjectForIUnknown(container);
        }

        /// <summary>Raises an event: calls each advised sink, in cookie order, through the source interface.</summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            List<object> sinks;
            lock (m_sinks)
            {
                sinks = new List<object>(m_sinks.Values);
            }
            foreach (object sink in sinks)
            {
                call((TSource)sink);
            }
        }

        private static IntPtr MakeObject(params Delegate[] slots)
        {
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * slots.Length);
            for (int i = 0; i < slots.Length; i++)
            {
                s_delegates.Add(slots[i]);
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(slots[i]));
            }
            IntPtr obj = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(obj, vtable);
            return obj;
        }

        private static int QueryInterface(IntPtr self, Guid iid, Type itf, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            if (iid != IID_IUnknown && iid != itf.GUID)
            {
                return E_NOINTERFACE;
            }
            ppv = self;
            Marshal.AddRef(self);
            return S_OK;
        }

        private int FindConnectionPoint(IntPtr self, ref Guid iid, out IntPtr ppCP)
        {
            ppCP = IntPtr.Zero;
            if (iid != m_sourceIid)
            {
                return CONNECT_E_NOCONNECTION;
            }
            ppCP = m_connectionPoint;
            Marshal.AddRef(m_connectionPoint);
            return S_OK;
        }

        private int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            object sink = Marshal.GetObjectForIUnknown(pUnkSink);
            lock (m_sinks)
            {
                pdwCookie = ++m_nextCookie;
                m_sinks.Add(pdwCookie, sink);
            }
            return S_OK;
        }

        private int Unadvise(IntPtr self, int dwCookie)
        {
            lock (m_sinks)
            {
                return m_sinks.Remove(dwCookie) ? S_OK : CONNECT_E_NOCONNECTION;
            }
        }
    }
}
