// Stand-in, not the browser: part of __WebBrowser and __ShellBrowserWindow (see there), which
// replace the browser's COM object. It replaces that object's connection points for its two event
// interfaces and the events a navigation fires; nothing is loaded or rendered.
namespace SHDocVw {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One connection point: Advise hands out a cookie for a sink, Unadvise drops it.
    /// </summary>
    internal sealed class BrowserConnectionPoint : UCOMIConnectionPoint {
        private readonly UCOMIConnectionPointContainer m_container;
        private readonly Guid m_iid;
        private readonly SortedList m_sinks = new SortedList();
        private int m_lastCookie;

        internal BrowserConnectionPoint(UCOMIConnectionPointContainer container, Guid iid) {
            m_container = container;
            m_iid = iid;
        }

        /// <summary>The advised sinks in the order they were advised.</summary>
        internal ArrayList Sinks {
            get { return new ArrayList(m_sinks.Values); }
        }

        public void GetConnectionInterface(out Guid pIID) { pIID = m_iid; }
        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) { ppCPC = m_container; }
        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++m_lastCookie;
            m_sinks.Add(pdwCookie, pUnkSink);
        }
        public void Unadvise(int dwCookie) { m_sinks.Remove(dwCookie); }
        public void EnumConnections(out UCOMIEnumConnections ppEnum) { throw new NotImplementedException(); }
    }

    /// <summary>
    /// The browser object's two connection points, and the events of a navigation.
    /// </summary>
    internal sealed class BrowserConnectionPoints {
        private readonly BrowserConnectionPoint m_events2;
        private readonly BrowserConnectionPoint m_events;

        internal BrowserConnectionPoints(UCOMIConnectionPointContainer container) {
            m_events2 = new BrowserConnectionPoint(container, typeof(DWebBrowserEvents2).GUID);
            m_events = new BrowserConnectionPoint(container, typeof(DWebBrowserEvents).GUID);
        }

        internal void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) {
            if (riid == typeof(DWebBrowserEvents2).GUID) {
                ppCP = m_events2;
            } else if (riid == typeof(DWebBrowserEvents).GUID) {
                ppCP = m_events;
            } else {
                // CONNECT_E_NOCONNECTION, as the browser answers for an interface it does not source.
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
        }

        /// <summary>
        /// Raises BeforeNavigate2 and BeforeNavigate, NavigateComplete2 and NavigateComplete, then
        /// DocumentComplete on every advised sink, each on the sinks in the order they were advised.
        /// </summary>
        internal void Navigate(object pDisp, string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers) {
            object url = URL;
            bool cancel = false;
            int flags = Flags is int ? (int)Flags : 0;
            foreach (DWebBrowserEvents2 sink in m_events2.Sinks) {
                sink.BeforeNavigate2(pDisp, ref url, ref Flags, ref TargetFrameName, ref PostData, ref Headers, ref cancel);
            }
            foreach (DWebBrowserEvents sink in m_events.Sinks) {
                sink.BeforeNavigate(URL, flags, TargetFrameName as string, ref PostData, Headers as string, ref cancel);
            }
            foreach (DWebBrowserEvents2 sink in m_events2.Sinks) {
                sink.NavigateComplete2(pDisp, ref url);
            }
            foreach (DWebBrowserEvents sink in m_events.Sinks) {
                sink.NavigateComplete(URL);
            }
            foreach (DWebBrowserEvents2 sink in m_events2.Sinks) {
                sink.DocumentComplete(pDisp, ref url);
            }
        }
    }
}
