namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    partial class AdaptServerConnectInfo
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
            this.gbAdaptServerDataSource = new System.Windows.Forms.GroupBox();
            this.comboAdaptDataSource = new System.Windows.Forms.ComboBox();
            this.labAdaptDatasource = new System.Windows.Forms.Label();
            this.gbAdaptUserInfo = new System.Windows.Forms.GroupBox();
            this.tbAdaptPass = new System.Windows.Forms.TextBox();
            this.labAdaptPass = new System.Windows.Forms.Label();
            this.tbAdaptUserName = new System.Windows.Forms.TextBox();
            this.labAdaptUserName = new System.Windows.Forms.Label();
            this.gbAdaptDriverInfo = new System.Windows.Forms.GroupBox();
            this.ckAdaptAgree = new System.Windows.Forms.CheckBox();
            this.linkLabAdaptDriverDes = new System.Windows.Forms.LinkLabel();
            this.labAdaptDriverDes2 = new System.Windows.Forms.Label();
            this.labAdaptDriverDes1 = new System.Windows.Forms.Label();
            this.gbAdaptServerDataSource.SuspendLayout();
            this.gbAdaptUserInfo.SuspendLayout();
            this.gbAdaptDriverInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAdaptServerDataSource
            // 
            this.gbAdaptServerDataSource.Controls.Add(this.comboAdaptDataSource);
            this.gbAdaptServerDataSource.Controls.Add(this.labAdaptDatasource);
            this.gbAdaptServerDataSource.Location = new System.Drawing.Point(15, 15);
            this.gbAdaptServerDataSource.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbAdaptServerDataSource.Name = "gbAdaptServerDataSource";
            this.gbAdaptServerDataSource.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbAdaptServerDataSource.Size = new System.Drawing.Size(575, 93);
            this.gbAdaptServerDataSource.TabIndex = 0;
            this.gbAdaptServerDataSource.TabStop = false;
            this.gbAdaptServerDataSource.Text = "Data source specification";
            // 
            // comboAdaptDataSource
            // 
            this.comboAdaptDataSource.FormattingEnabled = true;
            this.comboAdaptDataSource.Location = new System.Drawing.Point(28, 48);
            this.comboAdaptDataSource.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboAdaptDataSource.Name = "comboAdaptDataSource";
            this.comboAdaptDataSource.Size = new System.Drawing.Size(509, 23);
            this.comboAdaptDataSource.TabIndex = 1;
            // 
            // labAdaptDatasource
            // 
            this.labAdaptDatasource.AutoSize = true;
            this.labAdaptDatasource.Location = new System.Drawing.Point(24, 30);
            this.labAdaptDatasource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labAdaptDatasource.Name = "labAdaptDatasource";
            this.labAdaptDatasource.Size = new System.Drawing.Size(205, 15);
            this.labAdaptDatasource.TabIndex = 0;
            this.labAdaptDatasource.Text = "Use user or system data source name:";
            // 
            // gbAdaptUserInfo
            // 
            this.gbAdaptUserInfo.Controls.Add(this.tbAdaptPass);
            this.gbAdaptUserInfo.Controls.Add(this.labAdaptPass);
            this.gbAdaptUserInfo.Controls.Add(this.tbAdaptUserName);
            this.gbAdaptUserInfo.Controls.Add(this.labAdaptUserName);
            this.gbAdaptUserInfo.Location = new System.Drawing.Point(15, 115);
            this.gbAdaptUserInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbAdaptUserInfo.Name = "gbAdaptUserInfo";
            this.gbAdaptUserInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbAdaptUserInfo.Size = new System.Drawing.Size(575, 120);
            this.gbAdaptUserInfo.TabIndex = 1;
            this.gbAdaptUserInfo.TabStop = false;
            this.gbAdaptUserInfo.Text = "Log on to the server";
            // 
            // tbAdaptPass
            // 
            this.tbAdaptPass.Location = new System.Drawing.Point(103, 65);
            this.tbAdaptPass.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbAdaptPass.Name = "tbAdaptPass";
            this.tbAdaptPass.Size = new System.Drawing.Size(434, 23);
            this.tbAdaptPass.TabIndex = 3;
            this.tbAdaptPass.UseSystemPasswordChar = true;
            // 
            // labAdaptPass
            // 
            this.labAdaptPass.AutoSize = true;
            this.labAdaptPass.Location = new System.Drawing.Point(24, 68);
            this.labAdaptPass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labAdaptPass.Name = "labAdaptPass";
            this.labAdaptPass.Size = new System.Drawing.Size(60, 15);
            this.labAdaptPass.TabIndex = 2;
            this.labAdaptPass.Text = "Password:";
            // 
            // tbAdaptUserName
            // 
            this.tbAdaptUserName.Location = new System.Drawing.Point(103, 25);
            this.tbAdaptUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbAdaptUserName.Name = "tbAdaptUserName";
            this.tbAdaptUserName.Size = new System.Drawing.Size(434, 23);
            this.tbAdaptUserName.TabIndex = 1;
            // 
            // labAdaptUserName
            // 
            this.labAdaptUserName.AutoSize = true;
            this.labAdaptUserName.Location = new System.Drawing.Point(24, 29);
            this.labAdaptUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labAdaptUserName.Name = "labAdaptUserName";
            this.labAdaptUserName.Size = new System.Drawing.Size(66, 15);
            this.labAdaptUserName.TabIndex = 0;
            this.labAdaptUserName.Text = "User name:";
            // 
            // gbAdaptDriverInfo
            // 
            this.gbAdaptDriverInfo.Controls.Add(this.ckAdaptAgree);
            this.gbAdaptDriverInfo.Controls.Add(this.linkLabAdaptDriverDes);
            this.gbAdaptDriverInfo.Controls.Add(this.labAdaptDriverDes2);
            this.gbAdaptDriverInfo.Controls.Add(this.labAdaptDriverDes1);
            this.gbAdaptDriverInfo.Location = new System.Drawing.Point(15, 259);
            this.gbAdaptDriverInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbAdaptDriverInfo.Name = "gbAdaptDriverInfo";
            this.gbAdaptDriverInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbAdaptDriverInfo.Size = new System.Drawing.Size(575, 162);
            this.gbAdaptDriverInfo.TabIndex = 2;
            this.gbAdaptDriverInfo.TabStop = false;
            this.gbAdaptDriverInfo.Text = "Database driver";
            // 
            // ckAdaptAgree
            // 
            this.ckAdaptAgree.AutoSize = true;
            this.ckAdaptAgree.Location = new System.Drawing.Point(28, 135);
            this.ckAdaptAgree.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckAdaptAgree.Name = "ckAdaptAgree";
            this.ckAdaptAgree.Size = new System.Drawing.Size(384, 19);
            this.ckAdaptAgree.TabIndex = 3;
            this.ckAdaptAgree.Text = "I have read and agree to the license terms of the driver shown above";
            this.ckAdaptAgree.UseVisualStyleBackColor = true;
            // 
            // linkLabAdaptDriverDes
            // 
            this.linkLabAdaptDriverDes.AutoSize = true;
            this.linkLabAdaptDriverDes.Location = new System.Drawing.Point(147, 90);
            this.linkLabAdaptDriverDes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabAdaptDriverDes.Name = "linkLabAdaptDriverDes";
            this.linkLabAdaptDriverDes.Size = new System.Drawing.Size(108, 15);
            this.linkLabAdaptDriverDes.TabIndex = 2;
            this.linkLabAdaptDriverDes.TabStop = true;
            this.linkLabAdaptDriverDes.Text = "View License Terms";
            // 
            // labAdaptDriverDes2
            // 
            this.labAdaptDriverDes2.AutoSize = true;
            this.labAdaptDriverDes2.Location = new System.Drawing.Point(24, 90);
            this.labAdaptDriverDes2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labAdaptDriverDes2.Name = "labAdaptDriverDes2";
            this.labAdaptDriverDes2.Size = new System.Drawing.Size(107, 15);
            this.labAdaptDriverDes2.TabIndex = 1;
            this.labAdaptDriverDes2.Text = "System.Data.Odbc:";
            // 
            // labAdaptDriverDes1
            // 
            this.labAdaptDriverDes1.Location = new System.Drawing.Point(24, 32);
            this.labAdaptDriverDes1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labAdaptDriverDes1.Name = "labAdaptDriverDes1";
            this.labAdaptDriverDes1.Size = new System.Drawing.Size(513, 46);
            this.labAdaptDriverDes1.TabIndex = 0;
            this.labAdaptDriverDes1.Text = "The following database driver is required during the app compilation,and will be" +
    " downloaded from nuget.org when compiling the PowerServer Web APIs.";
            // 
            // AdaptServerConnectInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAdaptDriverInfo);
            this.Controls.Add(this.gbAdaptUserInfo);
            this.Controls.Add(this.gbAdaptServerDataSource);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "AdaptServerConnectInfo";
            this.Size = new System.Drawing.Size(606, 455);
            this.gbAdaptServerDataSource.ResumeLayout(false);
            this.gbAdaptServerDataSource.PerformLayout();
            this.gbAdaptUserInfo.ResumeLayout(false);
            this.gbAdaptUserInfo.PerformLayout();
            this.gbAdaptDriverInfo.ResumeLayout(false);
            this.gbAdaptDriverInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbAdaptServerDataSource;
        private System.Windows.Forms.Label labAdaptDatasource;
        private System.Windows.Forms.ComboBox comboAdaptDataSource;
        private System.Windows.Forms.GroupBox gbAdaptUserInfo;
        private System.Windows.Forms.Label labAdaptUserName;
        private System.Windows.Forms.TextBox tbAdaptUserName;
        private System.Windows.Forms.Label labAdaptPass;
        private System.Windows.Forms.TextBox tbAdaptPass;
        private System.Windows.Forms.GroupBox gbAdaptDriverInfo;
        private System.Windows.Forms.Label labAdaptDriverDes1;
        private System.Windows.Forms.Label labAdaptDriverDes2;
        private System.Windows.Forms.LinkLabel linkLabAdaptDriverDes;
        private System.Windows.Forms.CheckBox ckAdaptAgree;
    }
}
