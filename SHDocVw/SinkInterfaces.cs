/*
 * Declares the two dispatch-only event sink interfaces of the browser control: one for the current
 * event set and one for the legacy set. An object implementing one of them is attached to the
 * browser's connection point. Each event then arrives as an IDispatch call carrying a dispatch id,
 * and the runtime routes it to the method marked with that DispId, so member names and declaration
 * order play no part. Parameters declared ref are passed by reference, which lets a handler write
 * a value back to the control, as the Cancel flags do.
 */
namespace SHDocVw {
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Sink interface of the current browser events. The Guid is the interface ID the classes
    /// pass to FindConnectionPoint; the DispIds are the documented dispatch ids.
    /// </summary>
    [Guid("34a715a0-6587-11d0-924a-0020afc7ac4d")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DWebBrowserEvents2 {
        /// <summary>
        /// Ids need not ascend because dispatch goes by id alone, so this 102 can sit ahead of 108
        /// and 105.
        /// </summary>
        [DispId(102)]
        void StatusTextChange(string Text);
        [DispId(108)]
        void ProgressChange(int Progress, int ProgressMax);
        [DispId(105)]
        void CommandStateChange(int Command, bool Enable);
        [DispId(106)]
        void DownloadBegin();
        [DispId(104)]
        void DownloadComplete();
        [DispId(113)]
        void TitleChange(string Text);
        [DispId(112)]
        void PropertyChange(string szProperty);
        [DispId(250)]
        void BeforeNavigate2(object pDisp, ref object URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers, ref bool Cancel);
        [DispId(251)]
        void NewWindow2(ref object ppDisp, ref bool Cancel);
        [DispId(252)]
        void NavigateComplete2(object pDisp, ref object URL);
        [DispId(259)]
        void DocumentComplete(object pDisp, ref object URL);
        [DispId(253)]
        void OnQuit();
        [DispId(254)]
        void OnVisible(bool Visible);
        [DispId(255)]
        void OnToolBar(bool ToolBar);
        [DispId(256)]
        void OnMenuBar(bool MenuBar);
        [DispId(257)]
        void OnStatusBar(bool StatusBar);
        [DispId(258)]
        void OnFullScreen(bool FullScreen);
        [DispId(260)]
        void OnTheaterMode(bool TheaterMode);
        [DispId(262)]
        void WindowSetResizable(bool Resizable);
        [DispId(264)]
        void WindowSetLeft(int Left);
        [DispId(265)]
        void WindowSetTop(int Top);
        [DispId(266)]
        void WindowSetWidth(int Width);
        [DispId(267)]
        void WindowSetHeight(int Height);
        [DispId(263)]
        void WindowClosing(bool IsChildWindow, ref bool Cancel);
        [DispId(268)]
        void ClientToHostWindow(ref int CX, ref int CY);
        [DispId(269)]
        void SetSecureLockIcon(int SecureLockIcon);
        [DispId(270)]
        void FileDownload(bool ActiveDocument, ref bool Cancel);
        [DispId(271)]
        void NavigateError(object pDisp, ref object URL, ref object Frame, ref object StatusCode, ref bool Cancel);
        [DispId(225)]
        void PrintTemplateInstantiation(object pDisp);
        [DispId(226)]
        void PrintTemplateTeardown(object pDisp);
        [DispId(227)]
        void UpdatePageStatus(object pDisp, ref object nPage, ref object fDone);
        [DispId(272)]
        void PrivacyImpactedStateChange(bool bImpacted);
    }
    
    /// <summary>
    /// Sink interface of the legacy browser events. The Guid is the interface ID the classes
    /// pass to FindConnectionPoint; the DispIds are the documented dispatch ids.
    /// </summary>
    [Guid("eab22ac2-30c1-11cf-a7eb-0000c05bae0b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DWebBrowserEvents {
        [DispId(100)]
        void BeforeNavigate(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel);
        [DispId(101)]
        void NavigateComplete(string URL);
        /// <summary>
        /// Ids 102, 104, 105, 106, 108 and 113 are also used in DWebBrowserEvents2 without a clash,
        /// since each interface is dispatched on its own.
        /// </summary>
        [DispId(102)]
        void StatusTextChange(string Text);
        [DispId(108)]
        void ProgressChange(int Progress, int ProgressMax);
        [DispId(104)]
        void DownloadComplete();
        [DispId(105)]
        void CommandStateChange(int Command, bool Enable);
        [DispId(106)]
        void DownloadBegin();
        [DispId(107)]
        void NewWindow(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed);
        [DispId(113)]
        void TitleChange(string Text);
        [DispId(200)]
        void FrameBeforeNavigate(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Cancel);
        [DispId(201)]
        void FrameNavigateComplete(string URL);
        [DispId(204)]
        void FrameNewWindow(string URL, int Flags, string TargetFrameName, ref object PostData, string Headers, ref bool Processed);
        [DispId(103)]
        void Quit(ref bool Cancel);
        [DispId(109)]
        void WindowMove();
        [DispId(110)]
        void WindowResize();
        [DispId(111)]
        void WindowActivate();
        [DispId(112)]
        void PropertyChange(string Property);
    }
}
