namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    partial class SqlServerConnectionInfo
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
            this.labSqlserverHost = new System.Windows.Forms.Label();
            this.tbSqlServerHost = new System.Windows.Forms.TextBox();
            this.labSqlserverPort = new System.Windows.Forms.Label();
            this.tbSqlserverPort = new System.Windows.Forms.TextBox();
            this.gbSqlserverUserInfo = new System.Windows.Forms.GroupBox();
            this.labSqlserverAuthen = new System.Windows.Forms.Label();
            this.cbSqlserverAuthen = new System.Windows.Forms.ComboBox();
            this.tbSqlserverPass = new System.Windows.Forms.TextBox();
            this.labSqlserverPass = new System.Windows.Forms.Label();
            this.tbSqlserverUserName = new System.Windows.Forms.TextBox();
            this.labSqlserverUserName = new System.Windows.Forms.Label();
            this.gbSqlserverDbName = new System.Windows.Forms.GroupBox();
            this.tbSqlServerDbName = new System.Windows.Forms.TextBox();
            this.gbSqlserverUserInfo.SuspendLayout();
            this.gbSqlserverDbName.SuspendLayout();
            this.SuspendLayout();
            // 
            // labSqlserverHost
            // 
            this.labSqlserverHost.AutoSize = true;
            this.labSqlserverHost.Location = new System.Drawing.Point(14, 10);
            this.labSqlserverHost.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labSqlserverHost.Name = "labSqlserverHost";
            this.labSqlserverHost.Size = new System.Drawing.Size(70, 15);
            this.labSqlserverHost.TabIndex = 0;
            this.labSqlserverHost.Text = "Server Host:";
            // 
            // tbSqlServerHost
            // 
            this.tbSqlServerHost.Location = new System.Drawing.Point(124, 7);
            this.tbSqlServerHost.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSqlServerHost.Name = "tbSqlServerHost";
            this.tbSqlServerHost.Size = new System.Drawing.Size(318, 23);
            this.tbSqlServerHost.TabIndex = 1;
            this.tbSqlServerHost.TextChanged += new System.EventHandler(this.tbSqlServerHost_TextChanged);
            // 
            // labSqlserverPort
            // 
            this.labSqlserverPort.AutoSize = true;
            this.labSqlserverPort.Location = new System.Drawing.Point(14, 45);
            this.labSqlserverPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labSqlserverPort.Name = "labSqlserverPort";
            this.labSqlserverPort.Size = new System.Drawing.Size(32, 15);
            this.labSqlserverPort.TabIndex = 2;
            this.labSqlserverPort.Text = "Port:";
            // 
            // tbSqlserverPort
            // 
            this.tbSqlserverPort.Location = new System.Drawing.Point(124, 42);
            this.tbSqlserverPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSqlserverPort.Name = "tbSqlserverPort";
            this.tbSqlserverPort.Size = new System.Drawing.Size(318, 23);
            this.tbSqlserverPort.TabIndex = 3;
            this.tbSqlserverPort.TextChanged += new System.EventHandler(this.tbSqlserverPort_TextChanged);
            // 
            // gbSqlserverUserInfo
            // 
            this.gbSqlserverUserInfo.Controls.Add(this.labSqlserverAuthen);
            this.gbSqlserverUserInfo.Controls.Add(this.cbSqlserverAuthen);
            this.gbSqlserverUserInfo.Controls.Add(this.tbSqlserverPass);
            this.gbSqlserverUserInfo.Controls.Add(this.labSqlserverPass);
            this.gbSqlserverUserInfo.Controls.Add(this.tbSqlserverUserName);
            this.gbSqlserverUserInfo.Controls.Add(this.labSqlserverUserName);
            this.gbSqlserverUserInfo.Location = new System.Drawing.Point(8, 72);
            this.gbSqlserverUserInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbSqlserverUserInfo.Name = "gbSqlserverUserInfo";
            this.gbSqlserverUserInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbSqlserverUserInfo.Size = new System.Drawing.Size(444, 126);
            this.gbSqlserverUserInfo.TabIndex = 4;
            this.gbSqlserverUserInfo.TabStop = false;
            this.gbSqlserverUserInfo.Text = "Log on to the server";
            // 
            // labSqlserverAuthen
            // 
            this.labSqlserverAuthen.AutoSize = true;
            this.labSqlserverAuthen.Location = new System.Drawing.Point(10, 25);
            this.labSqlserverAuthen.Name = "labSqlserverAuthen";
            this.labSqlserverAuthen.Size = new System.Drawing.Size(89, 15);
            this.labSqlserverAuthen.TabIndex = 7;
            this.labSqlserverAuthen.Text = "Authentication:";
            // 
            // cbSqlserverAuthen
            // 
            this.cbSqlserverAuthen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSqlserverAuthen.FormattingEnabled = true;
            this.cbSqlserverAuthen.Items.AddRange(new object[] {
            "SQL Server Authentication",
            "Active Directory Password Authentication",
            "Active Directory Integrated Authentication",
            "Windows Authentication"});
            this.cbSqlserverAuthen.Location = new System.Drawing.Point(116, 22);
            this.cbSqlserverAuthen.Name = "cbSqlserverAuthen";
            this.cbSqlserverAuthen.Size = new System.Drawing.Size(318, 23);
            this.cbSqlserverAuthen.TabIndex = 3;
            this.cbSqlserverAuthen.SelectedIndexChanged += new System.EventHandler(this.cbSqlserverAuthen_SelectedIndexChanged);
            // 
            // tbSqlserverPass
            // 
            this.tbSqlserverPass.Location = new System.Drawing.Point(116, 95);
            this.tbSqlserverPass.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSqlserverPass.Name = "tbSqlserverPass";
            this.tbSqlserverPass.Size = new System.Drawing.Size(318, 23);
            this.tbSqlserverPass.TabIndex = 6;
            this.tbSqlserverPass.UseSystemPasswordChar = true;
            this.tbSqlserverPass.TextChanged += new System.EventHandler(this.tbSqlserverPass_TextChanged);
            // 
            // labSqlserverPass
            // 
            this.labSqlserverPass.AutoSize = true;
            this.labSqlserverPass.Location = new System.Drawing.Point(10, 98);
            this.labSqlserverPass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labSqlserverPass.Name = "labSqlserverPass";
            this.labSqlserverPass.Size = new System.Drawing.Size(60, 15);
            this.labSqlserverPass.TabIndex = 4;
            this.labSqlserverPass.Text = "Password:";
            // 
            // tbSqlserverUserName
            // 
            this.tbSqlserverUserName.Location = new System.Drawing.Point(116, 60);
            this.tbSqlserverUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbSqlserverUserName.Name = "tbSqlserverUserName";
            this.tbSqlserverUserName.Size = new System.Drawing.Size(318, 23);
            this.tbSqlserverUserName.TabIndex = 5;
            this.tbSqlserverUserName.TextChanged += new System.EventHandler(this.tbSqlserverUserName_TextChanged);
            // 
            // labSqlserverUserName
            // 
            this.labSqlserverUserName.AutoSize = true;
            this.labSqlserverUserName.Location = new System.Drawing.Point(10, 63);
            this.labSqlserverUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labSqlserverUserName.Name = "labSqlserverUserName";
            this.labSqlserverUserName.Size = new System.Drawing.Size(68, 15);
            this.labSqlserverUserName.TabIndex = 2;
            this.labSqlserverUserName.Text = "User Name:";
            // 
            // gbSqlserverDbName
            // 
            this.gbSqlserverDbName.Controls.Add(this.tbSqlServerDbName);
            this.gbSqlserverDbName.Location = new System.Drawing.Point(8, 204);
            this.gbSqlserverDbName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbSqlserverDbName.Name = "gbSqlserverDbName";
            this.gbSqlserverDbName.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbSqlserverDbName.Size = new System.Drawing.Size(444, 74);
            this.gbSqlserverDbName.TabIndex = 5;
            this.gbSqlserverDbName.TabStop = false;
            this.gbSqlserverDbName.Text = "Connect to a database";
            // 
            // tbSqlServerDbName
            // 
            this.tbSqlServerDbName.Location = new System.Drawing.Point(10, 32);
            this.tbSqlServerDbName.Name = "tbSqlServerDbName";
            this.tbSqlServerDbName.Size = new System.Drawing.Size(424, 23);
            this.tbSqlServerDbName.TabIndex = 0;
            this.tbSqlServerDbName.TextChanged += new System.EventHandler(this.tbSqlServerDbName_TextChanged);
            // 
            // SqlServerConnectionInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSqlserverDbName);
            this.Controls.Add(this.gbSqlserverUserInfo);
            this.Controls.Add(this.tbSqlserverPort);
            this.Controls.Add(this.labSqlserverPort);
            this.Controls.Add(this.tbSqlServerHost);
            this.Controls.Add(this.labSqlserverHost);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "SqlServerConnectionInfo";
            this.Size = new System.Drawing.Size(457, 288);
            this.gbSqlserverUserInfo.ResumeLayout(false);
            this.gbSqlserverUserInfo.PerformLayout();
            this.gbSqlserverDbName.ResumeLayout(false);
            this.gbSqlserverDbName.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labSqlserverHost;
        private System.Windows.Forms.TextBox tbSqlServerHost;
        private System.Windows.Forms.Label labSqlserverPort;
        private System.Windows.Forms.TextBox tbSqlserverPort;
        private System.Windows.Forms.GroupBox gbSqlserverUserInfo;
        private System.Windows.Forms.Label labSqlserverUserName;
        private System.Windows.Forms.TextBox tbSqlserverUserName;
        private System.Windows.Forms.Label labSqlserverPass;
        private System.Windows.Forms.TextBox tbSqlserverPass;
        private System.Windows.Forms.GroupBox gbSqlserverDbName;
        private System.Windows.Forms.TextBox tbSqlServerDbName;
        private System.Windows.Forms.Label labSqlserverAuthen;
        private System.Windows.Forms.ComboBox cbSqlserverAuthen;
    }
}
