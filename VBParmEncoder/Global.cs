using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace VBParmEncoder
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		/// <summary>
		/// InitializeComponent only creates the empty components container.
		/// </summary>
		public Global()
		{
			InitializeComponent();
		}
	
		/// <summary>
		/// These application event handlers are empty, so requests, authentication and errors get
		/// the default ASP.NET handling.
		/// </summary>
		public void Application_BeginRequest(object sender, EventArgs e)
		{

		}

		public void Application_AuthenticateRequest(object sender, EventArgs e)
		{

		}

		public void Application_Error(object sender, EventArgs e)
		{

		}
			
		#region Component Designer generated code
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
				
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		
		#endregion
	}
}
