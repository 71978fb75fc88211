/*
 * Checks for, downloads and launches software updates. Main sets the registry's edition context to
 * the update edition and copies it to the validator before validating. If a setup file is already
 * in the update folder, the updater is launched at once. Otherwise the updater client checks for
 * updates, downloads them, records a timestamp, and asks the user whether to run the updater.
 * Failures to launch are shown in a message box with the full exception text.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using ZALTADOR.General.Utils;
using ZALTADOR.General.Registry;
using ZALTADOR.General.Updater.Client;

namespace UpdateChecker
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The context must be set before the validator copies it on the next line, or the
            // validator would get whatever context was there before.
            ZALTADORRegistry.Context = EditionContext.UPDATE;
            Validator.Context = ZALTADORRegistry.Context;

            // If validation fails, Main returns with no message and no update check.
            if (Validator.Validate())
            {
                string setupFile = Path.Combine(Path.Combine(ZALTADORRegistry.AppPath, ZALTADORRegistry.UpdateDir), ZALTADORRegistry.UpdateFilename);
                if (File.Exists(setupFile))
                {
                    try
                    {
                        Process.Start(Path.Combine(ZALTADORRegistry.AppPath, ZALTADORRegistry.UpdateFilename));
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Unable to run " + ZALTADORRegistry.ProductName + " Updater.\n" + ex.ToString(), "Update Checker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    Boolean showNoUpdateAlert = true;

                    ZALTADOR.General.Updater.Client.Updater updater = new ZALTADOR.General.Updater.Client.Updater();
                    if (updater.CheckForUpdates(false, true))
                    {
                        // If the download returns false, no timestamp is written and nothing is
                        // shown to the user.
                        if (updater.DownloadUpdates())
                        {
                            // The timestamp is written before the prompt, so a user who declines
                            // still has this check recorded.
                            updater.WriteTimestampFile();

                            if (MessageBox.Show("Download appears to have been successful.\r\n\r\nRun updater to install new software?", "Update Checker", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                try
                                {
                                    Process.Start(Path.Combine(ZALTADORRegistry.AppPath, ZALTADORRegistry.UpdateFilename));
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("Unable to run " + ZALTADORRegistry.ProductName + " Updater.\n" + ex.ToString(), "Update Checker", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                    else if (showNoUpdateAlert)
                    {
                        // Writing the timestamp here means a check that found no updates is also
                        // recorded.
                        updater.WriteTimestampFile();

                        MessageBox.Show("No new updates are available at this time for " + ZALTADORRegistry.ApplicationName + ".\r\n\r\nPlease check back again later.", "Update Checker", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
    }
}
