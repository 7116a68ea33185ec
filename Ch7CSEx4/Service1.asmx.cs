using System.Web.Services;
using Ch7CSEx4;

namespace Ch7CSEx4
{
	public class Service1 : System.Web.Services.WebService	{

		public Service1()		{
			//CODEGEN: This call is required by the ASP.NET Web Services Designer
			InitializeComponent();
		}

		#region Component Designer generated code
		
		//Required by the Web Services Designer 
		private void InitializeComponent()
		{
		}

		protected override void Dispose( bool disposing )
		{
		}
		
		#endregion
	
		/// <summary>
		/// Returns the argument unchanged, so null or empty input comes back as sent; only this
		/// method carries SoapDecrypter.
		/// </summary>
		[WebMethod,SoapDecrypter]
		public string EchoTest(string strEchoMe) {
			return strEchoMe;
		}
	}
}
