using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Tests
{
    /// <summary>Runs a part's program as its user does: mono, in the program's bin folder.</summary>
    static class Programs
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", ".."));

        /// <summary>The web host's working folder, where the parts' relative paths land.</summary>
        public static readonly string HostFolder = Path.Combine(Root, ".webhost");

        /// <summary>Makes the call count times at once, over as many connections to url.</summary>
        public static T[] AtOnce<T>(string url, int count, Func<T> call)
        {
            System.Net.ServicePointManager.FindServicePoint(new Uri(url)).ConnectionLimit = count;
            var calls = Enumerable.Range(0, count).Select(i => Task.Factory.StartNew(call, TaskCreationOptions.LongRunning)).ToArray();
            return calls.Select(c => c.Result).ToArray();
        }

        public static string Run(string part, string exe, string workDir = null)
        {
            var bin = Path.Combine(Root, part, "bin");
            var psi = new ProcessStartInfo("mono", Path.Combine(bin, exe))
            {
                WorkingDirectory = workDir ?? bin,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }
    }
}
