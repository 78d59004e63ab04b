namespace TwitterReaderMulti
{
    partial class FormMain
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxMySQLServer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericMySQLPort;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxMySQLUserid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxMySQLPassword;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxDatabaseName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericReadInterval;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxFlowURL;
        private System.Windows.Forms.CheckBox checkBoxUseBlackList;
        private System.Windows.Forms.CheckBox checkBoxEnabled;
        private System.Windows.Forms.CheckBox checkBoxUseUserPool;
        private System.Windows.Forms.CheckBox checkBoxSafe;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMySQLServer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericMySQLPort = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMySQLUserid = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxMySQLPassword = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDatabaseName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericReadInterval = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxFlowURL = new System.Windows.Forms.TextBox();
            this.checkBoxUseBlackList = new System.Windows.Forms.CheckBox();
            this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
            this.checkBoxUseUserPool = new System.Windows.Forms.CheckBox();
            this.checkBoxSafe = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericMySQLPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericReadInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "MySQL server:";
            // 
            // textBoxMySQLServer
            // 
            this.textBoxMySQLServer.Location = new System.Drawing.Point(120, 12);
            this.textBoxMySQLServer.Name = "textBoxMySQLServer";
            this.textBoxMySQLServer.Size = new System.Drawing.Size(200, 20);
            this.textBoxMySQLServer.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "MySQL port:";
            // 
            // numericMySQLPort
            // 
            this.numericMySQLPort.Location = new System.Drawing.Point(120, 38);
            this.numericMySQLPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericMySQLPort.Name = "numericMySQLPort";
            this.numericMySQLPort.Size = new System.Drawing.Size(200, 20);
            this.numericMySQLPort.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "MySQL user id:";
            // 
            // textBoxMySQLUserid
            // 
            this.textBoxMySQLUserid.Location = new System.Drawing.Point(120, 64);
            this.textBoxMySQLUserid.Name = "textBoxMySQLUserid";
            this.textBoxMySQLUserid.Size = new System.Drawing.Size(200, 20);
            this.textBoxMySQLUserid.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "MySQL password:";
            // 
            // textBoxMySQLPassword
            // 
            this.textBoxMySQLPassword.Location = new System.Drawing.Point(120, 90);
            this.textBoxMySQLPassword.Name = "textBoxMySQLPassword";
            this.textBoxMySQLPassword.Size = new System.Drawing.Size(200, 20);
            this.textBoxMySQLPassword.TabIndex = 3;
            this.textBoxMySQLPassword.UseSystemPasswordChar = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Text = "Database name:";
            // 
            // textBoxDatabaseName
            // 
            this.textBoxDatabaseName.Location = new System.Drawing.Point(120, 116);
            this.textBoxDatabaseName.Name = "textBoxDatabaseName";
            this.textBoxDatabaseName.Size = new System.Drawing.Size(200, 20);
            this.textBoxDatabaseName.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Text = "Read interval (s):";
            // 
            // numericReadInterval
            // 
            this.numericReadInterval.Location = new System.Drawing.Point(120, 142);
            this.numericReadInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.numericReadInterval.Name = "numericReadInterval";
            this.numericReadInterval.Size = new System.Drawing.Size(200, 20);
            this.numericReadInterval.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Text = "Flow URL:";
            // 
            // textBoxFlowURL
            // 
            this.textBoxFlowURL.Location = new System.Drawing.Point(120, 168);
            this.textBoxFlowURL.Name = "textBoxFlowURL";
            this.textBoxFlowURL.Size = new System.Drawing.Size(200, 20);
            this.textBoxFlowURL.TabIndex = 6;
            // 
            // checkBoxUseBlackList
            // 
            this.checkBoxUseBlackList.AutoSize = true;
            this.checkBoxUseBlackList.Location = new System.Drawing.Point(120, 194);
            this.checkBoxUseBlackList.Name = "checkBoxUseBlackList";
            this.checkBoxUseBlackList.TabIndex = 7;
            this.checkBoxUseBlackList.Text = "Use black list";
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.AutoSize = true;
            this.checkBoxEnabled.Location = new System.Drawing.Point(120, 220);
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.TabIndex = 8;
            this.checkBoxEnabled.Text = "Enabled";
            // 
            // checkBoxUseUserPool
            // 
            this.checkBoxUseUserPool.AutoSize = true;
            this.checkBoxUseUserPool.Location = new System.Drawing.Point(120, 246);
            this.checkBoxUseUserPool.Name = "checkBoxUseUserPool";
            this.checkBoxUseUserPool.TabIndex = 9;
            this.checkBoxUseUserPool.Text = "Use user pool";
            // 
            // checkBoxSafe
            // 
            this.checkBoxSafe.AutoSize = true;
            this.checkBoxSafe.Location = new System.Drawing.Point(120, 272);
            this.checkBoxSafe.Name = "checkBoxSafe";
            this.checkBoxSafe.TabIndex = 10;
            this.checkBoxSafe.Text = "Safe";
            // 
            // FormMain
            // 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(340, 300);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxMySQLServer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericMySQLPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxMySQLUserid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxMySQLPassword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxDatabaseName);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericReadInterval);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxFlowURL);
            this.Controls.Add(this.checkBoxUseBlackList);
            this.Controls.Add(this.checkBoxEnabled);
            this.Controls.Add(this.checkBoxUseUserPool);
            this.Controls.Add(this.checkBoxSafe);
            this.Name = "FormMain";
            ((System.ComponentModel.ISupportInitialize)(this.numericMySQLPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericReadInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
