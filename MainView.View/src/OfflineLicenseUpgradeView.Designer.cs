namespace MainView.View
{
    partial class OfflineLicenseUpgradeView
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfflineLicenseUpgradeView));
            this.labUpgradeInfo = new System.Windows.Forms.Label();
            this.labErrorInfo = new System.Windows.Forms.Label();
            this.labAccountInfo = new System.Windows.Forms.Label();
            this.panelRadiobtn = new System.Windows.Forms.Panel();
            this.radioOnline = new System.Windows.Forms.RadioButton();
            this.radioOffline = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelRadiobtn.SuspendLayout();
            this.SuspendLayout();
            // 
            // labUpgradeInfo
            // 
            this.labUpgradeInfo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labUpgradeInfo.Location = new System.Drawing.Point(28, 25);
            this.labUpgradeInfo.Name = "labUpgradeInfo";
            this.labUpgradeInfo.Size = new System.Drawing.Size(736, 29);
            this.labUpgradeInfo.TabIndex = 10;
            this.labUpgradeInfo.Text = resources.GetString("labUpgradeInfo.Text");
            // 
            // labErrorInfo
            // 
            this.labErrorInfo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labErrorInfo.ForeColor = System.Drawing.Color.Red;
            this.labErrorInfo.Location = new System.Drawing.Point(28, 57);
            this.labErrorInfo.Name = "labErrorInfo";
            this.labErrorInfo.Size = new System.Drawing.Size(736, 14);
            this.labErrorInfo.TabIndex = 10;
            // 
            // labAccountInfo
            // 
            this.labAccountInfo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labAccountInfo.Location = new System.Drawing.Point(28, 71);
            this.labAccountInfo.Name = "labAccountInfo";
            this.labAccountInfo.Size = new System.Drawing.Size(736, 44);
            this.labAccountInfo.TabIndex = 10;
            this.labAccountInfo.Text = "User name: xxxx\r\nCurrent license:";
            // 
            // panelRadiobtn
            // 
            this.panelRadiobtn.Controls.Add(this.radioOnline);
            this.panelRadiobtn.Controls.Add(this.radioOffline);
            this.panelRadiobtn.Location = new System.Drawing.Point(31, 128);
            this.panelRadiobtn.Name = "panelRadiobtn";
            this.panelRadiobtn.Size = new System.Drawing.Size(604, 24);
            this.panelRadiobtn.TabIndex = 0;
            // 
            // radioOnline
            // 
            this.radioOnline.AutoSize = true;
            this.radioOnline.Location = new System.Drawing.Point(366, 3);
            this.radioOnline.Name = "radioOnline";
            this.radioOnline.Size = new System.Drawing.Size(214, 18);
            this.radioOnline.TabIndex = 2;
            this.radioOnline.Text = "Upgrade with Internet connection";
            this.radioOnline.UseVisualStyleBackColor = true;
            this.radioOnline.CheckedChanged += new System.EventHandler(this.radioOnline_CheckedChanged);
            // 
            // radioOffline
            // 
            this.radioOffline.AutoSize = true;
            this.radioOffline.Location = new System.Drawing.Point(0, 3);
            this.radioOffline.Name = "radioOffline";
            this.radioOffline.Size = new System.Drawing.Size(233, 18);
            this.radioOffline.TabIndex = 1;
            this.radioOffline.Text = "Upgrade without Internet connection";
            this.radioOffline.UseVisualStyleBackColor = true;
            this.radioOffline.CheckedChanged += new System.EventHandler(this.radioOffline_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(-6, 158);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(797, 495);
            this.panel1.TabIndex = 3;
            // 
            // OfflineLicenseUpgradeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(786, 648);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelRadiobtn);
            this.Controls.Add(this.labErrorInfo);
            this.Controls.Add(this.labAccountInfo);
            this.Controls.Add(this.labUpgradeInfo);
            this.Name = "OfflineLicenseUpgradeView";
            this.panelRadiobtn.ResumeLayout(false);
            this.panelRadiobtn.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label labUpgradeInfo;
        private System.Windows.Forms.Label labErrorInfo;
        private System.Windows.Forms.Label labAccountInfo;
        private System.Windows.Forms.Panel panelRadiobtn;
        private System.Windows.Forms.RadioButton radioOnline;
        private System.Windows.Forms.RadioButton radioOffline;
        private System.Windows.Forms.Panel panel1;
    }
}
