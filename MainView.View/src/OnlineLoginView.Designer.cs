using MainView.Properties;

namespace MainView.View
{
    partial class OnlineLoginView
    {
        private System.ComponentModel.IContainer components;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbxRememberMe = new System.Windows.Forms.CheckBox();
            this.cbxAutoSignIn = new System.Windows.Forms.CheckBox();
            this.cbxAutoSignOut = new System.Windows.Forms.CheckBox();
            this.lnkLabRegister = new System.Windows.Forms.LinkLabel();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lnkLabRestPassword = new System.Windows.Forms.LinkLabel();
            this.lnkLabActivate = new System.Windows.Forms.LinkLabel();
            this.labCopyright = new System.Windows.Forms.Label();
            this.lnkLabTerms = new System.Windows.Forms.LinkLabel();
            this.lnkLabStatement = new System.Windows.Forms.LinkLabel();
            this.pbxPribemexLogo = new System.Windows.Forms.PictureBox();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.picLoding = new System.Windows.Forms.PictureBox();
            this.sltPassword = new MainView.View.SingleLineTextBox();
            this.sltUserName = new MainView.View.SingleLineTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lnklabLoginError = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPribemexLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoding)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxRememberMe
            // 
            this.cbxRememberMe.AutoSize = true;
            this.cbxRememberMe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxRememberMe.Location = new System.Drawing.Point(53, 245);
            this.cbxRememberMe.Name = "cbxRememberMe";
            this.cbxRememberMe.Size = new System.Drawing.Size(147, 18);
            this.cbxRememberMe.TabIndex = 3;
            this.cbxRememberMe.Text = "Remember credentials";
            this.cbxRememberMe.UseVisualStyleBackColor = true;
            // 
            // cbxAutoSignIn
            // 
            this.cbxAutoSignIn.AutoSize = true;
            this.cbxAutoSignIn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAutoSignIn.Location = new System.Drawing.Point(53, 265);
            this.cbxAutoSignIn.Name = "cbxAutoSignIn";
            this.cbxAutoSignIn.Size = new System.Drawing.Size(140, 18);
            this.cbxAutoSignIn.TabIndex = 4;
            this.cbxAutoSignIn.Text = "Auto login at startup";
            this.cbxAutoSignIn.UseVisualStyleBackColor = true;
            this.cbxAutoSignIn.CheckedChanged += new System.EventHandler(this.cbxAutoSignIn_CheckedChanged);
            // 
            // cbxAutoSignOut
            // 
            this.cbxAutoSignOut.AutoSize = true;
            this.cbxAutoSignOut.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxAutoSignOut.Location = new System.Drawing.Point(53, 285);
            this.cbxAutoSignOut.Name = "cbxAutoSignOut";
            this.cbxAutoSignOut.Size = new System.Drawing.Size(114, 18);
            this.cbxAutoSignOut.TabIndex = 5;
            this.cbxAutoSignOut.Text = "Sign out on exit";
            this.cbxAutoSignOut.UseVisualStyleBackColor = true;
            // 
            // lnkLabRegister
            // 
            this.lnkLabRegister.AutoSize = true;
            this.lnkLabRegister.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLabRegister.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLabRegister.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(114)))), ((int)(((byte)(208)))));
            this.lnkLabRegister.Location = new System.Drawing.Point(50, 371);
            this.lnkLabRegister.Name = "lnkLabRegister";
            this.lnkLabRegister.Size = new System.Drawing.Size(116, 14);
            this.lnkLabRegister.TabIndex = 8;
            this.lnkLabRegister.TabStop = true;
            this.lnkLabRegister.Text = "Register an account";
            this.lnkLabRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabRegister_LinkClicked);
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.SystemColors.Control;
            this.btnLogin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogin.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnLogin.Location = new System.Drawing.Point(52, 320);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(90, 30);
            this.btnLogin.TabIndex = 6;
            this.btnLogin.Text = "Log In";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(161, 320);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lnkLabRestPassword
            // 
            this.lnkLabRestPassword.AutoSize = true;
            this.lnkLabRestPassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLabRestPassword.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLabRestPassword.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(114)))), ((int)(((byte)(208)))));
            this.lnkLabRestPassword.Location = new System.Drawing.Point(50, 396);
            this.lnkLabRestPassword.Name = "lnkLabRestPassword";
            this.lnkLabRestPassword.Size = new System.Drawing.Size(93, 14);
            this.lnkLabRestPassword.TabIndex = 9;
            this.lnkLabRestPassword.TabStop = true;
            this.lnkLabRestPassword.Text = "Reset password";
            this.lnkLabRestPassword.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabRestPassword_LinkClicked);
            // 
            // lnkLabActivate
            // 
            this.lnkLabActivate.AutoSize = true;
            this.lnkLabActivate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLabActivate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLabActivate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(114)))), ((int)(((byte)(208)))));
            this.lnkLabActivate.Location = new System.Drawing.Point(50, 421);
            this.lnkLabActivate.Name = "lnkLabActivate";
            this.lnkLabActivate.Size = new System.Drawing.Size(147, 14);
            this.lnkLabActivate.TabIndex = 10;
            this.lnkLabActivate.TabStop = true;
            this.lnkLabActivate.Text = "Activate without internet";
            this.lnkLabActivate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabActivate_LinkClicked);
            // 
            // labCopyright
            // 
            this.labCopyright.AutoSize = true;
            this.labCopyright.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labCopyright.ForeColor = System.Drawing.Color.LightGray;
            this.labCopyright.Location = new System.Drawing.Point(50, 477);
            this.labCopyright.Margin = new System.Windows.Forms.Padding(0);
            this.labCopyright.Name = "labCopyright";
            this.labCopyright.Size = new System.Drawing.Size(236, 14);
            this.labCopyright.TabIndex = 16;
            this.labCopyright.Text = "Copyright © Pribemex. All Rights Reserved.";
            // 
            // lnkLabTerms
            // 
            this.lnkLabTerms.AutoSize = true;
            this.lnkLabTerms.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLabTerms.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLabTerms.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(114)))), ((int)(((byte)(208)))));
            this.lnkLabTerms.Location = new System.Drawing.Point(50, 502);
            this.lnkLabTerms.Margin = new System.Windows.Forms.Padding(0);
            this.lnkLabTerms.Name = "lnkLabTerms";
            this.lnkLabTerms.Size = new System.Drawing.Size(80, 14);
            this.lnkLabTerms.TabIndex = 11;
            this.lnkLabTerms.TabStop = true;
            this.lnkLabTerms.Text = "Terms of Use";
            this.lnkLabTerms.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabTerms_LinkClicked);
            // 
            // lnkLabStatement
            // 
            this.lnkLabStatement.AutoSize = true;
            this.lnkLabStatement.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkLabStatement.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkLabStatement.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(114)))), ((int)(((byte)(208)))));
            this.lnkLabStatement.Location = new System.Drawing.Point(140, 502);
            this.lnkLabStatement.Name = "lnkLabStatement";
            this.lnkLabStatement.Size = new System.Drawing.Size(107, 14);
            this.lnkLabStatement.TabIndex = 12;
            this.lnkLabStatement.TabStop = true;
            this.lnkLabStatement.Text = "Privacy Statement";
            this.lnkLabStatement.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLabStatement_LinkClicked);
            // 
            // pbxPribemexLogo
            // 
            this.pbxPribemexLogo.Image = global::MainView.Properties.Resources.pribemex118_16;
            this.pbxPribemexLogo.Location = new System.Drawing.Point(311, 485);
            this.pbxPribemexLogo.Name = "pbxPribemexLogo";
            this.pbxPribemexLogo.Size = new System.Drawing.Size(118, 16);
            this.pbxPribemexLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxPribemexLogo.TabIndex = 19;
            this.pbxPribemexLogo.TabStop = false;
            // 
            // pbxLogo
            // 
            this.pbxLogo.Image = global::MainView.Properties.Resources.logo;
            this.pbxLogo.Location = new System.Drawing.Point(115, 34);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(234, 34);
            this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbxLogo.TabIndex = 6;
            this.pbxLogo.TabStop = false;
            // 
            // picLoding
            // 
            this.picLoding.BackColor = System.Drawing.Color.Transparent;
            this.picLoding.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLoding.ErrorImage = null;
            this.picLoding.Image = global::MainView.Properties.Resources.loading_1;
            this.picLoding.InitialImage = null;
            this.picLoding.Location = new System.Drawing.Point(52, 320);
            this.picLoding.Name = "picLoding";
            this.picLoding.Size = new System.Drawing.Size(90, 30);
            this.picLoding.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLoding.TabIndex = 22;
            this.picLoding.TabStop = false;
            this.picLoding.Visible = false;
            // 
            // sltPassword
            // 
            this.sltPassword.BackColor = System.Drawing.Color.Black;
            this.sltPassword.Location = new System.Drawing.Point(54, 204);
            this.sltPassword.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sltPassword.Name = "sltPassword";
            this.sltPassword.PasswordChar = '\0';
            this.sltPassword.Size = new System.Drawing.Size(349, 28);
            this.sltPassword.TabIndex = 1;
            this.sltPassword.TipText = "label1";
            // 
            // sltUserName
            // 
            this.sltUserName.BackColor = System.Drawing.Color.Black;
            this.sltUserName.Location = new System.Drawing.Point(54, 163);
            this.sltUserName.Margin = new System.Windows.Forms.Padding(4);
            this.sltUserName.Name = "sltUserName";
            this.sltUserName.PasswordChar = '\0';
            this.sltUserName.Size = new System.Drawing.Size(349, 28);
            this.sltUserName.TabIndex = 0;
            this.sltUserName.TipText = "label1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lnklabLoginError, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(54, 75);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(349, 81);
            this.tableLayoutPanel1.TabIndex = 23;
            // 
            // lnklabLoginError
            // 
            this.lnklabLoginError.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(114)))), ((int)(((byte)(208)))));
            this.lnklabLoginError.AutoSize = true;
            this.lnklabLoginError.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnklabLoginError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(40)))), ((int)(((byte)(16)))));
            this.lnklabLoginError.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.lnklabLoginError.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(114)))), ((int)(((byte)(208)))));
            this.lnklabLoginError.Location = new System.Drawing.Point(1, 33);
            this.lnklabLoginError.Margin = new System.Windows.Forms.Padding(1);
            this.lnklabLoginError.Name = "lnklabLoginError";
            this.lnklabLoginError.Size = new System.Drawing.Size(0, 14);
            this.lnklabLoginError.TabIndex = 2;
            this.lnklabLoginError.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnklabLoginError_LinkClicked);
            // 
            // OnlineLoginView
            // 
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(459, 531);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.sltUserName);
            this.Controls.Add(this.sltPassword);
            this.Controls.Add(this.pbxPribemexLogo);
            this.Controls.Add(this.lnkLabStatement);
            this.Controls.Add(this.lnkLabTerms);
            this.Controls.Add(this.labCopyright);
            this.Controls.Add(this.lnkLabActivate);
            this.Controls.Add(this.lnkLabRestPassword);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lnkLabRegister);
            this.Controls.Add(this.cbxAutoSignOut);
            this.Controls.Add(this.cbxAutoSignIn);
            this.Controls.Add(this.cbxRememberMe);
            this.Controls.Add(this.pbxLogo);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.picLoding);
            this.Name = "OnlineLoginView";
            ((System.ComponentModel.ISupportInitialize)(this.pbxPribemexLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoding)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxLogo;
        private System.Windows.Forms.CheckBox cbxRememberMe;
        private System.Windows.Forms.CheckBox cbxAutoSignIn;
        private System.Windows.Forms.CheckBox cbxAutoSignOut;
        private System.Windows.Forms.LinkLabel lnkLabRegister;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.LinkLabel lnkLabRestPassword;
        private System.Windows.Forms.LinkLabel lnkLabActivate;
        private System.Windows.Forms.Label labCopyright;
        private System.Windows.Forms.LinkLabel lnkLabTerms;
        private System.Windows.Forms.LinkLabel lnkLabStatement;
        private System.Windows.Forms.PictureBox pbxPribemexLogo;
        private System.Windows.Forms.PictureBox picLoding;
        private SingleLineTextBox sltPassword;
        private SingleLineTextBox sltUserName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.LinkLabel lnklabLoginError;
    }
}
