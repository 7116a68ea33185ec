/*
 * Loads remoting settings from a config file, then asks a remote time object for the server's time
 * and prints it.
 */
using System;

namespace RemoteTimeClient;

internal static class RemoteTimeClient
{
    [STAThread]
    public static void Main()
    {
        // Runs before the object is created, so that any remoting registration in the file applies
        // to it.
        System.Runtime.Remoting.RemotingConfiguration.Configure("RemoteTimeClient.exe.config");
        RemoteTimeServer.RemoteTime remoteTime = new RemoteTimeServer.RemoteTime();
        Console.WriteLine("Server's time was {0}", remoteTime.GetServerTime());
    }
}
