/*
 * Runs Updater against a local server that update-server.sh starts for each test on the port in
 * App.config's UpdateServer, serving a fresh temporary folder. The CodeRocketDesigner install
 * folder's parent is created for the test's lifetime. Dispose stops the server and removes both
 * folders.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;
using ZALTADOR.General.Registry;
using ZALTADOR.General.Updater.Client;

namespace Tests
{
    /// <summary>
    /// Runs the Updater against the update server's stand-in, started on the port that App.config's
    /// UpdateServer names, serving a temporary folder.
    /// </summary>
    public class UpdateCheckerTests : IDisposable
    {
        readonly TempFolder install;
        readonly string served = Path.Combine(Path.GetTempPath(), "update-server-" + Guid.NewGuid());
        readonly string package;
        readonly Process server;
        readonly Updater updater = new Updater();

        public UpdateCheckerTests()
        {
            ZALTADORRegistry.Context = RegistryConstants.CodeRocketDesigner;
            // Only AppPath's parent is made here, so DownloadUpdates creates AppPath and UpdateDir
            // itself, and disposing install removes the downloads along with it.
            install = new TempFolder(Path.GetDirectoryName(ZALTADORRegistry.AppPath));
            package = Path.Combine(Path.Combine(served, ZALTADORRegistry.ApplicationName), ZALTADORRegistry.UpdateFilename);
            Directory.CreateDirectory(Path.GetDirectoryName(package));

            int port = new Uri(ConfigurationManager.AppSettings["UpdateServer"]).Port;
            server = Process.Start("bash", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update-server.sh") + "\" \"" + served + "\" " + port);
            // Tries up to 101 connections 100 ms apart, about ten seconds, until the server
            // accepts; the last failure is rethrown.
            for (int tries = 0; ; tries++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    if (tries == 100)
                        throw;
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
            server.WaitForExit();
            Directory.Delete(served, true);
            install.Dispose();
        }

        string Downloaded
        {
            get { return Path.Combine(Path.Combine(ZALTADORRegistry.AppPath, ZALTADORRegistry.UpdateDir), ZALTADORRegistry.UpdateFilename); }
        }

        [Fact]
        public void ANewerPackageIsFoundAndDownloaded()
        {
            File.WriteAllText(package, "updater");
            Assert.True(updater.CheckForUpdates(true, true));
            Assert.True(updater.DownloadUpdates());
            Assert.Equal("updater", File.ReadAllText(Downloaded));

            updater.WriteTimestampFile();
            // Force skips the day-old shortcut, but the timestamp just written is later than the
            // package's modified time, so no update is reported.
            Assert.False(updater.CheckForUpdates(true, true));
        }

        [Fact]
        public void AFreshTimestampIsTrustedUnlessForced()
        {
            File.WriteAllText(package, "updater");
            updater.WriteTimestampFile();
            // The package now looks newer than the timestamp, yet without force the under-a-day
            // check returns false before the server is asked.
            File.SetLastWriteTimeUtc(package, DateTime.UtcNow.AddHours(1));
            Assert.False(updater.CheckForUpdates(true, false));
            Assert.True(updater.CheckForUpdates(true, true));
        }

        [Fact]
        public void NoPackageOrNoServerMeansNoUpdate()
        {
            Assert.False(updater.CheckForUpdates(true, true));
            Assert.False(updater.DownloadUpdates());
            Assert.False(File.Exists(Downloaded));

            // With the server gone the request fails with no 404 response, which is silent here
            // and still gives false.
            server.Kill();
            server.WaitForExit();
            Assert.False(updater.CheckForUpdates(true, true));
        }
    }
}
