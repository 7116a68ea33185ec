/*
 * Runs each event-routing rule once against WebBrowser and once against ShellBrowserWindow, both
 * built by the nested Browser wrapper from a theory argument. Browser holds one delegate per event
 * so that a test adds and removes the very same instance, and it records each handler call as a
 * string. It also reads a private connection-point field to tell whether an event interface is
 * still connected. Each test adds and removes handlers, navigates, and compares the recorded
 * calls.
 */
using System.Collections.Generic;
using System.Reflection;
using SHDocVw;
using Xunit;

namespace Tests
{
    // The routing rules of SHDocVw.WebBrowser and SHDocVw.ShellBrowserWindow, run on each class
    // through the two event interfaces; Navigate raises the events on the advised sinks.
    public class SHDocVwTests
    {
        /// <summary>
        /// Each array is one theory case; the name goes to the Browser constructor, where any value
        /// other than "WebBrowser" yields a ShellBrowserWindow.
        /// </summary>
        public static IEnumerable<object[]> Classes()
        {
            yield return new object[] { "WebBrowser" };
            yield return new object[] { "ShellBrowserWindow" };
        }

        sealed class Browser
        {
            readonly object obj;
            /// <summary>
            /// Filled by the handlers in the order they run, and cleared at the start of each
            /// Navigate.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public readonly DWebBrowserEvents2_NavigateComplete2EventHandler OnNavigateComplete2;
            public readonly DWebBrowserEvents2_DocumentCompleteEventHandler OnDocumentComplete;
            public readonly DWebBrowserEvents_NavigateCompleteEventHandler OnNavigateComplete;

            public Browser(string name)
            {
                obj = name == "WebBrowser" ? (object)new WebBrowser() : new ShellBrowserWindow();
                // Each handler is created once here, so the += and -= in a test pass the same
                // delegate and a remove matches the earlier add.
                OnNavigateComplete2 = (object pDisp, ref object URL) => Calls.Add("NavigateComplete2 " + URL);
                OnDocumentComplete = (object pDisp, ref object URL) => Calls.Add("DocumentComplete " + URL);
                OnNavigateComplete = URL => Calls.Add("NavigateComplete " + URL);
            }

            public DWebBrowserEvents2_Event Events2 { get { return (DWebBrowserEvents2_Event)obj; } }
            public DWebBrowserEvents_Event Events { get { return (DWebBrowserEvents_Event)obj; } }

            // Whether the class holds a connection to the interface's connection point.
            public bool Connected(string itf)
            {
                // Reads the non-public instance field named m_ plus the interface name plus CP,
                // for example m_DWebBrowserEvents2CP, and treats any non-null value as a live
                // connection.
                return obj.GetType().GetField("m_" + itf + "CP", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj) != null;
            }

            public List<string> Navigate(string url)
            {
                // Clearing first makes the returned list hold only this navigation's events; the
                // same list object is returned each time, so a test compares it before navigating
                // again.
                Calls.Clear();
                // Missing.Value fills each optional Navigate argument, which the signature takes
                // by ref.
                object missing = Missing.Value;
                if (obj is WebBrowser)
                    ((WebBrowser)obj).Navigate(url, ref missing, ref missing, ref missing, ref missing);
                else
                    ((ShellBrowserWindow)obj).Navigate(url, ref missing, ref missing, ref missing, ref missing);
                return Calls;
            }
        }

        [Theory, MemberData(nameof(Classes))]
        public void EventsOfBothInterfacesReachTheirHandlers(string name)
        {
            var b = new Browser(name);
            b.Events2.NavigateComplete2 += b.OnNavigateComplete2;
            b.Events.NavigateComplete += b.OnNavigateComplete;

            // The expected order puts the DWebBrowserEvents2 event before the DWebBrowserEvents
            // one for the same navigation.
            Assert.Equal(new[] { "NavigateComplete2 a.xml", "NavigateComplete a.xml" }, b.Navigate("a.xml"));
        }

