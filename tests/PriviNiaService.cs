using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using TalneTro;

namespace Security.Tests
{
    /// <summary>
    /// PriviNia.exe started as its users start it, under mono-service, from a copy of the built
    /// program in a folder of its own, so the config file it saves is the test's.
    /// </summary>
    internal sealed class PriviNiaService : IDisposable
    {
        private readonly Process process;

        public PriviNiaService(int port, string cloudUrl = "http://localhost:8734/UserAuthenticationService.asmx")
        {
            Folder = Path.Combine(Path.GetTempPath(), "privinia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                if (Regex.IsMatch(file, @"(\.dll|\.so|PriviNia\.exe|PriviNia\.exe\.config)$"))
                {
                    File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
                }
            }
            File.WriteAllText(ConfigFile, File.ReadAllText(ConfigFile)
                .Replace("http://localhost:8733", "http://localhost:" + port)
                .Replace("http://localhost:8734/UserAuthenticationService.asmx", cloudUrl));
            ProcessStartInfo start = new ProcessStartInfo("mono-service", "--debug -l:" + Path.Combine(Folder, "lock") + " -d:" + Folder + " PriviNia.exe")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            process = Process.Start(start);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }

        public string Folder { get; }

        public string ConfigFile => Path.Combine(Folder, "PriviNia.exe.config");

        /// <summary>
        /// The service address that the config file holds now.
        /// </summary>
        public string Address => Regex.Match(File.ReadAllText(ConfigFile), @"address=""([^""]*)""[^>]*contract=""LorlaZo.ILorlaZo""").Groups[1].Value;

        public int Port => new Uri(Address).Port;

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Waits until something listens on the port that the config file names, other than the
        /// given port.
        /// </summary>
        public PriviNiaService WaitUntilListening(int notOn = 0)
        {
            for (DateTime end = DateTime.Now.AddSeconds(30); DateTime.Now < end; Thread.Sleep(200))
            {
                try
                {
                    if (Port != notOn)
                    {
                        using (new TcpClient("localhost", Port))
                        {
                            return this;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            throw new TimeoutException("PriviNia did not start listening");
        }

        public LandeTra Connect()
        {
            return new LandeTra(new BasicHttpBinding(), new EndpointAddress(Address));
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
            Directory.Delete(Folder, true);
        }
    }
}
