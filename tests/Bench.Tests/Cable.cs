/*
 * Runs one Python script from stubs/vcable as a child process for the length of a using block,
 * tied to the port path /dev/ttyUSB plus the number given. The constructor returns only after the
 * script's first output line starts with "ready", and Dispose kills the process, waits for it and
 * deletes the port path. Values writes its lines to a fresh temp file whose path the tests pass to
 * a script as an option.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Bench.Tests
{
    /// <summary>
    /// One stand-in of stubs/vcable running on /dev/ttyUSB&lt;port&gt; for the life of a test.
    /// </summary>
    public sealed class Cable : IDisposable
    {
        /// <summary>
        /// Root is computed once per test run and is shared by every Cable to locate the scripts
        /// folder.
        /// </summary>
        public static readonly string Root = FindRoot();
        public readonly string Port;
        private readonly Process process;

        public Cable(string script, int port, params string[] options)
        {
            Port = "/dev/ttyUSB" + port;
            ProcessStartInfo start = new ProcessStartInfo("python3",
                "-u " + Path.Combine(Root, "stubs", "vcable", script) + " --port " + port + " " + string.Join(" ", options));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            // LD_PRELOAD is dropped so the Python child does not inherit a library preloaded into
            // the test host.
            start.EnvironmentVariables.Remove("LD_PRELOAD");
            process = Process.Start(start);
            // ReadLine blocks until the script prints; "-u" keeps Python from buffering that line.
            // If the script exits without printing, ReadLine returns null and StartsWith throws
            // instead of the "did not start" exception.
            if (!process.StandardOutput.ReadLine().StartsWith("ready"))
                throw new Exception(script + " did not start");
        }

        /// <summary>
        /// A file of initial values for a stand-in.
        /// </summary>
        public static string Values(params string[] lines)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, lines);
            return file;
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            // The port path is deleted only after WaitForExit, once the script can no longer write
            // to it.
            File.Delete(Port);
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // TrimEnd drops a trailing slash first, because GetDirectoryName("/a/b/") returns
            // "/a/b" and the loop would then test the same folder twice; with the trim it moves up
            // to "/a".
            while (!File.Exists(Path.Combine(dir, "Bench.csproj")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            return dir;
        }
    }
}
