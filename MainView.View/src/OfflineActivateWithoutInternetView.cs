/*
 * Guides activation without a connection: the user generates a client request, copies it, pastes a
 * server response and activates. The constructor builds the layout, makes the request box
 * read-only with silver text, and fills the tip texts and RTF help from MainViewLang_En. Only
 * after that does it subscribe the two TextChanged handlers. The request box shows its tip text as
 * a placeholder; Copy is enabled only for real request text, and Activate only for a non-empty
 * response.
 */
using System;
using System.Windows.Forms;
using MainView.Lang;

namespace MainView.View
{
    public class OfflineActivateWithoutInternetView : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        protected internal Button btnActivate;
        protected internal Button btnCancel;
        protected internal MutilLineTextBox mtxtRequest;
        protected internal MutilLineTextBox mtxtResponse;
        protected internal Button btnGenerateReq;
        protected internal Button btnCopy;
        protected internal Button btnPaste;
        private RichTextBox richTextBox1;

        public OfflineActivateWithoutInternetView() : base()
        {
            InitializeComponent();
            InitStyle();
            InitLang();

            // Subscribing after InitLang means that filling the request box with its tip text does
            // not run the handler.
            mtxtRequest.textBox1.TextChanged += mtxtRequest_TextChanged;
            mtxtResponse.textBox1.TextChanged += mtxtResponse_TextChanged;
        }

        public RichTextBox RichTextBox => richTextBox1;

        private void InitStyle()
        {
            mtxtRequest.textBox1.ReadOnly = true;
            mtxtRequest.textBox1.ForeColor = System.Drawing.Color.Silver;
        }

        private void InitLang()
        {
            mtxtRequest.TipText = MainViewLang_En.TextEditRequestTip;
            mtxtResponse.TipText = MainViewLang_En.TextEditResponseTip;
            mtxtRequest.textBox1.Text = mtxtRequest.TipText;
            richTextBox1.Rtf = Lang.MainViewLang_En.TextOfflineActivateTipRTF;
        }

        private void mtxtRequest_TextChanged(object sender, EventArgs e)
        {
            // Empty text or the tip text counts as no request. Clearing the box writes the tip
            // back, which raises TextChanged again and lands in this branch with the tip text,
            // leaving the text silver and Copy disabled.
            if (mtxtRequest.textBox1.Text.Length == 0 || mtxtRequest.textBox1.Text.Equals(MainViewLang_En.TextEditRequestTip))
            {
                if (mtxtRequest.textBox1.Text.Length == 0)
                {
                    mtxtRequest.textBox1.Text = MainViewLang_En.TextEditRequestTip;
                }

                mtxtRequest.textBox1.ForeColor = System.Drawing.Color.Silver;
                btnCopy.Enabled = false;
            }
            else
            {
                mtxtRequest.textBox1.ForeColor = System.Drawing.Color.Black;
                btnCopy.Enabled = true;
                // When real request text appears, the text turns black and focus moves to Copy.
                btnCopy.Focus();
            }
        }

