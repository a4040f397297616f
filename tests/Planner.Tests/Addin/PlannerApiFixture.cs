/*
 * Runs the PlannerApi stub as a separate dotnet process for the add-in test collection and exposes
 * an HttpClient bound to it. The constructor first checks that the fixed port is free. It then
 * walks up from the test output directory to the folder holding Planner.slnx, starts the stub's
 * Debug build with --urls, and polls its CheckConnection endpoint until it answers or the process
 * exits. Send adds the bearer that PreferenceStore holds after the add-in signs in, and Dispose
 * kills the process if it is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Planner.OutlookAddin.Helpers;
using Xunit;

namespace Planner.Tests.Addin
{
    /// <summary>
    /// Starts the Planner API stand-in (stubs/PlannerApi) of this build on the address the add-in's app.config names,
    /// and stops it after the add-in tests; fails at once when that port is taken.
    /// </summary>
    public sealed class PlannerApiFixture : IDisposable
    {
        public const string BaseUri = "http://127.0.0.1:5199/";

        private readonly Process _process;

        public PlannerApiFixture()
        {
            var uri = new Uri(BaseUri);
            try
            {
                // Binding a listener and releasing it at once is the port check: a SocketException
                // here means another process holds the port, so the fixture stops before starting
                // a second server that could not bind.
                var probe = new TcpListener(IPAddress.Parse(uri.Host), uri.Port);
                probe.Start();
                probe.Stop();
            }
            catch (SocketException)
            {
                throw new InvalidOperationException($"Port {uri.Port} is taken; stop what listens on {BaseUri} before the add-in tests.");
            }

            var root = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one directory per pass until the folder with Planner.slnx is found, so the
            // stub's path does not depend on where the runner puts the test output.
            while (!File.Exists(Path.Combine(root, "Planner.slnx")))
            {
                // TrimEnd drops the trailing separator that BaseDirectory ends with; without it
                // GetDirectoryName would return the same folder and the loop would never climb.
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }

            // The stub must already be built in Debug at this path; the fixture only starts it.
            var dll = Path.Combine(root, "stubs", "PlannerApi", "bin", "Debug", "net10.0", "PlannerApi.dll");
            _process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {BaseUri.TrimEnd('/')}")
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(dll)
            });

            // Polls every 500 ms for at most 120 attempts, about a minute plus request time, and
            // stops early once the process has exited or CheckConnection answers.
            for (var attempt = 0; attempt < 120 && !_process.HasExited && !Answers(); attempt++)
            {
                Thread.Sleep(500);
            }

            if (_process.HasExited)
            {
                throw new InvalidOperationException($"The Planner API stand-in {dll} did not start on {BaseUri}.");
            }
        }

        /// <summary>
        /// Shared by the test classes through the fixture; it sends no bearer by itself, so
        /// authorised calls go through Send.
        /// </summary>
        public HttpClient Client { get; } = new HttpClient { BaseAddress = new Uri(BaseUri) };

        /// <summary>
        /// Sends a request to the stand-in with the signed-in add-in's bearer.
        /// </summary>
        public static HttpResponseMessage Send(HttpClient client, HttpMethod method, string uri, string json = null)
        {
            var request = new HttpRequestMessage(method, uri);
            // Needs a prior sign-in: the failed sign-in test shows BearerToken can be null, and
            // reading Value then throws.
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", PreferenceStore.BearerToken.Value);
            if (json != null)
            {
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }

            // Blocks on the async send so the tests can stay synchronous.
            return client.SendAsync(request).Result;
        }

        private static bool Answers()
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(2) })
                {
                    // Only 204 No Content counts as ready; any other status, a refused connection
                    // or the two-second timeout all mean not up yet.
                    return client.GetAsync(BaseUri + "CheckConnection").Result.StatusCode == HttpStatusCode.NoContent;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Dispose()
        {
            Client.Dispose();
            // The stub may already have exited on its own, so it is killed only while it still
            // runs.
            if (!_process.HasExited)
            {
                _process.Kill();
            }
        }
    }

    /// <summary>
    /// Every test class marked with this collection shares one fixture instance, so the stub starts
    /// once, and xUnit runs those classes one after another rather than in parallel.
    /// </summary>
    [CollectionDefinition(Name)]
    public class AddinCollection : ICollectionFixture<PlannerApiFixture>
    {
        public const string Name = "Add-in against the Planner API stand-in";
    }
}
