namespace MainView.View
{
    partial class OfflineLicenseDeactivateView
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
            this.labDeactivateInfo = new System.Windows.Forms.Label();
            this.labAccountInfo = new System.Windows.Forms.Label();
            this.panelRadiobtn = new System.Windows.Forms.Panel();
            this.radioOnline = new System.Windows.Forms.RadioButton();
            this.radioOffline = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelRadiobtn.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labDeactivateInfo
            // 
            this.labDeactivateInfo.AutoSize = true;
            this.labDeactivateInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labDeactivateInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labDeactivateInfo.Location = new System.Drawing.Point(30, 16);
            this.labDeactivateInfo.Margin = new System.Windows.Forms.Padding(30, 1, 30, 1);
            this.labDeactivateInfo.Name = "labDeactivateInfo";
            this.labDeactivateInfo.Size = new System.Drawing.Size(724, 14);
            this.labDeactivateInfo.TabIndex = 10;
            this.labDeactivateInfo.Text = "You must deactivate your current license to transfer your PowerBuilder subscripti" +
    "on to a different machine or user.";
            // 
            // labAccountInfo
            // 
            this.labAccountInfo.AutoSize = true;
            this.labAccountInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labAccountInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.labAccountInfo.Location = new System.Drawing.Point(30, 47);
            this.labAccountInfo.Margin = new System.Windows.Forms.Padding(30, 1, 30, 1);
            this.labAccountInfo.Name = "labAccountInfo";
            this.labAccountInfo.Size = new System.Drawing.Size(724, 28);
            this.labAccountInfo.TabIndex = 10;
            this.labAccountInfo.Text = "User name: xxxx\r\nCurrent license:";
            // 
            // panelRadiobtn
            // 
            this.panelRadiobtn.Controls.Add(this.radioOnline);
            this.panelRadiobtn.Controls.Add(this.radioOffline);
            this.panelRadiobtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRadiobtn.Location = new System.Drawing.Point(30, 94);
            this.panelRadiobtn.Margin = new System.Windows.Forms.Padding(30, 3, 30, 3);
            this.panelRadiobtn.Name = "panelRadiobtn";
            this.panelRadiobtn.Size = new System.Drawing.Size(724, 31);
            this.panelRadiobtn.TabIndex = 0;
            // 
            // radioOnline
            // 
            this.radioOnline.AutoSize = true;
            this.radioOnline.Location = new System.Drawing.Point(366, 3);
            this.radioOnline.Name = "radioOnline";
            this.radioOnline.Size = new System.Drawing.Size(226, 18);
            this.radioOnline.TabIndex = 2;
            this.radioOnline.Text = "Deactivate with Internet connection";
            this.radioOnline.UseVisualStyleBackColor = true;
            this.radioOnline.CheckedChanged += new System.EventHandler(this.radioOnline_CheckedChanged);
            // 
            // radioOffline
            // 
            this.radioOffline.AutoSize = true;
            this.radioOffline.Location = new System.Drawing.Point(0, 3);
            this.radioOffline.Name = "radioOffline";
            this.radioOffline.Size = new System.Drawing.Size(245, 18);
            this.radioOffline.TabIndex = 1;
            this.radioOffline.Text = "Deactivate without Internet connection";
            this.radioOffline.UseVisualStyleBackColor = true;
            this.radioOffline.CheckedChanged += new System.EventHandler(this.radioOffline_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 407);
            this.panel1.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.labAccountInfo, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labDeactivateInfo, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panelRadiobtn, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 128);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // OfflineLicenseDeactivateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(784, 541);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "OfflineLicenseDeactivateView";
            this.panelRadiobtn.ResumeLayout(false);
            this.panelRadiobtn.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labDeactivateInfo;
        private System.Windows.Forms.Label labAccountInfo;
        private System.Windows.Forms.Panel panelRadiobtn;
        private System.Windows.Forms.RadioButton radioOnline;
        private System.Windows.Forms.RadioButton radioOffline;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
