// Example of the SHDocVw library: subscribes to NavigateComplete2 and DocumentComplete on a
// WebBrowser and a ShellBrowserWindow, navigates each to the file given on the command line and
// prints the events, then unsubscribes and navigates again to show that no more events arrive.
// Usage: mono SHDocVwExample.exe FILE
using System;
using System.Reflection;
using SHDocVw;

class Program {
    static int received;

    static int Main(string[] args) {
        if (args.Length != 1) {
            Console.Error.WriteLine("usage: SHDocVwExample FILE");
            return 2;
        }
        WebBrowser webBrowser = new WebBrowser();
        Run("WebBrowser", webBrowser, delegate (ref object missing) {
            webBrowser.Navigate(args[0], ref missing, ref missing, ref missing, ref missing);
        });
        ShellBrowserWindow window = new ShellBrowserWindow();
        Run("ShellBrowserWindow", window, delegate (ref object missing) {
            window.Navigate(args[0], ref missing, ref missing, ref missing, ref missing);
        });
        return 0;
    }

    delegate void Navigation(ref object missing);

    static void Run(string name, DWebBrowserEvents2_Event browser, Navigation navigate) {
        DWebBrowserEvents2_NavigateComplete2EventHandler onNavigateComplete2 = delegate (object pDisp, ref object URL) {
            received++;
            Console.WriteLine("{0}: NavigateComplete2 {1}", name, URL);
        };
        DWebBrowserEvents2_DocumentCompleteEventHandler onDocumentComplete = delegate (object pDisp, ref object URL) {
            received++;
            Console.WriteLine("{0}: DocumentComplete {1}", name, URL);
        };
        object missing = Missing.Value;
        browser.NavigateComplete2 += onNavigateComplete2;
        browser.DocumentComplete += onDocumentComplete;
        Console.WriteLine("{0}: subscribed, navigating", name);
        navigate(ref missing);
        browser.NavigateComplete2 -= onNavigateComplete2;
        browser.DocumentComplete -= onDocumentComplete;
        received = 0;
        Console.WriteLine("{0}: unsubscribed, navigating again", name);
        navigate(ref missing);
        Console.WriteLine("{0}: events received after unsubscribing: {1}", name, received);
    }
}
