/*
 * Receives the browser's COM events and hands each one to a .NET delegate. Each sink class
 * implements one COM event interface and holds one public delegate field per event. For every
 * event it has a method that calls that field only when it is non-null, passing each argument
 * through unchanged and ref ones by reference. Because each subscription advises its own sink with
 * a single field set, every advised sink is called for every event of its interface, forwards only
 * the one it was built for and ignores the rest. ClassInterfaceType.None means COM reaches a sink
 * only through the event interface it implements.
 */
namespace SHDocVw {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// One sink advised per subscription. Only the delegate field of the subscribed event is set;
    /// m_dwCookie holds the cookie that Advise returned, for Unadvise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DWebBrowserEvents2_SinkHelper : DWebBrowserEvents2 {
        /// <summary>
        /// Holds 0 until the advising code stores the cookie. A sink whose cookie was never stored
        /// cannot be matched for Unadvise.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Public delegate fields start as null. Every field left unset turns its forwarding method
        /// below into a no-op.
        /// </summary>
        public DWebBrowserEvents2_StatusTextChangeEventHandler m_StatusTextChangeDelegate;
        public DWebBrowserEvents2_ProgressChangeEventHandler m_ProgressChangeDelegate;
        public DWebBrowserEvents2_CommandStateChangeEventHandler m_CommandStateChangeDelegate;
        public DWebBrowserEvents2_DownloadBeginEventHandler m_DownloadBeginDelegate;
        public DWebBrowserEvents2_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
        public DWebBrowserEvents2_TitleChangeEventHandler m_TitleChangeDelegate;
        public DWebBrowserEvents2_PropertyChangeEventHandler m_PropertyChangeDelegate;
        public DWebBrowserEvents2_BeforeNavigate2EventHandler m_BeforeNavigate2Delegate;
        public DWebBrowserEvents2_NewWindow2EventHandler m_NewWindow2Delegate;
        public DWebBrowserEvents2_NavigateComplete2EventHandler m_NavigateComplete2Delegate;
        public DWebBrowserEvents2_DocumentCompleteEventHandler m_DocumentCompleteDelegate;
        public DWebBrowserEvents2_OnQuitEventHandler m_OnQuitDelegate;
        public DWebBrowserEvents2_OnVisibleEventHandler m_OnVisibleDelegate;
        public DWebBrowserEvents2_OnToolBarEventHandler m_OnToolBarDelegate;
        public DWebBrowserEvents2_OnMenuBarEventHandler m_OnMenuBarDelegate;
        public DWebBrowserEvents2_OnStatusBarEventHandler m_OnStatusBarDelegate;
        public DWebBrowserEvents2_OnFullScreenEventHandler m_OnFullScreenDelegate;
        public DWebBrowserEvents2_OnTheaterModeEventHandler m_OnTheaterModeDelegate;
        public DWebBrowserEvents2_WindowSetResizableEventHandler m_WindowSetResizableDelegate;
        public DWebBrowserEvents2_WindowSetLeftEventHandler m_WindowSetLeftDelegate;
        public DWebBrowserEvents2_WindowSetTopEventHandler m_WindowSetTopDelegate;
        public DWebBrowserEvents2_WindowSetWidthEventHandler m_WindowSetWidthDelegate;
        public DWebBrowserEvents2_WindowSetHeightEventHandler m_WindowSetHeightDelegate;
        public DWebBrowserEvents2_WindowClosingEventHandler m_WindowClosingDelegate;
        public DWebBrowserEvents2_ClientToHostWindowEventHandler m_ClientToHostWindowDelegate;
        public DWebBrowserEvents2_SetSecureLockIconEventHandler m_SetSecureLockIconDelegate;
        public DWebBrowserEvents2_FileDownloadEventHandler m_FileDownloadDelegate;
        public DWebBrowserEvents2_NavigateErrorEventHandler m_NavigateErrorDelegate;
        public DWebBrowserEvents2_PrintTemplateInstantiationEventHandler m_PrintTemplateInstantiationDelegate;
        public DWebBrowserEvents2_PrintTemplateTeardownEventHandler m_PrintTemplateTeardownDelegate;
        public DWebBrowserEvents2_UpdatePageStatusEventHandler m_UpdatePageStatusDelegate;
        public DWebBrowserEvents2_privacyStateChangeEventHandler m_privacyStateChangeDelegate;
        
