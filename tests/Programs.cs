using System;
using System.Diagnostics;
using System.IO;

namespace Tests
{
    /// <summary>Runs a part's program as its user does: mono, in the program's bin folder.</summary>
    static class Programs
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", ".."));

        /// <summary>The web host's working folder, where the parts' relative paths land.</summary>
        public static readonly string HostFolder = Path.Combine(Root, ".webhost");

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
