using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Image_Transferer.Tests
{
    /// <summary>
    /// Starts the lab server's stand-in (stubs/labserver.py) with its FTP server on ports of its
    /// own, and points MyGlobal.BaseUri at it.
    /// </summary>
    public sealed class LabServer : IDisposable
    {
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "it-tests-" + Guid.NewGuid().ToString("N"));
        public readonly string BaseUri;
        public readonly int FtpPort;
        readonly Process process;

        public LabServer()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "labserver.py")))
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            int httpPort = FreePort();
            FtpPort = FreePort();
            BaseUri = "http://127.0.0.1:" + httpPort + "/api/";
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "\"" + Path.Combine(root, "stubs", "labserver.py") + "\" --http-port " + httpPort + " --ftp-port " + FtpPort + " --data \"" + DataDir + "\"")
            { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            process.ErrorDataReceived += (s, e) => { };
            process.BeginErrorReadLine();
            process.StandardOutput.ReadLine();
            MyGlobal.BaseUri = BaseUri;
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>The studio's album folder on the FTP server's disk.</summary>
        public string AlbumFolder(string key)
        {
            return Path.Combine(DataDir, "ftp", "lab1", "studio1", "album_" + key);
        }

        /// <summary>The album as the stand-in saved it, or null.</summary>
        public AlbumData SavedAlbum(string key)
        {
            string file = Path.Combine(DataDir, "albums", key + ".json");
            return File.Exists(file) ? Newtonsoft.Json.JsonConvert.DeserializeObject<AlbumData>(File.ReadAllText(file)) : null;
        }

        public void Dispose()
        {
            try { process.Kill(); process.WaitForExit(5000); } catch (Exception) { }
            try { Directory.Delete(DataDir, true); } catch (Exception) { }
        }
    }

    [CollectionDefinition("lab")]
    public class LabCollection : ICollectionFixture<LabServer> { }
}
