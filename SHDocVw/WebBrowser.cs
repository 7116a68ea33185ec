/*
 * Exposes the two COM event interfaces DWebBrowserEvents2 and DWebBrowserEvents as .NET add and
 * remove methods. It keeps one connection point and one list of sink helpers for each interface.
 * The first add for an interface finds its connection point from a fixed interface id. Every add
 * then advises a fresh sink helper, which carries one delegate and the cookie that the connection
 * point returned. Each remove finds the earliest helper holding an equal delegate for that event,
 * unadvises it by its cookie, and clears the connection point and list once that helper was the
 * last one. All add and remove methods lock on the instance itself, so they run one at a time
 * across both interfaces.
 */
namespace SHDocVw {
    using System;
    using System.Runtime.InteropServices;
    using System.Reflection;
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated for this type, so COM callers
    /// reach it only through the interfaces it implements and not through a generated dispatch
    /// interface of its own members.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("8856f961-340a-11d0-a96b-00c04fd705a2")]
    public class WebBrowser : __WebBrowser {
        /// <summary>
        /// Sink helpers currently advised on the DWebBrowserEvents2 connection point, one per added
        /// handler for any of that interface's events, kept in the order they were added. It is
        /// null before the first add and becomes null again when a remove takes out the only
        /// remaining helper.
        /// </summary>
        private System.Collections.ArrayList m_aDWebBrowserEvents2Helpers;
        
        /// <summary>
        /// Connection point found for the DWebBrowserEvents2 interface id. Null means
        /// InitDWebBrowserEvents2 must run before the next advise, and it is cleared together with
        /// the list above so that the two stay in step.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_DWebBrowserEvents2CP;
        
        /// <summary>
        /// Same role as the DWebBrowserEvents2 list, but it holds DWebBrowserEvents_SinkHelper
        /// objects for the DWebBrowserEvents interface and is counted separately when deciding
        /// whether to drop that connection point.
        /// </summary>
        private System.Collections.ArrayList m_aDWebBrowserEventsHelpers;
        
        /// <summary>
        /// Connection point for the DWebBrowserEvents interface. It is set and cleared
        /// independently of the DWebBrowserEvents2 one, so handlers on one interface never keep the
        /// other interface's connection point alive.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_DWebBrowserEventsCP;
        
