/*
 * Starts the ResourceApi stub as a child dotnet process on a free loopback port, then blocks until
 * it answers HTTP, so the server is ready for the app once the constructor returns.
 * AppFixture.Start puts ApiUri into the app's MOBILE_API_URI setting. Dispose kills the process,
 * and each new instance starts with a freshly seeded store.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;

namespace Mobile.Tests.Harness
{
    /// <summary>
    /// Runs the stub server stubs/ResourceApi (built beside the tests) in its own process on a free
    /// loopback port, with a fresh store from its seed.json.
    /// </summary>
    public sealed class StubServer : IDisposable
    {
        /// <summary>
        /// The server process, owned by this instance and ended in Dispose.
        /// </summary>
        readonly Process _process;

        /// <param name="settings">Extra environment settings for the server (e.g. RESOURCEAPI_APP_VERSION).</param>
        public StubServer(IDictionary<string, string> settings = null)
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so the
            // child process can bind the same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // DOTNET_HOST_PATH, which the dotnet tools set for the processes they start, names the
            // running dotnet host; without it, "dotnet" is looked up on the PATH.
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.ArgumentList.Add("exec");
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "ResourceApi.dll"));
            start.Environment["RESOURCEAPI_PORT"] = port.ToString();
            // The double underscores map to the ASP.NET Core setting Logging:LogLevel:Default,
            // cutting the server's log to warnings.
            start.Environment["Logging__LogLevel__Default"] = "Warning";
            // These are applied last, so a caller's setting overrides the two above.
            foreach (var setting in settings ?? new Dictionary<string, string>())
                start.Environment[setting.Key] = setting.Value;
            _process = Process.Start(start);
            // Output is redirected and read by handlers that drop each line, so a full pipe cannot
            // stall the server and its log stays out of the test output.
            _process.OutputDataReceived += (s, e) => { };
            _process.ErrorDataReceived += (s, e) => { };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            ApiUri = $"http://127.0.0.1:{port}/resourceapi";
            using var http = new HttpClient();
            // Polls GET /Utility every 100 ms until any response arrives. GetAsync does not throw
            // on error statuses, so even a 404 counts as up. After 30 s, or once the process has
            // exited, the HttpRequestException escapes the constructor.
            var clock = Stopwatch.StartNew();
            while (true)
            {
                try
                {
                    http.GetAsync(ApiUri + "/Utility").GetAwaiter().GetResult();
                    return;
                }
                catch (HttpRequestException) when (clock.Elapsed < TimeSpan.FromSeconds(30) && !_process.HasExited)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>The address the app's MOBILE_API_URI setting takes: http://127.0.0.1:PORT/resourceapi.</summary>
        public string ApiUri { get; }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree; a process that has already exited is only
            // disposed.
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
        }
    }
}
