namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    partial class InfomixConnectInfo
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
            this.labInfomixServer = new System.Windows.Forms.Label();
            this.tbInfomixServer = new System.Windows.Forms.TextBox();
            this.labInfomixPort = new System.Windows.Forms.Label();
            this.tbInfomixPort = new System.Windows.Forms.TextBox();
            this.gbInfomixUserInfo = new System.Windows.Forms.GroupBox();
            this.tbInfomixPass = new System.Windows.Forms.TextBox();
            this.labInfomixPass = new System.Windows.Forms.Label();
            this.tbInfomixUserName = new System.Windows.Forms.TextBox();
            this.labInfomixUserName = new System.Windows.Forms.Label();
            this.gbInfomixDatabase = new System.Windows.Forms.GroupBox();
            this.tbInfomixDatabase = new System.Windows.Forms.TextBox();
            this.gbInfomixDriverInfo = new System.Windows.Forms.GroupBox();
            this.ckInfomixAgree = new System.Windows.Forms.CheckBox();
            this.linkLabInfomixDriverDes = new System.Windows.Forms.LinkLabel();
            this.labInfomixDriverDes2 = new System.Windows.Forms.Label();
            this.labInfomixDriverDes1 = new System.Windows.Forms.Label();
            this.gbInfomixUserInfo.SuspendLayout();
            this.gbInfomixDatabase.SuspendLayout();
            this.gbInfomixDriverInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labInfomixServer
            // 
            this.labInfomixServer.AutoSize = true;
            this.labInfomixServer.Location = new System.Drawing.Point(24, 20);
            this.labInfomixServer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labInfomixServer.Name = "labInfomixServer";
            this.labInfomixServer.Size = new System.Drawing.Size(42, 15);
            this.labInfomixServer.TabIndex = 0;
            this.labInfomixServer.Text = "Server:";
            // 
            // tbInfomixServer
            // 
            this.tbInfomixServer.Location = new System.Drawing.Point(90, 16);
            this.tbInfomixServer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbInfomixServer.Name = "tbInfomixServer";
            this.tbInfomixServer.Size = new System.Drawing.Size(384, 23);
            this.tbInfomixServer.TabIndex = 1;
            // 
            // labInfomixPort
            // 
            this.labInfomixPort.AutoSize = true;
            this.labInfomixPort.Location = new System.Drawing.Point(24, 59);
            this.labInfomixPort.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labInfomixPort.Name = "labInfomixPort";
            this.labInfomixPort.Size = new System.Drawing.Size(32, 15);
            this.labInfomixPort.TabIndex = 2;
            this.labInfomixPort.Text = "Port:";
            // 
            // tbInfomixPort
            // 
            this.tbInfomixPort.Location = new System.Drawing.Point(90, 55);
            this.tbInfomixPort.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbInfomixPort.Name = "tbInfomixPort";
            this.tbInfomixPort.Size = new System.Drawing.Size(384, 23);
            this.tbInfomixPort.TabIndex = 3;
            // 
            // gbInfomixUserInfo
            // 
            this.gbInfomixUserInfo.Controls.Add(this.tbInfomixPass);
            this.gbInfomixUserInfo.Controls.Add(this.labInfomixPass);
            this.gbInfomixUserInfo.Controls.Add(this.tbInfomixUserName);
            this.gbInfomixUserInfo.Controls.Add(this.labInfomixUserName);
            this.gbInfomixUserInfo.Location = new System.Drawing.Point(18, 85);
            this.gbInfomixUserInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfomixUserInfo.Name = "gbInfomixUserInfo";
            this.gbInfomixUserInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfomixUserInfo.Size = new System.Drawing.Size(551, 122);
            this.gbInfomixUserInfo.TabIndex = 4;
            this.gbInfomixUserInfo.TabStop = false;
            this.gbInfomixUserInfo.Text = "Login Infomation";
            // 
            // tbInfomixPass
            // 
            this.tbInfomixPass.Location = new System.Drawing.Point(79, 66);
            this.tbInfomixPass.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbInfomixPass.Name = "tbInfomixPass";
            this.tbInfomixPass.Size = new System.Drawing.Size(377, 23);
            this.tbInfomixPass.TabIndex = 3;
            this.tbInfomixPass.UseSystemPasswordChar = true;
            // 
            // labInfomixPass
            // 
            this.labInfomixPass.AutoSize = true;
            this.labInfomixPass.Location = new System.Drawing.Point(7, 69);
            this.labInfomixPass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labInfomixPass.Name = "labInfomixPass";
            this.labInfomixPass.Size = new System.Drawing.Size(60, 15);
            this.labInfomixPass.TabIndex = 2;
            this.labInfomixPass.Text = "Password:";
            // 
            // tbInfomixUserName
            // 
            this.tbInfomixUserName.Location = new System.Drawing.Point(72, 28);
            this.tbInfomixUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbInfomixUserName.Name = "tbInfomixUserName";
            this.tbInfomixUserName.Size = new System.Drawing.Size(384, 23);
            this.tbInfomixUserName.TabIndex = 1;
            // 
            // labInfomixUserName
            // 
            this.labInfomixUserName.AutoSize = true;
            this.labInfomixUserName.Location = new System.Drawing.Point(7, 31);
            this.labInfomixUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labInfomixUserName.Name = "labInfomixUserName";
            this.labInfomixUserName.Size = new System.Drawing.Size(47, 15);
            this.labInfomixUserName.TabIndex = 0;
            this.labInfomixUserName.Text = "User ID:";
            // 
            // gbInfomixDatabase
            // 
            this.gbInfomixDatabase.Controls.Add(this.tbInfomixDatabase);
            this.gbInfomixDatabase.Location = new System.Drawing.Point(18, 227);
            this.gbInfomixDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfomixDatabase.Name = "gbInfomixDatabase";
            this.gbInfomixDatabase.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfomixDatabase.Size = new System.Drawing.Size(551, 70);
            this.gbInfomixDatabase.TabIndex = 5;
            this.gbInfomixDatabase.TabStop = false;
            this.gbInfomixDatabase.Text = "Connect to a database";
            // 
            // tbInfomixDatabase
            // 
            this.tbInfomixDatabase.Location = new System.Drawing.Point(10, 27);
            this.tbInfomixDatabase.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbInfomixDatabase.Name = "tbInfomixDatabase";
            this.tbInfomixDatabase.Size = new System.Drawing.Size(446, 23);
            this.tbInfomixDatabase.TabIndex = 0;
            // 
            // gbInfomixDriverInfo
            // 
            this.gbInfomixDriverInfo.Controls.Add(this.ckInfomixAgree);
            this.gbInfomixDriverInfo.Controls.Add(this.linkLabInfomixDriverDes);
            this.gbInfomixDriverInfo.Controls.Add(this.labInfomixDriverDes2);
            this.gbInfomixDriverInfo.Controls.Add(this.labInfomixDriverDes1);
            this.gbInfomixDriverInfo.Location = new System.Drawing.Point(18, 318);
            this.gbInfomixDriverInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfomixDriverInfo.Name = "gbInfomixDriverInfo";
            this.gbInfomixDriverInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfomixDriverInfo.Size = new System.Drawing.Size(551, 163);
            this.gbInfomixDriverInfo.TabIndex = 6;
            this.gbInfomixDriverInfo.TabStop = false;
            this.gbInfomixDriverInfo.Text = "Database driver";
            // 
            // ckInfomixAgree
            // 
            this.ckInfomixAgree.AutoSize = true;
            this.ckInfomixAgree.Location = new System.Drawing.Point(10, 130);
            this.ckInfomixAgree.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckInfomixAgree.Name = "ckInfomixAgree";
            this.ckInfomixAgree.Size = new System.Drawing.Size(384, 19);
            this.ckInfomixAgree.TabIndex = 3;
            this.ckInfomixAgree.Text = "I have read and agree to the license terms of the driver shown above";
            this.ckInfomixAgree.UseVisualStyleBackColor = true;
            // 
            // linkLabInfomixDriverDes
            // 
            this.linkLabInfomixDriverDes.AutoSize = true;
            this.linkLabInfomixDriverDes.Location = new System.Drawing.Point(135, 92);
            this.linkLabInfomixDriverDes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.linkLabInfomixDriverDes.Name = "linkLabInfomixDriverDes";
            this.linkLabInfomixDriverDes.Size = new System.Drawing.Size(108, 15);
            this.linkLabInfomixDriverDes.TabIndex = 2;
            this.linkLabInfomixDriverDes.TabStop = true;
            this.linkLabInfomixDriverDes.Text = "View License Terms";
            // 
            // labInfomixDriverDes2
            // 
            this.labInfomixDriverDes2.AutoSize = true;
            this.labInfomixDriverDes2.Location = new System.Drawing.Point(7, 92);
            this.labInfomixDriverDes2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labInfomixDriverDes2.Name = "labInfomixDriverDes2";
            this.labInfomixDriverDes2.Size = new System.Drawing.Size(110, 15);
            this.labInfomixDriverDes2.TabIndex = 1;
            this.labInfomixDriverDes2.Text = "IBM.Data.DB2.Core:";
            // 
            // labInfomixDriverDes1
            // 
            this.labInfomixDriverDes1.Location = new System.Drawing.Point(7, 32);
            this.labInfomixDriverDes1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labInfomixDriverDes1.Name = "labInfomixDriverDes1";
            this.labInfomixDriverDes1.Size = new System.Drawing.Size(524, 60);
            this.labInfomixDriverDes1.TabIndex = 0;
            this.labInfomixDriverDes1.Text = "The following database driver is required during the app compilation,and will be" +
    " downloaded from nuget.org when compiling the PowerServer Web APIs.";
            // 
            // InfomixConnectInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbInfomixDriverInfo);
            this.Controls.Add(this.gbInfomixDatabase);
            this.Controls.Add(this.gbInfomixUserInfo);
            this.Controls.Add(this.tbInfomixPort);
            this.Controls.Add(this.labInfomixPort);
            this.Controls.Add(this.tbInfomixServer);
            this.Controls.Add(this.labInfomixServer);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "InfomixConnectInfo";
            this.Size = new System.Drawing.Size(582, 501);
            this.gbInfomixUserInfo.ResumeLayout(false);
            this.gbInfomixUserInfo.PerformLayout();
            this.gbInfomixDatabase.ResumeLayout(false);
            this.gbInfomixDatabase.PerformLayout();
            this.gbInfomixDriverInfo.ResumeLayout(false);
            this.gbInfomixDriverInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label labInfomixServer;
        private System.Windows.Forms.TextBox tbInfomixServer;
        private System.Windows.Forms.Label labInfomixPort;
        private System.Windows.Forms.TextBox tbInfomixPort;
        private System.Windows.Forms.GroupBox gbInfomixUserInfo;
        private System.Windows.Forms.Label labInfomixUserName;
        private System.Windows.Forms.TextBox tbInfomixUserName;
        private System.Windows.Forms.Label labInfomixPass;
        private System.Windows.Forms.TextBox tbInfomixPass;
        private System.Windows.Forms.GroupBox gbInfomixDatabase;
        private System.Windows.Forms.TextBox tbInfomixDatabase;
        private System.Windows.Forms.GroupBox gbInfomixDriverInfo;
        private System.Windows.Forms.Label labInfomixDriverDes1;
        private System.Windows.Forms.Label labInfomixDriverDes2;
        private System.Windows.Forms.LinkLabel linkLabInfomixDriverDes;
        private System.Windows.Forms.CheckBox ckInfomixAgree;
    }
}
