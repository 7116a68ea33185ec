using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AppState
{
	/// <summary>
	/// Web service that counts its hits in application state.
	/// </summary>
	public class Service1 : System.Web.Services.WebService
	{
        public Service1()
        {
            //CODEGEN: This call is required by the ASP.NET Web Services Designer
            InitializeComponent();
        }

        #region Component Designer generated code
        
        private void InitializeComponent()
        {
        }

        protected override void Dispose( bool disposing )
        {
        }
        
        #endregion

        /// <summary>
        /// Each call stores the count back as a string and returns it as a number. A missing entry
        /// converts to zero, so the first call returns 1.
        /// </summary>
        [WebMethod]
        public int Hits()
        {
            // Locked, so concurrent calls lose no hit
            Application.Lock();
            try
            {
                //Spara nya antalet Hits i appstate
                Application["Hits"]=Convert.ToString(Convert.ToInt32(Application["Hits"])+1);
                return Convert.ToInt32(Application["Hits"]);
            }
            finally
            {
                Application.UnLock();
            }

        }
    }
}
