using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using CauHinhSerVer_version2;
using Xunit;

namespace PellaLio.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on a free loopback port with a fresh data
    /// file built from db/PellaLio.sql, and points the program's settings at it through MyConfig,
    /// as the server dialog does. Tests that touch the database share it: [Collection("Database")].
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        public int Port { get; }
        readonly string folder;
        readonly Process process;
        readonly StringBuilder errors = new StringBuilder();

        public StandInServer()
        {
            string root = RepoRoot();
            string dll = StandInDll(root);
            // A Guid-named folder gives each run its own data file.
            folder = Path.Combine(Path.GetTempPath(), "PellaLio.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // With port 0 the child chooses a free port and reports it on standard output, which
            // must be redirected to be read.
            process = Start(DotnetHost(), Quote(dll) + " --port 0 --data " + Quote(Path.Combine(folder, "data.sqlite"))
                + " --schema " + Quote(Path.Combine(root, "db", "PellaLio.sql")), true);
            // The error handler runs on another thread, so the StringBuilder is locked both here
            // and where it is read for the exception.
            process.ErrorDataReceived += (s, e) => { lock (errors) errors.AppendLine(e.Data); };
            process.BeginErrorReadLine();
            // Reading on a worker task lets the wait below time out; the task returns 0 if output
            // ends before the listening line appears.
            Task<int> listening = Task.Run(() =>
            {
                string line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    Match m = Regex.Match(line, @"listening on 127\.0\.0\.1:(\d+)");
                    if (m.Success)
                        return int.Parse(m.Groups[1].Value);
                }
                return 0;
            });
            // A timeout or a 0 port counts as failure, and Dispose runs first so no process or
            // folder is left behind.
            if (!listening.Wait(TimeSpan.FromSeconds(60)) || listening.Result == 0)
            {
                Dispose();
                lock (errors)
                    throw new InvalidOperationException("The SQL Server stand-in did not start: " + errors);
            }
            Port = listening.Result;
            // Keep reading its output so that it never blocks on a full pipe.
            Task.Run(() => { while (process.StandardOutput.ReadLine() != null) { } });
            // Writes the settings once here, so a test class that never calls PointSettingsHere
            // still connects.
            PointSettingsHere();
        }

        /// <summary>Writes the settings file so that ConnectionSettings connects to this stand-in.</summary>
        public void PointSettingsHere()
        {
            // Saves a whole new MyConfig, so any field a test changed, such as Port, goes back to
            // these values.
            new MyConfig { Server = "127.0.0.1", Port = Port, Database = "PellaLio", User = "sa", Password = "PellaLio" }.Save();
        }

        public void Dispose()
        {
            try
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(10000);
                }
            }
            catch (InvalidOperationException)
            {
                // It has already exited.
            }
            process.Dispose();
            // An IOException from a file still in use is ignored so disposal completes.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        static string RepoRoot()
        {
            // Walks up from the base directory, then from the working directory, and returns the
            // first directory that holds PellaLio.sln.
            foreach (string start in new[] { AppDomain.CurrentDomain.BaseDirectory, Environment.CurrentDirectory })
                for (DirectoryInfo dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                    if (File.Exists(Path.Combine(dir.FullName, "PellaLio.sln")))
                        return dir.FullName;
            throw new InvalidOperationException("PellaLio.sln not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }

        /// <summary>The stand-in built by the solution; built here when it is missing.</summary>
        static string StandInDll(string root)
        {
            string project = Path.Combine(root, "stubs", "SqlServer");
            string found = Find(project);
            if (found != null)
                return found;
            // Output is not redirected here, so nothing has to drain it; the dll is searched for
            // again once the build exits.
            using (Process build = Start(DotnetHost(), "build " + Quote(Path.Combine(project, "SqlServerStandIn.csproj")), false))
                build.WaitForExit();
            return Find(project) ?? throw new InvalidOperationException("SqlServerStandIn.dll not found under " + project);
        }

        static string Find(string project)
        {
            string newest = null;
            foreach (string configuration in new[] { "Debug", "Release" })
            {
                string dll = Path.Combine(project, "bin", configuration, "net10.0", "SqlServerStandIn.dll");
                // When both configurations exist, the newer file wins, for example a fresh Release
                // build over an older Debug one.
                if (File.Exists(dll) && (newest == null || File.GetLastWriteTimeUtc(dll) > File.GetLastWriteTimeUtc(newest)))
                    newest = dll;
            }
            return newest;
        }

        static string DotnetHost()
        {
            string host = Environment.GetEnvironmentVariable("DOTNET_HOST_PATH");
            // A DOTNET_HOST_PATH that names an existing file is used; otherwise "dotnet" is
            // resolved from the PATH.
            return !string.IsNullOrEmpty(host) && File.Exists(host) ? host : "dotnet";
        }

        static Process Start(string file, string arguments, bool redirect)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = redirect,
                RedirectStandardError = redirect,
                CreateNoWindow = true,
            };
            return Process.Start(info);
        }

        static string Quote(string path) => "\"" + path + "\"";
    }

    /// <summary>
    /// The collection fixture gives every [Collection("Database")] class the same StandInServer,
    /// and xUnit does not run those classes in parallel.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<StandInServer>
    {
    }
}