        /// <summary>
        /// Finds the connection point for the DWebBrowserEvents2 interface and starts an empty
        /// helper list for it. Callers run it only while holding the instance lock and only when
        /// the connection point field is null, so it runs once per cycle from first add to last
        /// remove.
        /// </summary>
        private void InitDWebBrowserEvents2() {
            UCOMIConnectionPoint pCP = null;
            // The cast goes through the container interface. If this object does not implement
            // that interface, the cast throws InvalidCastException before either field changes,
            // and the caller's finally still releases the lock.
            UCOMIConnectionPointContainer pCPC = ((UCOMIConnectionPointContainer)(this));
            // Interface id of the event interface whose connection point is wanted, built from a
            // fixed 16-byte table in the byte order that the Guid byte-array constructor expects.
            Guid iid = new System.Guid(new byte[] {160, 21, 167, 52, 135, 101, 208, 17, 146, 74, 0, 32, 175, 199, 172, 77});
            // UCOMIConnectionPointContainer reports failures as exceptions. If the lookup fails,
            // both fields keep their old null values and the next add call simply tries the lookup
            // again.
            pCPC.FindConnectionPoint(ref iid, out pCP);
            // The connection point is stored first and the new list immediately after, so any add
            // that follows under the same lock finds both ready.
            this.m_DWebBrowserEvents2CP = pCP;
            // A fresh list is made every time, because the remove that took out the last helper
            // set the previous list to null.
            this.m_aDWebBrowserEvents2Helpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler by advising a new DWebBrowserEvents2 sink helper that carries it.
        /// Each call makes a separate helper and a separate connection even when the same delegate
        /// is already subscribed, so adding h twice leaves two helpers carrying h, and two removes
        /// are needed to drop both.
        /// </summary>
        public override void add_privacyStateChange(DWebBrowserEvents2_privacyStateChangeEventHandler eventHandler) {
            // Enter sits outside the try, so the Exit in the finally runs only once the lock is
            // actually held.
            System.Threading.Monitor.Enter(this);
            try {
                // Lazy setup: the connection point is found on the first add after construction,
                // or after the last helper of this interface was removed.
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                // One helper per handler; the helper itself is the sink object handed to the
                // connection point.
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper joins the list. If it throws, nothing is recorded
                // and the finally still releases the lock, while a connection point found just
                // above stays in place for later calls.
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                // The cookie identifies this one connection. Remove passes it back to Unadvise, so
                // it must be kept on the helper that was advised.
                helperT.m_dwCookie = cookie;
                // Only the privacyStateChange field is assigned here, which lets the remove method
                // tell this helper apart from helpers of other events that share the same list.
                helperT.m_privacyStateChangeDelegate = eventHandler;
                // The shared list grows by one for each add, whichever DWebBrowserEvents2 event
                // the handler is for; removes use its count to decide when to drop the connection
                // point.
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                // Released in finally so that an exception from the lookup or from Advise never
                // leaves the instance locked.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes by removing the first helper, in add order, whose privacyStateChange
        /// delegate equals the given one. Delegate equality compares target and method, so a new
        /// delegate built over the same method and object also matches. At most one helper is
        /// removed per call.
        /// </summary>
        public override void remove_privacyStateChange(DWebBrowserEvents2_privacyStateChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // n counts helpers of every DWebBrowserEvents2 event, not just this one, so a
                // helper added for another event keeps the connection point alive.
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                // With no list or an empty one nothing is scanned and nothing changes.
                if ((0 < n)) {
                    // The loop stops at the first match, so n never needs updating after RemoveAt.
                    do {
                        // Every entry in this list was added as a DWebBrowserEvents2_SinkHelper,
                        // so the cast holds for helpers of any of this interface's events.
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        // A helper whose privacyStateChange field is null can never match. A
                        // helper added with a null handler is therefore never removed by this
                        // method, and a null argument here matches nothing.
                        if (((helper.m_privacyStateChangeDelegate != null) 
                                    && helper.m_privacyStateChangeDelegate.Equals(eventHandler))) {
                            // The helper leaves the list before Unadvise is called. If Unadvise
                            // throws, the helper is already gone from the list, and the exception
                            // leaves the method after the finally has released the lock.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // n is the count before this removal. With n = 3, two helpers remain
                            // and the connection point stays; with n = 1, the list is now empty.
                            if ((n > 1)) {
                                break;
                            }
                            // With the last helper gone, both fields are cleared, so the next add
                            // of any DWebBrowserEvents2 event finds the connection point again and
                            // builds a new list.
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        // Example: the list is [h2, h1], both for this event, and remove(h1) is
                        // called. Index 0 fails and index becomes 1; the match at 1 is removed and
                        // unadvised; since n = 2, the connection point stays.
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Uses the same advise sequence as the other DWebBrowserEvents2 add methods and stores the
        /// handler in the helper's UpdatePageStatus field. All of these add methods share one
        /// connection point and one list, so the first add of any of them does the lookup and later
        /// ones reuse it.
        /// </summary>
        public override void add_UpdatePageStatus(DWebBrowserEvents2_UpdatePageStatusEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                // Under the connection point contract each Advise returns a cookie for its own
                // connection, so two adds of the same delegate hold two cookies, and each remove
                // unadvises exactly one of them.
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_UpdatePageStatusDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest-added helper whose UpdatePageStatus delegate equals the argument
        /// and unadvises its cookie. The shared connection point is cleared only if that helper was
        /// the list's sole entry. A handler that was never added, or was already removed, leaves
        /// everything as it was.
        /// </summary>
        public override void remove_UpdatePageStatus(DWebBrowserEvents2_UpdatePageStatusEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_UpdatePageStatusDelegate != null) 
                                    && helper.m_UpdatePageStatusDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // Example: one UpdatePageStatus helper and one NavigateError helper
                            // give n = 2, so removing the first one breaks here and the
                            // NavigateError connection keeps its connection point.
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Advises a new helper that holds the handler in its PrintTemplateTeardown field. The
        /// whole body runs under the instance lock, so a concurrent remove of any
        /// DWebBrowserEvents2 event cannot see the connection point set while the list is still
        /// unassigned.
        /// </summary>
        public override void add_PrintTemplateTeardown(DWebBrowserEvents2_PrintTemplateTeardownEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_PrintTemplateTeardownDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Scans in add order for the first helper whose PrintTemplateTeardown delegate equals the
        /// argument. The cost grows with the number of helpers for every DWebBrowserEvents2 event,
        /// because all of them share the list being scanned.
        /// </summary>
        public override void remove_PrintTemplateTeardown(DWebBrowserEvents2_PrintTemplateTeardownEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_PrintTemplateTeardownDelegate != null) 
                                    && helper.m_PrintTemplateTeardownDelegate.Equals(eventHandler))) {
                            // RemoveAt shifts later helpers down by one; the scan can ignore that
                            // because it ends right after this removal.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Works like add_privacyStateChange except for the helper field written. The lookup,
        /// Advise, cookie storage and list append happen in the same order and for the same
        /// reasons.
        /// </summary>
        public override void add_PrintTemplateInstantiation(DWebBrowserEvents2_PrintTemplateInstantiationEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_PrintTemplateInstantiationDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one PrintTemplateInstantiation subscription per call. To drop a handler
        /// that was added three times, call this three times; each call unadvises the earliest
        /// remaining match, and the third also clears the connection point if nothing else is
        /// listed.
        /// </summary>
        public override void remove_PrintTemplateInstantiation(DWebBrowserEvents2_PrintTemplateInstantiationEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_PrintTemplateInstantiationDelegate != null) 
                                    && helper.m_PrintTemplateInstantiationDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Advises a helper for NavigateError. If the connection point is already set from an
        /// earlier add of any DWebBrowserEvents2 event, InitDWebBrowserEvents2 is skipped and the
        /// existing list receives the helper.
        /// </summary>
        public override void add_NavigateError(DWebBrowserEvents2_NavigateErrorEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_NavigateErrorDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the earliest NavigateError helper with an equal delegate, takes it out of the list
        /// and unadvises it with the cookie saved at add time. When nothing is subscribed, the list
        /// is null, n is 0 and the loop body never runs.
        /// </summary>
        public override void remove_NavigateError(DWebBrowserEvents2_NavigateErrorEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_NavigateErrorDelegate != null) 
                                    && helper.m_NavigateErrorDelegate.Equals(eventHandler))) {
                            // Removing before unadvising means the list never holds a helper whose
                            // connection has already been ended.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a FileDownload handler through a new helper. The helper keeps both the cookie
        /// and the delegate, so the list alone is enough for remove to find and end the connection
        /// later.
        /// </summary>
        public override void add_FileDownload(DWebBrowserEvents2_FileDownloadEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_FileDownloadDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one FileDownload subscription. The equality test reads only the FileDownload field,
        /// which in this class only add_FileDownload assigns, so helpers for other events are
        /// passed over.
        /// </summary>
        public override void remove_FileDownload(DWebBrowserEvents2_FileDownloadEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_FileDownloadDelegate != null) 
                                    && helper.m_FileDownloadDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // Worked case: n = 1 means this helper was the only one on the
                            // DWebBrowserEvents2 list, so execution falls through to clearing both
                            // fields.
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a SetSecureLockIcon handler. Because the lock is the instance itself, this
        /// call waits for any add or remove in progress on either event interface before it checks
        /// the connection point.
        /// </summary>
        public override void add_SetSecureLockIcon(DWebBrowserEvents2_SetSecureLockIconEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_SetSecureLockIconDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SetSecureLockIcon helper that matches by delegate equality, ending its
        /// connection with the stored cookie. The other helpers keep their positions in add order,
        /// shifted down by one past the removed slot.
        /// </summary>
        public override void remove_SetSecureLockIcon(DWebBrowserEvents2_SetSecureLockIconEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_SetSecureLockIconDelegate != null) 
                                    && helper.m_SetSecureLockIconDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            // The cookie passed here is the one Advise returned for this exact
                            // helper, so only this connection ends; other helpers on the same
                            // connection point are untouched.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Adds a ClientToHostWindow handler through a helper of its own. A later add for a
        /// different DWebBrowserEvents2 event appends to the same list, so the order in the list
        /// reflects the order of all adds on this interface.
        /// </summary>
        public override void add_ClientToHostWindow(DWebBrowserEvents2_ClientToHostWindowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_ClientToHostWindowDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one ClientToHostWindow handler. If several equal delegates were added, the
        /// one added earliest is removed first, because the scan starts at index 0.
        /// </summary>
        public override void remove_ClientToHostWindow(DWebBrowserEvents2_ClientToHostWindowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_ClientToHostWindowDelegate != null) 
                                    && helper.m_ClientToHostWindowDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // The break in both branches ends the method after exactly one
                            // removal, whether or not the connection point is cleared.
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowClosing handler. The helper's WindowClosing field is set after
        /// Advise, and the helper is appended only once both cookie and delegate are on it.
        /// </summary>
        public override void add_WindowClosing(DWebBrowserEvents2_WindowClosingEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowClosingDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first WindowClosing helper whose delegate equals the argument and unadvises
        /// it. Removing a handler that was never added is a no-op: the scan runs to index n and
        /// exits without changing any field.
        /// </summary>
        public override void remove_WindowClosing(DWebBrowserEvents2_WindowClosingEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_WindowClosingDelegate != null) 
                                    && helper.m_WindowClosingDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            // Clearing the connection point here, not merely emptying the list, is
                            // what makes the next add go back through InitDWebBrowserEvents2.
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowSetHeight handler with the shared DWebBrowserEvents2 advise sequence.
        /// Subscribing the same delegate here and to WindowSetWidth yields two helpers with
        /// different fields set, and each is removed only by its own remove method.
        /// </summary>
        public override void add_WindowSetHeight(DWebBrowserEvents2_WindowSetHeightEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowSetHeightDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Takes one WindowSetHeight subscription off the list and ends its connection. Example
        /// with three WindowSetHeight helpers [a, b, a] and remove(a): n = 3, index 0 matches, it
        /// is removed and unadvised, and the list becomes [b, a].
        /// </summary>
        public override void remove_WindowSetHeight(DWebBrowserEvents2_WindowSetHeightEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        // Reading by index is valid for every index below n, because nothing has
                        // been removed yet while the scan is still looking.
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_WindowSetHeightDelegate != null) 
                                    && helper.m_WindowSetHeightDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowSetWidth handler by advising a fresh helper. The connection point
        /// field is tested only under the lock, so two threads adding at once cannot both run the
        /// lookup.
        /// </summary>
        public override void add_WindowSetWidth(DWebBrowserEvents2_WindowSetWidthEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowSetWidthDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first WindowSetWidth helper whose delegate is equal to the argument. The
        /// lock is held for the whole scan, so an add on another thread cannot grow the list
        /// between reading n and indexing into it.
        /// </summary>
        public override void remove_WindowSetWidth(DWebBrowserEvents2_WindowSetWidthEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_WindowSetWidthDelegate != null) 
                                    && helper.m_WindowSetWidthDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowSetTop handler through a new helper advised on the shared
        /// DWebBrowserEvents2 connection point, after finding that connection point if this is the
        /// first subscription since it was last cleared.
        /// </summary>
        public override void add_WindowSetTop(DWebBrowserEvents2_WindowSetTopEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowSetTopDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one WindowSetTop handler. The count n is read once, before the scan, and is
        /// used both to bound the loop and to decide whether this removal empties the list.
        /// </summary>
        public override void remove_WindowSetTop(DWebBrowserEvents2_WindowSetTopEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_WindowSetTopDelegate != null) 
                                    && helper.m_WindowSetTopDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            // Reached only when the removed helper was the single entry; both
                            // fields go back to the same state as before the first add.
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowSetLeft handler. When the lookup ran just now and Advise then throws,
        /// the connection point and an empty list stay set, and the next add reuses them without
        /// another lookup.
        /// </summary>
        public override void add_WindowSetLeft(DWebBrowserEvents2_WindowSetLeftEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowSetLeftDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one WindowSetLeft subscription. If the lookup succeeded but no helper was ever
        /// added, the list exists with count 0, so n is 0 and nothing is scanned.
        /// </summary>
        public override void remove_WindowSetLeft(DWebBrowserEvents2_WindowSetLeftEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_WindowSetLeftDelegate != null) 
                                    && helper.m_WindowSetLeftDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowSetResizable handler. The delegate is stored as given; the helper
        /// holds it until a matching remove takes the helper out of the list.
        /// </summary>
        public override void add_WindowSetResizable(DWebBrowserEvents2_WindowSetResizableEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowSetResizableDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest WindowSetResizable helper whose delegate equals the argument,
        /// unadvises it, and clears the shared state if it was the only helper of any
        /// DWebBrowserEvents2 event.
        /// </summary>
        public override void remove_WindowSetResizable(DWebBrowserEvents2_WindowSetResizableEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_WindowSetResizableDelegate != null) 
                                    && helper.m_WindowSetResizableDelegate.Equals(eventHandler))) {
                            // Example: helpers [x for WindowSetResizable, y for OnVisible] and
                            // remove(x) give n = 2; x is removed at index 0, y shifts to index 0,
                            // and the loop ends at the break below.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnTheaterMode handler through a new DWebBrowserEvents2 helper. The cookie
        /// stays 0 until Advise fills it; Advise either writes the cookie or throws before the
        /// helper is recorded.
        /// </summary>
        public override void add_OnTheaterMode(DWebBrowserEvents2_OnTheaterModeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_OnTheaterModeDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one OnTheaterMode subscription matched by delegate equality. A multicast delegate
        /// matches only another delegate with an equal invocation list, so removing one part of a
        /// combined delegate does not match it.
        /// </summary>
        public override void remove_OnTheaterMode(DWebBrowserEvents2_OnTheaterModeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_OnTheaterModeDelegate != null) 
                                    && helper.m_OnTheaterModeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnFullScreen handler by advising a helper whose OnFullScreen field carries
        /// the delegate, appending it to the list shared by every DWebBrowserEvents2 event.
        /// </summary>
        public override void add_OnFullScreen(DWebBrowserEvents2_OnFullScreenEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_OnFullScreenDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnFullScreen helper. Its position in the list does not matter to the
        /// outcome: the scan walks every index below n until it finds a match.
        /// </summary>
        public override void remove_OnFullScreen(DWebBrowserEvents2_OnFullScreenEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_OnFullScreenDelegate != null) 
                                    && helper.m_OnFullScreenDelegate.Equals(eventHandler))) {
                            // Removal order matters only for which of several equal delegates goes
                            // first; the earliest added is always the one at the lowest index.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnStatusBar handler; each add costs one Advise call and one list entry,
        /// and nothing merges it with earlier subscriptions of the same delegate.
        /// </summary>
        public override void add_OnStatusBar(DWebBrowserEvents2_OnStatusBarEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_OnStatusBarDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnStatusBar subscription and unadvises it. If the argument matches no
        /// helper, no Unadvise is made and both fields keep their values.
        /// </summary>
        public override void remove_OnStatusBar(DWebBrowserEvents2_OnStatusBarEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_OnStatusBarDelegate != null) 
                                    && helper.m_OnStatusBarDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMenuBar handler through the shared DWebBrowserEvents2 connection point,
        /// finding it first if it is null.
        /// </summary>
        public override void add_OnMenuBar(DWebBrowserEvents2_OnMenuBarEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_OnMenuBarDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the earliest matching OnMenuBar handler. When this clears the connection
        /// point, any later add for any DWebBrowserEvents2 event starts from the lookup again, with
        /// a new list object.
        /// </summary>
        public override void remove_OnMenuBar(DWebBrowserEvents2_OnMenuBarEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_OnMenuBarDelegate != null) 
                                    && helper.m_OnMenuBarDelegate.Equals(eventHandler))) {
                            // The list is mutated under the same lock that every add uses, so no
                            // add can append in between this RemoveAt and the count-based decision
                            // below.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnToolBar handler. The helper is advised before it is recorded, so the
        /// list holds only helpers whose Advise succeeded.
        /// </summary>
        public override void add_OnToolBar(DWebBrowserEvents2_OnToolBarEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_OnToolBarDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnToolBar helper, chosen by scanning from index 0 up to the count taken at
        /// the start, and ends its connection with the cookie it was given at add time.
        /// </summary>
        public override void remove_OnToolBar(DWebBrowserEvents2_OnToolBarEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_OnToolBarDelegate != null) 
                                    && helper.m_OnToolBarDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnVisible handler with a new helper whose OnVisible field is the only
        /// delegate this method sets.
        /// </summary>
        public override void add_OnVisible(DWebBrowserEvents2_OnVisibleEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_OnVisibleDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnVisible helper with an equal delegate. Example with a single
        /// OnVisible helper and nothing else listed: n = 1, the match at index 0 is removed and
        /// unadvised, and both DWebBrowserEvents2 fields become null.
        /// </summary>
        public override void remove_OnVisible(DWebBrowserEvents2_OnVisibleEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_OnVisibleDelegate != null) 
                                    && helper.m_OnVisibleDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            // After this assignment, the cookies of helpers removed earlier are no
                            // longer reachable from this object; each one was unadvised when its
                            // helper left the list.
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes an OnQuit handler on the DWebBrowserEvents2 interface. The older interface
        /// has its own Quit subscription method, add_Quit, which uses a different connection point
        /// and list.
        /// </summary>
        public override void add_OnQuit(DWebBrowserEvents2_OnQuitEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_OnQuitDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one OnQuit subscription. Handlers added through add_Quit sit on the
        /// DWebBrowserEvents list and are never examined here.
        /// </summary>
        public override void remove_OnQuit(DWebBrowserEvents2_OnQuitEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_OnQuitDelegate != null) 
                                    && helper.m_OnQuitDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DocumentComplete handler through a new helper on the shared
        /// DWebBrowserEvents2 connection point. Adding the same delegate again creates a second
        /// helper and a second cookie.
        /// </summary>
        public override void add_DocumentComplete(DWebBrowserEvents2_DocumentCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_DocumentCompleteDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest DocumentComplete helper whose delegate equals the argument and
        /// unadvises it. With two equal subscriptions, the first call removes one and the second
        /// removes the other.
        /// </summary>
        public override void remove_DocumentComplete(DWebBrowserEvents2_DocumentCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_DocumentCompleteDelegate != null) 
                                    && helper.m_DocumentCompleteDelegate.Equals(eventHandler))) {
                            // Index-based removal, rather than removing by object value, takes out
                            // exactly the helper the scan found, even if the list holds other
                            // helpers carrying equal delegates.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a NavigateComplete2 handler. The lazy lookup runs only if no
        /// DWebBrowserEvents2 subscription is currently live, which the null connection point field
        /// signals.
        /// </summary>
        public override void add_NavigateComplete2(DWebBrowserEvents2_NavigateComplete2EventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_NavigateComplete2Delegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes one NavigateComplete2 handler. The old-interface event reached through
        /// add_NavigateComplete is kept on the separate DWebBrowserEvents list and is not touched
        /// here.
        /// </summary>
        public override void remove_NavigateComplete2(DWebBrowserEvents2_NavigateComplete2EventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_NavigateComplete2Delegate != null) 
                                    && helper.m_NavigateComplete2Delegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a NewWindow2 handler via a helper advised on the DWebBrowserEvents2
        /// connection point; the helper is kept in the list so that a later remove can find its
        /// cookie.
        /// </summary>
        public override void add_NewWindow2(DWebBrowserEvents2_NewWindow2EventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_NewWindow2Delegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one NewWindow2 subscription matched by delegate equality. Handlers added through
        /// add_NewWindow are on the other interface's list and do not count toward n here.
        /// </summary>
        public override void remove_NewWindow2(DWebBrowserEvents2_NewWindow2EventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_NewWindow2Delegate != null) 
                                    && helper.m_NewWindow2Delegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            // Unadvise runs while the lock is held, so a remove of any event on
                            // either interface waits until this call returns or throws.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a BeforeNavigate2 handler. Each helper holds one delegate, so a single helper
        /// never serves two events, and removing one event's handler never affects another event's.
        /// </summary>
        public override void add_BeforeNavigate2(DWebBrowserEvents2_BeforeNavigate2EventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_BeforeNavigate2Delegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest BeforeNavigate2 helper whose delegate equals the argument,
        /// unadvising its cookie and clearing the connection point if it was the only helper
        /// listed.
        /// </summary>
        public override void remove_BeforeNavigate2(DWebBrowserEvents2_BeforeNavigate2EventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_BeforeNavigate2Delegate != null) 
                                    && helper.m_BeforeNavigate2Delegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a PropertyChange handler on the DWebBrowserEvents2 interface. Its counterpart
        /// on the older interface is add_DWebBrowserEvents_PropertyChange, which fills the
        /// same-named field on the other helper type.
        /// </summary>
        public override void add_PropertyChange(DWebBrowserEvents2_PropertyChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_PropertyChangeDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DWebBrowserEvents2 PropertyChange subscription. Only
        /// DWebBrowserEvents2_SinkHelper entries are scanned, so a PropertyChange handler added on
        /// the older interface stays subscribed.
        /// </summary>
        public override void remove_PropertyChange(DWebBrowserEvents2_PropertyChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_PropertyChangeDelegate != null) 
                                    && helper.m_PropertyChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            // The connection point field is non-null here: the list had n > 0
                            // entries, which exist only after Init has set both fields.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a TitleChange handler on the DWebBrowserEvents2 interface; the TitleChange
        /// field on the new helper holds it, and the helper joins the shared list once it has been
        /// advised.
        /// </summary>
        public override void add_TitleChange(DWebBrowserEvents2_TitleChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_TitleChangeDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one TitleChange subscription from the DWebBrowserEvents2 list. Example: helpers
        /// [t1, t2, t1] for this event and remove(t1) leave [t2, t1]; a second remove(t1) leaves
        /// [t2].
        /// </summary>
        public override void remove_TitleChange(DWebBrowserEvents2_TitleChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_TitleChangeDelegate != null) 
                                    && helper.m_TitleChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DownloadComplete handler on the DWebBrowserEvents2 interface through a new
        /// helper and its own cookie.
        /// </summary>
        public override void add_DownloadComplete(DWebBrowserEvents2_DownloadCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_DownloadCompleteDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one DownloadComplete subscription on the DWebBrowserEvents2 interface. The helper
        /// count n includes every event on this interface, so the connection point is cleared only
        /// when this was the very last of them.
        /// </summary>
        public override void remove_DownloadComplete(DWebBrowserEvents2_DownloadCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_DownloadCompleteDelegate != null) 
                                    && helper.m_DownloadCompleteDelegate.Equals(eventHandler))) {
                            // From here to the break, this helper is both out of the list and
                            // unadvised; no other code in this class keeps a reference to it.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DownloadBegin handler on the DWebBrowserEvents2 interface.
        /// add_DWebBrowserEvents_DownloadBegin covers the same-named event on the older interface
        /// with its own state.
        /// </summary>
        public override void add_DownloadBegin(DWebBrowserEvents2_DownloadBeginEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_DownloadBeginDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DownloadBegin helper from the DWebBrowserEvents2 list and ends its
        /// connection. A handler of the same name subscribed on the older interface is unaffected.
        /// </summary>
        public override void remove_DownloadBegin(DWebBrowserEvents2_DownloadBeginEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_DownloadBeginDelegate != null) 
                                    && helper.m_DownloadBeginDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a CommandStateChange handler on the DWebBrowserEvents2 interface, creating
        /// the connection point and list first if no subscription on this interface is live.
        /// </summary>
        public override void add_CommandStateChange(DWebBrowserEvents2_CommandStateChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_CommandStateChangeDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first CommandStateChange helper whose delegate matches, unadvising it with
        /// its own cookie so that the other connections on the same connection point stay in place.
        /// </summary>
        public override void remove_CommandStateChange(DWebBrowserEvents2_CommandStateChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_CommandStateChangeDelegate != null) 
                                    && helper.m_CommandStateChangeDelegate.Equals(eventHandler))) {
                            // The list keeps add order after removal, so later removes still find
                            // the earliest remaining equal delegate first.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ProgressChange handler on the DWebBrowserEvents2 interface through a newly
        /// advised helper, appended to the end of the shared list.
        /// </summary>
        public override void add_ProgressChange(DWebBrowserEvents2_ProgressChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_ProgressChangeDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one ProgressChange subscription on the DWebBrowserEvents2 interface. If several
        /// helpers for other events precede it in the list, each is read and skipped before the
        /// match is reached.
        /// </summary>
        public override void remove_ProgressChange(DWebBrowserEvents2_ProgressChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_ProgressChangeDelegate != null) 
                                    && helper.m_ProgressChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a StatusTextChange handler on the DWebBrowserEvents2 interface; this is the
        /// last of that interface's add methods, and like the others it relies on
        /// InitDWebBrowserEvents2 only when the connection point is null.
        /// </summary>
        public override void add_StatusTextChange(DWebBrowserEvents2_StatusTextChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEvents2CP == null)) {
                    InitDWebBrowserEvents2();
                }
                DWebBrowserEvents2_SinkHelper helperT = new DWebBrowserEvents2_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEvents2CP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_StatusTextChangeDelegate = eventHandler;
                this.m_aDWebBrowserEvents2Helpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one StatusTextChange subscription from the DWebBrowserEvents2 list. Once every
        /// DWebBrowserEvents2 helper has been removed this way, both fields are null, just as after
        /// construction.
        /// </summary>
        public override void remove_StatusTextChange(DWebBrowserEvents2_StatusTextChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents2_SinkHelper helper = ((DWebBrowserEvents2_SinkHelper)(this.m_aDWebBrowserEvents2Helpers[index]));
                        if (((helper.m_StatusTextChangeDelegate != null) 
                                    && helper.m_StatusTextChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(index);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            // From here on, any remove on this interface sees a null list and
                            // therefore n = 0 until the next add.
                            this.m_DWebBrowserEvents2CP = null;
                            this.m_aDWebBrowserEvents2Helpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Counterpart of InitDWebBrowserEvents2 for the DWebBrowserEvents interface. It finds that
        /// interface's connection point by its own id and starts an empty DWebBrowserEvents helper
        /// list, without touching either DWebBrowserEvents2 field.
        /// </summary>
        private void InitDWebBrowserEvents() {
            UCOMIConnectionPoint pCP = null;
            // The same container is queried as in InitDWebBrowserEvents2; only the interface id
            // passed to it differs.
            UCOMIConnectionPointContainer pCPC = ((UCOMIConnectionPointContainer)(this));
            // Fixed 16-byte interface id for the DWebBrowserEvents connection point, distinct from
            // the table used for DWebBrowserEvents2.
            Guid iid = new System.Guid(new byte[] {194, 42, 178, 234, 193, 48, 207, 17, 167, 235, 0, 0, 192, 91, 174, 11});
            // If this lookup throws, m_DWebBrowserEventsCP stays null and the calling add retries
            // on its next call; the DWebBrowserEvents2 state is unaffected.
            pCPC.FindConnectionPoint(ref iid, out pCP);
            this.m_DWebBrowserEventsCP = pCP;
            // A new list replaces the null left by the last remove on this interface.
            this.m_aDWebBrowserEventsHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes through the DWebBrowserEvents connection point rather than the
        /// DWebBrowserEvents2 one, using a DWebBrowserEvents_SinkHelper whose PropertyChange field
        /// holds the handler. add_PropertyChange fills the same-named field on the other helper
        /// type, so the two subscriptions are independent.
        /// </summary>
        public override void add_DWebBrowserEvents_PropertyChange(DWebBrowserEvents_PropertyChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // This test uses the DWebBrowserEvents field only, so a live DWebBrowserEvents2
                // subscription does not spare the lookup for this interface.
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                // The cookie comes from this interface's connection point, and only that
                // connection point's Unadvise is later given it.
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_PropertyChangeDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches only the DWebBrowserEvents helper list. A handler added through
        /// add_PropertyChange lives on the other list and is not found here.
        /// </summary>
        public override void remove_DWebBrowserEvents_PropertyChange(DWebBrowserEvents_PropertyChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // n is the count of DWebBrowserEvents helpers for every event on this interface,
                // and it alone decides whether m_DWebBrowserEventsCP is cleared.
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        // Only DWebBrowserEvents_SinkHelper objects are added to this list, so the
                        // cast holds for helpers of any event on this interface.
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_PropertyChangeDelegate != null) 
                                    && helper.m_PropertyChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            // Clears only the DWebBrowserEvents fields; subscriptions on
                            // DWebBrowserEvents2 keep their connection point.
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowActivate handler on the DWebBrowserEvents interface by advising a new
        /// helper, finding the connection point first if needed.
        /// </summary>
        public override void add_WindowActivate(DWebBrowserEvents_WindowActivateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowActivateDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest WindowActivate helper whose delegate equals the argument and
        /// unadvises it on the DWebBrowserEvents connection point. The removal happens before
        /// Unadvise, as in every remove method here.
        /// </summary>
        public override void remove_WindowActivate(DWebBrowserEvents_WindowActivateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_WindowActivateDelegate != null) 
                                    && helper.m_WindowActivateDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowResize handler on the DWebBrowserEvents interface. Each call appends
        /// one helper, so the list length equals the number of live subscriptions across all events
        /// of this interface.
        /// </summary>
        public override void add_WindowResize(DWebBrowserEvents_WindowResizeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowResizeDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one WindowResize subscription. Example: a WindowResize helper and a WindowMove
        /// helper give n = 2, so after this removal the WindowMove helper keeps
        /// m_DWebBrowserEventsCP set.
        /// </summary>
        public override void remove_WindowResize(DWebBrowserEvents_WindowResizeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_WindowResizeDelegate != null) 
                                    && helper.m_WindowResizeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a WindowMove handler through a new DWebBrowserEvents helper and records its
        /// cookie for the matching remove.
        /// </summary>
        public override void add_WindowMove(DWebBrowserEvents_WindowMoveEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_WindowMoveDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one WindowMove subscription found by delegate equality; a call whose argument
        /// matches nothing makes no COM call and changes no field.
        /// </summary>
        public override void remove_WindowMove(DWebBrowserEvents_WindowMoveEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_WindowMoveDelegate != null) 
                                    && helper.m_WindowMoveDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a Quit handler on the DWebBrowserEvents interface. This is separate from
        /// add_OnQuit, which advises on the DWebBrowserEvents2 connection point.
        /// </summary>
        public override void add_Quit(DWebBrowserEvents_QuitEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_QuitDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one Quit helper from the DWebBrowserEvents list. Handlers added with add_OnQuit
        /// are not visible to this scan.
        /// </summary>
        public override void remove_Quit(DWebBrowserEvents_QuitEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_QuitDelegate != null) 
                                    && helper.m_QuitDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            // When the only DWebBrowserEvents helper was the Quit one just
                            // removed, this resets the interface so that the next add finds its
                            // connection point again.
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a FrameNewWindow handler by advising a DWebBrowserEvents helper whose
        /// FrameNewWindow field holds the delegate.
        /// </summary>
        public override void add_FrameNewWindow(DWebBrowserEvents_FrameNewWindowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_FrameNewWindowDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest FrameNewWindow helper with an equal delegate and ends its
        /// connection; at most one helper goes per call, whatever the number of equal
        /// subscriptions.
        /// </summary>
        public override void remove_FrameNewWindow(DWebBrowserEvents_FrameNewWindowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_FrameNewWindowDelegate != null) 
                                    && helper.m_FrameNewWindowDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a FrameNavigateComplete handler on the DWebBrowserEvents interface with the
        /// same lookup, Advise, cookie and append steps as the other adds for this interface.
        /// </summary>
        public override void add_FrameNavigateComplete(DWebBrowserEvents_FrameNavigateCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_FrameNavigateCompleteDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one FrameNavigateComplete subscription on the DWebBrowserEvents interface, clearing
        /// that interface's connection point and list when the helper was the only one listed.
        /// </summary>
        public override void remove_FrameNavigateComplete(DWebBrowserEvents_FrameNavigateCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_FrameNavigateCompleteDelegate != null) 
                                    && helper.m_FrameNavigateCompleteDelegate.Equals(eventHandler))) {
                            // RemoveAt at the found index takes out exactly the matched helper,
                            // even when other entries carry equal delegates for other events.
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a FrameBeforeNavigate handler through a new DWebBrowserEvents helper; the
        /// lock makes the null check and any lookup one step with respect to other threads.
        /// </summary>
        public override void add_FrameBeforeNavigate(DWebBrowserEvents_FrameBeforeNavigateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_FrameBeforeNavigateDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one FrameBeforeNavigate subscription. Example with helpers [f, g] for this event
        /// and remove(g): index 0 fails, index 1 matches, g is unadvised and n = 2 keeps the
        /// connection point.
        /// </summary>
        public override void remove_FrameBeforeNavigate(DWebBrowserEvents_FrameBeforeNavigateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_FrameBeforeNavigateDelegate != null) 
                                    && helper.m_FrameBeforeNavigateDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a TitleChange handler on the DWebBrowserEvents interface; add_TitleChange
        /// covers the same-named event on DWebBrowserEvents2 with separate helpers and state.
        /// </summary>
        public override void add_DWebBrowserEvents_TitleChange(DWebBrowserEvents_TitleChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_TitleChangeDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one TitleChange helper from the DWebBrowserEvents list only; a TitleChange
        /// subscription on DWebBrowserEvents2 has to be removed with remove_TitleChange.
        /// </summary>
        public override void remove_DWebBrowserEvents_TitleChange(DWebBrowserEvents_TitleChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_TitleChangeDelegate != null) 
                                    && helper.m_TitleChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a NewWindow handler on the DWebBrowserEvents interface through a fresh helper
        /// and cookie.
        /// </summary>
        public override void add_NewWindow(DWebBrowserEvents_NewWindowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_NewWindowDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends the earliest NewWindow subscription whose delegate equals the argument. NewWindow2
        /// handlers live on the other interface and never match here.
        /// </summary>
        public override void remove_NewWindow(DWebBrowserEvents_NewWindowEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_NewWindowDelegate != null) 
                                    && helper.m_NewWindowDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            // Both assignments are reached only with n = 1, that is, when the list
                            // had exactly this one helper before the removal.
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DownloadBegin handler on the DWebBrowserEvents interface; the
        /// DWebBrowserEvents2 event with the same name goes through add_DownloadBegin instead.
        /// </summary>
        public override void add_DWebBrowserEvents_DownloadBegin(DWebBrowserEvents_DownloadBeginEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_DownloadBeginDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one DownloadBegin helper from the DWebBrowserEvents list and unadvises it on
        /// that interface's connection point.
        /// </summary>
        public override void remove_DWebBrowserEvents_DownloadBegin(DWebBrowserEvents_DownloadBeginEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_DownloadBeginDelegate != null) 
                                    && helper.m_DownloadBeginDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a CommandStateChange handler on the DWebBrowserEvents interface, storing it
        /// in the helper's CommandStateChange field once Advise has returned its cookie.
        /// </summary>
        public override void add_DWebBrowserEvents_CommandStateChange(DWebBrowserEvents_CommandStateChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_CommandStateChangeDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest CommandStateChange subscription on the DWebBrowserEvents interface.
        /// A subscription made with add_CommandStateChange sits on the other list and stays.
        /// </summary>
        public override void remove_DWebBrowserEvents_CommandStateChange(DWebBrowserEvents_CommandStateChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_CommandStateChangeDelegate != null) 
                                    && helper.m_CommandStateChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a DownloadComplete handler on the DWebBrowserEvents interface through a newly
        /// advised helper appended to that interface's list.
        /// </summary>
        public override void add_DWebBrowserEvents_DownloadComplete(DWebBrowserEvents_DownloadCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_DownloadCompleteDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one DownloadComplete subscription on the DWebBrowserEvents interface; when it was
        /// the last helper on that list, m_DWebBrowserEventsCP and the list both become null.
        /// </summary>
        public override void remove_DWebBrowserEvents_DownloadComplete(DWebBrowserEvents_DownloadCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_DownloadCompleteDelegate != null) 
                                    && helper.m_DownloadCompleteDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            // The stored cookie was issued by this same connection point object,
                            // which stays assigned until the removal that empties the list.
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a ProgressChange handler on the DWebBrowserEvents interface; the equally
        /// named DWebBrowserEvents2 event is handled by add_ProgressChange.
        /// </summary>
        public override void add_DWebBrowserEvents_ProgressChange(DWebBrowserEvents_ProgressChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_ProgressChangeDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one ProgressChange helper from the DWebBrowserEvents list, chosen as the
        /// earliest with an equal delegate, and ends its connection.
        /// </summary>
        public override void remove_DWebBrowserEvents_ProgressChange(DWebBrowserEvents_ProgressChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_ProgressChangeDelegate != null) 
                                    && helper.m_ProgressChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a StatusTextChange handler on the DWebBrowserEvents interface, with its own
        /// helper and cookie separate from any DWebBrowserEvents2 subscription.
        /// </summary>
        public override void add_DWebBrowserEvents_StatusTextChange(DWebBrowserEvents_StatusTextChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_StatusTextChangeDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Ends one StatusTextChange subscription on the DWebBrowserEvents interface. A null list,
        /// after every helper on it has been removed, gives n = 0 and makes this a no-op.
        /// </summary>
        public override void remove_DWebBrowserEvents_StatusTextChange(DWebBrowserEvents_StatusTextChangeEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_StatusTextChangeDelegate != null) 
                                    && helper.m_StatusTextChangeDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a NavigateComplete handler on the DWebBrowserEvents interface;
        /// add_NavigateComplete2 is the separate DWebBrowserEvents2 counterpart.
        /// </summary>
        public override void add_NavigateComplete(DWebBrowserEvents_NavigateCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_NavigateCompleteDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest NavigateComplete helper whose delegate equals the argument,
        /// unadvises it, and clears this interface's state if no other DWebBrowserEvents helper
        /// remains.
        /// </summary>
        public override void remove_NavigateComplete(DWebBrowserEvents_NavigateCompleteEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_NavigateCompleteDelegate != null) 
                                    && helper.m_NavigateCompleteDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Subscribes a BeforeNavigate handler on the DWebBrowserEvents interface; like every add
        /// method, it leaves the lock released in the finally whether Advise succeeds or throws.
        /// </summary>
        public override void add_BeforeNavigate(DWebBrowserEvents_BeforeNavigateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_DWebBrowserEventsCP == null)) {
                    InitDWebBrowserEvents();
                }
                DWebBrowserEvents_SinkHelper helperT = new DWebBrowserEvents_SinkHelper();
                int cookie = 0;
                this.m_DWebBrowserEventsCP.Advise(helperT, out cookie);
                helperT.m_dwCookie = cookie;
                helperT.m_BeforeNavigateDelegate = eventHandler;
                this.m_aDWebBrowserEventsHelpers.Add(helperT);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one BeforeNavigate subscription from the DWebBrowserEvents list. Example: with
        /// only this helper listed, n = 1, so after the Unadvise both DWebBrowserEvents fields are
        /// set to null.
        /// </summary>
        public override void remove_BeforeNavigate(DWebBrowserEvents_BeforeNavigateEventHandler eventHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                int n = ((this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count);
                int index = 0;
                if ((0 < n)) {
                    do {
                        DWebBrowserEvents_SinkHelper helper = ((DWebBrowserEvents_SinkHelper)(this.m_aDWebBrowserEventsHelpers[index]));
                        if (((helper.m_BeforeNavigateDelegate != null) 
                                    && helper.m_BeforeNavigateDelegate.Equals(eventHandler))) {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(index);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if ((n > 1)) {
                                break;
                            }
                            // After this, a remove on this interface does nothing and an add
                            // starts again with InitDWebBrowserEvents.
                            this.m_DWebBrowserEventsCP = null;
                            this.m_aDWebBrowserEventsHelpers = null;
                            break;
                        }
                        index = (index + 1);
                    }
                    while ((index < n));
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Does no setup of its own. Neither connection point is looked up until the first add for
        /// its interface, so creating an instance makes no connection-point calls.
        /// </summary>
        public WebBrowser() {
        }
        
        /// <summary>
        /// Runs the finalizer code now by calling the non-public instance method named Finalize
        /// through reflection, then tells the garbage collector not to finalize this object again.
        /// It does not remove subscriptions or unadvise any helper.
        /// </summary>
        public virtual void Dispose() {
            // GetMethod with Instance and NonPublic resolves whichever Finalize method this type
            // has, declared or inherited; Invoke with null passes no arguments, and an exception
            // thrown inside arrives wrapped in TargetInvocationException.
            typeof(WebBrowser).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Called after the invoke, so if Finalize throws, this line is skipped and the object
            // is still left for the collector to finalize.
            System.GC.SuppressFinalize(this);
        }
    }
}
