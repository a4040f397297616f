using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using Xunit;

namespace Planner.Tests.Addin
{
    /// <summary>
    /// Starts the Planner API stand-in (stubs/PlannerApi) on the address the add-in's app.config names,
    /// unless one already answers there, and stops it after the add-in tests.
    /// </summary>
    public sealed class PlannerApiFixture : IDisposable
    {
        public const string BaseUri = "http://127.0.0.1:5199/";

        private readonly Process _process;

        public PlannerApiFixture()
        {
            if (Answers())
            {
                return;
            }

            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Planner.slnx")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }

            var dll = Path.Combine(root, "stubs", "PlannerApi", "bin", "Debug", "net10.0", "PlannerApi.dll");
            _process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {BaseUri.TrimEnd('/')}")
            {
                UseShellExecute = false,
                WorkingDirectory = Path.GetDirectoryName(dll)
            });

            for (var attempt = 0; attempt < 120 && !Answers(); attempt++)
            {
                Thread.Sleep(500);
            }
        }

        public HttpClient Client { get; } = new HttpClient { BaseAddress = new Uri(BaseUri) };

        private static bool Answers()
        {
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(2) })
                {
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
            if (_process != null && !_process.HasExited)
            {
                _process.Kill();
            }
        }
    }

    [CollectionDefinition(Name)]
    public class AddinCollection : ICollectionFixture<PlannerApiFixture>
    {
        public const string Name = "Add-in against the Planner API stand-in";
    }
}
