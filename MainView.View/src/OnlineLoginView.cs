/*
 * Login window for an online license: the host fills it through the Set methods, reads the user's
 * entries back through the Get methods, and receives user actions through callbacks it registers
 * as pointer pairs. Login clicks, the auto-sign-in checkbox and the offline-activation link call
 * those callbacks, while the account and legal links open fixed addresses in the browser. Two
 * custom window messages are also routed to the login and welcome callbacks. While a login runs,
 * SetViewtoLogging(true) lays the login button over a busy image, and SetViewtoLogging(false) puts
 * it back.
 */
using System;
using MainView.Lang;
using System.Drawing;
using System.Windows.Forms;

namespace MainView.View
{
    /// <summary>
    /// Login form used with the online license.
    /// </summary>
    internal partial class OnlineLoginView : BaseView
    {
        private ProductType _productType;

        public OnlineLoginView(int productType)
        {
            // The int is cast without a range check, so a value outside the enum still works and
            // simply keeps the default logo.
            this._productType = (ProductType)productType;

            InitializeComponent();
            // InitStyle must run after InitializeComponent, because it records the designer's
            // button position and replaces the logo image.
            InitStyle();
            InitLang();
        }

        /// <summary>
        /// Login button position from the designer, saved so that SetViewtoLogging(false) can move
        /// the button back after it was reparented.
        /// </summary>
        private System.Drawing.Point _LoginBtnlocation;
        private void InitStyle()
        {
            _LoginBtnlocation = this.btnLogin.Location;
            if (ProductType.InfoMaker == this._productType)
            {
                pbxLogo.Image = global::MainView.Properties.Resources.imlogo;
            }
        }

        private void InitLang()
        {
            this.sltUserName.TipText = MainViewLang_En.TipUserName;
            this.sltPassword.TipText = MainViewLang_En.TipPassword;
            // The designer leaves the password box unmasked ('\0'), so masking is turned on here
            // together with the text strings.
            this.sltPassword.PasswordChar = '*';
            this.cbxRememberMe.Text = MainViewLang_En.TextRememberMe;
            this.cbxAutoSignIn.Text = MainViewLang_En.TextAutoSignIn;
            this.cbxAutoSignOut.Text = MainViewLang_En.TextAutoSignOut;
            this.btnLogin.Text = MainViewLang_En.TextLogin;
            this.btnCancel.Text = MainViewLang_En.TextCancel;
            this.lnkLabRegister.Text = MainViewLang_En.TextRegister;
            this.lnkLabRestPassword.Text = MainViewLang_En.TextRestPassword;
            this.lnkLabActivate.Text = MainViewLang_En.ActivateLinkText;
            this.lnkLabTerms.Text = MainViewLang_En.TextTerms;
            this.lnkLabStatement.Text = MainViewLang_En.TextStatement;
        }

        public void SetViewtoLogging(bool logging)
        {
            this.picLoding.Visible = logging;
            this.btnLogin.Enabled = !logging;
            this.btnCancel.Enabled = !logging;
            if (logging)
            {
                // The button and the busy image are both 90x30 at the same spot, so moving the
                // button into the image at (0,0) lays a flat, transparent, disabled button over
                // the animation.
                this.btnLogin.Parent = this.picLoding;
                this.btnLogin.Location = new Point(0, 0);
                this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.btnLogin.BackColor = Color.Transparent;
                this.btnLogin.ForeColor = Color.LightGray;
            }
            else
            {
                // Moving the button back to the form drops its placement, so the saved location
                // and the standard look are restored one by one.
                this.btnLogin.Parent = this;
                this.btnLogin.Location = _LoginBtnlocation;
                this.btnLogin.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
                this.btnLogin.BackColor = SystemColors.Control;
                this.btnLogin.UseVisualStyleBackColor = true;
                this.btnLogin.ForeColor = SystemColors.ControlText;
                // Assigned again so that Enter still triggers the login button after it returned
                // from the busy image.
                this.AcceptButton = this.btnLogin;
            }
        }

        public void SetLoginErrorText(string errorText)
        {
            // Old links are cleared first so a link from an earlier error can't stay clickable on
            // the new text.
            this.lnklabLoginError.Links.Clear();
            LinkLabel.Link link;
            string displayText;
            // displayText is an out value, so it is written to the label whatever ParseLink
            // returns; a link is only added when parsing succeeds and gives a non-null link.
            if (ParseLink(errorText, out link, out displayText))
            {
                if (link != null)
                    this.lnklabLoginError.Links.Add(link);
            }
            this.lnklabLoginError.Text = displayText;
        }

        public void SetUserAccount(string account)
        {
            // The text goes into the inner TextBox of the custom control, not into the wrapper's
            // own Text.
            this.sltUserName.TextBox.Text = account;
        }

        public string GetUserAccount() => this.sltUserName.TextBox.Text;