        /// <summary>
        /// The null test is what lets an advised sink receive events it was not built for. Without
        /// it, each such call would throw NullReferenceException back to the COM caller.
        /// </summary>
        public void StatusTextChange(string Text) {
            if ((this.m_StatusTextChangeDelegate != null)) {
                this.m_StatusTextChangeDelegate(Text);
            }
        }
        
        /// <summary>
        /// The raw pair is passed on, for example 250 and 1000. Working out a percentage such as
        /// 25, and guarding any division by ProgressMax, is left to the handler.
        /// </summary>
        public void ProgressChange(int Progress, int ProgressMax) {
            if ((this.m_ProgressChangeDelegate != null)) {
                this.m_ProgressChangeDelegate(Progress, ProgressMax);
            }
        }
        
        public void CommandStateChange(int Command, bool Enable) {
            if ((this.m_CommandStateChangeDelegate != null)) {
                this.m_CommandStateChangeDelegate(Command, Enable);
            }
        }
        
        public void DownloadBegin() {
            if ((this.m_DownloadBeginDelegate != null)) {
                // A handler's exception is not caught here. It leaves this method for the COM
                // caller, and interop reports it as a failure HRESULT.
                this.m_DownloadBeginDelegate();
            }
        }
        
        public void DownloadComplete() {
            if ((this.m_DownloadCompleteDelegate != null)) {
                this.m_DownloadCompleteDelegate();
            }
        }
        
        public void TitleChange(string Text) {
            if ((this.m_TitleChangeDelegate != null)) {
                this.m_TitleChangeDelegate(Text);
            }
        }
        
        public void PropertyChange(string szProperty) {
            if ((this.m_PropertyChangeDelegate != null)) {
                this.m_PropertyChangeDelegate(szProperty);
            }
        }
        
        /// <summary>
        /// Worked case: Cancel arrives as false, the handler sets it to true, and after the
        /// delegate returns this method's Cancel parameter holds true, which interop writes back to
        /// the caller. The same holds for each ref object parameter.
        /// </summary>
        public void BeforeNavigate2(object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel) {
            if ((this.m_BeforeNavigate2Delegate != null)) {
                this.m_BeforeNavigate2Delegate(pDisp, ref URL, ref Flags, ref TargetFrameName, ref PostData, ref Headers, ref Cancel);
            }
        }
        
        /// <summary>
        /// If the handler assigns ppDisp, the new reference is what the caller gets back. If it
        /// doesn't, ppDisp keeps the value it came in with.
        /// </summary>
        public void NewWindow2(ref object ppDisp, ref bool Cancel) {
            if ((this.m_NewWindow2Delegate != null)) {
                this.m_NewWindow2Delegate(ref ppDisp, ref Cancel);
            }
        }
        
        /// <summary>
        /// pDisp is passed by value while URL is by reference, so a handler can replace URL but not
        /// pDisp.
        /// </summary>
        public void NavigateComplete2(object pDisp, ref object URL) {
            if ((this.m_NavigateComplete2Delegate != null)) {
                this.m_NavigateComplete2Delegate(pDisp, ref URL);
            }
        }
        
        public void DocumentComplete(object pDisp, ref object URL) {
            if ((this.m_DocumentCompleteDelegate != null)) {
                this.m_DocumentCompleteDelegate(pDisp, ref URL);
            }
        }
        
        /// <summary>
        /// No arguments and no ref parameters, so nothing flows back from OnQuit.
        /// </summary>
        public void OnQuit() {
            if ((this.m_OnQuitDelegate != null)) {
                this.m_OnQuitDelegate();
            }
        }
        
