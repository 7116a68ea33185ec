/*
 * Sends one test string to the EchoTest web method through the Service1 proxy, prints what comes
 * back, and waits for Enter.
 */
using System;
using Ch7CSEx4Cli.localhost;

namespace Ch7CSEx4Cli
{
	class EchoClient
	{
		static void Main(string[] args)
		{
			Service1 ws = new Service1();
			string ret = ws.EchoTest( "This is a test!" );

			Console.WriteLine("Returned string was '{0}'", ret);

			Console.Write("(Press <enter> key to quit...)");
			Console.ReadLine();
		}
	}
}
