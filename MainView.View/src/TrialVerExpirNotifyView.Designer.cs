namespace MainView.View
{
	partial class TrialVerExpirNotifyView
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

		private void InitializeComponent()
		{
			this.btnContinueTrial = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labTrialExpireInfo = new System.Windows.Forms.Label();
			this.labTrialDaysInfo = new System.Windows.Forms.Label();
			this.labRemainDays = new System.Windows.Forms.Label();
			this.labTrail = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pbxPBLogo = new System.Windows.Forms.PictureBox();
			this.btnBuyNow = new FaltButton();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxPBLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// btnContinueTrial
			// 
			this.btnContinueTrial.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnContinueTrial.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnContinueTrial.Location = new System.Drawing.Point(645, 22);
			this.btnContinueTrial.Name = "btnContinueTrial";
			this.btnContinueTrial.Size = new System.Drawing.Size(123, 30);
			this.btnContinueTrial.TabIndex = 2;
			this.btnContinueTrial.Text = "Continue Trial";
			this.btnContinueTrial.UseVisualStyleBackColor = true;
			this.btnContinueTrial.Click += new System.EventHandler(this.btnContinueTrial_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panel1.Controls.Add(this.btnContinueTrial);
			this.panel1.Controls.Add(this.btnBuyNow);
			this.panel1.Location = new System.Drawing.Point(0, 412);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(804, 69);
			this.panel1.TabIndex = 9;
			// 
			// labTrialExpireInfo
			// 
			this.labTrialExpireInfo.AutoSize = true;
			this.labTrialExpireInfo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.labTrialExpireInfo.Location = new System.Drawing.Point(261, 211);
			this.labTrialExpireInfo.MaximumSize = new System.Drawing.Size(510, 0);
			this.labTrialExpireInfo.Name = "labTrialExpireInfo";
			this.labTrialExpireInfo.Size = new System.Drawing.Size(385, 28);
			this.labTrialExpireInfo.TabIndex = 7;
			this.labTrialExpireInfo.Text = "A “trial“ suffix is added to all window titles during the trial period\r\nThe suffix will be removed from applications compiled after purchase.";
			// 
			// labTrialDaysInfo
			// 
			this.labTrialDaysInfo.AutoSize = true;
			this.labTrialDaysInfo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.labTrialDaysInfo.Location = new System.Drawing.Point(71, 153);
			this.labTrialDaysInfo.Name = "labTrialDaysInfo";
			this.labTrialDaysInfo.Size = new System.Drawing.Size(210, 14);
			this.labTrialDaysInfo.TabIndex = 7;
			this.labTrialDaysInfo.Text = "You can try this product for 30 days.";
			// 
			// labRemainDays
			// 
			this.labRemainDays.Font = new System.Drawing.Font("Tahoma", 42F);
			this.labRemainDays.ForeColor = System.Drawing.Color.FromArgb(0, 20, 114, 208);
			this.labRemainDays.Location = new System.Drawing.Point(79, 245);
			this.labRemainDays.Name = "labRemainDays";
			this.labRemainDays.Size = new System.Drawing.Size(140, 82);
			this.labRemainDays.TabIndex = 7;
			this.labRemainDays.Text = "0";
			this.labRemainDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// labTrail
			// 
			this.labTrail.AutoSize = true;
			this.labTrail.Font = new System.Drawing.Font("Tahoma", 16F);
			this.labTrail.Location = new System.Drawing.Point(71, 109);
			this.labTrail.Name = "labTrail";
			this.labTrail.Size = new System.Drawing.Size(55, 27);
			this.labTrail.TabIndex = 7;
			this.labTrail.Text = "Trial";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::MainView.Properties.Resources.days;
			this.pictureBox1.Location = new System.Drawing.Point(75, 211);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(148, 119);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// pbxPBLogo
			// 
			this.pbxPBLogo.Image = global::MainView.Properties.Resources.powerbuilder;
			this.pbxPBLogo.Location = new System.Drawing.Point(524, 66);
			this.pbxPBLogo.Name = "pbxPBLogo";
			this.pbxPBLogo.Size = new System.Drawing.Size(210, 25);
			this.pbxPBLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbxPBLogo.TabIndex = 6;
			this.pbxPBLogo.TabStop = false;
			// 
			// btnBuyNow
			// 
			this.btnBuyNow.BackColor = System.Drawing.Color.Transparent;
			this.btnBuyNow.BackgroundImage = global::MainView.Properties.Resources.buynow_hot;
			this.btnBuyNow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBuyNow.FlatAppearance.BorderSize = 0;
			this.btnBuyNow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnBuyNow.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnBuyNow.Location = new System.Drawing.Point(500, 22);
			this.btnBuyNow.Name = "btnBuyNow";
			this.btnBuyNow.Size = new System.Drawing.Size(123, 30);
			this.btnBuyNow.TabIndex = 1;
			this.btnBuyNow.Text = "Buy Now";
			this.btnBuyNow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnBuyNow.UseVisualStyleBackColor = false;
			this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
			this.btnBuyNow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnBuyNow_MouseDown);
			this.btnBuyNow.MouseEnter += new System.EventHandler(this.btnBuyNow_MouseEnter);
			this.btnBuyNow.MouseLeave += new System.EventHandler(this.btnBuyNow_MouseLeave);
			this.btnBuyNow.MouseHover += new System.EventHandler(this.btnBuyNow_MouseHover);
			this.btnBuyNow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnBuyNow_MouseUp);
			// 
			// TrialVerExpirNotifyView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.CancelButton = this.btnContinueTrial;
			this.ClientSize = new System.Drawing.Size(804, 481);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.labTrialExpireInfo);
			this.Controls.Add(this.labTrialDaysInfo);
			this.Controls.Add(this.labRemainDays);
			this.Controls.Add(this.labTrail);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.pbxPBLogo);
			this.Font = new System.Drawing.Font("Tahoma", 9F);
			this.Name = "TrialVerExpirNotifyView";
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbxPBLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.PictureBox pbxPBLogo;
		private System.Windows.Forms.Label labTrail;
		private System.Windows.Forms.Label labTrialDaysInfo;
		private System.Windows.Forms.Label labTrialExpireInfo;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labRemainDays;
		private FaltButton btnBuyNow;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button btnContinueTrial;
	}
}
