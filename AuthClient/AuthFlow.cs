/*
 * Logs in through one SOAP service to get a token string, then hands that token to a second
 * service to fetch the server time, printing both. The login call must come first, because its
 * result is the time request's only argument.
 */
using System;

namespace AuthClient
{
    class AuthFlow
    {
        static void Main(string[] args)
        {
            try
            {
                localhost.Service1 objLoginService = new localhost.Service1(); 

                // This sample assumes the demo user exists with the given password
                string strAuthToken = objLoginService.Login("sampleuser", "YOUR_PASSWORD");
                Console.WriteLine("The authtoken was {0}", strAuthToken);

                localhost1.Service1 objSecureService = new localhost1.Service1();
                string strServerTime;

                strServerTime = objSecureService.GetServerTime(strAuthToken);

                Console.WriteLine("The server time was {0}", strServerTime);

            }
            catch (Exception ex)
            {
                // Any exception from either call ends the sequence here and prints only its
                // message, so a failed login also skips the time request.
                Console.WriteLine("Error while processing, '{0}'", ex.Message);
            }

            Console.Write("(Press any key to continue...)");
            Console.ReadLine();
        }

    }
}
