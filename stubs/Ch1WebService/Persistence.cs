// Stand-in for the Persistence web service at http://localhost/Ch1WebService/Persistence.asmx that
// Ch1Client calls; that service is not part of this project. Put stores a value under a name in
// the application's state and Get returns it (null for a name never put), in the namespace and with
// the SOAP actions of the client's proxy.
namespace Ch1WebService
{
	using System.Web.Services;

	[WebService(Namespace="www.sample-publisher.example/WebServices/Persistence")]
	public class Persistence : WebService
	{
		[WebMethod]
		public void Put(string myName, string myValue)
		{
			Application[myName] = myValue;
		}

		[WebMethod]
		public string Get(string myName)
		{
			return (string)Application[myName];
		}
	}
}
