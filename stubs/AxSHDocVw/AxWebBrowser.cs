// Stand-in for the Windows Forms ActiveX wrapper of the browser control (AxSHDocVw.AxWebBrowser),
// which hosts the browser's ActiveX control; ActiveX does not run on Mono. It has the members the
// forms use, navigates an SHDocVw.WebBrowser and, on its DocumentComplete, shows the navigated
// file's text read-only instead of rendering it.
namespace AxSHDocVw {
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;

    public class AxWebBrowser : Control, ISupportInitialize {
        private readonly SHDocVw.WebBrowser m_browser = new SHDocVw.WebBrowser();
        private readonly RichTextBox m_text = new RichTextBox();

        public AxWebBrowser() {
            m_text.Multiline = true;
            m_text.ReadOnly = true;
            m_text.WordWrap = false;
            m_text.Dock = DockStyle.Fill;
            Controls.Add(m_text);
            ((SHDocVw.DWebBrowserEvents2_Event)m_browser).DocumentComplete += OnDocumentComplete;
        }

        /// <summary>The form that holds the control.</summary>
        public ContainerControl ContainingControl { get; set; }

        /// <summary>The control's saved ActiveX state; kept, not used. Null is accepted.</summary>
        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers) {
            m_browser.Navigate(URL, ref Flags, ref TargetFrameName, ref PostData, ref Headers);
        }

        private void OnDocumentComplete(object pDisp, ref object URL) {
            m_text.Text = File.ReadAllText((string)URL);
        }
    }
}
