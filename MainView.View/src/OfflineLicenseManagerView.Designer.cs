namespace MainView.View
{
    partial class OfflineLicenseManagerView
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.labLicenseInfo = new System.Windows.Forms.Label();
            this.mutilLineLable1 = new MainView.View.MutilLineLable();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxLogo
            // 
            this.pbxLogo.Image = global::MainView.Properties.Resources.logo;
            this.pbxLogo.Location = new System.Drawing.Point(35, 17);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(234, 34);
            this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxLogo.TabIndex = 6;
            this.pbxLogo.TabStop = false;
            // 
            // labLicenseInfo
            // 
            this.labLicenseInfo.AutoSize = true;
            this.labLicenseInfo.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labLicenseInfo.Location = new System.Drawing.Point(30, 84);
            this.labLicenseInfo.Name = "labLicenseInfo";
            this.labLicenseInfo.Size = new System.Drawing.Size(204, 27);
            this.labLicenseInfo.TabIndex = 10;
            this.labLicenseInfo.Text = "License Information";
            // 
            // mutilLineLable1
            // 
            this.mutilLineLable1.Location = new System.Drawing.Point(30, 117);
            this.mutilLineLable1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.mutilLineLable1.Name = "mutilLineLable1";
            this.mutilLineLable1.Size = new System.Drawing.Size(377, 274);
            this.mutilLineLable1.TabIndex = 11;
            // 
            // OfflineLicenseManagerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(420, 405);
            this.Controls.Add(this.mutilLineLable1);
            this.Controls.Add(this.labLicenseInfo);
            this.Controls.Add(this.pbxLogo);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "OfflineLicenseManagerView";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OfflineLicenseManagerView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxLogo;
        private System.Windows.Forms.Label labLicenseInfo;
        private MutilLineLable mutilLineLable1;
    }
}
