/*
 * Lays out a read-only, multi-line textResponse box above a grey bottom panel that holds the
 * Activate and Cancel buttons. These controls are protected internal fields, and this class
 * attaches no handlers to them.
 */
using System.Windows.Forms;

namespace MainView.View
{
    public class OfflineActivateWithInternetView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        protected internal Button btnActivate;
        protected internal Button btnCancel;
        protected internal TextBox textResponse;

        public OfflineActivateWithInternetView()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel1 = new Panel();
            btnCancel = new Button();
            btnActivate = new Button();
            textResponse = new TextBox();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(btnActivate);
            panel1.Location = new System.Drawing.Point(0, 428);
            panel1.Margin = new Padding(4, 3, 4, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(790, 61);
            panel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            btnCancel.Font = new System.Drawing.Font("Tahoma", 9F);
            btnCancel.Location = new System.Drawing.Point(641, 20);
            btnCancel.Margin = new Padding(4, 3, 4, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(90, 30);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnActivate
            // 
            btnActivate.Font = new System.Drawing.Font("Tahoma", 9F);
            btnActivate.Location = new System.Drawing.Point(527, 20);
            btnActivate.Margin = new Padding(4, 3, 4, 3);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new System.Drawing.Size(90, 30);
            btnActivate.TabIndex = 1;
            btnActivate.Text = "Activate";
            btnActivate.UseVisualStyleBackColor = true;
            // 
            // textResponse
            // 
            textResponse.BackColor = System.Drawing.SystemColors.Window;
            textResponse.Location = new System.Drawing.Point(38, 12);
            textResponse.Multiline = true;
            textResponse.Name = "textResponse";
            textResponse.ReadOnly = true;
            textResponse.Size = new System.Drawing.Size(723, 383);
            textResponse.TabIndex = 3;
            // 
            // OfflineActivateWithInternetView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(textResponse);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Name = "OfflineActivateWithInternetView";
            Size = new System.Drawing.Size(790, 490);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
