/*
 * Returns the server's local clock time as text; MarshalByRefObject lets remote callers reach it
 * through a proxy.
 */
namespace RemoteTimeServer
{
    using System;

    /// <summary> 
    /// Minimal RemoteTime class implementation.
    /// </summary>
    public class RemoteTime : System.MarshalByRefObject
    {
        public RemoteTime() { }

        public String GetServerTime()
        {
            // The text follows the server's current culture format.
            return DateTime.Now.ToString();
        }

    }
}
