/*
 * Defines the ASP.NET application class; its constructor creates an empty component container, and
 * its begin-request, authenticate-request and error handlers are empty.
 */
namespace TipOfTheDay {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Security.Principal;

    public class Global : System.Web.HttpApplication {
        private IContainer components;

        public Global() {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            components = new Container();
        }

        public void Application_BeginRequest(Object sender, EventArgs e) {
        }

        public void Application_AuthenticateRequest(Object sender, EventArgs e) {
        }

        public void Application_Error(Object sender, EventArgs e) {
        }
    }
}
