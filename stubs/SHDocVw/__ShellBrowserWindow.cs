// Stand-in for the browser's COM object (Internet Explorer's shell browser window), which COM
// would create and Mono does not have. It declares what ShellBrowserWindow needs of it and keeps
// its two event connection points in BrowserConnectionPoints.cs; it renders nothing.
namespace SHDocVw {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Declares what a browser window object offers: its two event interfaces, left as abstract
    /// events, and a connection point container whose two connection points come from the one
    /// BrowserConnectionPoints made in the constructor. Navigate raises the navigation events on
    /// sinks advised there but loads nothing, where the browser would load the page.
    /// </summary>
    public abstract class __ShellBrowserWindow : DWebBrowserEvents2_Event, DWebBrowserEvents_Event, UCOMIConnectionPointContainer {
        private readonly BrowserConnectionPoints m_connectionPoints;
        
        protected __ShellBrowserWindow() {
            m_connectionPoints = new BrowserConnectionPoints(this);
        }
        
        public abstract event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange;
        public abstract event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
        public abstract event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange;
        public abstract event DWebBrowserEvents2_DownloadBeginEventHandler DownloadBegin;
        public abstract event DWebBrowserEvents2_DownloadCompleteEventHandler DownloadComplete;
        public abstract event DWebBrowserEvents2_TitleChangeEventHandler TitleChange;
        public abstract event DWebBrowserEvents2_PropertyChangeEventHandler PropertyChange;
        public abstract event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
        public abstract event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;
        public abstract event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
        public abstract event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
        public abstract event DWebBrowserEvents2_OnQuitEventHandler OnQuit;
        public abstract event DWebBrowserEvents2_OnVisibleEventHandler OnVisible;
        public abstract event DWebBrowserEvents2_OnToolBarEventHandler OnToolBar;
        public abstract event DWebBrowserEvents2_OnMenuBarEventHandler OnMenuBar;
        public abstract event DWebBrowserEvents2_OnStatusBarEventHandler OnStatusBar;
        public abstract event DWebBrowserEvents2_OnFullScreenEventHandler OnFullScreen;
        public abstract event DWebBrowserEvents2_OnTheaterModeEventHandler OnTheaterMode;
        public abstract event DWebBrowserEvents2_WindowSetResizableEventHandler WindowSetResizable;
        public abstract event DWebBrowserEvents2_WindowSetLeftEventHandler WindowSetLeft;
        public abstract event DWebBrowserEvents2_WindowSetTopEventHandler WindowSetTop;
        public abstract event DWebBrowserEvents2_WindowSetWidthEventHandler WindowSetWidth;
        public abstract event DWebBrowserEvents2_WindowSetHeightEventHandler WindowSetHeight;
        public abstract event DWebBrowserEvents2_WindowClosingEventHandler WindowClosing;
        public abstract event DWebBrowserEvents2_ClientToHostWindowEventHandler ClientToHostWindow;
        public abstract event DWebBrowserEvents2_SetSecureLockIconEventHandler SetSecureLockIcon;
        public abstract event DWebBrowserEvents2_FileDownloadEventHandler FileDownload;
        public abstract event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;
        public abstract event DWebBrowserEvents2_PrintTemplateInstantiationEventHandler PrintTemplateInstantiation;
        public abstract event DWebBrowserEvents2_PrintTemplateTeardownEventHandler PrintTemplateTeardown;
        public abstract event DWebBrowserEvents2_UpdatePageStatusEventHandler UpdatePageStatus;
        public abstract event DWebBrowserEvents2_privacyStateChangeEventHandler privacyStateChange;
        public abstract event DWebBrowserEvents_BeforeNavigateEventHandler BeforeNavigate;
        public abstract event DWebBrowserEvents_NavigateCompleteEventHandler NavigateComplete;
        public abstract event DWebBrowserEvents_StatusTextChangeEventHandler DWebBrowserEvents_StatusTextChange;
        public abstract event DWebBrowserEvents_ProgressChangeEventHandler DWebBrowserEvents_ProgressChange;
        public abstract event DWebBrowserEvents_DownloadCompleteEventHandler DWebBrowserEvents_DownloadComplete;
        public abstract event DWebBrowserEvents_CommandStateChangeEventHandler DWebBrowserEvents_CommandStateChange;
        public abstract event DWebBrowserEvents_DownloadBeginEventHandler DWebBrowserEvents_DownloadBegin;
        public abstract event DWebBrowserEvents_NewWindowEventHandler NewWindow;
        public abstract event DWebBrowserEvents_TitleChangeEventHandler DWebBrowserEvents_TitleChange;
        public abstract event DWebBrowserEvents_FrameBeforeNavigateEventHandler FrameBeforeNavigate;
        public abstract event DWebBrowserEvents_FrameNavigateCompleteEventHandler FrameNavigateComplete;
        public abstract event DWebBrowserEvents_FrameNewWindowEventHandler FrameNewWindow;
        public abstract event DWebBrowserEvents_QuitEventHandler Quit;
        public abstract event DWebBrowserEvents_WindowMoveEventHandler WindowMove;
        public abstract event DWebBrowserEvents_WindowResizeEventHandler WindowResize;
        public abstract event DWebBrowserEvents_WindowActivateEventHandler WindowActivate;
        public abstract event DWebBrowserEvents_PropertyChangeEventHandler DWebBrowserEvents_PropertyChange;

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
