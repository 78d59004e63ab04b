/*
 * Runs the Python script in stubs/ as a child process, serving a new random temp folder on a free
 * loopback port. It makes that process the default proxy for every WebRequest. Lines the script
 * writes to stderr are gathered under a lock and polled by Received, while Serve places the files
 * the server returns. Parallel test runs are disabled because tests share that process-wide proxy,
 * the static Globals state and the daily log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TwitterReaderMulti.Tests
{
    /// <summary>
    /// The stand-in web server of stubs/, serving a folder of the test's own, set as the program's proxy
    /// </summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly Process server;
        private readonly List<string> requests = new List<string>();
        public readonly string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public StandInServer()
        {
            int port = FreePort();
            string script = Path.Combine(Path.GetDirectoryName(typeof(StandInServer).Assembly.Location), "../../../../stubs/webserver.py");
            // UseShellExecute must be false for stderr to be redirected. The arguments are the
            // quoted script path, the port and the quoted root.
            server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"", script, port, root)) { UseShellExecute = false, RedirectStandardError = true });
            // The handler runs on another thread, hence the lock. e.Data is null at end of stream,
            // which Received skips.
            server.ErrorDataReceived += (sender, e) => { lock (requests) requests.Add(e.Data); };
            server.BeginErrorReadLine();
            // Polls every 100 ms for up to 100 tries, about 10 seconds, then carries on even if
            // the server never answered.
            for (int i = 0; i < 100 && !Listening(port); i++) Thread.Sleep(100);
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }

        /// <summary>Writes a file that the server gives for the URL path.</summary>
        public void Serve(string urlPath, string text)
        {
            string file = Path.Combine(root, urlPath);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, text);
        }

        /// <summary>Whether the server logs a request line holding the text within a few seconds.</summary>
        public bool Received(string text)
        {
            // The sleep runs only after a failed check, so the first check is immediate. 50 tries
            // of 100 ms give about 5 seconds.
            for (int i = 0; i < 50; i++, Thread.Sleep(100))
                lock (requests)
                    if (requests.Exists(r => r != null && r.Contains(text))) return true;
            return false;
        }

        public static int FreePort()
        {
            // Port 0 lets the OS choose. Stopping frees the port, so another process may take it
            // before it is used.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static bool Listening(int port)
        {
            try
            {
                // A refused connection throws SocketException, which means the server is not yet
                // accepting.
                new TcpClient("127.0.0.1", port).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            server.Kill();
            Directory.Delete(root, true);
        }
    }
}
