namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    public partial class PostgreSqlConnectInfo
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabCtrlPostsql;
        private System.Windows.Forms.TabPage postgresqlGeneal;
        private System.Windows.Forms.TabPage postgresqlSSL;
        private System.Windows.Forms.Label labPostsqlHost;
        private System.Windows.Forms.Label labPostsqlPort;
        private System.Windows.Forms.TextBox tbPostsqlHost;
        private System.Windows.Forms.TextBox tbPostsqlPort;
        private System.Windows.Forms.GroupBox gbPostsqlUserInfo;
        private System.Windows.Forms.Label labPostsqlUserName;
        private System.Windows.Forms.Label labPostsqlPass;
        private System.Windows.Forms.TextBox tbPostsqlUserName;
        private System.Windows.Forms.TextBox tbPostsqlPass;
        private System.Windows.Forms.GroupBox gbPostsqlDatabase;
        private System.Windows.Forms.TextBox tbPostsqlDatabase;
        private System.Windows.Forms.Label labPostsqlSSLMode;
        private System.Windows.Forms.ComboBox comboPostsqlSSLMode;
        private System.Windows.Forms.Label labPostsqlcer;
        private System.Windows.Forms.TextBox tbPostsqlcer;
        private System.Windows.Forms.Button btPostsqlcer;
        private System.Windows.Forms.GroupBox gbPostsqlDriverInfo;
        private System.Windows.Forms.Label labPostsqlDriverDes1;
        private System.Windows.Forms.Label labPostsqlDriverDes2;
        private System.Windows.Forms.LinkLabel linkLabPostsqlDriver;
        private System.Windows.Forms.CheckBox ckPostsqlAgree;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabCtrlPostsql = new System.Windows.Forms.TabControl();
            this.postgresqlGeneal = new System.Windows.Forms.TabPage();
            this.gbPostsqlDatabase = new System.Windows.Forms.GroupBox();
            this.tbPostsqlDatabase = new System.Windows.Forms.TextBox();
            this.gbPostsqlUserInfo = new System.Windows.Forms.GroupBox();
            this.tbPostsqlPass = new System.Windows.Forms.TextBox();
            this.tbPostsqlUserName = new System.Windows.Forms.TextBox();
            this.labPostsqlPass = new System.Windows.Forms.Label();
            this.labPostsqlUserName = new System.Windows.Forms.Label();
            this.tbPostsqlPort = new System.Windows.Forms.TextBox();
            this.tbPostsqlHost = new System.Windows.Forms.TextBox();
            this.labPostsqlPort = new System.Windows.Forms.Label();
            this.labPostsqlHost = new System.Windows.Forms.Label();
            this.postgresqlSSL = new System.Windows.Forms.TabPage();
            this.btPostsqlcer = new System.Windows.Forms.Button();
            this.tbPostsqlcer = new System.Windows.Forms.TextBox();
            this.labPostsqlcer = new System.Windows.Forms.Label();
            this.comboPostsqlSSLMode = new System.Windows.Forms.ComboBox();
            this.labPostsqlSSLMode = new System.Windows.Forms.Label();
            this.gbPostsqlDriverInfo = new System.Windows.Forms.GroupBox();
            this.ckPostsqlAgree = new System.Windows.Forms.CheckBox();
            this.linkLabPostsqlDriver = new System.Windows.Forms.LinkLabel();
            this.labPostsqlDriverDes2 = new System.Windows.Forms.Label();
            this.labPostsqlDriverDes1 = new System.Windows.Forms.Label();
            this.tabCtrlPostsql.SuspendLayout();
            this.postgresqlGeneal.SuspendLayout();
            this.gbPostsqlDatabase.SuspendLayout();
            this.gbPostsqlUserInfo.SuspendLayout();
            this.postgresqlSSL.SuspendLayout();
            this.gbPostsqlDriverInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrlPostsql
            // 
            this.tabCtrlPostsql.Controls.Add(this.postgresqlGeneal);
            this.tabCtrlPostsql.Controls.Add(this.postgresqlSSL);
            this.tabCtrlPostsql.Location = new System.Drawing.Point(10, 17);
            this.tabCtrlPostsql.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabCtrlPostsql.Name = "tabCtrlPostsql";
            this.tabCtrlPostsql.SelectedIndex = 0;
            this.tabCtrlPostsql.Size = new System.Drawing.Size(606, 348);
            this.tabCtrlPostsql.TabIndex = 0;
            // 
            // postgresqlGeneal
            // 
            this.postgresqlGeneal.Controls.Add(this.gbPostsqlDatabase);
            this.postgresqlGeneal.Controls.Add(this.gbPostsqlUserInfo);
            this.postgresqlGeneal.Controls.Add(this.tbPostsqlPort);
            this.postgresqlGeneal.Controls.Add(this.tbPostsqlHost);
            this.postgresqlGeneal.Controls.Add(this.labPostsqlPort);
            this.postgresqlGeneal.Controls.Add(this.labPostsqlHost);
            this.postgresqlGeneal.Location = new System.Drawing.Point(4, 24);
            this.postgresqlGeneal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.postgresqlGeneal.Name = "postgresqlGeneal";
            this.postgresqlGeneal.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.postgresqlGeneal.Size = new System.Drawing.Size(598, 320);
            this.postgresqlGeneal.TabIndex = 0;
            this.postgresqlGeneal.Text = "General";
            this.postgresqlGeneal.UseVisualStyleBackColor = true;
            // 
            // gbPostsqlDatabase
            // 
            this.gbPostsqlDatabase.Controls.Add(this.tbPostsqlDatabase);
            this.gbPostsqlDatabase.Location = new System.Drawing.Point(14, 212);
            this.gbPostsqlDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbPostsqlDatabase.Name = "gbPostsqlDatabase";
            this.gbPostsqlDatabase.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbPostsqlDatabase.Size = new System.Drawing.Size(575, 68);
            this.gbPostsqlDatabase.TabIndex = 5;
            this.gbPostsqlDatabase.TabStop = false;
            this.gbPostsqlDatabase.Text = "Connect to a database";
            // 
            // tbPostsqlDatabase
            // 
            this.tbPostsqlDatabase.Location = new System.Drawing.Point(10, 22);
            this.tbPostsqlDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPostsqlDatabase.Name = "tbPostsqlDatabase";
            this.tbPostsqlDatabase.Size = new System.Drawing.Size(482, 23);
            this.tbPostsqlDatabase.TabIndex = 0;
            // 
            // gbPostsqlUserInfo
            // 
            this.gbPostsqlUserInfo.Controls.Add(this.tbPostsqlPass);
            this.gbPostsqlUserInfo.Controls.Add(this.tbPostsqlUserName);
            this.gbPostsqlUserInfo.Controls.Add(this.labPostsqlPass);
            this.gbPostsqlUserInfo.Controls.Add(this.labPostsqlUserName);
            this.gbPostsqlUserInfo.Location = new System.Drawing.Point(14, 80);
            this.gbPostsqlUserInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbPostsqlUserInfo.Name = "gbPostsqlUserInfo";
            this.gbPostsqlUserInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbPostsqlUserInfo.Size = new System.Drawing.Size(575, 113);
            this.gbPostsqlUserInfo.TabIndex = 4;
            this.gbPostsqlUserInfo.TabStop = false;
            this.gbPostsqlUserInfo.Text = "Log on to the server";
            // 
            // tbPostsqlPass
            // 
            this.tbPostsqlPass.Location = new System.Drawing.Point(85, 60);
            this.tbPostsqlPass.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPostsqlPass.Name = "tbPostsqlPass";
            this.tbPostsqlPass.Size = new System.Drawing.Size(408, 23);
            this.tbPostsqlPass.TabIndex = 3;
            this.tbPostsqlPass.UseSystemPasswordChar = true;
            // 
            // tbPostsqlUserName
            // 
            this.tbPostsqlUserName.Location = new System.Drawing.Point(85, 28);
            this.tbPostsqlUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPostsqlUserName.Name = "tbPostsqlUserName";
            this.tbPostsqlUserName.Size = new System.Drawing.Size(408, 23);
            this.tbPostsqlUserName.TabIndex = 2;
            // 
            // labPostsqlPass
            // 
            this.labPostsqlPass.AutoSize = true;
            this.labPostsqlPass.Location = new System.Drawing.Point(7, 63);
            this.labPostsqlPass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPostsqlPass.Name = "labPostsqlPass";
            this.labPostsqlPass.Size = new System.Drawing.Size(60, 15);
            this.labPostsqlPass.TabIndex = 1;
            this.labPostsqlPass.Text = "Password:";
            // 
            // labPostsqlUserName
            // 
            this.labPostsqlUserName.AutoSize = true;
            this.labPostsqlUserName.Location = new System.Drawing.Point(7, 31);
            this.labPostsqlUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPostsqlUserName.Name = "labPostsqlUserName";
            this.labPostsqlUserName.Size = new System.Drawing.Size(66, 15);
            this.labPostsqlUserName.TabIndex = 0;
            this.labPostsqlUserName.Text = "User name:";
            // 
            // tbPostsqlPort
            // 
            this.tbPostsqlPort.Location = new System.Drawing.Point(65, 50);
            this.tbPostsqlPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPostsqlPort.Name = "tbPostsqlPort";
            this.tbPostsqlPort.Size = new System.Drawing.Size(442, 23);
            this.tbPostsqlPort.TabIndex = 3;
            // 
            // tbPostsqlHost
            // 
            this.tbPostsqlHost.Location = new System.Drawing.Point(65, 18);
            this.tbPostsqlHost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPostsqlHost.Name = "tbPostsqlHost";
            this.tbPostsqlHost.Size = new System.Drawing.Size(442, 23);
            this.tbPostsqlHost.TabIndex = 2;
            // 
            // labPostsqlPort
            // 
            this.labPostsqlPort.AutoSize = true;
            this.labPostsqlPort.Location = new System.Drawing.Point(21, 53);
            this.labPostsqlPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPostsqlPort.Name = "labPostsqlPort";
            this.labPostsqlPort.Size = new System.Drawing.Size(32, 15);
            this.labPostsqlPort.TabIndex = 1;
            this.labPostsqlPort.Text = "Port:";
            // 
            // labPostsqlHost
            // 
            this.labPostsqlHost.AutoSize = true;
            this.labPostsqlHost.Location = new System.Drawing.Point(21, 22);
            this.labPostsqlHost.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPostsqlHost.Name = "labPostsqlHost";
            this.labPostsqlHost.Size = new System.Drawing.Size(35, 15);
            this.labPostsqlHost.TabIndex = 0;
            this.labPostsqlHost.Text = "Host:";
            // 
            // postgresqlSSL
            // 
            this.postgresqlSSL.Controls.Add(this.btPostsqlcer);
            this.postgresqlSSL.Controls.Add(this.tbPostsqlcer);
            this.postgresqlSSL.Controls.Add(this.labPostsqlcer);
            this.postgresqlSSL.Controls.Add(this.comboPostsqlSSLMode);
            this.postgresqlSSL.Controls.Add(this.labPostsqlSSLMode);
            this.postgresqlSSL.Location = new System.Drawing.Point(4, 24);
            this.postgresqlSSL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.postgresqlSSL.Name = "postgresqlSSL";
            this.postgresqlSSL.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.postgresqlSSL.Size = new System.Drawing.Size(598, 320);
            this.postgresqlSSL.TabIndex = 1;
            this.postgresqlSSL.Text = "SSL";
            this.postgresqlSSL.UseVisualStyleBackColor = true;
            // 
            // btPostsqlcer
            // 
            this.btPostsqlcer.Location = new System.Drawing.Point(477, 62);
            this.btPostsqlcer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btPostsqlcer.Name = "btPostsqlcer";
            this.btPostsqlcer.Size = new System.Drawing.Size(88, 27);
            this.btPostsqlcer.TabIndex = 4;
            this.btPostsqlcer.Text = "Browser...";
            this.btPostsqlcer.UseVisualStyleBackColor = true;
            // 
            // tbPostsqlcer
            // 
            this.tbPostsqlcer.Location = new System.Drawing.Point(126, 62);
            this.tbPostsqlcer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbPostsqlcer.Name = "tbPostsqlcer";
            this.tbPostsqlcer.Size = new System.Drawing.Size(332, 23);
            this.tbPostsqlcer.TabIndex = 3;
            // 
            // labPostsqlcer
            // 
            this.labPostsqlcer.AutoSize = true;
            this.labPostsqlcer.Location = new System.Drawing.Point(20, 66);
            this.labPostsqlcer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPostsqlcer.Name = "labPostsqlcer";
            this.labPostsqlcer.Size = new System.Drawing.Size(96, 15);
            this.labPostsqlcer.TabIndex = 2;
            this.labPostsqlcer.Text = "Client certificate:";
            // 
            // comboPostsqlSSLMode
            // 
            this.comboPostsqlSSLMode.FormattingEnabled = true;
            this.comboPostsqlSSLMode.Location = new System.Drawing.Point(96, 20);
            this.comboPostsqlSSLMode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboPostsqlSSLMode.Name = "comboPostsqlSSLMode";
            this.comboPostsqlSSLMode.Size = new System.Drawing.Size(402, 23);
            this.comboPostsqlSSLMode.TabIndex = 1;
            // 
            // labPostsqlSSLMode
            // 
            this.labPostsqlSSLMode.AutoSize = true;
            this.labPostsqlSSLMode.Location = new System.Drawing.Point(20, 23);
            this.labPostsqlSSLMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPostsqlSSLMode.Name = "labPostsqlSSLMode";
            this.labPostsqlSSLMode.Size = new System.Drawing.Size(62, 15);
            this.labPostsqlSSLMode.TabIndex = 0;
            this.labPostsqlSSLMode.Text = "SSL mode:";
            // 
            // gbPostsqlDriverInfo
            // 
            this.gbPostsqlDriverInfo.Controls.Add(this.ckPostsqlAgree);
            this.gbPostsqlDriverInfo.Controls.Add(this.linkLabPostsqlDriver);
            this.gbPostsqlDriverInfo.Controls.Add(this.labPostsqlDriverDes2);
            this.gbPostsqlDriverInfo.Controls.Add(this.labPostsqlDriverDes1);
            this.gbPostsqlDriverInfo.Location = new System.Drawing.Point(15, 373);
            this.gbPostsqlDriverInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbPostsqlDriverInfo.Name = "gbPostsqlDriverInfo";
            this.gbPostsqlDriverInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbPostsqlDriverInfo.Size = new System.Drawing.Size(596, 159);
            this.gbPostsqlDriverInfo.TabIndex = 1;
            this.gbPostsqlDriverInfo.TabStop = false;
            this.gbPostsqlDriverInfo.Text = "Database driver";
            // 
            // ckPostsqlAgree
            // 
            this.ckPostsqlAgree.AutoSize = true;
            this.ckPostsqlAgree.Location = new System.Drawing.Point(24, 130);
            this.ckPostsqlAgree.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckPostsqlAgree.Name = "ckPostsqlAgree";
            this.ckPostsqlAgree.Size = new System.Drawing.Size(384, 19);
            this.ckPostsqlAgree.TabIndex = 3;
            this.ckPostsqlAgree.Text = "I have read and agree to the license terms of the driver shown above";
            this.ckPostsqlAgree.UseVisualStyleBackColor = true;
            // 
            // linkLabPostsqlDriver
            // 
            this.linkLabPostsqlDriver.AutoSize = true;
            this.linkLabPostsqlDriver.Location = new System.Drawing.Point(78, 91);
            this.linkLabPostsqlDriver.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabPostsqlDriver.Name = "linkLabPostsqlDriver";
            this.linkLabPostsqlDriver.Size = new System.Drawing.Size(108, 15);
            this.linkLabPostsqlDriver.TabIndex = 2;
            this.linkLabPostsqlDriver.TabStop = true;
            this.linkLabPostsqlDriver.Text = "View License Terms";
            // 
            // labPostsqlDriverDes2
            // 
            this.labPostsqlDriverDes2.AutoSize = true;
            this.labPostsqlDriverDes2.Location = new System.Drawing.Point(21, 91);
            this.labPostsqlDriverDes2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPostsqlDriverDes2.Name = "labPostsqlDriverDes2";
            this.labPostsqlDriverDes2.Size = new System.Drawing.Size(48, 15);
            this.labPostsqlDriverDes2.TabIndex = 1;
            this.labPostsqlDriverDes2.Text = "Npgsql:";
            // 
            // labPostsqlDriverDes1
            // 
            this.labPostsqlDriverDes1.Location = new System.Drawing.Point(21, 30);
            this.labPostsqlDriverDes1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPostsqlDriverDes1.Name = "labPostsqlDriverDes1";
            this.labPostsqlDriverDes1.Size = new System.Drawing.Size(527, 47);
            this.labPostsqlDriverDes1.TabIndex = 0;
            this.labPostsqlDriverDes1.Text = "The following database driver is required during the app compilation,and will be downloaded from nuget.org when compiling the PowerServer Web APIs.";
            // 
            // PostgreSqlConnectInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbPostsqlDriverInfo);
            this.Controls.Add(this.tabCtrlPostsql);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "PostgreSqlConnectInfo";
            this.Size = new System.Drawing.Size(623, 546);
            this.tabCtrlPostsql.ResumeLayout(false);
            this.postgresqlGeneal.ResumeLayout(false);
            this.postgresqlGeneal.PerformLayout();
            this.gbPostsqlDatabase.ResumeLayout(false);
            this.gbPostsqlDatabase.PerformLayout();
            this.gbPostsqlUserInfo.ResumeLayout(false);
            this.gbPostsqlUserInfo.PerformLayout();
            this.postgresqlSSL.ResumeLayout(false);
            this.postgresqlSSL.PerformLayout();
            this.gbPostsqlDriverInfo.ResumeLayout(false);
            this.gbPostsqlDriverInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
