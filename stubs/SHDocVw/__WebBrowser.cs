// Stand-in for the browser's COM object (Internet Explorer's WebBrowser control), which COM
// would create and Mono does not have. It declares what WebBrowser needs of it and keeps
// its two event connection points in BrowserConnectionPoints.cs; it renders nothing.
namespace SHDocVw {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Declares what the WebBrowser control offers: its two event interfaces, whose events are
    /// routed to abstract add_/remove_ methods, and a connection point container whose two
    /// connection points come from the one BrowserConnectionPoints made in the constructor.
    /// FindConnectionPoint and Navigate both go through that object. Navigate reaches only sinks
    /// advised on those connection points and raises the navigation events on them, but nothing is
    /// loaded or rendered, where the browser would load the page.
    /// </summary>
    public abstract class __WebBrowser : DWebBrowserEvents2_Event, DWebBrowserEvents_Event, UCOMIConnectionPointContainer {
        private readonly BrowserConnectionPoints m_connectionPoints;
        
        protected __WebBrowser() {
            m_connectionPoints = new BrowserConnectionPoints(this);
        }
        
        /// <summary>
        /// Each event of DWebBrowserEvents2 and DWebBrowserEvents gets an abstract add_/remove_
        /// pair, so a subclass decides where a handler goes. Nothing in this class advises a sink
        /// on the connection points for such a handler. A handler subscribed only this way is
        /// therefore not reached by Navigate unless the subclass advises a sink for it.
        /// </summary>
        public abstract void add_StatusTextChange(DWebBrowserEvents2_StatusTextChangeEventHandler eventHandler);
        public abstract void remove_StatusTextChange(DWebBrowserEvents2_StatusTextChangeEventHandler eventHandler);
        public abstract void add_ProgressChange(DWebBrowserEvents2_ProgressChangeEventHandler eventHandler);
        public abstract void remove_ProgressChange(DWebBrowserEvents2_ProgressChangeEventHandler eventHandler);
        public abstract void add_CommandStateChange(DWebBrowserEvents2_CommandStateChangeEventHandler eventHandler);
        public abstract void remove_CommandStateChange(DWebBrowserEvents2_CommandStateChangeEventHandler eventHandler);
        public abstract void add_DownloadBegin(DWebBrowserEvents2_DownloadBeginEventHandler eventHandler);
        public abstract void remove_DownloadBegin(DWebBrowserEvents2_DownloadBeginEventHandler eventHandler);
        public abstract void add_DownloadComplete(DWebBrowserEvents2_DownloadCompleteEventHandler eventHandler);
        public abstract void remove_DownloadComplete(DWebBrowserEvents2_DownloadCompleteEventHandler eventHandler);
        public abstract void add_TitleChange(DWebBrowserEvents2_TitleChangeEventHandler eventHandler);
        public abstract void remove_TitleChange(DWebBrowserEvents2_TitleChangeEventHandler eventHandler);
        public abstract void add_PropertyChange(DWebBrowserEvents2_PropertyChangeEventHandler eventHandler);
        public abstract void remove_PropertyChange(DWebBrowserEvents2_PropertyChangeEventHandler eventHandler);
        public abstract void add_BeforeNavigate2(DWebBrowserEvents2_BeforeNavigate2EventHandler eventHandler);
        public abstract void remove_BeforeNavigate2(DWebBrowserEvents2_BeforeNavigate2EventHandler eventHandler);
        public abstract void add_NewWindow2(DWebBrowserEvents2_NewWindow2EventHandler eventHandler);
        public abstract void remove_NewWindow2(DWebBrowserEvents2_NewWindow2EventHandler eventHandler);
        public abstract void add_NavigateComplete2(DWebBrowserEvents2_NavigateComplete2EventHandler eventHandler);
        public abstract void remove_NavigateComplete2(DWebBrowserEvents2_NavigateComplete2EventHandler eventHandler);
        public abstract void add_DocumentComplete(DWebBrowserEvents2_DocumentCompleteEventHandler eventHandler);
        public abstract void remove_DocumentComplete(DWebBrowserEvents2_DocumentCompleteEventHandler eventHandler);
        public abstract void add_OnQuit(DWebBrowserEvents2_OnQuitEventHandler eventHandler);
        public abstract void remove_OnQuit(DWebBrowserEvents2_OnQuitEventHandler eventHandler);
        public abstract void add_OnVisible(DWebBrowserEvents2_OnVisibleEventHandler eventHandler);
        public abstract void remove_OnVisible(DWebBrowserEvents2_OnVisibleEventHandler eventHandler);
        public abstract void add_OnToolBar(DWebBrowserEvents2_OnToolBarEventHandler eventHandler);
        public abstract void remove_OnToolBar(DWebBrowserEvents2_OnToolBarEventHandler eventHandler);
        public abstract void add_OnMenuBar(DWebBrowserEvents2_OnMenuBarEventHandler eventHandler);
        public abstract void remove_OnMenuBar(DWebBrowserEvents2_OnMenuBarEventHandler eventHandler);
        public abstract void add_OnStatusBar(DWebBrowserEvents2_OnStatusBarEventHandler eventHandler);
        public abstract void remove_OnStatusBar(DWebBrowserEvents2_OnStatusBarEventHandler eventHandler);
        public abstract void add_OnFullScreen(DWebBrowserEvents2_OnFullScreenEventHandler eventHandler);
        public abstract void remove_OnFullScreen(DWebBrowserEvents2_OnFullScreenEventHandler eventHandler);
        public abstract void add_OnTheaterMode(DWebBrowserEvents2_OnTheaterModeEventHandler eventHandler);
        public abstract void remove_OnTheaterMode(DWebBrowserEvents2_OnTheaterModeEventHandler eventHandler);
        public abstract void add_WindowSetResizable(DWebBrowserEvents2_WindowSetResizableEventHandler eventHandler);
        public abstract void remove_WindowSetResizable(DWebBrowserEvents2_WindowSetResizableEventHandler eventHandler);
        public abstract void add_WindowSetLeft(DWebBrowserEvents2_WindowSetLeftEventHandler eventHandler);
        public abstract void remove_WindowSetLeft(DWebBrowserEvents2_WindowSetLeftEventHandler eventHandler);
        public abstract void add_WindowSetTop(DWebBrowserEvents2_WindowSetTopEventHandler eventHandler);
        public abstract void remove_WindowSetTop(DWebBrowserEvents2_WindowSetTopEventHandler eventHandler);
        public abstract void add_WindowSetWidth(DWebBrowserEvents2_WindowSetWidthEventHandler eventHandler);
        public abstract void remove_WindowSetWidth(DWebBrowserEvents2_WindowSetWidthEventHandler eventHandler);
        public abstract void add_WindowSetHeight(DWebBrowserEvents2_WindowSetHeightEventHandler eventHandler);
        public abstract void remove_WindowSetHeight(DWebBrowserEvents2_WindowSetHeightEventHandler eventHandler);
        public abstract void add_WindowClosing(DWebBrowserEvents2_WindowClosingEventHandler eventHandler);
        public abstract void remove_WindowClosing(DWebBrowserEvents2_WindowClosingEventHandler eventHandler);
        public abstract void add_ClientToHostWindow(DWebBrowserEvents2_ClientToHostWindowEventHandler eventHandler);
        public abstract void remove_ClientToHostWindow(DWebBrowserEvents2_ClientToHostWindowEventHandler eventHandler);
        public abstract void add_SetSecureLockIcon(DWebBrowserEvents2_SetSecureLockIconEventHandler eventHandler);
        public abstract void remove_SetSecureLockIcon(DWebBrowserEvents2_SetSecureLockIconEventHandler eventHandler);
        public abstract void add_FileDownload(DWebBrowserEvents2_FileDownloadEventHandler eventHandler);
        public abstract void remove_FileDownload(DWebBrowserEvents2_FileDownloadEventHandler eventHandler);
        public abstract void add_NavigateError(DWebBrowserEvents2_NavigateErrorEventHandler eventHandler);
        public abstract void remove_NavigateError(DWebBrowserEvents2_NavigateErrorEventHandler eventHandler);
        public abstract void add_PrintTemplateInstantiation(DWebBrowserEvents2_PrintTemplateInstantiationEventHandler eventHandler);
        public abstract void remove_PrintTemplateInstantiation(DWebBrowserEvents2_PrintTemplateInstantiationEventHandler eventHandler);
        public abstract void add_PrintTemplateTeardown(DWebBrowserEvents2_PrintTemplateTeardownEventHandler eventHandler);
        public abstract void remove_PrintTemplateTeardown(DWebBrowserEvents2_PrintTemplateTeardownEventHandler eventHandler);
        public abstract void add_UpdatePageStatus(DWebBrowserEvents2_UpdatePageStatusEventHandler eventHandler);
        public abstract void remove_UpdatePageStatus(DWebBrowserEvents2_UpdatePageStatusEventHandler eventHandler);
        public abstract void add_privacyStateChange(DWebBrowserEvents2_privacyStateChangeEventHandler eventHandler);
        public abstract void remove_privacyStateChange(DWebBrowserEvents2_privacyStateChangeEventHandler eventHandler);
        public abstract void add_BeforeNavigate(DWebBrowserEvents_BeforeNavigateEventHandler eventHandler);
        public abstract void remove_BeforeNavigate(DWebBrowserEvents_BeforeNavigateEventHandler eventHandler);
        public abstract void add_NavigateComplete(DWebBrowserEvents_NavigateCompleteEventHandler eventHandler);
        public abstract void remove_NavigateComplete(DWebBrowserEvents_NavigateCompleteEventHandler eventHandler);
        public abstract void add_DWebBrowserEvents_StatusTextChange(DWebBrowserEvents_StatusTextChangeEventHandler eventHandler);
        public abstract void remove_DWebBrowserEvents_StatusTextChange(DWebBrowserEvents_StatusTextChangeEventHandler eventHandler);
        public abstract void add_DWebBrowserEvents_ProgressChange(DWebBrowserEvents_ProgressChangeEventHandler eventHandler);
        public abstract void remove_DWebBrowserEvents_ProgressChange(DWebBrowserEvents_ProgressChangeEventHandler eventHandler);
        public abstract void add_DWebBrowserEvents_DownloadComplete(DWebBrowserEvents_DownloadCompleteEventHandler eventHandler);
        public abstract void remove_DWebBrowserEvents_DownloadComplete(DWebBrowserEvents_DownloadCompleteEventHandler eventHandler);
        public abstract void add_DWebBrowserEvents_CommandStateChange(DWebBrowserEvents_CommandStateChangeEventHandler eventHandler);
        public abstract void remove_DWebBrowserEvents_CommandStateChange(DWebBrowserEvents_CommandStateChangeEventHandler eventHandler);
        public abstract void add_DWebBrowserEvents_DownloadBegin(DWebBrowserEvents_DownloadBeginEventHandler eventHandler);
        public abstract void remove_DWebBrowserEvents_DownloadBegin(DWebBrowserEvents_DownloadBeginEventHandler eventHandler);
        public abstract void add_NewWindow(DWebBrowserEvents_NewWindowEventHandler eventHandler);
        public abstract void remove_NewWindow(DWebBrowserEvents_NewWindowEventHandler eventHandler);
        public abstract void add_DWebBrowserEvents_TitleChange(DWebBrowserEvents_TitleChangeEventHandler eventHandler);
        public abstract void remove_DWebBrowserEvents_TitleChange(DWebBrowserEvents_TitleChangeEventHandler eventHandler);
        public abstract void add_FrameBeforeNavigate(DWebBrowserEvents_FrameBeforeNavigateEventHandler eventHandler);
        public abstract void remove_FrameBeforeNavigate(DWebBrowserEvents_FrameBeforeNavigateEventHandler eventHandler);
        public abstract void add_FrameNavigateComplete(DWebBrowserEvents_FrameNavigateCompleteEventHandler eventHandler);
        public abstract void remove_FrameNavigateComplete(DWebBrowserEvents_FrameNavigateCompleteEventHandler eventHandler);
        public abstract void add_FrameNewWindow(DWebBrowserEvents_FrameNewWindowEventHandler eventHandler);
        public abstract void remove_FrameNewWindow(DWebBrowserEvents_FrameNewWindowEventHandler eventHandler);
        public abstract void add_Quit(DWebBrowserEvents_QuitEventHandler eventHandler);
        public abstract void remove_Quit(DWebBrowserEvents_QuitEventHandler eventHandler);
        public abstract void add_WindowMove(DWebBrowserEvents_WindowMoveEventHandler eventHandler);
        public abstract void remove_WindowMove(DWebBrowserEvents_WindowMoveEventHandler eventHandler);
        public abstract void add_WindowResize(DWebBrowserEvents_WindowResizeEventHandler eventHandler);
        public abstract void remove_WindowResize(DWebBrowserEvents_WindowResizeEventHandler eventHandler);
        public abstract void add_WindowActivate(DWebBrowserEvents_WindowActivateEventHandler eventHandler);
        public abstract void remove_WindowActivate(DWebBrowserEvents_WindowActivateEventHandler eventHandler);
        public abstract void add_DWebBrowserEvents_PropertyChange(DWebBrowserEvents_PropertyChangeEventHandler eventHandler);
        public abstract void remove_DWebBrowserEvents_PropertyChange(DWebBrowserEvents_PropertyChangeEventHandler eventHandler);
        
