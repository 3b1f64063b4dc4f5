namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    partial class MySqlConnectInfo
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabCtrlMysql = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.gbMysqlDatabase = new System.Windows.Forms.GroupBox();
            this.tbMysqlDatabase = new System.Windows.Forms.TextBox();
            this.gbMysqlUserinfo = new System.Windows.Forms.GroupBox();
            this.tbMysqlPass = new System.Windows.Forms.TextBox();
            this.labMysqlPass = new System.Windows.Forms.Label();
            this.tbMysqlUserName = new System.Windows.Forms.TextBox();
            this.labMysqlUserName = new System.Windows.Forms.Label();
            this.tbMysqlPort = new System.Windows.Forms.TextBox();
            this.labMysqlPort = new System.Windows.Forms.Label();
            this.tbMysqlHost = new System.Windows.Forms.TextBox();
            this.labMysqlHost = new System.Windows.Forms.Label();
            this.tabPageSSL = new System.Windows.Forms.TabPage();
            this.btMysqlSSLcer = new System.Windows.Forms.Button();
            this.tbMysqlSSLcer = new System.Windows.Forms.TextBox();
            this.labMysqlSSLcer = new System.Windows.Forms.Label();
            this.btMysqlSSLCA = new System.Windows.Forms.Button();
            this.tbMysqlSSLCA = new System.Windows.Forms.TextBox();
            this.labMysqlSSLCA = new System.Windows.Forms.Label();
            this.btMysqlSSLKey = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.labMysqlSSLKey = new System.Windows.Forms.Label();
            this.comboSSLMode = new System.Windows.Forms.ComboBox();
            this.labMysqlSSLMode = new System.Windows.Forms.Label();
            this.gbMysqlDriverInfo = new System.Windows.Forms.GroupBox();
            this.ckMysqlAgree = new System.Windows.Forms.CheckBox();
            this.linkLabMysqlDriverDes = new System.Windows.Forms.LinkLabel();
            this.labMysqlDriverDes2 = new System.Windows.Forms.Label();
            this.labMysqlDriverDes1 = new System.Windows.Forms.Label();
            this.tabCtrlMysql.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.gbMysqlDatabase.SuspendLayout();
            this.gbMysqlUserinfo.SuspendLayout();
            this.tabPageSSL.SuspendLayout();
            this.gbMysqlDriverInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrlMysql
            // 
            this.tabCtrlMysql.Controls.Add(this.tabPageGeneral);
            this.tabCtrlMysql.Controls.Add(this.tabPageSSL);
            this.tabCtrlMysql.Location = new System.Drawing.Point(14, 14);
            this.tabCtrlMysql.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabCtrlMysql.Name = "tabCtrlMysql";
            this.tabCtrlMysql.SelectedIndex = 0;
            this.tabCtrlMysql.Size = new System.Drawing.Size(593, 346);
            this.tabCtrlMysql.TabIndex = 0;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Controls.Add(this.gbMysqlDatabase);
            this.tabPageGeneral.Controls.Add(this.gbMysqlUserinfo);
            this.tabPageGeneral.Controls.Add(this.tbMysqlPort);
            this.tabPageGeneral.Controls.Add(this.labMysqlPort);
            this.tabPageGeneral.Controls.Add(this.tbMysqlHost);
            this.tabPageGeneral.Controls.Add(this.labMysqlHost);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 24);
            this.tabPageGeneral.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageGeneral.Size = new System.Drawing.Size(585, 318);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "General";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // gbMysqlDatabase
            // 
            this.gbMysqlDatabase.Controls.Add(this.tbMysqlDatabase);
            this.gbMysqlDatabase.Location = new System.Drawing.Point(14, 230);
            this.gbMysqlDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbMysqlDatabase.Name = "gbMysqlDatabase";
            this.gbMysqlDatabase.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbMysqlDatabase.Size = new System.Drawing.Size(530, 69);
            this.gbMysqlDatabase.TabIndex = 5;
            this.gbMysqlDatabase.TabStop = false;
            this.gbMysqlDatabase.Text = "Connect to a database";
            // 
            // tbMysqlDatabase
            // 
            this.tbMysqlDatabase.Location = new System.Drawing.Point(10, 31);
            this.tbMysqlDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMysqlDatabase.Name = "tbMysqlDatabase";
            this.tbMysqlDatabase.Size = new System.Drawing.Size(404, 23);
            this.tbMysqlDatabase.TabIndex = 0;
            // 
            // gbMysqlUserinfo
            // 
            this.gbMysqlUserinfo.Controls.Add(this.tbMysqlPass);
            this.gbMysqlUserinfo.Controls.Add(this.labMysqlPass);
            this.gbMysqlUserinfo.Controls.Add(this.tbMysqlUserName);
            this.gbMysqlUserinfo.Controls.Add(this.labMysqlUserName);
            this.gbMysqlUserinfo.Location = new System.Drawing.Point(14, 83);
            this.gbMysqlUserinfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbMysqlUserinfo.Name = "gbMysqlUserinfo";
            this.gbMysqlUserinfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbMysqlUserinfo.Size = new System.Drawing.Size(530, 118);
            this.gbMysqlUserinfo.TabIndex = 4;
            this.gbMysqlUserinfo.TabStop = false;
            this.gbMysqlUserinfo.Text = "Log on to the server";
            // 
            // tbMysqlPass
            // 
            this.tbMysqlPass.Location = new System.Drawing.Point(85, 63);
            this.tbMysqlPass.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMysqlPass.Name = "tbMysqlPass";
            this.tbMysqlPass.Size = new System.Drawing.Size(331, 23);
            this.tbMysqlPass.TabIndex = 3;
            this.tbMysqlPass.UseSystemPasswordChar = true;
            // 
            // labMysqlPass
            // 
            this.labMysqlPass.AutoSize = true;
            this.labMysqlPass.Location = new System.Drawing.Point(7, 67);
            this.labMysqlPass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlPass.Name = "labMysqlPass";
            this.labMysqlPass.Size = new System.Drawing.Size(60, 15);
            this.labMysqlPass.TabIndex = 2;
            this.labMysqlPass.Text = "Password:";
            // 
            // tbMysqlUserName
            // 
            this.tbMysqlUserName.Location = new System.Drawing.Point(85, 31);
            this.tbMysqlUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMysqlUserName.Name = "tbMysqlUserName";
            this.tbMysqlUserName.Size = new System.Drawing.Size(331, 23);
            this.tbMysqlUserName.TabIndex = 1;
            // 
            // labMysqlUserName
            // 
            this.labMysqlUserName.AutoSize = true;
            this.labMysqlUserName.Location = new System.Drawing.Point(7, 35);
            this.labMysqlUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlUserName.Name = "labMysqlUserName";
            this.labMysqlUserName.Size = new System.Drawing.Size(66, 15);
            this.labMysqlUserName.TabIndex = 0;
            this.labMysqlUserName.Text = "User name:";
            // 
            // tbMysqlPort
            // 
            this.tbMysqlPort.Location = new System.Drawing.Point(65, 53);
            this.tbMysqlPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMysqlPort.Name = "tbMysqlPort";
            this.tbMysqlPort.Size = new System.Drawing.Size(364, 23);
            this.tbMysqlPort.TabIndex = 3;
            // 
            // labMysqlPort
            // 
            this.labMysqlPort.AutoSize = true;
            this.labMysqlPort.Location = new System.Drawing.Point(21, 57);
            this.labMysqlPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlPort.Name = "labMysqlPort";
            this.labMysqlPort.Size = new System.Drawing.Size(32, 15);
            this.labMysqlPort.TabIndex = 2;
            this.labMysqlPort.Text = "Port:";
            // 
            // tbMysqlHost
            // 
            this.tbMysqlHost.Location = new System.Drawing.Point(65, 16);
            this.tbMysqlHost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMysqlHost.Name = "tbMysqlHost";
            this.tbMysqlHost.Size = new System.Drawing.Size(364, 23);
            this.tbMysqlHost.TabIndex = 1;
            // 
            // labMysqlHost
            // 
            this.labMysqlHost.AutoSize = true;
            this.labMysqlHost.Location = new System.Drawing.Point(21, 20);
            this.labMysqlHost.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlHost.Name = "labMysqlHost";
            this.labMysqlHost.Size = new System.Drawing.Size(35, 15);
            this.labMysqlHost.TabIndex = 0;
            this.labMysqlHost.Text = "Host:";
            // 
            // tabPageSSL
            // 
            this.tabPageSSL.Controls.Add(this.btMysqlSSLcer);
            this.tabPageSSL.Controls.Add(this.tbMysqlSSLcer);
            this.tabPageSSL.Controls.Add(this.labMysqlSSLcer);
            this.tabPageSSL.Controls.Add(this.btMysqlSSLCA);
            this.tabPageSSL.Controls.Add(this.tbMysqlSSLCA);
            this.tabPageSSL.Controls.Add(this.labMysqlSSLCA);
            this.tabPageSSL.Controls.Add(this.btMysqlSSLKey);
            this.tabPageSSL.Controls.Add(this.textBox1);
            this.tabPageSSL.Controls.Add(this.labMysqlSSLKey);
            this.tabPageSSL.Controls.Add(this.comboSSLMode);
            this.tabPageSSL.Controls.Add(this.labMysqlSSLMode);
            this.tabPageSSL.Location = new System.Drawing.Point(4, 24);
            this.tabPageSSL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageSSL.Name = "tabPageSSL";
            this.tabPageSSL.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageSSL.Size = new System.Drawing.Size(585, 318);
            this.tabPageSSL.TabIndex = 1;
            this.tabPageSSL.Text = "SSL";
            this.tabPageSSL.UseVisualStyleBackColor = true;
            // 
            // btMysqlSSLcer
            // 
            this.btMysqlSSLcer.Location = new System.Drawing.Point(468, 143);
            this.btMysqlSSLcer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btMysqlSSLcer.Name = "btMysqlSSLcer";
            this.btMysqlSSLcer.Size = new System.Drawing.Size(97, 27);
            this.btMysqlSSLcer.TabIndex = 10;
            this.btMysqlSSLcer.Text = "Browser...";
            this.btMysqlSSLcer.UseVisualStyleBackColor = true;
            // 
            // tbMysqlSSLcer
            // 
            this.tbMysqlSSLcer.Location = new System.Drawing.Point(120, 143);
            this.tbMysqlSSLcer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMysqlSSLcer.Name = "tbMysqlSSLcer";
            this.tbMysqlSSLcer.Size = new System.Drawing.Size(321, 23);
            this.tbMysqlSSLcer.TabIndex = 9;
            // 
            // labMysqlSSLcer
            // 
            this.labMysqlSSLcer.AutoSize = true;
            this.labMysqlSSLcer.Location = new System.Drawing.Point(21, 147);
            this.labMysqlSSLcer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlSSLcer.Name = "labMysqlSSLcer";
            this.labMysqlSSLcer.Size = new System.Drawing.Size(83, 15);
            this.labMysqlSSLcer.TabIndex = 8;
            this.labMysqlSSLcer.Text = "SSL certificate:";
            // 
            // btMysqlSSLCA
            // 
            this.btMysqlSSLCA.Location = new System.Drawing.Point(468, 104);
            this.btMysqlSSLCA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btMysqlSSLCA.Name = "btMysqlSSLCA";
            this.btMysqlSSLCA.Size = new System.Drawing.Size(97, 27);
            this.btMysqlSSLCA.TabIndex = 7;
            this.btMysqlSSLCA.Text = "Browser....";
            this.btMysqlSSLCA.UseVisualStyleBackColor = true;
            // 
            // tbMysqlSSLCA
            // 
            this.tbMysqlSSLCA.Location = new System.Drawing.Point(140, 104);
            this.tbMysqlSSLCA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMysqlSSLCA.Name = "tbMysqlSSLCA";
            this.tbMysqlSSLCA.Size = new System.Drawing.Size(302, 23);
            this.tbMysqlSSLCA.TabIndex = 6;
            // 
            // labMysqlSSLCA
            // 
            this.labMysqlSSLCA.AutoSize = true;
            this.labMysqlSSLCA.Location = new System.Drawing.Point(21, 107);
            this.labMysqlSSLCA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlSSLCA.Name = "labMysqlSSLCA";
            this.labMysqlSSLCA.Size = new System.Drawing.Size(102, 15);
            this.labMysqlSSLCA.TabIndex = 5;
            this.labMysqlSSLCA.Text = "SSL CA certificate:";
            // 
            // btMysqlSSLKey
            // 
            this.btMysqlSSLKey.Location = new System.Drawing.Point(468, 61);
            this.btMysqlSSLKey.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btMysqlSSLKey.Name = "btMysqlSSLKey";
            this.btMysqlSSLKey.Size = new System.Drawing.Size(97, 27);
            this.btMysqlSSLKey.TabIndex = 4;
            this.btMysqlSSLKey.Text = "Browser...";
            this.btMysqlSSLKey.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(127, 63);
            this.textBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(314, 23);
            this.textBox1.TabIndex = 3;
            // 
            // labMysqlSSLKey
            // 
            this.labMysqlSSLKey.AutoSize = true;
            this.labMysqlSSLKey.Location = new System.Drawing.Point(21, 67);
            this.labMysqlSSLKey.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlSSLKey.Name = "labMysqlSSLKey";
            this.labMysqlSSLKey.Size = new System.Drawing.Size(88, 15);
            this.labMysqlSSLKey.TabIndex = 2;
            this.labMysqlSSLKey.Text = "SSL private key;";
            // 
            // comboSSLMode
            // 
            this.comboSSLMode.FormattingEnabled = true;
            this.comboSSLMode.Location = new System.Drawing.Point(98, 21);
            this.comboSSLMode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboSSLMode.Name = "comboSSLMode";
            this.comboSSLMode.Size = new System.Drawing.Size(466, 23);
            this.comboSSLMode.TabIndex = 1;
            // 
            // labMysqlSSLMode
            // 
            this.labMysqlSSLMode.AutoSize = true;
            this.labMysqlSSLMode.Location = new System.Drawing.Point(21, 24);
            this.labMysqlSSLMode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlSSLMode.Name = "labMysqlSSLMode";
            this.labMysqlSSLMode.Size = new System.Drawing.Size(62, 15);
            this.labMysqlSSLMode.TabIndex = 0;
            this.labMysqlSSLMode.Text = "SSL mode:";
            // 
            // gbMysqlDriverInfo
            // 
            this.gbMysqlDriverInfo.Controls.Add(this.ckMysqlAgree);
            this.gbMysqlDriverInfo.Controls.Add(this.linkLabMysqlDriverDes);
            this.gbMysqlDriverInfo.Controls.Add(this.labMysqlDriverDes2);
            this.gbMysqlDriverInfo.Controls.Add(this.labMysqlDriverDes1);
            this.gbMysqlDriverInfo.Location = new System.Drawing.Point(19, 367);
            this.gbMysqlDriverInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbMysqlDriverInfo.Name = "gbMysqlDriverInfo";
            this.gbMysqlDriverInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbMysqlDriverInfo.Size = new System.Drawing.Size(583, 160);
            this.gbMysqlDriverInfo.TabIndex = 1;
            this.gbMysqlDriverInfo.TabStop = false;
            this.gbMysqlDriverInfo.Text = "Database driver";
            // 
            // ckMysqlAgree
            // 
            this.ckMysqlAgree.AutoSize = true;
            this.ckMysqlAgree.Location = new System.Drawing.Point(14, 123);
            this.ckMysqlAgree.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckMysqlAgree.Name = "ckMysqlAgree";
            this.ckMysqlAgree.Size = new System.Drawing.Size(384, 19);
            this.ckMysqlAgree.TabIndex = 3;
            this.ckMysqlAgree.Text = "I have read and agree to the license terms of the driver shown above";
            this.ckMysqlAgree.UseVisualStyleBackColor = true;
            // 
            // linkLabMysqlDriverDes
            // 
            this.linkLabMysqlDriverDes.AutoSize = true;
            this.linkLabMysqlDriverDes.Location = new System.Drawing.Point(96, 88);
            this.linkLabMysqlDriverDes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabMysqlDriverDes.Name = "linkLabMysqlDriverDes";
            this.linkLabMysqlDriverDes.Size = new System.Drawing.Size(108, 15);
            this.linkLabMysqlDriverDes.TabIndex = 2;
            this.linkLabMysqlDriverDes.TabStop = true;
            this.linkLabMysqlDriverDes.Text = "View License Terms";
            // 
            // labMysqlDriverDes2
            // 
            this.labMysqlDriverDes2.AutoSize = true;
            this.labMysqlDriverDes2.Location = new System.Drawing.Point(10, 88);
            this.labMysqlDriverDes2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlDriverDes2.Name = "labMysqlDriverDes2";
            this.labMysqlDriverDes2.Size = new System.Drawing.Size(69, 15);
            this.labMysqlDriverDes2.TabIndex = 1;
            this.labMysqlDriverDes2.Text = "Mysql.Data:";
            // 
            // labMysqlDriverDes1
            // 
            this.labMysqlDriverDes1.Location = new System.Drawing.Point(10, 30);
            this.labMysqlDriverDes1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMysqlDriverDes1.Name = "labMysqlDriverDes1";
            this.labMysqlDriverDes1.Size = new System.Drawing.Size(533, 54);
            this.labMysqlDriverDes1.TabIndex = 0;
            this.labMysqlDriverDes1.Text = "The following database driver is required during the app compilation,and will be" +
                " downloaded from nuget.org when compiling the PowerServer Web APIs.";
            // 
            // MySqlConnectInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbMysqlDriverInfo);
            this.Controls.Add(this.tabCtrlMysql);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MySqlConnectInfo";
            this.Size = new System.Drawing.Size(620, 543);
            this.tabCtrlMysql.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageGeneral.PerformLayout();
            this.gbMysqlDatabase.ResumeLayout(false);
            this.gbMysqlDatabase.PerformLayout();
            this.gbMysqlUserinfo.ResumeLayout(false);
            this.gbMysqlUserinfo.PerformLayout();
            this.tabPageSSL.ResumeLayout(false);
            this.tabPageSSL.PerformLayout();
            this.gbMysqlDriverInfo.ResumeLayout(false);
            this.gbMysqlDriverInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabCtrlMysql;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageSSL;
        private System.Windows.Forms.Label labMysqlHost;
        private System.Windows.Forms.TextBox tbMysqlHost;
        private System.Windows.Forms.Label labMysqlPort;
        private System.Windows.Forms.TextBox tbMysqlPort;
        private System.Windows.Forms.GroupBox gbMysqlUserinfo;
        private System.Windows.Forms.Label labMysqlUserName;
        private System.Windows.Forms.TextBox tbMysqlUserName;
        private System.Windows.Forms.Label labMysqlPass;
        private System.Windows.Forms.TextBox tbMysqlPass;
        private System.Windows.Forms.GroupBox gbMysqlDatabase;
        private System.Windows.Forms.TextBox tbMysqlDatabase;
        private System.Windows.Forms.Label labMysqlSSLMode;
        private System.Windows.Forms.ComboBox comboSSLMode;
        private System.Windows.Forms.Label labMysqlSSLKey;
        private System.Windows.Forms.Button btMysqlSSLKey;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label labMysqlSSLCA;
        private System.Windows.Forms.TextBox tbMysqlSSLCA;
        private System.Windows.Forms.Button btMysqlSSLCA;
        private System.Windows.Forms.Label labMysqlSSLcer;
        private System.Windows.Forms.TextBox tbMysqlSSLcer;
        private System.Windows.Forms.Button btMysqlSSLcer;
        private System.Windows.Forms.GroupBox gbMysqlDriverInfo;
        private System.Windows.Forms.Label labMysqlDriverDes1;
        private System.Windows.Forms.Label labMysqlDriverDes2;
        private System.Windows.Forms.LinkLabel linkLabMysqlDriverDes;
        private System.Windows.Forms.CheckBox ckMysqlAgree;
    }
}