        private void mtxtResponse_TextChanged(object sender, EventArgs e)
        {
            // Any non-empty text, even whitespace, enables Activate.
            if (mtxtResponse.textBox1.Text.Length == 0)
            {
                btnActivate.Enabled = false;
            }
            else
            {
                btnActivate.Enabled = true;
            }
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
            btnGenerateReq = new Button();
            btnCopy = new Button();
            btnPaste = new Button();
            btnCancel = new Button();
            btnActivate = new Button();
            panel1 = new Panel();
            richTextBox1 = new RichTextBox();
            mtxtResponse = new MutilLineTextBox();
            mtxtRequest = new MutilLineTextBox();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // btnGenerateReq
            // 
            btnGenerateReq.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnGenerateReq.Location = new System.Drawing.Point(403, 141);
            btnGenerateReq.Margin = new Padding(4, 3, 4, 3);
            btnGenerateReq.Name = "btnGenerateReq";
            btnGenerateReq.Size = new System.Drawing.Size(180, 30);
            btnGenerateReq.TabIndex = 1;
            btnGenerateReq.Text = "Generate Client Request";
            btnGenerateReq.UseVisualStyleBackColor = true;
            // 
            // btnCopy
            // 
            btnCopy.BackColor = System.Drawing.SystemColors.Window;
            btnCopy.Enabled = false;
            btnCopy.FlatAppearance.BorderSize = 0;
            btnCopy.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnCopy.ForeColor = System.Drawing.SystemColors.ControlText;
            btnCopy.Location = new System.Drawing.Point(403, 182);
            btnCopy.Margin = new Padding(4, 3, 4, 3);
            btnCopy.Name = "btnCopy";
            btnCopy.Size = new System.Drawing.Size(180, 30);
            btnCopy.TabIndex = 2;
            btnCopy.Text = "Copy Client Request";
            btnCopy.UseVisualStyleBackColor = true;
            // 
            // btnPaste
            // 
            btnPaste.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnPaste.Location = new System.Drawing.Point(403, 366);
            btnPaste.Margin = new Padding(4, 3, 4, 3);
            btnPaste.Name = "btnPaste";
            btnPaste.Size = new System.Drawing.Size(180, 30);
            btnPaste.TabIndex = 4;
            btnPaste.Text = "Paste Server Response";
            btnPaste.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnCancel.Location = new System.Drawing.Point(641, 20);
            btnCancel.Margin = new Padding(4, 3, 4, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(90, 30);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnActivate
            // 
            btnActivate.Enabled = false;
            btnActivate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            btnActivate.Location = new System.Drawing.Point(527, 20);
            btnActivate.Margin = new Padding(4, 3, 4, 3);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new System.Drawing.Size(90, 30);
            btnActivate.TabIndex = 6;
            btnActivate.Text = "Activate";
            btnActivate.UseVisualStyleBackColor = true;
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
            panel1.TabIndex = 5;
            // 
            // richTextBox1
            // 
            richTextBox1.BackColor = System.Drawing.SystemColors.Window;
            richTextBox1.BorderStyle = BorderStyle.None;
            richTextBox1.Location = new System.Drawing.Point(33, 3);
            richTextBox1.Margin = new Padding(4, 3, 4, 3);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new System.Drawing.Size(321, 393);
            richTextBox1.TabIndex = 0;
            richTextBox1.TabStop = false;
            richTextBox1.Text = "";
            // 
            // mtxtResponse
            // 
            mtxtResponse.BackColor = System.Drawing.SystemColors.Window;
            mtxtResponse.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            mtxtResponse.Location = new System.Drawing.Point(403, 228);
            mtxtResponse.Margin = new Padding(6, 3, 6, 3);
            mtxtResponse.Name = "mtxtResponse";
            mtxtResponse.PasswordChar = '\0';
            mtxtResponse.Size = new System.Drawing.Size(360, 127);
            mtxtResponse.TabIndex = 3;
            mtxtResponse.TipText = "Server Response:";
            // 
            // mtxtRequest
            // 
            mtxtRequest.BackColor = System.Drawing.SystemColors.Window;
            mtxtRequest.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            mtxtRequest.ForeColor = System.Drawing.Color.Silver;
            mtxtRequest.Location = new System.Drawing.Point(403, 3);
            mtxtRequest.Margin = new Padding(6, 3, 6, 3);
            mtxtRequest.Name = "mtxtRequest";
            mtxtRequest.PasswordChar = '\0';
            mtxtRequest.Size = new System.Drawing.Size(360, 127);
            mtxtRequest.TabIndex = 8;
            mtxtRequest.TipText = "Client Request:";
            // 
            // OfflineActivateWithoutInternetView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            Controls.Add(panel1);
            Controls.Add(btnPaste);
            Controls.Add(btnCopy);
            Controls.Add(btnGenerateReq);
            Controls.Add(mtxtResponse);
            Controls.Add(mtxtRequest);
            Controls.Add(richTextBox1);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Margin = new Padding(4, 3, 4, 3);
            Name = "OfflineActivateWithoutInternetView";
            Size = new System.Drawing.Size(793, 490);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
