/*
 * Hosts the reader instances as MDI child forms docked in a tabbed document container and keeps
 * the saved instance list in step with them. On Load, preferences are read, a cover panel hides
 * the window, and a background worker fetches the user pool and the update status. When the worker
 * finishes, the saved instances are rebuilt as child forms and the status bar reports the update
 * status. Creating, deleting or closing rewrites the instance file from whatever children are open
 * at that moment, and the daily timer and a menu command repeat the update check.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace TwitterReaderMulti
{
    public partial class FormMDI : Form
    {
        /// <summary>
        /// Written on the worker thread and read in the completion handler; it starts true, so the
        /// status bar reports up to date unless the check says otherwise.
        /// </summary>
        private bool m_upToDate = true;
        /// <summary>
        /// Stays empty when the app is current; an empty value after a failed up-to-date check
        /// means the product is unknown to the update service.
        /// </summary>
        private string m_currentVersion = string.Empty;

        public FormMDI()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs before any child exists. Old logs are trimmed to a 30-day cutoff, and preferences
        /// are loaded so the Verbose Logging check mark matches the stored flag. The loading panel,
        /// sized 0 by 0 in the designer, is grown to 1000 by 1000 so it covers the form until the
        /// worker completes.
        /// </summary>
        private void FormMDI_Load(object sender, EventArgs e)
        {
            BLSoft.ErrorLog.FlushOldLogs(DateTime.Now.AddDays(-30));
            BLSoft.ErrorLog.Log("Application Launched");

            Globals.ReadPreferences();
            radMenuItemVerboseLogging.IsChecked = Globals.verboseLogging;

            this.panelLoading.Size = new Size(1000, 1000);

            // Binds Ctrl+N to match the hint text shown on the menu item.
            radMenuItemNewInstance.Shortcuts.Add(
                new RadShortcut(Keys.Control, Keys.N));

            bgWorkerLoading.RunWorkerAsync();
        }

        /// <summary>
        /// Rebuilds Globals.instances from scratch out of the open children and serializes it, so
        /// the file mirrors the current window set; every MDI child must be a FormMain, because
        /// each one is cast to it.
        /// </summary>
        private void SaveInstances()
        {
            Globals.instances.Clear();
            foreach (Form f in this.radDock.MdiChildren)
            {
                ReaderInstance instance = ((FormMain)f).GetInstance();
                Globals.instances.Add(instance);
            }

            BLSoft.XmlHelper.Serialize<List<ReaderInstance>>(Globals.instances, Globals.instancesFile, true);
        }

        private void radMenuItemNewInstance_Click(object sender, EventArgs e)
        {
            // The dialog returns the chosen name in its Tag; an empty name or a cancel creates no
            // form, but the list is still saved.
            FormInstanceName f = new FormInstanceName();
            if (f.ShowDialog() == DialogResult.OK)
            {
                FormMain form = new FormMain();
                string name = (string)f.Tag;
                if (name.Length > 0)
                {
                    form.instance = name;
                    form.MdiParent = this;
                    form.Show();
                }
            }
            SaveInstances();
        }

        private void radMenuItemDeleteInstance_Click(object sender, EventArgs e)
        {
            // Closes whichever dock window is active, then saves so that instance is dropped from
            // the file.
            this.radDock.CloseWindow(this.radDock.ActiveWindow);
            SaveInstances();
        }

        private void FormMDI_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving must come before CloseAllWindows, because SaveInstances reads the children
            // that are still open; preferences, including the verbose flag, are written last.
            SaveInstances();
            Globals.exit = true;
            radDock.CloseAllWindows();
            Globals.WritePreferences();
        }

        private void radMenuItemReadLog_Click(object sender, EventArgs e)
        {
            BLSoft.ErrorLog.ShowCurrentLog();
        }

        private void radMenuItemClearLog_Click(object sender, EventArgs e)
        {
            BLSoft.ErrorLog.ClearCurrentLog();
        }

        private void radMenuItemContact_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.selvetra.com/contact/");
        }

        private void radMenuItemReportBug_Click(object sender, EventArgs e)
        {
            Process.Start("http://support.selvetra.com");
        }

        private void radMenuItemAbout_Click(object sender, EventArgs e)
        {
            new BLSoft.FormAbout().ShowDialog();
        }

        private void radMenuItemExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on a worker thread and touches only data and the two fields; the version lookup is
        /// skipped when the app is current.
        /// </summary>
        private void bgWorkerLoading_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BLSoft.ErrorLog.FlushOldLogs(DateTime.Now.AddDays(-30));
            Globals.GetUserPool();
            m_upToDate = BLSoft.CheckForUpdates.IsUpToDate(Application.ProductName, Application.ProductVersion);
            if (!m_upToDate) m_currentVersion = BLSoft.CheckForUpdates.GetCurrentVersion(Application.ProductName);
        }

        private void bgWorkerLoading_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            bool childCreated = false;
            if (File.Exists(Globals.instancesFile))
            {
                // Each saved entry becomes a child unless an entry with the same name is already
                // in Globals.instances; each new child's instance is added as the loop goes, so a
                // name repeated in the file loads once.
                ReaderInstance[] instances = BLSoft.XmlHelper.Deserialize<ReaderInstance[]>(Globals.instancesFile);
                foreach (ReaderInstance i in instances)
                {
                    bool exists = false;
                    foreach (ReaderInstance xi in Globals.instances)
                    {
                        if (xi.name == i.name)
                        {
                            exists = true;
                            break;
                        }
                    }

                    if (!exists)
                    {
                        FormMain f = new FormMain();
                        f.Settings(i);
                        f.MdiParent = this;
                        f.Show();
                        Globals.instances.Add(f.GetInstance());

                        // Relies on the just-shown child being the active dock window, and gives
                        // that window the instance name.
                        this.radDock.ActiveWindow.Name = i.name;

                        childCreated = true;
                    }

                }
            }

            // If no child was created, the user is asked for a first instance; otherwise the first
            // dock window is activated.
            if (!childCreated) radMenuItemNewInstance_Click(null, null);
            else this.radDock.ActiveWindow = this.radDock.DockWindows[0];

            panelLoading.Visible = false;
            toolStripStatusLabel1.IsLink = false;
            // IsLink is set only when a newer version is known, which makes the label clickable
            // for the installer; a failed check with an empty version gives the plain "not in the
            // database" text instead.
            if (!m_upToDate)
            {
                if (m_currentVersion.Length == 0)
                {
                    toolStripStatusLabel1.Text = string.Format("{0} is not in the Check For Updates database", Application.ProductName);
                }
                else
                {
                    toolStripStatusLabel1.IsLink = true;
                    toolStripStatusLabel1.Text = string.Format("An update is available for {0}", Application.ProductName);
                }


            }
            else
            {
                toolStripStatusLabel1.Text = string.Format("{0} is up-to-date", Application.ProductName);
            }
        }

        /// <summary>
        /// Repeats the startup check synchronously on the UI thread and echoes the resulting status
        /// text in a message box.
        /// </summary>
        private void radMenuItemCheckForUpdates_Click(object sender, EventArgs e)
        {
            toolStripStatusLabel1.IsLink = false;
            if (!BLSoft.CheckForUpdates.IsUpToDate(Application.ProductName, Application.ProductVersion))
            {
                if (BLSoft.CheckForUpdates.GetCurrentVersion(Application.ProductName).Length == 0)
                {
                    toolStripStatusLabel1.Text = string.Format("{0} is not in the Check For Updates database", Application.ProductName);
                }
                else
                {
                    toolStripStatusLabel1.IsLink = true;
                    toolStripStatusLabel1.Text = string.Format("An update is available for {0}", Application.ProductName);
                }
            }
            else
            {
                toolStripStatusLabel1.Text = string.Format("{0} is up-to-date", Application.ProductName);
            }
            MessageBox.Show(toolStripStatusLabel1.Text);
        }

        private void radMenuItemReleaseNotes_Click(object sender, EventArgs e)
        {
            string url = BLSoft.CheckForUpdates.GetReleaseNotesURL(Application.ProductName);
            // A null or empty address from the lookup shows a message instead of starting a
            // process.
            if (url != null && url.Length > 0)
            {
                System.Diagnostics.Process.Start(url);
            }
            else
            {
                MessageBox.Show("Release notes are unavailable.");
            }
        }

        /// <summary>
        /// Fires every 86,400,000 ms (24 hours) while the app runs, trims logs to the same 30-day
        /// cutoff and refreshes the status text without a message box.
        /// </summary>
        private void timerDaily_Tick(object sender, EventArgs e)
        {
            BLSoft.ErrorLog.FlushOldLogs(DateTime.Now.AddDays(-30));
            toolStripStatusLabel1.IsLink = false;
            if (!BLSoft.CheckForUpdates.IsUpToDate(Application.ProductName, Application.ProductVersion))
            {
                if (BLSoft.CheckForUpdates.GetCurrentVersion(Application.ProductName).Length == 0)
                {
                    toolStripStatusLabel1.Text = Application.ProductName + " is not in the Check For Updates database";
                }
                else
                {
                    toolStripStatusLabel1.IsLink = true;
                    toolStripStatusLabel1.Text = "An update is available for " + Application.ProductName;
                }
            }
            else
            {
                toolStripStatusLabel1.Text = Application.ProductName + " is up-to-date";
            }
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {
            // Acts only while the label is a link; a failure to start the installer address is
            // shown in a message box rather than thrown.
            if (toolStripStatusLabel1.IsLink)
            {
                try
                {
                    System.Diagnostics.Process.Start(BLSoft.CheckForUpdates.GetInstallerURL(Application.ProductName));
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Trouble downloading new build: " + ex.Message);
                }
            }
        }

        private void radMenuItemVerboseLogging_Click(object sender, EventArgs e)
        {
            // CheckOnClick flips the check mark, and this copies it into the shared flag that
            // WritePreferences stores on close.
            Globals.verboseLogging = radMenuItemVerboseLogging.IsChecked;
        }

        private void radMenuItemOpenLogsDir_Click(object sender, EventArgs e)
        {
            // Opens Explorer on the logs folder under the shared data directory.
            System.Diagnostics.Process.Start("explorer.exe", Globals.dataDir + "\\logs");
        }
    }
}
