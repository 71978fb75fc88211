using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using ZALTADOR.General.Registry;

namespace ZALTADOR.General.Updater.Client
{
    /// <summary>
    /// Checks the update server for a newer package of the current edition and downloads it to
    /// AppPath\UpdateDir, where the checker finds it on its next start.
    /// </summary>
    public class Updater
    {
        private const string TimestampFilename = "LastUpdateCheck.txt";

        /// <summary>
        /// Address of the package on the server set by appSettings' UpdateServer:
        /// &lt;UpdateServer&gt;&lt;ApplicationName&gt;/&lt;UpdateFilename&gt;.
        /// </summary>
        private static string PackageUrl
        {
            get
            {
                return ConfigurationManager.AppSettings["UpdateServer"] + ZALTADORRegistry.ApplicationName + "/" + ZALTADORRegistry.UpdateFilename;
            }
        }

        private static string TimestampFile
        {
            get
            {
                return Path.Combine(ZALTADORRegistry.UpdatesPath, TimestampFilename);
            }
        }

        /// <summary>
        /// True when the server's package is newer than the last check, or when no check was
        /// recorded yet. Without force, a check under a day old ends here without asking the
        /// server. A missing package means no update; an unreachable server is reported, unless
        /// silent, and also gives false.
        /// </summary>
        public bool CheckForUpdates(bool silent, bool force)
        {
            DateTime lastCheck = DateTime.MinValue;
            bool checkedBefore = File.Exists(TimestampFile) && DateTime.TryParse(File.ReadAllText(TimestampFile), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out lastCheck);

            if (!force && checkedBefore && DateTime.UtcNow - lastCheck.ToUniversalTime() < TimeSpan.FromDays(1))
            {
                return false;
            }

            try
            {
                WebRequest request = WebRequest.Create(PackageUrl);
                request.Method = "HEAD";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return !checkedBefore || response.LastModified.ToUniversalTime() > lastCheck.ToUniversalTime();
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                {
                    return false;
                }

                if (!silent)
                {
                    MessageBox.Show("Unable to check for updates.\n" + ex.Message, "Update Checker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
        }

        /// <summary>
        /// Fetches the package to AppPath\UpdateDir\UpdateFilename. On failure the partial file is
        /// removed and nothing is shown.
        /// </summary>
        public bool DownloadUpdates()
        {
            string folder = Path.Combine(ZALTADORRegistry.AppPath, ZALTADORRegistry.UpdateDir);
            string file = Path.Combine(folder, ZALTADORRegistry.UpdateFilename);
            try
            {
                Directory.CreateDirectory(folder);
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(PackageUrl, file);
                }
                return true;
            }
            catch (Exception)
            {
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                return false;
            }
        }

        /// <summary>
        /// Records the time of this check in the file that CheckForUpdates reads.
        /// </summary>
        public void WriteTimestampFile()
        {
            Directory.CreateDirectory(ZALTADORRegistry.UpdatesPath);
            File.WriteAllText(TimestampFile, DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture));
        }
    }
}
