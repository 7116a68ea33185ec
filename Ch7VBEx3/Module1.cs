/*
 * Calls the remote Foo operation through the generated proxy, with a custom SOAP header attached,
 * and prints the string it returns.
 */
using System;

namespace Ch7VBEx3
{
    internal sealed class Module1
    {
        [STAThread]
        public static void Main()
        {
            localhost.Service1 service = new localhost.Service1();
            service.Header1Value = new localhost.Header1();
            service.Header1Value.Header = "This is a test!";
            string result = service.Foo();
            global::System.Console.WriteLine("The Web Service returned '{0}'", result);
        }
    }
}
