/*
 * Declares the .NET event surface of the two browser event interfaces, each event typed by its
 * matching delegate. Both interfaces are ComVisible(false), so COM type exports leave them out,
 * and they serve only .NET subscribers that attach handlers with += and detach them with -=. How a
 * subscription reaches the COM side is up to the implementing class. A handler attached here ends
 * up in the matching delegate field of a sink object.
 */
namespace SHDocVw {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// .NET events of the current browser event interface. WebBrowser and ShellBrowserWindow
    /// implement it by routing each subscription to the DWebBrowserEvents2 connection point.
    /// </summary>
    [ComVisible(false)]
    public interface DWebBrowserEvents2_Event {
        /// <summary>
        /// Each event pairs with a delegate field and a forwarding method of the same name in
        /// DWebBrowserEvents2_SinkHelper, listed in the same order. The one exception is
        /// privacyStateChange, whose sink method is PrivacyImpactedStateChange.
        /// </summary>
        event DWebBrowserEvents2_StatusTextChangeEventHandler StatusTextChange;
        event DWebBrowserEvents2_ProgressChangeEventHandler ProgressChange;
        event DWebBrowserEvents2_CommandStateChangeEventHandler CommandStateChange;
        event DWebBrowserEvents2_DownloadBeginEventHandler DownloadBegin;
        event DWebBrowserEvents2_DownloadCompleteEventHandler DownloadComplete;
        event DWebBrowserEvents2_TitleChangeEventHandler TitleChange;
        event DWebBrowserEvents2_PropertyChangeEventHandler PropertyChange;
        /// <summary>
        /// BeforeNavigate2, NewWindow2, WindowClosing, FileDownload and NavigateError are the
        /// events in this interface whose handlers can veto through a ref bool Cancel.
        /// </summary>
        event DWebBrowserEvents2_BeforeNavigate2EventHandler BeforeNavigate2;
        event DWebBrowserEvents2_NewWindow2EventHandler NewWindow2;
        event DWebBrowserEvents2_NavigateComplete2EventHandler NavigateComplete2;
        event DWebBrowserEvents2_DocumentCompleteEventHandler DocumentComplete;
        /// <summary>
        /// OnQuit carries no arguments, so a subscriber here is only told of the quit. To cancel
        /// it, use the legacy Quit event.
        /// </summary>
        event DWebBrowserEvents2_OnQuitEventHandler OnQuit;
        event DWebBrowserEvents2_OnVisibleEventHandler OnVisible;
        event DWebBrowserEvents2_OnToolBarEventHandler OnToolBar;
        event DWebBrowserEvents2_OnMenuBarEventHandler OnMenuBar;
        event DWebBrowserEvents2_OnStatusBarEventHandler OnStatusBar;
        event DWebBrowserEvents2_OnFullScreenEventHandler OnFullScreen;
        event DWebBrowserEvents2_OnTheaterModeEventHandler OnTheaterMode;
        event DWebBrowserEvents2_WindowSetResizableEventHandler WindowSetResizable;
        event DWebBrowserEvents2_WindowSetLeftEventHandler WindowSetLeft;
        event DWebBrowserEvents2_WindowSetTopEventHandler WindowSetTop;
        event DWebBrowserEvents2_WindowSetWidthEventHandler WindowSetWidth;
        event DWebBrowserEvents2_WindowSetHeightEventHandler WindowSetHeight;
        event DWebBrowserEvents2_WindowClosingEventHandler WindowClosing;
        event DWebBrowserEvents2_ClientToHostWindowEventHandler ClientToHostWindow;
        event DWebBrowserEvents2_SetSecureLockIconEventHandler SetSecureLockIcon;
        event DWebBrowserEvents2_FileDownloadEventHandler FileDownload;
        event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;
        event DWebBrowserEvents2_PrintTemplateInstantiationEventHandler PrintTemplateInstantiation;
        event DWebBrowserEvents2_PrintTemplateTeardownEventHandler PrintTemplateTeardown;
        event DWebBrowserEvents2_UpdatePageStatusEventHandler UpdatePageStatus;
        /// <summary>
        /// The lowercase name has to match whatever subscribers write, so renaming it breaks every
        /// += on this event.
        /// </summary>
        event DWebBrowserEvents2_privacyStateChangeEventHandler privacyStateChange;
    }
    
    /// <summary>
    /// .NET events of the legacy browser event interface. Events whose names the current
    /// interface also uses carry the DWebBrowserEvents_ prefix. WebBrowser and ShellBrowserWindow
    /// implement it by routing each subscription to the DWebBrowserEvents connection point.
    /// </summary>
    [ComVisible(false)]
    public interface DWebBrowserEvents_Event {
        /// <summary>
        /// BeforeNavigate and NavigateComplete keep plain names because the current interface's
        /// versions end in 2, so the names don't collide.
        /// </summary>
        event DWebBrowserEvents_BeforeNavigateEventHandler BeforeNavigate;
        event DWebBrowserEvents_NavigateCompleteEventHandler NavigateComplete;
        /// <summary>
        /// Because of the prefix, one class can implement both interfaces with ordinary public
        /// events. Equal names with different delegate types would force one of them into explicit
        /// interface implementation.
        /// </summary>
        event DWebBrowserEvents_StatusTextChangeEventHandler DWebBrowserEvents_StatusTextChange;
        event DWebBrowserEvents_ProgressChangeEventHandler DWebBrowserEvents_ProgressChange;
        event DWebBrowserEvents_DownloadCompleteEventHandler DWebBrowserEvents_DownloadComplete;
        event DWebBrowserEvents_CommandStateChangeEventHandler DWebBrowserEvents_CommandStateChange;
        event DWebBrowserEvents_DownloadBeginEventHandler DWebBrowserEvents_DownloadBegin;
        event DWebBrowserEvents_NewWindowEventHandler NewWindow;
        event DWebBrowserEvents_TitleChangeEventHandler DWebBrowserEvents_TitleChange;
        event DWebBrowserEvents_FrameBeforeNavigateEventHandler FrameBeforeNavigate;
        event DWebBrowserEvents_FrameNavigateCompleteEventHandler FrameNavigateComplete;
        event DWebBrowserEvents_FrameNewWindowEventHandler FrameNewWindow;
        /// <summary>
        /// Quit has no counterpart name in the current interface, which uses OnQuit, so it needs no
        /// prefix.
        /// </summary>
        event DWebBrowserEvents_QuitEventHandler Quit;
        event DWebBrowserEvents_WindowMoveEventHandler WindowMove;
        event DWebBrowserEvents_WindowResizeEventHandler WindowResize;
        event DWebBrowserEvents_WindowActivateEventHandler WindowActivate;
        event DWebBrowserEvents_PropertyChangeEventHandler DWebBrowserEvents_PropertyChange;
    }
}
