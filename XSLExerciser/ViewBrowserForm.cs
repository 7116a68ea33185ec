using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.IO.IsolatedStorage;
using System.Reflection;

namespace XSLExerciser
{
	/// <summary>
	/// Summary description for ViewBrowserForm.
	/// </summary>
	public partial class ViewBrowserForm : System.Windows.Forms.Form
	{
		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		private System.Windows.Forms.Button cmdDone;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string m_strXMLOutput;

		public ViewBrowserForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// This runs on every activation, so the temp file is rewritten and the page reloaded each
		/// time the form regains focus.
		/// </summary>
		protected override void OnActivated(System.EventArgs e)
		{
			// Fixed file name in the temp folder, so each view overwrites the file of the previous
			// one.
			string strPath = System.IO.Path.GetTempPath() + "xmlout.xml";
			
			try
			{
				FileStream fOut = new FileStream(strPath, System.IO.FileMode.Create);
				UTF8Encoding utf8 = new UTF8Encoding();
				byte[] objByteOut = utf8.GetBytes(m_strXMLOutput);
				
				fOut.Write(objByteOut, 0, objByteOut.Length);
				fOut.Close();

				//Set up parameters for Webbrowser navigate call and launch page.
				object objOptional = new object();
				axWebBrowser1.Navigate(strPath, ref objOptional, ref objOptional, ref objOptional, ref objOptional);
			}
			finally
			{
				//Remove file from the temp directory
				try
				{
					// Errors from the delete are swallowed so they cannot replace an exception
					// thrown by the write or the navigate.
					File.Delete(strPath);
				}
				catch(System.Exception)
				{
				}
			}
		}
		public string XMLOutput
		{
			get
			{
				return m_strXMLOutput;
			}
			set
			{
				m_strXMLOutput = value;
			}
		}

		private void cmdDone_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
