/*
 * Declares the delegate types that .NET handlers of the browser's COM events must match. One set
 * serves the DWebBrowserEvents2 interface and a second, prefixed DWebBrowserEvents_, serves the
 * legacy interface. The sink classes keep one handler of each type in a field and call it with the
 * event's arguments, and the event interfaces declare one event per type. All of these delegates
 * return void, so a handler can pass an answer back only by writing to its ref parameters.
 */
namespace SHDocVw {
    using System;
    using System.Runtime.InteropServices;
    // One delegate per browser event that WebBrowser and ShellBrowserWindow route. The
    // parameters follow the documented event methods: VARIANT_BOOL is bool, long is int,
    // BSTR is string, IDispatch and VARIANT are object, and out-parameters are ref.
    
    public delegate void DWebBrowserEvents2_StatusTextChangeEventHandler(string Text);
    public delegate void DWebBrowserEvents2_ProgressChangeEventHandler(int Progress, int ProgressMax);
    public delegate void DWebBrowserEvents2_CommandStateChangeEventHandler(int Command, bool Enable);
    public delegate void DWebBrowserEvents2_DownloadBeginEventHandler();
    public delegate void DWebBrowserEvents2_DownloadCompleteEventHandler();
    public delegate void DWebBrowserEvents2_TitleChangeEventHandler(string Text);
    public delegate void DWebBrowserEvents2_PropertyChangeEventHandler(string szProperty);
    /// <summary>
    /// Every navigation detail arrives as ref object, as does Cancel as ref bool. The sink hands on
    /// the same references, so anything the handler assigns, such as Cancel = true, is what the
    /// sink's caller sees after the call returns.
    /// </summary>
    public delegate void DWebBrowserEvents2_BeforeNavigate2EventHandler(object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel);
    /// <summary>
    /// A handler can assign an object to ppDisp, set Cancel, or do both. Both writes flow back
    /// through the sink's ref parameters.
    /// </summary>
    public delegate void DWebBrowserEvents2_NewWindow2EventHandler(ref object ppDisp, ref bool Cancel);
    public delegate void DWebBrowserEvents2_NavigateComplete2EventHandler(object pDisp, ref object URL);
    public delegate void DWebBrowserEvents2_DocumentCompleteEventHandler(object pDisp, ref object URL);
    public delegate void DWebBrowserEvents2_OnQuitEventHandler();
    public delegate void DWebBrowserEvents2_OnVisibleEventHandler(bool Visible);
    public delegate void DWebBrowserEvents2_OnToolBarEventHandler(bool ToolBar);
    public delegate void DWebBrowserEvents2_OnMenuBarEventHandler(bool MenuBar);
    public delegate void DWebBrowserEvents2_OnStatusBarEventHandler(bool StatusBar);
    public delegate void DWebBrowserEvents2_OnFullScreenEventHandler(bool FullScreen);
    public delegate void DWebBrowserEvents2_OnTheaterModeEventHandler(bool TheaterMode);
    public delegate void DWebBrowserEvents2_WindowSetResizableEventHandler(bool Resizable);
    public delegate void DWebBrowserEvents2_WindowSetLeftEventHandler(int Left);
    public delegate void DWebBrowserEvents2_WindowSetTopEventHandler(int Top);
    public delegate void DWebBrowserEvents2_WindowSetWidthEventHandler(int Width);
    public delegate void DWebBrowserEvents2_WindowSetHeightEventHandler(int Height);
    /// <summary>
    /// IsChildWindow is only an input. Cancel is the only value a handler can hand back.
    /// </summary>
    public delegate void DWebBrowserEvents2_WindowClosingEventHandler(bool IsChildWindow, ref bool Cancel);
    /// <summary>
    /// CX and CY are in-out. A handler that leaves them alone returns what it got, so 800 and 600
    /// stay 800 and 600, while assigning CX = 640 returns 640.
    /// </summary>
    public delegate void DWebBrowserEvents2_ClientToHostWindowEventHandler(ref int CX, ref int CY);
    public delegate void DWebBrowserEvents2_SetSecureLockIconEventHandler(int SecureLockIcon);
    public delegate void DWebBrowserEvents2_FileDownloadEventHandler(bool ActiveDocument, ref bool Cancel);
    public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel);
    public delegate void DWebBrowserEvents2_PrintTemplateInstantiationEventHandler(object pDisp);
    public delegate void DWebBrowserEvents2_PrintTemplateTeardownEventHandler(object pDisp);
    /// <summary>
    /// nPage and fDone are typed object here, not int and bool, so a handler converts them before
    /// use.
    /// </summary>
    public delegate void DWebBrowserEvents2_UpdatePageStatusEventHandler(object pDisp, ref object nPage, ref object fDone);
    /// <summary>
    /// The lowercase name matches the event privacyStateChange and the sink field
    /// m_privacyStateChangeDelegate, but the sink method that calls it is
    /// PrivacyImpactedStateChange.
    /// </summary>
    public delegate void DWebBrowserEvents2_privacyStateChangeEventHandler(bool bImpacted);
    
    /// <summary>
    /// Here URL, Flags, TargetFrameName and Headers are by-value string and int, unlike the ref
    /// object parameters of BeforeNavigate2. Moving a handler between the two events means changing
    /// its parameter types as well as its delegate type.
    /// </summary>
    public delegate void DWebBrowserEvents_BeforeNavigateEventHandler(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel);
    public delegate void DWebBrowserEvents_NavigateCompleteEventHandler(string URL);
    /// <summary>
    /// This has the same signature as DWebBrowserEvents2_StatusTextChangeEventHandler but is a
    /// distinct type. A method group converts to either one, but an instance of one can't be
    /// assigned to a variable of the other.
    /// </summary>
    public delegate void DWebBrowserEvents_StatusTextChangeEventHandler(string Text);
    public delegate void DWebBrowserEvents_ProgressChangeEventHandler(int Progress, int ProgressMax);
    public delegate void DWebBrowserEvents_DownloadCompleteEventHandler();
    public delegate void DWebBrowserEvents_CommandStateChangeEventHandler(int Command, bool Enable);
    public delegate void DWebBrowserEvents_DownloadBeginEventHandler();
    /// <summary>
    /// The written-back flag here is Processed, not Cancel. The frame variant below follows the
    /// same pattern.
    /// </summary>
    public delegate void DWebBrowserEvents_NewWindowEventHandler(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed);
    public delegate void DWebBrowserEvents_TitleChangeEventHandler(string Text);
    public delegate void DWebBrowserEvents_FrameBeforeNavigateEventHandler(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel);
    public delegate void DWebBrowserEvents_FrameNavigateCompleteEventHandler(string URL);
    public delegate void DWebBrowserEvents_FrameNewWindowEventHandler(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed);
    /// <summary>
    /// The legacy Quit can be vetoed through ref Cancel. DWebBrowserEvents2_OnQuitEventHandler
    /// takes no arguments and cannot be.
    /// </summary>
    public delegate void DWebBrowserEvents_QuitEventHandler(ref bool Cancel);
    public delegate void DWebBrowserEvents_WindowMoveEventHandler();
    public delegate void DWebBrowserEvents_WindowResizeEventHandler();
    public delegate void DWebBrowserEvents_WindowActivateEventHandler();
    public delegate void DWebBrowserEvents_PropertyChangeEventHandler(string Property);
}