        [Theory, MemberData(nameof(Classes))]
        public void SameHandlerAddedTwiceIsCalledTwiceAndNeedsTwoRemoves(string name)
        {
            var b = new Browser(name);
            b.Events2.DocumentComplete += b.OnDocumentComplete;
            b.Events2.DocumentComplete += b.OnDocumentComplete;
            Assert.Equal(new[] { "DocumentComplete a", "DocumentComplete a" }, b.Navigate("a"));

            // One remove takes away one of the two copies; the interface stays connected while a
            // copy is left.
            b.Events2.DocumentComplete -= b.OnDocumentComplete;
            Assert.Equal(new[] { "DocumentComplete b" }, b.Navigate("b"));
            Assert.True(b.Connected("DWebBrowserEvents2"));

            // The second remove takes the last handler, so the next navigation records nothing.
            b.Events2.DocumentComplete -= b.OnDocumentComplete;
            Assert.Empty(b.Navigate("c"));
        }

        [Theory, MemberData(nameof(Classes))]
        public void RemovingOneHandlerLeavesTheOthersOnTheInterfaceConnected(string name)
        {
            var b = new Browser(name);
            b.Events2.NavigateComplete2 += b.OnNavigateComplete2;
            b.Events2.DocumentComplete += b.OnDocumentComplete;

            // DocumentComplete is still on DWebBrowserEvents2, so removing NavigateComplete2 must
            // not drop that connection.
            b.Events2.NavigateComplete2 -= b.OnNavigateComplete2;

            Assert.True(b.Connected("DWebBrowserEvents2"));
            Assert.Equal(new[] { "DocumentComplete a" }, b.Navigate("a"));
        }

        [Theory, MemberData(nameof(Classes))]
        public void LastRemoveDropsTheConnectionAndTheNextAddConnectsAgain(string name)
        {
            var b = new Browser(name);
            b.Events.NavigateComplete += b.OnNavigateComplete;
            b.Events.NavigateComplete -= b.OnNavigateComplete;
            Assert.False(b.Connected("DWebBrowserEvents"));

            b.Events.NavigateComplete += b.OnNavigateComplete;

            Assert.True(b.Connected("DWebBrowserEvents"));
            Assert.Equal(new[] { "NavigateComplete a" }, b.Navigate("a"));
        }

        [Theory, MemberData(nameof(Classes))]
        public void RemovingAHandlerNeverAddedChangesNothing(string name)
        {
            var b = new Browser(name);
            b.Events2.NavigateComplete2 += b.OnNavigateComplete2;

            // A new lambda is not the added delegate, so this remove finds nothing to take;
            // DocumentComplete was never added at all.
            b.Events2.NavigateComplete2 -= (object pDisp, ref object URL) => { };
            b.Events2.DocumentComplete -= b.OnDocumentComplete;

            Assert.True(b.Connected("DWebBrowserEvents2"));
            Assert.Equal(new[] { "NavigateComplete2 a" }, b.Navigate("a"));
        }

        [Theory, MemberData(nameof(Classes))]
        public void RemovingWithNoHandlerOnTheInterfaceChangesNothing(string name)
        {
            var b = new Browser(name);
            // Removes from DWebBrowserEvents, which never had a handler.
            b.Events.NavigateComplete -= b.OnNavigateComplete;
            b.Events2.DocumentComplete += b.OnDocumentComplete;
            b.Events2.DocumentComplete -= b.OnDocumentComplete;

            // A remove after the connection has already been dropped must leave it dropped and
            // raise nothing.
            b.Events2.DocumentComplete -= b.OnDocumentComplete;

            Assert.False(b.Connected("DWebBrowserEvents2"));
            Assert.Empty(b.Navigate("a"));
        }

        [Theory, MemberData(nameof(Classes))]
        public void TheTwoInterfacesKeepSeparateConnections(string name)
        {
            var b = new Browser(name);
            b.Events2.NavigateComplete2 += b.OnNavigateComplete2;
            b.Events.NavigateComplete += b.OnNavigateComplete;

            // Dropping the only DWebBrowserEvents2 handler disconnects that interface alone.
            b.Events2.NavigateComplete2 -= b.OnNavigateComplete2;

            Assert.False(b.Connected("DWebBrowserEvents2"));
            Assert.True(b.Connected("DWebBrowserEvents"));
            Assert.Equal(new[] { "NavigateComplete a" }, b.Navigate("a"));
        }
    }
}
