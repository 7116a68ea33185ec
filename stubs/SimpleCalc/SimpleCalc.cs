// Stand-in for the SimpleCalc web service at calc.example that Calculator calls in remote mode;
// that server is not part of this project. It computes the four operations on two longs, in the
// namespace and with the SOAP actions of the Calculator's proxy.
namespace SimpleCalc
{
	using System.Web.Services;

	[WebService(Namespace="http://tempuri.org/")]
	public class SimpleCalc : WebService
	{
		[WebMethod]
		public long Add(long a, long b)
		{
			return a + b;
		}

		[WebMethod]
		public long Subtract(long a, long b)
		{
			return a - b;
		}

		[WebMethod]
		public long Multiply(long a, long b)
		{
			return a * b;
		}

		[WebMethod]
		public long Divide(long a, long b)
		{
			return a / b;
		}
	}
}
