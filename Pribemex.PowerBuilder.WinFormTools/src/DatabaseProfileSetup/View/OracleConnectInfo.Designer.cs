namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    partial class OracleConnectInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.labOracleHost = new System.Windows.Forms.Label();
            this.labOraclePort = new System.Windows.Forms.Label();
            this.labOracleSName = new System.Windows.Forms.Label();
            this.labOracleProtocol = new System.Windows.Forms.Label();
            this.labOracleWL = new System.Windows.Forms.Label();
            this.tbOracleHost = new System.Windows.Forms.TextBox();
            this.tbOraclePort = new System.Windows.Forms.TextBox();
            this.tbOracleSName = new System.Windows.Forms.TextBox();
            this.comboOracleProtocol = new System.Windows.Forms.ComboBox();
            this.tbOracleWL = new System.Windows.Forms.TextBox();
            this.btOracleWL = new System.Windows.Forms.Button();
            this.gbOracleUserInfo = new System.Windows.Forms.GroupBox();
            this.tbOraclePass = new System.Windows.Forms.TextBox();
            this.tbOracleUserName = new System.Windows.Forms.TextBox();
            this.labOraclePass = new System.Windows.Forms.Label();
            this.labOracleUserName = new System.Windows.Forms.Label();
            this.gbOracleUserInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labOracleHost
            // 
            this.labOracleHost.AutoSize = true;
            this.labOracleHost.Location = new System.Drawing.Point(15, 14);
            this.labOracleHost.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOracleHost.Name = "labOracleHost";
            this.labOracleHost.Size = new System.Drawing.Size(35, 15);
            this.labOracleHost.TabIndex = 0;
            this.labOracleHost.Text = "Host:";
            // 
            // labOraclePort
            // 
            this.labOraclePort.AutoSize = true;
            this.labOraclePort.Location = new System.Drawing.Point(15, 44);
            this.labOraclePort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOraclePort.Name = "labOraclePort";
            this.labOraclePort.Size = new System.Drawing.Size(32, 15);
            this.labOraclePort.TabIndex = 1;
            this.labOraclePort.Text = "Port:";
            // 
            // labOracleSName
            // 
            this.labOracleSName.AutoSize = true;
            this.labOracleSName.Location = new System.Drawing.Point(15, 76);
            this.labOracleSName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOracleSName.Name = "labOracleSName";
            this.labOracleSName.Size = new System.Drawing.Size(80, 15);
            this.labOracleSName.TabIndex = 2;
            this.labOracleSName.Text = "Service name:";
            // 
            // labOracleProtocol
            // 
            this.labOracleProtocol.AutoSize = true;
            this.labOracleProtocol.Location = new System.Drawing.Point(15, 111);
            this.labOracleProtocol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOracleProtocol.Name = "labOracleProtocol";
            this.labOracleProtocol.Size = new System.Drawing.Size(55, 15);
            this.labOracleProtocol.TabIndex = 3;
            this.labOracleProtocol.Text = "Protocol:";
            // 
            // labOracleWL
            // 
            this.labOracleWL.AutoSize = true;
            this.labOracleWL.Location = new System.Drawing.Point(15, 142);
            this.labOracleWL.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOracleWL.Name = "labOracleWL";
            this.labOracleWL.Size = new System.Drawing.Size(89, 15);
            this.labOracleWL.TabIndex = 4;
            this.labOracleWL.Text = "Wallet location:";
            // 
            // tbOracleHost
            // 
            this.tbOracleHost.Location = new System.Drawing.Point(125, 10);
            this.tbOracleHost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOracleHost.Name = "tbOracleHost";
            this.tbOracleHost.Size = new System.Drawing.Size(316, 23);
            this.tbOracleHost.TabIndex = 5;
            this.tbOracleHost.TextChanged += new System.EventHandler(this.tbOracleHost_TextChanged);
            // 
            // tbOraclePort
            // 
            this.tbOraclePort.Location = new System.Drawing.Point(125, 40);
            this.tbOraclePort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOraclePort.Name = "tbOraclePort";
            this.tbOraclePort.Size = new System.Drawing.Size(316, 23);
            this.tbOraclePort.TabIndex = 6;
            this.tbOraclePort.TextChanged += new System.EventHandler(this.tbOraclePort_TextChanged);
            // 
            // tbOracleSName
            // 
            this.tbOracleSName.Location = new System.Drawing.Point(125, 73);
            this.tbOracleSName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOracleSName.Name = "tbOracleSName";
            this.tbOracleSName.Size = new System.Drawing.Size(316, 23);
            this.tbOracleSName.TabIndex = 7;
            this.tbOracleSName.TextChanged += new System.EventHandler(this.tbOracleSName_TextChanged);
            // 
            // comboOracleProtocol
            // 
            this.comboOracleProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOracleProtocol.FormattingEnabled = true;
            this.comboOracleProtocol.Items.AddRange(new object[] {
            "TCP",
            "TCPS"});
            this.comboOracleProtocol.Location = new System.Drawing.Point(125, 107);
            this.comboOracleProtocol.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboOracleProtocol.Name = "comboOracleProtocol";
            this.comboOracleProtocol.Size = new System.Drawing.Size(316, 23);
            this.comboOracleProtocol.TabIndex = 8;
            this.comboOracleProtocol.SelectedIndexChanged += new System.EventHandler(this.comboOracleProtocol_SelectedIndexChanged);
            // 
            // tbOracleWL
            // 
            this.tbOracleWL.Location = new System.Drawing.Point(125, 138);
            this.tbOracleWL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOracleWL.Name = "tbOracleWL";
            this.tbOracleWL.Size = new System.Drawing.Size(232, 23);
            this.tbOracleWL.TabIndex = 9;
            this.tbOracleWL.TextChanged += new System.EventHandler(this.tbOracleWL_TextChanged);
            // 
            // btOracleWL
            // 
            this.btOracleWL.Location = new System.Drawing.Point(365, 136);
            this.btOracleWL.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btOracleWL.Name = "btOracleWL";
            this.btOracleWL.Size = new System.Drawing.Size(76, 27);
            this.btOracleWL.TabIndex = 10;
            this.btOracleWL.Text = "Browse...";
            this.btOracleWL.UseVisualStyleBackColor = true;
            this.btOracleWL.Click += new System.EventHandler(this.btOracleWL_Click);
            // 
            // gbOracleUserInfo
            // 
            this.gbOracleUserInfo.Controls.Add(this.tbOraclePass);
            this.gbOracleUserInfo.Controls.Add(this.tbOracleUserName);
            this.gbOracleUserInfo.Controls.Add(this.labOraclePass);
            this.gbOracleUserInfo.Controls.Add(this.labOracleUserName);
            this.gbOracleUserInfo.Location = new System.Drawing.Point(8, 173);
            this.gbOracleUserInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbOracleUserInfo.Name = "gbOracleUserInfo";
            this.gbOracleUserInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbOracleUserInfo.Size = new System.Drawing.Size(446, 107);
            this.gbOracleUserInfo.TabIndex = 11;
            this.gbOracleUserInfo.TabStop = false;
            this.gbOracleUserInfo.Text = "Log on to the server";
            // 
            // tbOraclePass
            // 
            this.tbOraclePass.Location = new System.Drawing.Point(116, 68);
            this.tbOraclePass.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOraclePass.Name = "tbOraclePass";
            this.tbOraclePass.Size = new System.Drawing.Size(317, 23);
            this.tbOraclePass.TabIndex = 3;
            this.tbOraclePass.UseSystemPasswordChar = true;
            this.tbOraclePass.TextChanged += new System.EventHandler(this.tbOraclePass_TextChanged);
            // 
            // tbOracleUserName
            // 
            this.tbOracleUserName.Location = new System.Drawing.Point(117, 29);
            this.tbOracleUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOracleUserName.Name = "tbOracleUserName";
            this.tbOracleUserName.Size = new System.Drawing.Size(316, 23);
            this.tbOracleUserName.TabIndex = 2;
            this.tbOracleUserName.TextChanged += new System.EventHandler(this.tbOracleUserName_TextChanged);
            // 
            // labOraclePass
            // 
            this.labOraclePass.AutoSize = true;
            this.labOraclePass.Location = new System.Drawing.Point(7, 72);
            this.labOraclePass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOraclePass.Name = "labOraclePass";
            this.labOraclePass.Size = new System.Drawing.Size(60, 15);
            this.labOraclePass.TabIndex = 1;
            this.labOraclePass.Text = "Password:";
            // 
            // labOracleUserName
            // 
            this.labOracleUserName.AutoSize = true;
            this.labOracleUserName.Location = new System.Drawing.Point(7, 32);
            this.labOracleUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOracleUserName.Name = "labOracleUserName";
            this.labOracleUserName.Size = new System.Drawing.Size(66, 15);
            this.labOracleUserName.TabIndex = 0;
            this.labOracleUserName.Text = "User name:";
            // 
            // OracleConnectInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbOracleUserInfo);
            this.Controls.Add(this.btOracleWL);
            this.Controls.Add(this.tbOracleWL);
            this.Controls.Add(this.comboOracleProtocol);
            this.Controls.Add(this.tbOracleSName);
            this.Controls.Add(this.tbOraclePort);
            this.Controls.Add(this.tbOracleHost);
            this.Controls.Add(this.labOracleWL);
            this.Controls.Add(this.labOracleProtocol);
            this.Controls.Add(this.labOracleSName);
            this.Controls.Add(this.labOraclePort);
            this.Controls.Add(this.labOracleHost);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "OracleConnectInfo";
            this.Size = new System.Drawing.Size(464, 288);
            this.gbOracleUserInfo.ResumeLayout(false);
            this.gbOracleUserInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labOracleHost;
        private System.Windows.Forms.Label labOraclePort;
        private System.Windows.Forms.Label labOracleSName;
        private System.Windows.Forms.Label labOracleProtocol;
        private System.Windows.Forms.Label labOracleWL;
        private System.Windows.Forms.TextBox tbOracleHost;
        private System.Windows.Forms.TextBox tbOraclePort;
        private System.Windows.Forms.TextBox tbOracleSName;
        private System.Windows.Forms.ComboBox comboOracleProtocol;
        private System.Windows.Forms.TextBox tbOracleWL;
        private System.Windows.Forms.Button btOracleWL;
        private System.Windows.Forms.GroupBox gbOracleUserInfo;
        private System.Windows.Forms.Label labOracleUserName;
        private System.Windows.Forms.Label labOraclePass;
        private System.Windows.Forms.TextBox tbOracleUserName;
        private System.Windows.Forms.TextBox tbOraclePass;
        
    }
}
