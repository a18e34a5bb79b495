using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using BelteVel.APIManager;
using BelteVel.Models;

namespace BelteVel.Tests
{
    /// <summary>Starts the backend replacement once on a free 127.0.0.1 port and points the app at it.</summary>
    static class TestServer
    {
        static readonly ConcurrentQueue<string> Lines = new ConcurrentQueue<string>();
        static readonly Lazy<string> Url = new Lazy<string>(Start);

        public static void Use()
        {
            Environment.SetEnvironmentVariable("AMBER_API_URL", Url.Value);
        }

        static string Start()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "ApiServer")))
                dir = dir.Parent;
            var config = AppContext.BaseDirectory.Contains("/Release/") ? "Release" : "Debug";
            var dll = Path.Combine(dir.FullName, "stubs", "ApiServer", "bin", config, "net10.0", "ApiServer.dll");
            var data = Path.Combine(Android.Device.Home, "server.json");
            var process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port {port} --data \"{data}\"")
            {
                RedirectStandardOutput = true,
                UseShellExecute = false
            });
            process.OutputDataReceived += (s, e) => { if (e.Data != null) Lines.Enqueue(e.Data); };
            process.BeginOutputReadLine();
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { process.Kill(); } catch (InvalidOperationException) { } };
            for (int i = 0; i < 200 && !Lines.Any(l => l.Contains("listening")); i++)
                Thread.Sleep(100);
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>The last word of the newest outbox line sent to the address (a code or a user name).</summary>
        public static string Outbox(string email)
        {
            for (int i = 0; i < 50; i++)
            {
                var line = Lines.LastOrDefault(l => l.StartsWith("OUTBOX to " + email + ":"));
                if (line != null)
                    return line.Split(' ').Last();
                Thread.Sleep(100);
            }
            return null;
        }

        /// <summary>Signs up a new parent, activates it with the e-mailed code and makes it the signed-in identity.</summary>
        public static ParentModel SignedInParent(string password = "secret1")
        {
            Use();
            var name = "p" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var parent = new ParentModel { Username = name, Email = name + "@mail.example", Password = password, FirstName = "Pat", LastName = "Lee", LanguageId = 1, PhoneNumber = "2065550100" };
            var created = new AccountApi().CreateUser(parent).Result;
            parent.ParentId = created.Result.UserId;
            IdentityModel.Current = new IdentityModel(parent);
            var token = new AccountApi().RequestAccessTokenBySignup(parent.ParentId, Outbox(parent.Email)).Result.Item2;
            IdentityModel.Current.SetToken(token);
            var detail = new ParentModel(new AccountApi().GetUserDetail().Result) { Password = password };
            IdentityModel.Current.Parent = detail;
            IdentityModel.Current.Save();
            return detail;
        }
    }
}
