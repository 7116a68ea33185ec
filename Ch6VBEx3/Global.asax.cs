/*
 * Defines the ASP.NET application class; its constructor builds an empty component container, and
 * its request and error handlers are empty.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.SessionState;

namespace Ch6VBEx3
{
	public class Global : System.Web.HttpApplication
	{
		private System.ComponentModel.Container components;

		public Global()
		{
			InitializeComponent();
		}
 

		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		public void Application_BeginRequest(Object sender, EventArgs e)
		{
		}

		public void Application_AuthenticateRequest(Object sender, EventArgs e)
		{
		}

		/// <summary>
		/// With an empty body, this handler leaves application errors to ASP.NET's default
		/// handling.
		/// </summary>
		public void Application_Error(Object sender, EventArgs e)
		{
		}
 
	}
}
