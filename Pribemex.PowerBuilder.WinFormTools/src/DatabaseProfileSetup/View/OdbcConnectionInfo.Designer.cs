namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    partial class OdbcConnectionInfo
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
            this.gbOdbcDatasource = new System.Windows.Forms.GroupBox();
            this.comboOdbcDatasource = new System.Windows.Forms.ComboBox();
            this.labOdbcDatasource = new System.Windows.Forms.Label();
            this.gbOdbcUserinfo = new System.Windows.Forms.GroupBox();
            this.tbOdbcPass = new System.Windows.Forms.TextBox();
            this.labOdbcPass = new System.Windows.Forms.Label();
            this.tbOdbcUserName = new System.Windows.Forms.TextBox();
            this.labOdbcUserName = new System.Windows.Forms.Label();
            this.gbOdbcDatasource.SuspendLayout();
            this.gbOdbcUserinfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbOdbcDatasource
            // 
            this.gbOdbcDatasource.Controls.Add(this.comboOdbcDatasource);
            this.gbOdbcDatasource.Controls.Add(this.labOdbcDatasource);
            this.gbOdbcDatasource.Location = new System.Drawing.Point(8, 0);
            this.gbOdbcDatasource.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbOdbcDatasource.Name = "gbOdbcDatasource";
            this.gbOdbcDatasource.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbOdbcDatasource.Size = new System.Drawing.Size(444, 88);
            this.gbOdbcDatasource.TabIndex = 0;
            this.gbOdbcDatasource.TabStop = false;
            this.gbOdbcDatasource.Text = "Data source specification";
            // 
            // comboOdbcDatasource
            // 
            this.comboOdbcDatasource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOdbcDatasource.FormattingEnabled = true;
            this.comboOdbcDatasource.Location = new System.Drawing.Point(11, 50);
            this.comboOdbcDatasource.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboOdbcDatasource.Name = "comboOdbcDatasource";
            this.comboOdbcDatasource.Size = new System.Drawing.Size(424, 23);
            this.comboOdbcDatasource.TabIndex = 1;
            this.comboOdbcDatasource.SelectedIndexChanged += new System.EventHandler(this.comboOdbcDatasource_SelectedIndexChanged);
            // 
            // labOdbcDatasource
            // 
            this.labOdbcDatasource.AutoSize = true;
            this.labOdbcDatasource.Location = new System.Drawing.Point(7, 31);
            this.labOdbcDatasource.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOdbcDatasource.Name = "labOdbcDatasource";
            this.labOdbcDatasource.Size = new System.Drawing.Size(184, 15);
            this.labOdbcDatasource.TabIndex = 0;
            this.labOdbcDatasource.Text = "User or system data source name:";
            // 
            // gbOdbcUserinfo
            // 
            this.gbOdbcUserinfo.Controls.Add(this.tbOdbcPass);
            this.gbOdbcUserinfo.Controls.Add(this.labOdbcPass);
            this.gbOdbcUserinfo.Controls.Add(this.tbOdbcUserName);
            this.gbOdbcUserinfo.Controls.Add(this.labOdbcUserName);
            this.gbOdbcUserinfo.Location = new System.Drawing.Point(8, 95);
            this.gbOdbcUserinfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbOdbcUserinfo.Name = "gbOdbcUserinfo";
            this.gbOdbcUserinfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbOdbcUserinfo.Size = new System.Drawing.Size(444, 107);
            this.gbOdbcUserinfo.TabIndex = 1;
            this.gbOdbcUserinfo.TabStop = false;
            this.gbOdbcUserinfo.Text = "Log on to the server";
            // 
            // tbOdbcPass
            // 
            this.tbOdbcPass.Location = new System.Drawing.Point(96, 66);
            this.tbOdbcPass.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOdbcPass.Name = "tbOdbcPass";
            this.tbOdbcPass.Size = new System.Drawing.Size(339, 23);
            this.tbOdbcPass.TabIndex = 3;
            this.tbOdbcPass.UseSystemPasswordChar = true;
            this.tbOdbcPass.TextChanged += new System.EventHandler(this.tbOdbcPass_TextChanged);
            // 
            // labOdbcPass
            // 
            this.labOdbcPass.AutoSize = true;
            this.labOdbcPass.Location = new System.Drawing.Point(7, 69);
            this.labOdbcPass.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOdbcPass.Name = "labOdbcPass";
            this.labOdbcPass.Size = new System.Drawing.Size(60, 15);
            this.labOdbcPass.TabIndex = 2;
            this.labOdbcPass.Text = "Password:";
            // 
            // tbOdbcUserName
            // 
            this.tbOdbcUserName.Location = new System.Drawing.Point(96, 31);
            this.tbOdbcUserName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbOdbcUserName.Name = "tbOdbcUserName";
            this.tbOdbcUserName.Size = new System.Drawing.Size(339, 23);
            this.tbOdbcUserName.TabIndex = 1;
            this.tbOdbcUserName.TextChanged += new System.EventHandler(this.tbOdbcUserName_TextChanged);
            // 
            // labOdbcUserName
            // 
            this.labOdbcUserName.AutoSize = true;
            this.labOdbcUserName.Location = new System.Drawing.Point(7, 35);
            this.labOdbcUserName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labOdbcUserName.Name = "labOdbcUserName";
            this.labOdbcUserName.Size = new System.Drawing.Size(66, 15);
            this.labOdbcUserName.TabIndex = 0;
            this.labOdbcUserName.Text = "User name:";
            // 
            // OdbcConnectionInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbOdbcUserinfo);
            this.Controls.Add(this.gbOdbcDatasource);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "OdbcConnectionInfo";
            this.Size = new System.Drawing.Size(461, 213);
            this.gbOdbcDatasource.ResumeLayout(false);
            this.gbOdbcDatasource.PerformLayout();
            this.gbOdbcUserinfo.ResumeLayout(false);
            this.gbOdbcUserinfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbOdbcDatasource;
        private System.Windows.Forms.Label labOdbcDatasource;
        private System.Windows.Forms.ComboBox comboOdbcDatasource;
        private System.Windows.Forms.GroupBox gbOdbcUserinfo;
        private System.Windows.Forms.Label labOdbcUserName;
        private System.Windows.Forms.TextBox tbOdbcUserName;
        private System.Windows.Forms.Label labOdbcPass;
        private System.Windows.Forms.TextBox tbOdbcPass;
    }
}