        public void OnVisible(bool Visible) {
            if ((this.m_OnVisibleDelegate != null)) {
                this.m_OnVisibleDelegate(Visible);
            }
        }
        
        public void OnToolBar(bool ToolBar) {
            if ((this.m_OnToolBarDelegate != null)) {
                this.m_OnToolBarDelegate(ToolBar);
            }
        }
        
        public void OnMenuBar(bool MenuBar) {
            if ((this.m_OnMenuBarDelegate != null)) {
                this.m_OnMenuBarDelegate(MenuBar);
            }
        }
        
        public void OnStatusBar(bool StatusBar) {
            if ((this.m_OnStatusBarDelegate != null)) {
                this.m_OnStatusBarDelegate(StatusBar);
            }
        }
        
        public void OnFullScreen(bool FullScreen) {
            if ((this.m_OnFullScreenDelegate != null)) {
                this.m_OnFullScreenDelegate(FullScreen);
            }
        }
        
        public void OnTheaterMode(bool TheaterMode) {
            if ((this.m_OnTheaterModeDelegate != null)) {
                this.m_OnTheaterModeDelegate(TheaterMode);
            }
        }
        
        public void WindowSetResizable(bool Resizable) {
            if ((this.m_WindowSetResizableDelegate != null)) {
                this.m_WindowSetResizableDelegate(Resizable);
            }
        }
        
        /// <summary>
        /// WindowSetLeft, WindowSetTop, WindowSetWidth and WindowSetHeight each pass one int by
        /// value. A handler that wants all four must collect them across separate calls.
        /// </summary>
        public void WindowSetLeft(int Left) {
            if ((this.m_WindowSetLeftDelegate != null)) {
                this.m_WindowSetLeftDelegate(Left);
            }
        }
        
        public void WindowSetTop(int Top) {
            if ((this.m_WindowSetTopDelegate != null)) {
                this.m_WindowSetTopDelegate(Top);
            }
        }
        
        public void WindowSetWidth(int Width) {
            if ((this.m_WindowSetWidthDelegate != null)) {
                this.m_WindowSetWidthDelegate(Width);
            }
        }
        
        public void WindowSetHeight(int Height) {
            if ((this.m_WindowSetHeightDelegate != null)) {
                this.m_WindowSetHeightDelegate(Height);
            }
        }
        
        /// <summary>
        /// Only Cancel is written back. IsChildWindow is copied in as a plain bool.
        /// </summary>
        public void WindowClosing(bool IsChildWindow, ref bool Cancel) {
            if ((this.m_WindowClosingDelegate != null)) {
                this.m_WindowClosingDelegate(IsChildWindow, ref Cancel);
            }
        }
        
        /// <summary>
        /// Both sizes are in-out. If the handler sets CX from 800 to 640 and leaves CY alone, the
        /// caller receives 640 and the unchanged CY.
        /// </summary>
        public void ClientToHostWindow(ref int CX, ref int CY) {
            if ((this.m_ClientToHostWindowDelegate != null)) {
                this.m_ClientToHostWindowDelegate(ref CX, ref CY);
            }
        }
        
        public void SetSecureLockIcon(int SecureLockIcon) {
            if ((this.m_SetSecureLockIconDelegate != null)) {
                this.m_SetSecureLockIconDelegate(SecureLockIcon);
            }
        }
        
        /// <summary>
        /// ActiveDocument is input only. Setting Cancel is the handler's only way to answer.
        /// </summary>
        public void FileDownload(bool ActiveDocument, ref bool Cancel) {
            if ((this.m_FileDownloadDelegate != null)) {
                this.m_FileDownloadDelegate(ActiveDocument, ref Cancel);
            }
        }
        
