/*
 * Bridges a browser window's COM events to .NET events by registering one COM sink per subscribed
 * handler on a connection point. The events fall into two families, each with its own connection
 * point and list of sink helpers, which InitDWebBrowserEvents2 or InitDWebBrowserEvents look up
 * the first time a handler of that family is added. Every add accessor creates a sink helper,
 * registers it with Advise, stores the returned cookie and the handler on it, and appends it to
 * the family's list. Every remove accessor finds the first helper holding an equal handler,
 * unregisters it with Unadvise, and drops the connection point and list once the last helper is
 * gone. All accessors of both families lock on the instance itself, so subscriptions and removals
 * run one at a time.
 */
using System.Runtime.InteropServices;
using System.Collections;
namespace SHDocVw
{
    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface for this type,
    /// so COM clients reach it only through the interfaces it lists.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("c08afd90-f2a1-11d1-8455-00a0c91f3880")]
    public class ShellBrowserWindow : __ShellBrowserWindow,DWebBrowserEvents2_Event,DWebBrowserEvents_Event
    {
        /// <summary>
        /// Dispose runs the object's finalization logic on demand and then tells the garbage
        /// collector that finalization is already done.
        /// </summary>
        public virtual void Dispose() {
            // C# forbids calling Finalize directly, so the method is fetched by reflection as a
            // non-public instance member of System.Object and invoked on this instance with no
            // arguments.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Suppressing finalization after the explicit call keeps the garbage collector from
            // queueing this object's finalizer again later.
            System.GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Sink helpers for the first event family, one per subscribed handler; null until the
        /// first subscription and again after the last removal, always set and cleared together
        /// with m_DWebBrowserEvents2CP.
        /// </summary>
        private ArrayList m_aDWebBrowserEvents2Helpers;
        /// <summary>
        /// Connection point for the first event family; the add accessors treat null as "not yet
        /// looked up" and call InitDWebBrowserEvents2.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_DWebBrowserEvents2CP;
        /// <summary>
        /// Sink helpers for the second event family; kept apart from the first family's list so the
        /// two families never scan or clear each other's helpers.
        /// </summary>
        private ArrayList m_aDWebBrowserEventsHelpers;
        /// <summary>
        /// Connection point for the second event family, found by InitDWebBrowserEvents and reset
        /// to null when that family's last helper is removed.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_DWebBrowserEventsCP;
        /// <summary>
        /// Looks up the first family's connection point and starts an empty helper list; callers
        /// invoke it only while holding the instance lock and only when the connection point field
        /// is null.
        /// </summary>
        private void InitDWebBrowserEvents2()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint cp = null;
            // The explicit cast throws InvalidCastException if this instance does not support the
            // container interface, in which case neither field is set and the next add tries
            // again.
            System.Runtime.InteropServices.UCOMIConnectionPointContainer cpc = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)this;
            // The Guid(byte[]) constructor needs exactly 16 bytes, which this array supplies as 12
            // plus 4; the result identifies which connection point to request.
            System.Guid iid = new System.Guid(new byte[] {
                0xa0,0x15,0xa7,0x34,0x87,0x65,0xd0,0x11,0x92,0x4a,0x0,0x20,
                0xaf,0xc7,0xac,0x4d} 
                );
            // The interface method takes the identifier by reference, so a local copy is passed;
            // the found point comes back through the out parameter.
            cpc.FindConnectionPoint(ref iid,out cp);
            // The connection point is stored before the list is created; both assignments finish
            // before the add accessor goes on to use either field.
            this.m_DWebBrowserEvents2CP = cp;
            // A new empty list replaces any earlier one, so helpers from a previous round of
            // subscriptions are never carried over.
            this.m_aDWebBrowserEvents2Helpers = new ArrayList();
        }
        /// <summary>
        /// Each handler added to this event gets its own COM sink: two handlers mean two Advise
        /// calls, two cookies and two entries in m_aDWebBrowserEvents2Helpers, rather than one
        /// combined delegate.
        /// </summary>
        public override event DWebBrowserEvents2_privacyStateChangeEventHandler privacyStateChange
        {
            add
            {
                // The lock is taken on the instance itself and is shared by every add and remove
                // accessor of both event families, so no subscription sees a half-initialized
                // connection point or list.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Testing only the connection point is enough because InitDWebBrowserEvents2
                    // sets it together with the list and the remove accessors clear both together;
                    // the first subscription, or the first after all were removed, does the
                    // lookup.
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Advise hands the helper to the connection point and returns the cookie that
                    // identifies this registration; the remove accessor needs exactly this cookie
                    // for Unadvise, so it is saved on the helper before the helper joins the list.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    // The handler is stored after Advise has returned, so for a short span the
                    // sink is registered while its privacyStateChange field is still null.
                    helper.m_privacyStateChangeDelegate = value;
                    // Appending comes last: if Advise throws, the finally still releases the lock
                    // and the helper is never listed, so no remove will try to Unadvise a cookie
                    // that was never issued.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // A null list, meaning nothing is subscribed since the last full removal,
                    // counts as zero helpers, so removing a handler that was never added skips the
                    // loop and changes nothing.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Only this event's field is compared; helpers registered for other events
                        // of the family carry null here and are skipped. Delegate.Equals matches
                        // handlers with the same target and method, so a separately created but
                        // equivalent delegate still finds its helper.
                        if(helper.m_privacyStateChangeDelegate != null && helper.m_privacyStateChangeDelegate.Equals(value))
                        {
                            // Removing at i and then breaking out at once keeps the loop from
                            // reading indexes shifted by the removal; only the first matching
                            // helper goes, so a handler added twice must be removed twice.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // Count was read before RemoveAt, so 1 means the list has just become
                            // empty. Example: with helpers for privacyStateChange and TitleChange
                            // listed, Count is 2 and the point is kept; with only this helper,
                            // Count is 1 and both fields are reset so the next add looks the point
                            // up again.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// Uses the same per-handler sink scheme as the rest of the first family, keeping its
        /// handler in the helper's m_UpdatePageStatusDelegate field while sharing the family's one
        /// list and connection point.
        /// </summary>
        public override event DWebBrowserEvents2_UpdatePageStatusEventHandler UpdatePageStatus
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Whichever event of this family is subscribed first triggers the lookup;
                    // later subscriptions, to this or any sibling event, reuse the point already
                    // found.
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // The zero start value of dwCookie is replaced through the out parameter when
                    // Advise succeeds; if Advise throws, the value is never read.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_UpdatePageStatusDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // Count is read once to fix the loop bound; this holds up only because the
                    // loop leaves with break right after its single removal.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_UpdatePageStatusDelegate != null && helper.m_UpdatePageStatusDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // Unadvise uses the cookie saved at subscription time and ends just
                            // that registration; the other helpers on the same connection point
                            // keep receiving events.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // Example: three UpdatePageStatus handlers subscribed give Count 3;
                            // removing one leaves two listed and the connection point in place,
                            // and only the third removal, seeing Count 1, clears both fields.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        public override event DWebBrowserEvents2_PrintTemplateTeardownEventHandler PrintTemplateTeardown
        {
            add
            {
                // Monitor.Enter sits before the try so the finally calls Exit only once the lock
                // is actually held; an exception anywhere in the body still releases it.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    // A new helper is created on every call, even when the same handler is added
                    // again, so duplicate subscriptions are tracked as distinct registrations with
                    // distinct cookies.
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    // Each helper carries exactly one handler in exactly one event field, which is
                    // what lets the remove accessors identify a subscription by looking at a
                    // single field.
                    helper.m_PrintTemplateTeardownDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // The null check before Equals skips helpers created for other events,
                        // whose PrintTemplateTeardown field was never assigned.
                        if(helper.m_PrintTemplateTeardownDelegate != null && helper.m_PrintTemplateTeardownDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // Resetting both fields returns the family to the state the class
                            // starts in, which the add accessors recognise by the null connection
                            // point.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// Subscriptions here land in the same helper list as every other first-family event, so
        /// this event's helpers sit interleaved with theirs in the order they were added.
        /// </summary>
        public override event DWebBrowserEvents2_PrintTemplateInstantiationEventHandler PrintTemplateInstantiation
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Advise is called on the stored field rather than a local, so every event of
                    // this family registers on the single point InitDWebBrowserEvents2 found.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_PrintTemplateInstantiationDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // Example: helpers listed as NavigateError, PrintTemplateInstantiation,
                    // TitleChange give Count 3; index 0 has a null field here and is skipped,
                    // index 1 matches and is removed, and two helpers remain with the point kept.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_PrintTemplateInstantiationDelegate != null && helper.m_PrintTemplateInstantiationDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // The helper has already left the list when Unadvise runs, so the list
                            // reflects the removal even before the connection point confirms it.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    // Releasing in finally means a failing Unadvise still frees the instance lock
                    // for the next add or remove.
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Handlers for NavigateError are kept per sink helper in m_NavigateErrorDelegate; adding
        /// and removing follow the family-wide pattern under the instance lock.
        /// </summary>
        public override event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        // The lookup runs inside the lock, so two threads subscribing at once
                        // cannot both find the connection point null and create two lists.
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    // The cookie lives only on the helper; the list entry is therefore the one
                    // record that lets a later remove end this registration.
                    helper.m_dwCookie = dwCookie;
                    helper.m_NavigateErrorDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // Helpers are matched by handler, not by position, so handlers can be removed
                    // in any order relative to how they were added.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_NavigateErrorDelegate != null && helper.m_NavigateErrorDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // A list that held other events' helpers as well as this one stays
                            // alive, since Count counts every helper in the family, not just
                            // NavigateError ones.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// FileDownload handlers get one helper each, storing the handler in m_FileDownloadDelegate
        /// and the Advise cookie in m_dwCookie.
        /// </summary>
        public override event DWebBrowserEvents2_FileDownloadEventHandler FileDownload
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // After the family was fully emptied, both fields are null again, so this
                    // check repeats the lookup and builds a fresh list rather than reusing a
                    // discarded one.
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_FileDownloadDelegate = value;
                    // Adding to the list after the cookie and handler are set means any helper
                    // found in the list always has both filled in.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Equals compares against the handler passed to remove; a handler that
                        // matches nothing leaves the list, the connection point and every
                        // registration untouched.
                        if(helper.m_FileDownloadDelegate != null && helper.m_FileDownloadDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            // Breaking after the first match leaves later helpers with the same
                            // handler in place, each still registered and still counted.
                            break;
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
        /// SetSecureLockIcon follows the first family's pattern, storing its handler in the
        /// helper's m_SetSecureLockIconDelegate field.
        /// </summary>
        public override event DWebBrowserEvents2_SetSecureLockIconEventHandler SetSecureLockIcon
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Each Advise creates an independent registration; with four handlers across
                    // this family there are four cookies, one per helper, and no registration is
                    // shared.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    // Only this one field is set on the new helper, leaving the other event fields
                    // null so other events' remove scans pass over it.
                    helper.m_SetSecureLockIconDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // Before the first subscription the list is null rather than empty, and this
                    // expression treats both the same by yielding zero.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_SetSecureLockIconDelegate != null && helper.m_SetSecureLockIconDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // Using the helper's own cookie ties Unadvise to the exact
                            // registration that Advise created for this handler, not to any other
                            // helper's.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Clearing the connection point drops this class's reference to
                                // it; subscribing again later starts with a new
                                // FindConnectionPoint call.
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// ClientToHostWindow subscriptions share the family list and connection point; the handler
        /// is kept in the helper's m_ClientToHostWindowDelegate field.
        /// </summary>
        public override event DWebBrowserEvents2_ClientToHostWindowEventHandler ClientToHostWindow
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Advise runs while the instance lock is held, so no remove of the same family
                    // can scan the list between registration and the append that follows.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_ClientToHostWindowDelegate = value;
                    // The list grows by one per successful add; its length equals the number of
                    // live registrations this family holds on the connection point.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Example: if the same handler was added twice, the list holds two helpers
                        // with equal fields; this test matches the lower index first, so the
                        // earlier registration is ended first.
                        if(helper.m_ClientToHostWindowDelegate != null && helper.m_ClientToHostWindowDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // The check uses the pre-removal Count, so a removal that empties the
                            // list is detected without reading Count again.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// WindowClosing handlers are registered one sink each, with the handler stored in
        /// m_WindowClosingDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_WindowClosingEventHandler WindowClosing
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A connection point that is non-null implies the list is non-null as well,
                    // because both fields are only ever set and cleared together.
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowClosingDelegate = value;
                    // If anything before this append throws, the finally releases the lock and the
                    // subscription leaves no trace in the list.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Comparing this field alone means a WindowClosing remove can never end a
                        // registration made for another event, even when the same delegate object
                        // was also added there.
                        if(helper.m_WindowClosingDelegate != null && helper.m_WindowClosingDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                // Setting the list to null, not clearing it, lets the remove
                                // accessors' null test see an empty family without a separate
                                // flag.
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// WindowSetHeight keeps the family pattern, with its handler held in
        /// m_WindowSetHeightDelegate on a dedicated helper.
        /// </summary>
        public override event DWebBrowserEvents2_WindowSetHeightEventHandler WindowSetHeight
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // The helper passed to Advise is the sink object the connection point will
                    // call; keeping it in the list holds a reference to it for as long as the
                    // subscription lasts.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowSetHeightDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // The loop bound counts helpers of every first-family event, since all of them
                    // share this list regardless of which event created them.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_WindowSetHeightDelegate != null && helper.m_WindowSetHeightDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // Unadvise is called only for the one helper that matched; helpers for
                            // WindowSetHeight with other handlers stay registered.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// WindowSetWidth handlers are tracked exactly as WindowSetHeight ones, each in a separate
        /// helper's m_WindowSetWidthDelegate field.
        /// </summary>
        public override event DWebBrowserEvents2_WindowSetWidthEventHandler WindowSetWidth
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    // Constructing the helper inside the lock keeps creation, registration and
                    // listing one atomic step as seen by other accessors of the instance.
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowSetWidthDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Example: two WindowSetWidth handlers A and B give two helpers; removing
                        // B skips A's helper because A does not equal B, removes B's helper and
                        // leaves A subscribed.
                        if(helper.m_WindowSetWidthDelegate != null && helper.m_WindowSetWidthDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Both fields are cleared together so that the add accessor's
                                // single null test on the connection point stays sufficient.
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// WindowSetTop subscriptions use the shared first-family helper list and store their
        /// handler in m_WindowSetTopDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_WindowSetTopEventHandler WindowSetTop
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        // The lookup casts this instance to the container interface, so a failure
                        // there surfaces as an exception from this add and leaves both fields
                        // unset for a later retry.
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    // Recording the cookie on the helper pairs each registration with the handler
                    // it serves, which is what a later remove relies on.
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowSetTopDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // A helper is treated as a match only when its field is non-null and
                        // equal; a null handler passed to remove therefore never matches anything.
                        if(helper.m_WindowSetTopDelegate != null && helper.m_WindowSetTopDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // Ending the registration after removing the helper means no list
                            // entry ever refers to a cookie already handed back to the connection
                            // point.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// WindowSetLeft follows the same scheme, holding its handler in the helper's
        /// m_WindowSetLeftDelegate field.
        /// </summary>
        public override event DWebBrowserEvents2_WindowSetLeftEventHandler WindowSetLeft
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Advise is what actually subscribes the COM sink; until it succeeds, the
                    // helper exists only in this local variable.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowSetLeftDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // The helper list is read under the same lock the add accessors use, so its
                    // length cannot change during this scan.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_WindowSetLeftDelegate != null && helper.m_WindowSetLeftDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // Example: a family list holding one WindowSetLeft helper and one
                            // OnQuit helper gives Count 2, so removing this handler keeps the
                            // connection point for the OnQuit sink.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// WindowSetResizable handlers each get a helper whose m_WindowSetResizableDelegate field
        /// holds the handler.
        /// </summary>
        public override event DWebBrowserEvents2_WindowSetResizableEventHandler WindowSetResizable
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The same lazy lookup guards every first-family add, so whichever event is
                    // subscribed first pays the cost of finding the connection point.
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowSetResizableDelegate = value;
                    // The helper joins the list only with a real cookie from Advise, keeping every
                    // listed cookie valid for Unadvise.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Matching by Equals rather than reference equality lets a new delegate
                        // built from the same target and method remove a subscription made
                        // earlier.
                        if(helper.m_WindowSetResizableDelegate != null && helper.m_WindowSetResizableDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // After this reset the family holds no helpers and no connection
                                // point; nothing here keeps a registration alive until the next
                                // add.
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// OnTheaterMode uses the first family's shared list and connection point, with its handler
        /// stored in m_OnTheaterModeDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_OnTheaterModeEventHandler OnTheaterMode
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Example: a second OnTheaterMode handler added after the first produces a
                    // second Advise and a second cookie; each handler is then notified through its
                    // own sink.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_OnTheaterModeDelegate = value;
                    // The list order is subscription order, which is also the order the remove
                    // scan checks helpers.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // The scan stops at the first helper whose OnTheaterMode field equals the
                        // handler, so the oldest matching subscription is the one ended.
                        if(helper.m_OnTheaterModeDelegate != null && helper.m_OnTheaterModeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // A Count greater than 1 keeps the connection point even if no other
                            // OnTheaterMode helper remains, because helpers of sibling events
                            // still rely on it.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// OnFullScreen subscriptions follow the family pattern with the handler held in
        /// m_OnFullScreenDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_OnFullScreenEventHandler OnFullScreen
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Registration, cookie storage and handler storage all happen before the
                    // helper is published in the list, so a remove never sees it half set up.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_OnFullScreenDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // If the family was emptied by an earlier removal, the list is null here and
                    // the remove ends without touching the connection point field.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_OnFullScreenDelegate != null && helper.m_OnFullScreenDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // The cookie read here is the one written by the add accessor for this
                            // very helper, so Unadvise targets the matching registration.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// OnStatusBar handlers are tracked one helper each in m_OnStatusBarDelegate, sharing the
        /// first family's connection point.
        /// </summary>
        public override event DWebBrowserEvents2_OnStatusBarEventHandler OnStatusBar
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Every OnStatusBar handler costs one Advise call; subscribing the same
                    // handler three times yields three registrations and three invocations per
                    // event.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_OnStatusBarDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Helpers for other events carry null in their OnStatusBar field, so the
                        // first part of this condition filters them out before Equals is called.
                        if(helper.m_OnStatusBarDelegate != null && helper.m_OnStatusBarDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Clearing happens only inside the match branch, so a remove that
                                // finds nothing never resets the family even when Count is 1.
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// OnMenuBar shares the first family's list; its handler sits in the helper's
        /// m_OnMenuBarDelegate field.
        /// </summary>
        public override event DWebBrowserEvents2_OnMenuBarEventHandler OnMenuBar
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Each call registers on whatever connection point the field holds now, which
                    // after a full removal is a newly looked-up one.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_OnMenuBarDelegate = value;
                    // The number of listed helpers equals the number of successful adds minus
                    // successful removes for this family, with no deduplication.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Example: with helpers for OnMenuBar handler A and OnToolBar handler A,
                        // removing A from OnMenuBar matches only the first helper, since the
                        // OnToolBar helper's OnMenuBar field is null.
                        if(helper.m_OnMenuBarDelegate != null && helper.m_OnMenuBarDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            // Leaving the loop at once after a removal means one remove call ends
                            // at most one registration.
                            break;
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
        /// OnToolBar follows the same one-sink-per-handler scheme, storing the handler in
        /// m_OnToolBarDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_OnToolBarEventHandler OnToolBar
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        // Lookup failure propagates out of this add with the lock released by the
                        // finally, so the caller sees the exception and no handler is subscribed.
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    // The handler is attached only to this helper; no other helper in the list
                    // shares the field, which keeps removal of one handler from affecting others.
                    helper.m_OnToolBarDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // Count covers helpers of all first-family events, not just OnToolBar ones,
                    // which is why the emptiness test below uses it.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_OnToolBarDelegate != null && helper.m_OnToolBarDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // Example: the sole helper in the list being this OnToolBar one gives
                            // Count 1; after removing it the fields go null and a later add of any
                            // family event calls InitDWebBrowserEvents2 again.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// OnVisible handlers each get a helper whose m_OnVisibleDelegate field holds the handler.
        /// </summary>
        public override event DWebBrowserEvents2_OnVisibleEventHandler OnVisible
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // The sink is registered under the instance lock, so the list and the
                    // connection point's set of registrations change together as seen by the other
                    // accessors.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_OnVisibleDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Non-OnVisible helpers are skipped by the null test, so the scan costs
                        // one check per helper in the family list.
                        if(helper.m_OnVisibleDelegate != null && helper.m_OnVisibleDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // Unadvise affects only the connection point's registration for this
                            // cookie; the helper object itself is simply dropped from the list.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// OnQuit subscriptions use the same shared list and connection point, with the handler
        /// kept in m_OnQuitDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_OnQuitEventHandler OnQuit
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // This null test is the only place the first family's connection point is
                    // created; no other member of this class calls InitDWebBrowserEvents2.
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_OnQuitDelegate = value;
                    // The helper stays listed until a matching remove, keeping it reachable for as
                    // long as its registration lasts.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Passing a handler that was subscribed to a different event does nothing
                        // here, because only the OnQuit field is compared.
                        if(helper.m_OnQuitDelegate != null && helper.m_OnQuitDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // With Count 1 the removed helper was the family's last, so dropping
                            // the connection point leaves no registration from this class on it.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// DocumentComplete handlers are tracked as one helper each, with the handler stored in
        /// m_DocumentCompleteDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Example: subscribing handlers A and B gives two Advise calls with two
                    // cookies; each helper carries its own cookie so A and B can later be removed
                    // independently.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_DocumentCompleteDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // The scan covers every helper present when the lock was taken, which is the
                    // full set, since adds and removes cannot interleave.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Delegate equality rather than helper identity is used because callers
                        // unsubscribe by passing the handler, not the helper.
                        if(helper.m_DocumentCompleteDelegate != null && helper.m_DocumentCompleteDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // The pre-removal Count of 1 is the only case that resets the family;
                            // any larger count leaves the point and list for remaining helpers.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// NavigateComplete2 subscriptions follow the first family's pattern, storing the handler
        /// in m_NavigateComplete2Delegate.
        /// </summary>
        public override event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    // A dedicated helper per handler means each handler's registration can be
                    // ended by its own cookie without disturbing others.
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_NavigateComplete2Delegate = value;
                    // Appending after Advise keeps the list and the set of live registrations in
                    // step even when Advise fails.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Example: helpers for NavigateComplete2 handlers A, B and A again;
                        // removing A matches index 0 first, leaving B and the second A still
                        // subscribed.
                        if(helper.m_NavigateComplete2Delegate != null && helper.m_NavigateComplete2Delegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // Unadvise runs while the lock is still held, so no add can reuse the
                            // connection point field between removal and unregistration.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// NewWindow2 handlers each get a helper with the handler stored in m_NewWindow2Delegate
        /// and the cookie in m_dwCookie.
        /// </summary>
        public override event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // When the family list was dropped by the last remove, this test brings both
                    // fields back before the new helper is registered.
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // The out cookie is the value Unadvise later expects; storing anything else on
                    // the helper would leave that registration impossible to end from here.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_NewWindow2Delegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Only a non-null NewWindow2 field equal to the handler counts as a match;
                        // every other helper in the list is left as it is.
                        if(helper.m_NewWindow2Delegate != null && helper.m_NewWindow2Delegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // After this point the first family has no connection point until
                                // the next add, and remove calls find a null list and do nothing.
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// BeforeNavigate2 subscriptions use the shared first-family list; the handler is kept in
        /// m_BeforeNavigate2Delegate.
        /// </summary>
        public override event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        // The connection point is found lazily, so creating this object alone
                        // makes no COM lookup; the first add of any first-family event does it.
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    // The field that receives the handler is the same one the remove accessor
                    // compares, pairing this add with its remove.
                    helper.m_BeforeNavigate2Delegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // Zero helpers, whether from a null list or an empty one, make the loop body
                    // never run.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_BeforeNavigate2Delegate != null && helper.m_BeforeNavigate2Delegate.Equals(value))
                        {
                            // Removal by index is used because the loop already knows where the
                            // match sits, so no second search is needed.
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// PropertyChange in the first family stores its handler in the
        /// DWebBrowserEvents2_SinkHelper's m_PropertyChangeDelegate; the second family's similarly
        /// named event uses a different helper type and list.
        /// </summary>
        public override event DWebBrowserEvents2_PropertyChangeEventHandler PropertyChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Registration goes to the first family's connection point only; subscribing
                    // here never touches the second family's fields.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_PropertyChangeDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // This scan reads only first-family helpers, so a handler added to the
                        // second family's property-change event cannot be removed through this
                        // accessor.
                        if(helper.m_PropertyChangeDelegate != null && helper.m_PropertyChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Clearing the first family's fields leaves the second family's
                                // connection point and helpers unaffected.
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// TitleChange handlers of the first family are kept in m_TitleChangeDelegate of their own
        /// helpers.
        /// </summary>
        public override event DWebBrowserEvents2_TitleChangeEventHandler TitleChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Example: with PropertyChange and DocumentComplete helpers already listed,
                    // adding a TitleChange handler registers a third sink on the same connection
                    // point and makes the list three long.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_TitleChangeDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Only first-family TitleChange registrations can match here, even though
                        // the second family has an event with a similar handler field name.
                        if(helper.m_TitleChangeDelegate != null && helper.m_TitleChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // The reset happens after Unadvise, so the registration is ended
                            // before this class lets go of the connection point.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// DownloadComplete subscriptions of the first family store their handler in
        /// m_DownloadCompleteDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_DownloadCompleteEventHandler DownloadComplete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // One registration per handler means a handler added once receives each event
                    // once through its own sink.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_DownloadCompleteDelegate = value;
                    // Every helper in this list was created by a first-family add accessor, so the
                    // cast in the remove scans always finds a DWebBrowserEvents2_SinkHelper.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Example: Count 2 with a DownloadBegin helper at index 0 and this event's
                        // helper at index 1; index 0 is skipped by the null test and index 1 is
                        // removed.
                        if(helper.m_DownloadCompleteDelegate != null && helper.m_DownloadCompleteDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // A Count of 2 or more leaves the family active for the helpers still
                            // listed.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// DownloadBegin handlers in the first family are held in m_DownloadBeginDelegate, one
        /// helper each.
        /// </summary>
        public override event DWebBrowserEvents2_DownloadBeginEventHandler DownloadBegin
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // The registration is made on the shared point, so this sink and those of
                    // every sibling event are all advised on one connection point.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_DownloadBeginDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    // The null-or-count expression covers both the never-subscribed state and the
                    // state after a full removal.
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        if(helper.m_DownloadBeginDelegate != null && helper.m_DownloadBeginDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // Example: after adding handlers A then B, removing B ends B's cookie
                            // only; A's registration and list entry remain.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// CommandStateChange subscriptions of the first family keep their handler in
        /// m_CommandStateChangeDelegate.
        /// </summary>
        public override event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A concurrent add to another event of this family waits on the same instance
                    // lock, so only one of them runs the lookup.
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_CommandStateChangeDelegate = value;
                    // Once listed, the helper stays until a remove with an equal handler finds it;
                    // there is no other path that takes helpers out.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // Matching ignores which thread subscribed or when; the first equal
                        // handler in list order is the one removed.
                        if(helper.m_CommandStateChangeDelegate != null && helper.m_CommandStateChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            // Emptiness is judged by the count taken before removal, so the single
                            // remaining helper being removed triggers the reset.
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// ProgressChange handlers in the first family are stored in m_ProgressChangeDelegate on
        /// dedicated helpers.
        /// </summary>
        public override event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    // Example: adding the same ProgressChange handler twice yields two helpers and
                    // two cookies; removing it once leaves one registration still delivering
                    // events to it.
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_ProgressChangeDelegate = value;
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // A helper from any other event of the family fails the null test and is
                        // skipped without calling Equals.
                        if(helper.m_ProgressChangeDelegate != null && helper.m_ProgressChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            // Unadvise runs exactly once per successful remove, for the single
                            // helper that was matched.
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// StatusTextChange in the first family stores its handler in the helper's
        /// m_StatusTextChangeDelegate field.
        /// </summary>
        public override event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEvents2CP == null)
                    {
                        // This add, like all the others in the family, relies on
                        // InitDWebBrowserEvents2 leaving the list created whenever it sets the
                        // connection point.
                        InitDWebBrowserEvents2();
                    }
                    DWebBrowserEvents2_SinkHelper helper = new DWebBrowserEvents2_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEvents2CP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_StatusTextChangeDelegate = value;
                    // The list entry keeps the cookie available for the matching remove accessor.
                    this.m_aDWebBrowserEvents2Helpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEvents2Helpers == null) ? 0 : this.m_aDWebBrowserEvents2Helpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents2_SinkHelper helper = (DWebBrowserEvents2_SinkHelper)this.m_aDWebBrowserEvents2Helpers[i];
                        // A handler subscribed only to the second family's status-text event is
                        // not in this list, so removing it here matches nothing.
                        if(helper.m_StatusTextChangeDelegate != null && helper.m_StatusTextChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEvents2Helpers.RemoveAt(i);
                            this.m_DWebBrowserEvents2CP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Once cleared, the next first-family add repeats
                                // FindConnectionPoint and starts a new empty list.
                                this.m_DWebBrowserEvents2CP = null;
                                this.m_aDWebBrowserEvents2Helpers = null;
                            }
                            break;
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
        /// Looks up the second family's connection point and creates its helper list; its callers
        /// hold the instance lock and call it only when m_DWebBrowserEventsCP is null.
        /// </summary>
        private void InitDWebBrowserEvents()
        {
            System.Runtime.InteropServices.UCOMIConnectionPoint cp = null;
            // As with the first family, the cast fails with InvalidCastException if this instance
            // lacks the container interface, leaving both second-family fields unset.
            System.Runtime.InteropServices.UCOMIConnectionPointContainer cpc = (System.Runtime.InteropServices.UCOMIConnectionPointContainer)this;
            // The byte array has 16 entries, as the Guid(byte[]) constructor requires; it selects
            // the second family's connection point.
            System.Guid iid = new System.Guid(new byte[] {
                0xc2,0x2a,0xb2,0xea,0xc1,0x30,0xcf,0x11,0xa7,0xeb,0x0,0x0,
                0xc0,0x5b,0xae,0xb} 
                );
            // FindConnectionPoint returns the point through the out parameter; the identifier is
            // passed by reference as the interface method declares.
            cpc.FindConnectionPoint(ref iid,out cp);
            // Storing the point and then the list keeps the second family's two fields set
            // together, mirroring the first family's initializer.
            this.m_DWebBrowserEventsCP = cp;
            // A fresh list means no helper from an earlier round survives into a new one.
            this.m_aDWebBrowserEventsHelpers = new ArrayList();
        }
        /// <summary>
        /// This second-family event uses DWebBrowserEvents_SinkHelper and
        /// m_aDWebBrowserEventsHelpers, keeping its subscriptions apart from the first family's
        /// PropertyChange event.
        /// </summary>
        public override event DWebBrowserEvents_PropertyChangeEventHandler DWebBrowserEvents_PropertyChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The null test here checks the second family's connection point only; the
                    // first family's state has no bearing on it.
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Advise registers on the second family's point and returns a cookie unique to
                    // this registration, saved on the helper for Unadvise.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_PropertyChangeDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    // The same null-means-empty rule applies to the second family's list as to the
                    // first's.
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Only second-family helpers are scanned, so a handler added to the first
                        // family's PropertyChange is never matched here.
                        if(helper.m_PropertyChangeDelegate != null && helper.m_PropertyChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Resetting the second family leaves the first family's connection
                                // point and helpers as they were.
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// WindowActivate subscriptions create one second-family helper each, with the handler in
        /// m_WindowActivateDelegate.
        /// </summary>
        public override event DWebBrowserEvents_WindowActivateEventHandler WindowActivate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The first add of any second-family event runs InitDWebBrowserEvents, and
                    // later ones reuse its result until the family is emptied.
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowActivateDelegate = value;
                    // Listing the helper after Advise succeeds keeps the second family's list
                    // limited to live registrations.
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Helpers created for other second-family events carry null here and are
                        // skipped by the first half of the condition.
                        if(helper.m_WindowActivateDelegate != null && helper.m_WindowActivateDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            // Example: a second-family list holding only this WindowActivate
                            // helper gives Count 1, so removing it clears both second-family
                            // fields.
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// WindowResize handlers are tracked as one second-family helper each, stored in
        /// m_WindowResizeDelegate.
        /// </summary>
        public override event DWebBrowserEvents_WindowResizeEventHandler WindowResize
        {
            add
            {
                // The second family's accessors share the instance lock with the first family's,
                // so adds and removes across both families never overlap.
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Example: subscribing WindowResize handlers A and B yields two second-family
                    // registrations with separate cookies, removable in either order.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowResizeDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Only the first equal handler is matched; duplicate subscriptions need
                        // one remove each.
                        if(helper.m_WindowResizeDelegate != null && helper.m_WindowResizeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            // The helper's own cookie identifies the registration to end on the
                            // second family's connection point.
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// WindowMove subscriptions follow the second family's pattern, with the handler in
        /// m_WindowMoveDelegate.
        /// </summary>
        public override event DWebBrowserEvents_WindowMoveEventHandler WindowMove
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Each call registers a new sink, even for a handler already subscribed to
                    // this event.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_WindowMoveDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    // Count is captured before any removal so that the loop bound and the
                    // emptiness test both see the original length.
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Delegate.Equals compares target and method, so a handler recreated from
                        // the same method on the same object still finds its helper.
                        if(helper.m_WindowMoveDelegate != null && helper.m_WindowMoveDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Both second-family fields are cleared at once, keeping the
                                // invariant that a null connection point means a null list.
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// Quit handlers are kept one per second-family helper in m_QuitDelegate.
        /// </summary>
        public override event DWebBrowserEvents_QuitEventHandler Quit
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        // InitDWebBrowserEvents runs inside the lock held since Monitor.Enter, so
                        // its two field assignments are never seen half done.
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_QuitDelegate = value;
                    // The helper is appended last, after its cookie and handler are both set.
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Example: second-family list with WindowMove then Quit helpers, Count 2;
                        // index 0 is skipped, index 1 matches and is removed, and the WindowMove
                        // helper keeps the connection point alive.
                        if(helper.m_QuitDelegate != null && helper.m_QuitDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            // Unadvise ends only the Quit registration; the WindowMove sink
                            // continues to receive events.
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// FrameNewWindow subscriptions use the second family's list and connection point, storing
        /// the handler in m_FrameNewWindowDelegate.
        /// </summary>
        public override event DWebBrowserEvents_FrameNewWindowEventHandler FrameNewWindow
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // After the last second-family remove, this test repeats the lookup before
                    // registering.
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    // Setting just this field on the helper ties it to FrameNewWindow; other
                    // second-family removes never match it.
                    helper.m_FrameNewWindowDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // A handler not subscribed to FrameNewWindow finds no helper and the call
                        // returns without change.
                        if(helper.m_FrameNewWindowDelegate != null && helper.m_FrameNewWindowDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            // Leaving after one removal keeps indexes valid and limits each call
                            // to a single registration.
                            break;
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
        /// FrameNavigateComplete handlers are held in m_FrameNavigateCompleteDelegate on their own
        /// second-family helpers.
        /// </summary>
        public override event DWebBrowserEvents_FrameNavigateCompleteEventHandler FrameNavigateComplete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Advise uses the point in the second-family field, so all events of that
                    // family share one connection point.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_FrameNavigateCompleteDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    // The list is read under the instance lock, so its length is stable throughout
                    // the scan.
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        if(helper.m_FrameNavigateCompleteDelegate != null && helper.m_FrameNavigateCompleteDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            // Example: three second-family helpers give Count 3, so removing this
                            // one keeps both fields for the other two.
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// FrameBeforeNavigate subscriptions follow the second family's one-sink-per-handler
        /// pattern, storing the handler in m_FrameBeforeNavigateDelegate.
        /// </summary>
        public override event DWebBrowserEvents_FrameBeforeNavigateEventHandler FrameBeforeNavigate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Example: two FrameBeforeNavigate handlers registered give two cookies; each
                    // later remove unregisters only the cookie stored on its own helper.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_FrameBeforeNavigateDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Only helpers whose FrameBeforeNavigate field equals the handler can
                        // match; all others are passed over.
                        if(helper.m_FrameBeforeNavigateDelegate != null && helper.m_FrameBeforeNavigateDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Clearing after Unadvise means the last registration is ended
                                // before the point is released.
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// The second family's title event stores its handler in
        /// DWebBrowserEvents_SinkHelper.m_TitleChangeDelegate, separate from the first family's
        /// TitleChange.
        /// </summary>
        public override event DWebBrowserEvents_TitleChangeEventHandler DWebBrowserEvents_TitleChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Registration goes to the second family's point, leaving the first family's
                    // TitleChange subscriptions untouched.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_TitleChangeDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // A handler subscribed only to the first family's TitleChange is absent
                        // from this list, so removing it here does nothing.
                        if(helper.m_TitleChangeDelegate != null && helper.m_TitleChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            // Emptying the second family this way has no effect on first-family
                            // helpers or their connection point.
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// NewWindow handlers get one second-family helper each, with the handler stored in
        /// m_NewWindowDelegate.
        /// </summary>
        public override event DWebBrowserEvents_NewWindowEventHandler NewWindow
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_NewWindowDelegate = value;
                    // The second family's list grows by one per successful add and holds helpers
                    // of every second-family event in subscription order.
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Example: helpers for NewWindow handler A and FrameNewWindow handler A;
                        // removing A here matches only the first, since the other's NewWindow
                        // field is null.
                        if(helper.m_NewWindowDelegate != null && helper.m_NewWindowDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            // Unadvise ends just the NewWindow registration; the FrameNewWindow
                            // sink for the same handler stays subscribed.
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// The second family's download-begin event stores its handler in m_DownloadBeginDelegate
        /// on a DWebBrowserEvents_SinkHelper.
        /// </summary>
        public override event DWebBrowserEvents_DownloadBeginEventHandler DWebBrowserEvents_DownloadBegin
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Subscribing here never triggers the first family's lookup; each family's
                    // initializer runs only from its own accessors.
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_DownloadBeginDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    // A null second-family list yields zero here, so removes before any
                    // second-family add are no-ops.
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        if(helper.m_DownloadBeginDelegate != null && helper.m_DownloadBeginDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            // The cookie read from the helper is the one Advise returned for this
                            // exact subscription.
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// The event type is written with its namespace here, which names the same SHDocVw type the
        /// other accessors use unqualified; the handler goes into m_CommandStateChangeDelegate.
        /// </summary>
        public override event SHDocVw.DWebBrowserEvents_CommandStateChangeEventHandler DWebBrowserEvents_CommandStateChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Example: with one WindowMove helper already listed, adding a handler here
                    // registers a second sink and makes Count 2 for the next remove.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_CommandStateChangeDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Only this event's field is checked, so a helper for another
                        // second-family event with the same handler is left alone.
                        if(helper.m_CommandStateChangeDelegate != null && helper.m_CommandStateChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Count of 1 before removal means this was the family's last
                                // helper, so both fields go back to null.
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// The second family's download-complete event keeps its handler in
        /// m_DownloadCompleteDelegate, one helper per handler.
        /// </summary>
        public override event DWebBrowserEvents_DownloadCompleteEventHandler DWebBrowserEvents_DownloadComplete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_DownloadCompleteDelegate = value;
                    // The helper is listed only after Advise succeeds, so every listed cookie can
                    // be passed to Unadvise.
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Example: handlers A, B, A subscribed here; removing A matches index 0,
                        // leaving B and the later A, with Count then 2.
                        if(helper.m_DownloadCompleteDelegate != null && helper.m_DownloadCompleteDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            // Only an emptied list resets the family; remaining helpers keep the
                            // connection point in use.
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// The second family's progress event stores its handler in m_ProgressChangeDelegate on a
        /// dedicated helper.
        /// </summary>
        public override event DWebBrowserEvents_ProgressChangeEventHandler DWebBrowserEvents_ProgressChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    // The null test uses the second family's point, which is null before its first
                    // add and after its last remove.
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_ProgressChangeDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    // The bound counts every second-family helper, whichever event it was created
                    // for.
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        if(helper.m_ProgressChangeDelegate != null && helper.m_ProgressChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            // Unadvise ends this helper's registration alone; other helpers on the
                            // second family's point are unaffected.
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// The second family's status-text event stores its handler in m_StatusTextChangeDelegate,
        /// separate from the first family's StatusTextChange.
        /// </summary>
        public override event DWebBrowserEvents_StatusTextChangeEventHandler DWebBrowserEvents_StatusTextChange
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Registering here adds a sink to the second family's point only; the first
                    // family's status-text subscriptions are not involved.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_StatusTextChangeDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // A handler subscribed to the first family's StatusTextChange finds no
                        // match here, because that family's helpers live in another list.
                        if(helper.m_StatusTextChangeDelegate != null && helper.m_StatusTextChangeDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // Clearing here affects only the second family's fields.
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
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
        /// NavigateComplete handlers are held in m_NavigateCompleteDelegate on their own
        /// second-family helpers.
        /// </summary>
        public override event DWebBrowserEvents_NavigateCompleteEventHandler NavigateComplete
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    // Every add makes its own registration, so the number of sinks on the second
                    // family's point equals the number of listed helpers.
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_NavigateCompleteDelegate = value;
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Matching uses Equals on this field alone; helpers for other events,
                        // including NavigateComplete2 in the first family, never match.
                        if(helper.m_NavigateCompleteDelegate != null && helper.m_NavigateCompleteDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            // Breaking here makes each remove end at most one NavigateComplete
                            // subscription.
                            break;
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
        /// BeforeNavigate subscriptions follow the same second-family pattern, storing the handler
        /// in m_BeforeNavigateDelegate.
        /// </summary>
        public override event DWebBrowserEvents_BeforeNavigateEventHandler BeforeNavigate
        {
            add
            {
                System.Threading.Monitor.Enter(this);
                try
                {
                    if(this.m_DWebBrowserEventsCP == null)
                    {
                        // As with every add in this class, the connection point lookup happens at
                        // most once per round of subscriptions, guarded by the instance lock.
                        InitDWebBrowserEvents();
                    }
                    DWebBrowserEvents_SinkHelper helper = new DWebBrowserEvents_SinkHelper();
                    int dwCookie = 0;
                    this.m_DWebBrowserEventsCP.Advise(helper,out dwCookie);
                    helper.m_dwCookie = dwCookie;
                    helper.m_BeforeNavigateDelegate = value;
                    // Appending completes the subscription; from here the handler stays registered
                    // until a remove with an equal handler finds this helper.
                    this.m_aDWebBrowserEventsHelpers.Add(helper);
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
                    int Count = (this.m_aDWebBrowserEventsHelpers == null) ? 0 : this.m_aDWebBrowserEventsHelpers.Count;
                    for(int i = 0;i < Count;i++)
                    {
                        DWebBrowserEvents_SinkHelper helper = (DWebBrowserEvents_SinkHelper)this.m_aDWebBrowserEventsHelpers[i];
                        // Example: a second-family list holding only this BeforeNavigate helper
                        // gives Count 1; the match at index 0 is removed and unregistered.
                        if(helper.m_BeforeNavigateDelegate != null && helper.m_BeforeNavigateDelegate.Equals(value))
                        {
                            this.m_aDWebBrowserEventsHelpers.RemoveAt(i);
                            this.m_DWebBrowserEventsCP.Unadvise(helper.m_dwCookie);
                            if(Count <= 1) {
                                // With that last helper gone, both second-family fields are reset
                                // and the next second-family add looks the connection point up
                                // again.
                                this.m_DWebBrowserEventsCP = null;
                                this.m_aDWebBrowserEventsHelpers = null;
                            }
                            break;
                        }
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