        public void SetPassword(string password)
        {
            this.sltPassword.TextBox.Text = password;
        }

        public string GetPassword() => sltPassword.TextBox.Text;

        public void SetOptionRememberMe(bool isRemember)
        {
            this.cbxRememberMe.Checked = isRemember;
        }

        public bool GetOptionRememberMe() => this.cbxRememberMe.Checked;

        public void SetOptionAutoSignIn(bool isAuto)
        {
            // Changing Checked raises CheckedChanged, so setting a different value from code also
            // calls the auto-sign-in callback.
            this.cbxAutoSignIn.Checked = isAuto;
        }

        public bool GetOptionAutoSignIn() => this.cbxAutoSignIn.Checked;

        public void SetOptionAutoSignOut(bool isAuto)
        {
            this.cbxAutoSignOut.Checked = isAuto;
        }

        public bool GetOptionAutoSignOut() => this.cbxAutoSignOut.Checked;

        public void EnableRememberMe(bool isEnable)
        {
            this.cbxRememberMe.Enabled = isEnable;
        }

        public void SetActivateLinkEnabled(bool isEnable)
        {
            this.lnkLabActivate.Enabled = isEnable;
        }

        public bool GetActivateLinkEnabled() => this.lnkLabActivate.Enabled;

        public void SetCopyright(string copyright)
        {
            this.labCopyright.Text = copyright;
        }

        /// <summary>
        /// Values the host passes to SetFocus to pick which control gets the focus.
        /// </summary>
        public enum ControlID
        {
            LoginButton = 0,
            UserNameEdit = 1,
            PasswordEdit = 2,
        }
        public void SetFocus(ControlID controlID)
        {
            switch (controlID)
            {
                case ControlID.LoginButton://btnLogin
                    btnLogin.Focus();
                    break;
                case ControlID.UserNameEdit://sltUserName
                    // The inner TextBox gets the focus so the caret lands inside the edit field.
                    this.sltUserName.TextBox.Focus();
                    break;
                case ControlID.PasswordEdit://sltPassword
                    this.sltPassword.TextBox.Focus();
                    break;
                // Values outside the enum are ignored and leave the focus where it was.
                default:
                    break;
            };
        }

        private void cbxAutoSignIn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.OnClickOptionAutoSignIn != null)
                this.OnClickOptionAutoSignIn();
        }

        /// <summary>
        /// The two custom message IDs are handled here and not passed on; all other messages go to
        /// the base handling.
        /// </summary>
        protected override void DefWndProc(ref Message msg)
        {
            switch (msg.Msg)
            {
                case ViewCommon.WM_BTNLOGIN:
                    if (this.OnClickLogin != null)
                        this.OnClickLogin();
                    break;
                case ViewCommon.WM_WELCOME:
                    if (this.OnWelcomeTask != null)
                        this.OnWelcomeTask();
                    break;
                default:
                    base.DefWndProc(ref msg);
                    break;
            }
        }

        private Action OnClickLogin;
        /// <summary>
        /// Each setter replaces any earlier callback; until one is set, the matching event does
        /// nothing because every call site checks for null first.
        /// </summary>
        public void SetClickLoginCallBack(IntPtr pDelegate, IntPtr callback)
        {
            this.OnClickLogin = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        private Action OnClickOptionAutoSignIn;
        public void SetClickOptionAutoSignInCallBack(IntPtr pDelegate, IntPtr callback)
        {
            this.OnClickOptionAutoSignIn = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        private Action OnClickActivateOfflineLicense;
        public void SetClickActivateOfflineLicenseCallBack(IntPtr pDelegate, IntPtr callback)
        {
            this.OnClickActivateOfflineLicense = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        private Action OnWelcomeTask;
        public void SetWelcomeTaskCallBack(IntPtr pDelegate, IntPtr callback)
        {
            this.OnWelcomeTask = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.Cancel and is the form's CancelButton, so
            // Escape ends up here too.
            this.Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (this.OnClickLogin != null)
                this.OnClickLogin();
        }

        private void lnkLabRegister_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.OpenLinkByDefaultBrowser(ViewCommon.linkRegisteraccount);
        }

        private void lnkLabRestPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.OpenLinkByDefaultBrowser(ViewCommon.linkResetpassword);
        }

        private void lnkLabActivate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.OnClickActivateOfflineLicense != null)
                this.OnClickActivateOfflineLicense();
        }

        private void lnkLabTerms_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.OpenLinkByDefaultBrowser(ViewCommon.linkTermsofuse);
        }

        private void lnkLabStatement_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.OpenLinkByDefaultBrowser(ViewCommon.linkPrivacyStatement);
        }

        private void lnklabLoginError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target comes from the link added in SetLoginErrorText; if LinkData is not a
            // string, null is passed on.
            this.OpenLinkByDefaultBrowser(e.Link.LinkData as string);
        }
    }
}