        /// <summary>
        /// StatusCode, URL and Frame arrive as ref object and Cancel as ref bool. All four flow
        /// back to the caller after the handler returns.
        /// </summary>
        public void NavigateError(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel) {
            if ((this.m_NavigateErrorDelegate != null)) {
                this.m_NavigateErrorDelegate(pDisp, ref URL, ref Frame, ref StatusCode, ref Cancel);
            }
        }
        
        public void PrintTemplateInstantiation(object pDisp) {
            if ((this.m_PrintTemplateInstantiationDelegate != null)) {
                this.m_PrintTemplateInstantiationDelegate(pDisp);
            }
        }
        
        public void PrintTemplateTeardown(object pDisp) {
            if ((this.m_PrintTemplateTeardownDelegate != null)) {
                this.m_PrintTemplateTeardownDelegate(pDisp);
            }
        }
        
        /// <summary>
        /// nPage and fDone go through as ref object, so any value the handler assigns replaces what
        /// the caller passed.
        /// </summary>
        public void UpdatePageStatus(object pDisp, ref object nPage, ref object fDone) {
            if ((this.m_UpdatePageStatusDelegate != null)) {
                this.m_UpdatePageStatusDelegate(pDisp, ref nPage, ref fDone);
            }
        }
        
        /// <summary>
        /// The method name comes from the interface being implemented and differs from the field
        /// and event name. Renaming it to match would stop it implementing the interface member.
        /// </summary>
        public void PrivacyImpactedStateChange(bool bImpacted) {
            if ((this.m_privacyStateChangeDelegate != null)) {
                this.m_privacyStateChangeDelegate(bImpacted);
            }
        }
    }
    
    /// <summary>
    /// One sink advised per subscription. Only the delegate field of the subscribed event is set;
    /// m_dwCookie holds the cookie that Advise returned, for Unadvise.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class DWebBrowserEvents_SinkHelper : DWebBrowserEvents {
        /// <summary>
        /// This cookie comes from the legacy interface's connection point and is meaningful only
        /// there. It cannot be used to unadvise a DWebBrowserEvents2 sink.
        /// </summary>
        public int m_dwCookie;
        public DWebBrowserEvents_BeforeNavigateEventHandler m_BeforeNavigateDelegate;
        public DWebBrowserEvents_NavigateCompleteEventHandler m_NavigateCompleteDelegate;
        public DWebBrowserEvents_StatusTextChangeEventHandler m_StatusTextChangeDelegate;
        public DWebBrowserEvents_ProgressChangeEventHandler m_ProgressChangeDelegate;
        public DWebBrowserEvents_DownloadCompleteEventHandler m_DownloadCompleteDelegate;
        public DWebBrowserEvents_CommandStateChangeEventHandler m_CommandStateChangeDelegate;
        public DWebBrowserEvents_DownloadBeginEventHandler m_DownloadBeginDelegate;
        public DWebBrowserEvents_NewWindowEventHandler m_NewWindowDelegate;
        public DWebBrowserEvents_TitleChangeEventHandler m_TitleChangeDelegate;
        public DWebBrowserEvents_FrameBeforeNavigateEventHandler m_FrameBeforeNavigateDelegate;
        public DWebBrowserEvents_FrameNavigateCompleteEventHandler m_FrameNavigateCompleteDelegate;
        public DWebBrowserEvents_FrameNewWindowEventHandler m_FrameNewWindowDelegate;
        public DWebBrowserEvents_QuitEventHandler m_QuitDelegate;
        public DWebBrowserEvents_WindowMoveEventHandler m_WindowMoveDelegate;
        public DWebBrowserEvents_WindowResizeEventHandler m_WindowResizeDelegate;
        public DWebBrowserEvents_WindowActivateEventHandler m_WindowActivateDelegate;
        public DWebBrowserEvents_PropertyChangeEventHandler m_PropertyChangeDelegate;
        
        /// <summary>
        /// Only PostData and Cancel are passed by reference. URL, Flags, TargetFrameName and
        /// Headers are copies, so a handler's changes to them stay local.
        /// </summary>
        public void BeforeNavigate(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel) {
            if ((this.m_BeforeNavigateDelegate != null)) {
                this.m_BeforeNavigateDelegate(URL, Flags, TargetFrameName, ref PostData, Headers, ref Cancel);
            }
        }
        
        public void NavigateComplete(string URL) {
            if ((this.m_NavigateCompleteDelegate != null)) {
                this.m_NavigateCompleteDelegate(URL);
            }
        }
        
        public void StatusTextChange(string Text) {
            if ((this.m_StatusTextChangeDelegate != null)) {
                this.m_StatusTextChangeDelegate(Text);
            }
        }
        
        public void ProgressChange(int Progress, int ProgressMax) {
            if ((this.m_ProgressChangeDelegate != null)) {
                this.m_ProgressChangeDelegate(Progress, ProgressMax);
            }
        }
        
        public void DownloadComplete() {
            if ((this.m_DownloadCompleteDelegate != null)) {
                this.m_DownloadCompleteDelegate();
            }
        }
        
        public void CommandStateChange(int Command, bool Enable) {
            if ((this.m_CommandStateChangeDelegate != null)) {
                this.m_CommandStateChangeDelegate(Command, Enable);
            }
        }
        
        public void DownloadBegin() {
            if ((this.m_DownloadBeginDelegate != null)) {
                this.m_DownloadBeginDelegate();
            }
        }
        
        /// <summary>
        /// The written-back flag is Processed. FrameNewWindow below forwards the same way through
        /// its own field.
        /// </summary>
        public void NewWindow(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed) {
            if ((this.m_NewWindowDelegate != null)) {
                this.m_NewWindowDelegate(URL, Flags, TargetFrameName, ref PostData, Headers, ref Processed);
            }
        }
        
        public void TitleChange(string Text) {
            if ((this.m_TitleChangeDelegate != null)) {
                this.m_TitleChangeDelegate(Text);
            }
        }
        
        /// <summary>
        /// FrameBeforeNavigate has the same signature as BeforeNavigate, but each uses its own
        /// field. Subscribing to one never delivers the other.
        /// </summary>
        public void FrameBeforeNavigate(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel) {
            if ((this.m_FrameBeforeNavigateDelegate != null)) {
                this.m_FrameBeforeNavigateDelegate(URL, Flags, TargetFrameName, ref PostData, Headers, ref Cancel);
            }
        }
        
        public void FrameNavigateComplete(string URL) {
            if ((this.m_FrameNavigateCompleteDelegate != null)) {
                this.m_FrameNavigateCompleteDelegate(URL);
            }
        }
        
        public void FrameNewWindow(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed) {
            if ((this.m_FrameNewWindowDelegate != null)) {
                this.m_FrameNewWindowDelegate(URL, Flags, TargetFrameName, ref PostData, Headers, ref Processed);
            }
        }
        
        /// <summary>
        /// Unlike OnQuit on the current interface, a handler here can set Cancel, and the value
        /// returns to the caller.
        /// </summary>
        public void Quit(ref bool Cancel) {
            if ((this.m_QuitDelegate != null)) {
                this.m_QuitDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// WindowMove, WindowResize and WindowActivate carry no data. A handler that needs the new
        /// position or size must query it itself.
        /// </summary>
        public void WindowMove() {
            if ((this.m_WindowMoveDelegate != null)) {
                this.m_WindowMoveDelegate();
            }
        }
        
        public void WindowResize() {
            if ((this.m_WindowResizeDelegate != null)) {
                this.m_WindowResizeDelegate();
            }
        }
        
        public void WindowActivate() {
            if ((this.m_WindowActivateDelegate != null)) {
                this.m_WindowActivateDelegate();
            }
        }
        
        /// <summary>
        /// Only the property name is passed on. Reading the property's new value is left to the
        /// handler.
        /// </summary>
        public void PropertyChange(string Property) {
            if ((this.m_PropertyChangeDelegate != null)) {
                this.m_PropertyChangeDelegate(Property);
            }
        }
    }
}