        /// <summary>
        /// Subscribing or unsubscribing through either event interface goes to the matching
        /// add_/remove_ pair above. The older interface's events that share a name with a
        /// DWebBrowserEvents2 event carry the DWebBrowserEvents_ prefix, so both can be implemented
        /// on this one class.
        /// </summary>
        event DWebBrowserEvents2_StatusTextChangeEventHandler DWebBrowserEvents2_Event.StatusTextChange { add { add_StatusTextChange(value); } remove { remove_StatusTextChange(value); } }
        event DWebBrowserEvents2_ProgressChangeEventHandler DWebBrowserEvents2_Event.ProgressChange { add { add_ProgressChange(value); } remove { remove_ProgressChange(value); } }
        event DWebBrowserEvents2_CommandStateChangeEventHandler DWebBrowserEvents2_Event.CommandStateChange { add { add_CommandStateChange(value); } remove { remove_CommandStateChange(value); } }
        event DWebBrowserEvents2_DownloadBeginEventHandler DWebBrowserEvents2_Event.DownloadBegin { add { add_DownloadBegin(value); } remove { remove_DownloadBegin(value); } }
        event DWebBrowserEvents2_DownloadCompleteEventHandler DWebBrowserEvents2_Event.DownloadComplete { add { add_DownloadComplete(value); } remove { remove_DownloadComplete(value); } }
        event DWebBrowserEvents2_TitleChangeEventHandler DWebBrowserEvents2_Event.TitleChange { add { add_TitleChange(value); } remove { remove_TitleChange(value); } }
        event DWebBrowserEvents2_PropertyChangeEventHandler DWebBrowserEvents2_Event.PropertyChange { add { add_PropertyChange(value); } remove { remove_PropertyChange(value); } }
        event DWebBrowserEvents2_BeforeNavigate2EventHandler DWebBrowserEvents2_Event.BeforeNavigate2 { add { add_BeforeNavigate2(value); } remove { remove_BeforeNavigate2(value); } }
        event DWebBrowserEvents2_NewWindow2EventHandler DWebBrowserEvents2_Event.NewWindow2 { add { add_NewWindow2(value); } remove { remove_NewWindow2(value); } }
        event DWebBrowserEvents2_NavigateComplete2EventHandler DWebBrowserEvents2_Event.NavigateComplete2 { add { add_NavigateComplete2(value); } remove { remove_NavigateComplete2(value); } }
        event DWebBrowserEvents2_DocumentCompleteEventHandler DWebBrowserEvents2_Event.DocumentComplete { add { add_DocumentComplete(value); } remove { remove_DocumentComplete(value); } }
        event DWebBrowserEvents2_OnQuitEventHandler DWebBrowserEvents2_Event.OnQuit { add { add_OnQuit(value); } remove { remove_OnQuit(value); } }
        event DWebBrowserEvents2_OnVisibleEventHandler DWebBrowserEvents2_Event.OnVisible { add { add_OnVisible(value); } remove { remove_OnVisible(value); } }
        event DWebBrowserEvents2_OnToolBarEventHandler DWebBrowserEvents2_Event.OnToolBar { add { add_OnToolBar(value); } remove { remove_OnToolBar(value); } }
        event DWebBrowserEvents2_OnMenuBarEventHandler DWebBrowserEvents2_Event.OnMenuBar { add { add_OnMenuBar(value); } remove { remove_OnMenuBar(value); } }
        event DWebBrowserEvents2_OnStatusBarEventHandler DWebBrowserEvents2_Event.OnStatusBar { add { add_OnStatusBar(value); } remove { remove_OnStatusBar(value); } }
        event DWebBrowserEvents2_OnFullScreenEventHandler DWebBrowserEvents2_Event.OnFullScreen { add { add_OnFullScreen(value); } remove { remove_OnFullScreen(value); } }
        event DWebBrowserEvents2_OnTheaterModeEventHandler DWebBrowserEvents2_Event.OnTheaterMode { add { add_OnTheaterMode(value); } remove { remove_OnTheaterMode(value); } }
        event DWebBrowserEvents2_WindowSetResizableEventHandler DWebBrowserEvents2_Event.WindowSetResizable { add { add_WindowSetResizable(value); } remove { remove_WindowSetResizable(value); } }
        event DWebBrowserEvents2_WindowSetLeftEventHandler DWebBrowserEvents2_Event.WindowSetLeft { add { add_WindowSetLeft(value); } remove { remove_WindowSetLeft(value); } }
        event DWebBrowserEvents2_WindowSetTopEventHandler DWebBrowserEvents2_Event.WindowSetTop { add { add_WindowSetTop(value); } remove { remove_WindowSetTop(value); } }
        event DWebBrowserEvents2_WindowSetWidthEventHandler DWebBrowserEvents2_Event.WindowSetWidth { add { add_WindowSetWidth(value); } remove { remove_WindowSetWidth(value); } }
        event DWebBrowserEvents2_WindowSetHeightEventHandler DWebBrowserEvents2_Event.WindowSetHeight { add { add_WindowSetHeight(value); } remove { remove_WindowSetHeight(value); } }
        event DWebBrowserEvents2_WindowClosingEventHandler DWebBrowserEvents2_Event.WindowClosing { add { add_WindowClosing(value); } remove { remove_WindowClosing(value); } }
        event DWebBrowserEvents2_ClientToHostWindowEventHandler DWebBrowserEvents2_Event.ClientToHostWindow { add { add_ClientToHostWindow(value); } remove { remove_ClientToHostWindow(value); } }
        event DWebBrowserEvents2_SetSecureLockIconEventHandler DWebBrowserEvents2_Event.SetSecureLockIcon { add { add_SetSecureLockIcon(value); } remove { remove_SetSecureLockIcon(value); } }
        event DWebBrowserEvents2_FileDownloadEventHandler DWebBrowserEvents2_Event.FileDownload { add { add_FileDownload(value); } remove { remove_FileDownload(value); } }
        event DWebBrowserEvents2_NavigateErrorEventHandler DWebBrowserEvents2_Event.NavigateError { add { add_NavigateError(value); } remove { remove_NavigateError(value); } }
        event DWebBrowserEvents2_PrintTemplateInstantiationEventHandler DWebBrowserEvents2_Event.PrintTemplateInstantiation { add { add_PrintTemplateInstantiation(value); } remove { remove_PrintTemplateInstantiation(value); } }
        event DWebBrowserEvents2_PrintTemplateTeardownEventHandler DWebBrowserEvents2_Event.PrintTemplateTeardown { add { add_PrintTemplateTeardown(value); } remove { remove_PrintTemplateTeardown(value); } }
        event DWebBrowserEvents2_UpdatePageStatusEventHandler DWebBrowserEvents2_Event.UpdatePageStatus { add { add_UpdatePageStatus(value); } remove { remove_UpdatePageStatus(value); } }
        event DWebBrowserEvents2_privacyStateChangeEventHandler DWebBrowserEvents2_Event.privacyStateChange { add { add_privacyStateChange(value); } remove { remove_privacyStateChange(value); } }
        event DWebBrowserEvents_BeforeNavigateEventHandler DWebBrowserEvents_Event.BeforeNavigate { add { add_BeforeNavigate(value); } remove { remove_BeforeNavigate(value); } }
        event DWebBrowserEvents_NavigateCompleteEventHandler DWebBrowserEvents_Event.NavigateComplete { add { add_NavigateComplete(value); } remove { remove_NavigateComplete(value); } }
        event DWebBrowserEvents_StatusTextChangeEventHandler DWebBrowserEvents_Event.DWebBrowserEvents_StatusTextChange { add { add_DWebBrowserEvents_StatusTextChange(value); } remove { remove_DWebBrowserEvents_StatusTextChange(value); } }
        event DWebBrowserEvents_ProgressChangeEventHandler DWebBrowserEvents_Event.DWebBrowserEvents_ProgressChange { add { add_DWebBrowserEvents_ProgressChange(value); } remove { remove_DWebBrowserEvents_ProgressChange(value); } }
        event DWebBrowserEvents_DownloadCompleteEventHandler DWebBrowserEvents_Event.DWebBrowserEvents_DownloadComplete { add { add_DWebBrowserEvents_DownloadComplete(value); } remove { remove_DWebBrowserEvents_DownloadComplete(value); } }
        event DWebBrowserEvents_CommandStateChangeEventHandler DWebBrowserEvents_Event.DWebBrowserEvents_CommandStateChange { add { add_DWebBrowserEvents_CommandStateChange(value); } remove { remove_DWebBrowserEvents_CommandStateChange(value); } }
        event DWebBrowserEvents_DownloadBeginEventHandler DWebBrowserEvents_Event.DWebBrowserEvents_DownloadBegin { add { add_DWebBrowserEvents_DownloadBegin(value); } remove { remove_DWebBrowserEvents_DownloadBegin(value); } }
        event DWebBrowserEvents_NewWindowEventHandler DWebBrowserEvents_Event.NewWindow { add { add_NewWindow(value); } remove { remove_NewWindow(value); } }
        event DWebBrowserEvents_TitleChangeEventHandler DWebBrowserEvents_Event.DWebBrowserEvents_TitleChange { add { add_DWebBrowserEvents_TitleChange(value); } remove { remove_DWebBrowserEvents_TitleChange(value); } }
        event DWebBrowserEvents_FrameBeforeNavigateEventHandler DWebBrowserEvents_Event.FrameBeforeNavigate { add { add_FrameBeforeNavigate(value); } remove { remove_FrameBeforeNavigate(value); } }
        event DWebBrowserEvents_FrameNavigateCompleteEventHandler DWebBrowserEvents_Event.FrameNavigateComplete { add { add_FrameNavigateComplete(value); } remove { remove_FrameNavigateComplete(value); } }
        event DWebBrowserEvents_FrameNewWindowEventHandler DWebBrowserEvents_Event.FrameNewWindow { add { add_FrameNewWindow(value); } remove { remove_FrameNewWindow(value); } }
        event DWebBrowserEvents_QuitEventHandler DWebBrowserEvents_Event.Quit { add { add_Quit(value); } remove { remove_Quit(value); } }
        event DWebBrowserEvents_WindowMoveEventHandler DWebBrowserEvents_Event.WindowMove { add { add_WindowMove(value); } remove { remove_WindowMove(value); } }
        event DWebBrowserEvents_WindowResizeEventHandler DWebBrowserEvents_Event.WindowResize { add { add_WindowResize(value); } remove { remove_WindowResize(value); } }
        event DWebBrowserEvents_WindowActivateEventHandler DWebBrowserEvents_Event.WindowActivate { add { add_WindowActivate(value); } remove { remove_WindowActivate(value); } }
        event DWebBrowserEvents_PropertyChangeEventHandler DWebBrowserEvents_Event.DWebBrowserEvents_PropertyChange { add { add_DWebBrowserEvents_PropertyChange(value); } remove { remove_DWebBrowserEvents_PropertyChange(value); } }

        void UCOMIConnectionPointContainer.EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) {
            // This throws, while the browser's container hands back an enumerator over its
            // connection points.
            throw new NotImplementedException();
        }
        
        void UCOMIConnectionPointContainer.FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) {
            m_connectionPoints.FindConnectionPoint(ref riid, out ppCP);
        }
        
        /// <summary>
        /// Raises BeforeNavigate2, BeforeNavigate, NavigateComplete2, NavigateComplete and
        /// DocumentComplete on every advised sink. Nothing is loaded.
        /// </summary>
        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers) {
            // Every event still fires after a sink sets cancel in BeforeNavigate2 or
            // BeforeNavigate, whereas the browser stops the navigation when cancel is set.
            m_connectionPoints.Navigate(this, URL, ref Flags, ref TargetFrameName, ref PostData, ref Headers);
        }
    }
}
