using Telerik.WinControls.UI;

namespace TwitterReaderMulti
{
    partial class FormMDI
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Telerik.WinControls.UI.RadMenu radMenu1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemFile;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemNewInstance;
        private Telerik.WinControls.UI.Docking.RadDock radDock;
        private Telerik.WinControls.UI.Docking.DocumentContainer documentContainer1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemHelp;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemLogs;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemReportBug;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemContact;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemAbout;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemReadLog;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemClearLog;
        private Telerik.WinControls.UI.RadMenuSeparatorItem radMenuSeparatorItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemExit;
        private System.ComponentModel.BackgroundWorker bgWorkerLoading;
        private System.Windows.Forms.Panel panelLoading;
        private System.Windows.Forms.PictureBox pictureBoxLoading;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemDeleteInstance;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemCheckForUpdates;
        private RadMenuSeparatorItem radMenuSeparatorItem2;
        private RadMenuSeparatorItem radMenuSeparatorItem3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemReleaseNotes;
        private System.Windows.Forms.Timer timerDaily;
        System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemVerboseLogging;
        private Telerik.WinControls.UI.RadMenuItem radMenuItemOpenLogsDir;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMDI));
            this.radMenuItemNewInstance = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenu1 = new Telerik.WinControls.UI.RadMenu();
            this.radMenuItemFile = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemDeleteInstance = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem1 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemExit = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemHelp = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemLogs = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemReadLog = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemClearLog = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemVerboseLogging = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemReportBug = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem2 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemContact = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemReleaseNotes = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItemCheckForUpdates = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuSeparatorItem3 = new Telerik.WinControls.UI.RadMenuSeparatorItem();
            this.radMenuItemAbout = new Telerik.WinControls.UI.RadMenuItem();
            this.radDock = new Telerik.WinControls.UI.Docking.RadDock();
            this.documentContainer1 = new Telerik.WinControls.UI.Docking.DocumentContainer();
            this.bgWorkerLoading = new System.ComponentModel.BackgroundWorker();
            this.panelLoading = new System.Windows.Forms.Panel();
            this.pictureBoxLoading = new System.Windows.Forms.PictureBox();
            this.timerDaily = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.radMenuItemOpenLogsDir = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDock)).BeginInit();
            this.radDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).BeginInit();
            this.panelLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radMenuItemNewInstance
            // 
            this.radMenuItemNewInstance.HintText = "Ctrl+N";
            this.radMenuItemNewInstance.Name = "radMenuItemNewInstance";
            this.radMenuItemNewInstance.Text = "New Instance";
            this.radMenuItemNewInstance.Click += new System.EventHandler(this.radMenuItemNewInstance_Click);
            // 
            // radMenu1
            // 
            this.radMenu1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radMenu1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemFile,
            this.radMenuItemHelp});
            this.radMenu1.Location = new System.Drawing.Point(0, 0);
            this.radMenu1.Name = "radMenu1";
            this.radMenu1.Size = new System.Drawing.Size(430, 23);
            this.radMenu1.TabIndex = 3;
            // 
            // radMenuItemFile
            // 
            this.radMenuItemFile.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemNewInstance,
            this.radMenuItemDeleteInstance,
            this.radMenuSeparatorItem1,
            this.radMenuItemExit});
            this.radMenuItemFile.Name = "radMenuItemFile";
            this.radMenuItemFile.Text = "File";
            // 
            // radMenuItemDeleteInstance
            // 
            this.radMenuItemDeleteInstance.Name = "radMenuItemDeleteInstance";
            this.radMenuItemDeleteInstance.Text = "Delete Instance";
            this.radMenuItemDeleteInstance.Click += new System.EventHandler(this.radMenuItemDeleteInstance_Click);
            // 
            // radMenuSeparatorItem1
            // 
            this.radMenuSeparatorItem1.Name = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.Text = "radMenuSeparatorItem1";
            this.radMenuSeparatorItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItemExit
            // 
            this.radMenuItemExit.HintText = "Alt+F4";
            this.radMenuItemExit.Name = "radMenuItemExit";
            this.radMenuItemExit.Text = "Exit";
            this.radMenuItemExit.Click += new System.EventHandler(this.radMenuItemExit_Click);
            // 
            // radMenuItemHelp
            // 
            this.radMenuItemHelp.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemLogs,
            this.radMenuItemVerboseLogging,
            this.radMenuItemReportBug,
            this.radMenuSeparatorItem2,
            this.radMenuItemContact,
            this.radMenuItemReleaseNotes,
            this.radMenuItemCheckForUpdates,
            this.radMenuSeparatorItem3,
            this.radMenuItemAbout});
            this.radMenuItemHelp.Name = "radMenuItemHelp";
            this.radMenuItemHelp.Text = "Help";
            // 
            // radMenuItemLogs
            // 
            this.radMenuItemLogs.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItemReadLog,
            this.radMenuItemClearLog,
            this.radMenuItemOpenLogsDir});
            this.radMenuItemLogs.Name = "radMenuItemLogs";
            this.radMenuItemLogs.Text = "Logs";
            // 
            // radMenuItemReadLog
            // 
            this.radMenuItemReadLog.Name = "radMenuItemReadLog";
            this.radMenuItemReadLog.Text = "Read Today\'s Log...";
            this.radMenuItemReadLog.Click += new System.EventHandler(this.radMenuItemReadLog_Click);
            // 
            // radMenuItemClearLog
            // 
            this.radMenuItemClearLog.Name = "radMenuItemClearLog";
            this.radMenuItemClearLog.Text = "Clear Today\'s Log...";
            this.radMenuItemClearLog.Click += new System.EventHandler(this.radMenuItemClearLog_Click);
            // 
            // radMenuItemVerboseLogging
            // 
            this.radMenuItemVerboseLogging.CheckOnClick = true;
            this.radMenuItemVerboseLogging.Name = "radMenuItemVerboseLogging";
            this.radMenuItemVerboseLogging.Text = "Verbose Logging";
            this.radMenuItemVerboseLogging.Click += new System.EventHandler(this.radMenuItemVerboseLogging_Click);
            // 
            // radMenuItemReportBug
            // 
            this.radMenuItemReportBug.Name = "radMenuItemReportBug";
            this.radMenuItemReportBug.Text = "Report a bug...";
            this.radMenuItemReportBug.Click += new System.EventHandler(this.radMenuItemReportBug_Click);
            // 
            // radMenuSeparatorItem2
            // 
            this.radMenuSeparatorItem2.Name = "radMenuSeparatorItem2";
            this.radMenuSeparatorItem2.Text = "radMenuSeparatorItem2";
            this.radMenuSeparatorItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItemContact
            // 
            this.radMenuItemContact.Name = "radMenuItemContact";
            this.radMenuItemContact.Text = "Contact Elrofen Lake...";
            this.radMenuItemContact.Click += new System.EventHandler(this.radMenuItemContact_Click);
            // 
            // radMenuItemReleaseNotes
            // 
            this.radMenuItemReleaseNotes.Name = "radMenuItemReleaseNotes";
            this.radMenuItemReleaseNotes.Text = "Open Release Notes...";
            this.radMenuItemReleaseNotes.Click += new System.EventHandler(this.radMenuItemReleaseNotes_Click);
            // 
            // radMenuItemCheckForUpdates
            // 
            this.radMenuItemCheckForUpdates.Name = "radMenuItemCheckForUpdates";
            this.radMenuItemCheckForUpdates.Text = "Check for Updates";
            this.radMenuItemCheckForUpdates.Click += new System.EventHandler(this.radMenuItemCheckForUpdates_Click);
            // 
            // radMenuSeparatorItem3
            // 
            this.radMenuSeparatorItem3.Name = "radMenuSeparatorItem3";
            this.radMenuSeparatorItem3.Text = "radMenuSeparatorItem3";
            this.radMenuSeparatorItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radMenuItemAbout
            // 
            this.radMenuItemAbout.AccessibleDescription = "About RSS Reader...";
            this.radMenuItemAbout.AccessibleName = "About RSS Reader...";
            this.radMenuItemAbout.Name = "radMenuItemAbout";
            this.radMenuItemAbout.Text = "About Twitter Reader...";
            this.radMenuItemAbout.Click += new System.EventHandler(this.radMenuItemAbout_Click);
            // 
            // radDock
            // 
            this.radDock.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radDock.AutoDetectMdiChildren = true;
            this.radDock.Controls.Add(this.documentContainer1);
            this.radDock.DocumentManager.DocumentInsertOrder = Telerik.WinControls.UI.Docking.DockWindowInsertOrder.ToBack;
            this.radDock.IsCleanUpTarget = true;
            this.radDock.Location = new System.Drawing.Point(0, 26);
            this.radDock.MainDocumentContainer = this.documentContainer1;
            this.radDock.Name = "radDock";
            this.radDock.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radDock.ShowItemToolTips = false;
            this.radDock.Size = new System.Drawing.Size(430, 533);
            this.radDock.TabIndex = 0;
            this.radDock.TabStop = false;
            // 
            // documentContainer1
            // 
            this.documentContainer1.Name = "documentContainer1";
            this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            // 
            // bgWorkerLoading
            // 
            this.bgWorkerLoading.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerLoading_DoWork);
            this.bgWorkerLoading.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerLoading_RunWorkerCompleted);
            // 
            // panelLoading
            // 
            this.panelLoading.BackColor = System.Drawing.Color.SkyBlue;
            this.panelLoading.Controls.Add(this.pictureBoxLoading);
            this.panelLoading.Location = new System.Drawing.Point(0, 0);
            this.panelLoading.Name = "panelLoading";
            this.panelLoading.Size = new System.Drawing.Size(0, 0);
            this.panelLoading.TabIndex = 6;
            // 
            // pictureBoxLoading
            // 
            this.pictureBoxLoading.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLoading.Image")));
            this.pictureBoxLoading.Location = new System.Drawing.Point(80, 140);
            this.pictureBoxLoading.Name = "pictureBoxLoading";
            this.pictureBoxLoading.Size = new System.Drawing.Size(255, 257);
            this.pictureBoxLoading.TabIndex = 0;
            this.pictureBoxLoading.TabStop = false;
            // 
            // timerDaily
            // 
            this.timerDaily.Enabled = true;
            this.timerDaily.Interval = 86400000;
            this.timerDaily.Tick += new System.EventHandler(this.timerDaily_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 559);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(430, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 11;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.MediumBlue;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
            // 
            // radMenuItemOpenLogsDir
            // 
            this.radMenuItemOpenLogsDir.Name = "radMenuItemOpenLogsDir";
            this.radMenuItemOpenLogsDir.Text = "Open Logs Directory...";
            this.radMenuItemOpenLogsDir.Click += new System.EventHandler(this.radMenuItemOpenLogsDir_Click);
            // 
            // FormMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 581);
            this.Controls.Add(this.panelLoading);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.radDock);
            this.Controls.Add(this.radMenu1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FormMDI";
            this.Text = "Twitter Reader";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMDI_FormClosed);
            this.Load += new System.EventHandler(this.FormMDI_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDock)).EndInit();
            this.radDock.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentContainer1)).EndInit();
            this.panelLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLoading)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
