/*
 * Builds a WinForms window that shows the signed-in account, sign-in and sign-out options and
 * license details, and passes user actions to host-supplied callbacks instead of acting on them
 * itself. The constructor creates the controls, then applies a product-specific logo and a
 * language-specific width, then sets the captions. Host code fills the window through the setters
 * and registers actions through the Set...CallBack methods. Each of those methods turns a pair of
 * pointers into an Action via CallBackHelper. SetLicenseInfo turns lines marked with {a} and {b}
 * tags into rows of the multi-line label.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MainView.Lang;

namespace MainView.View
{
    public class OnlineManagerView : BaseView
    {
        /// <summary>
        /// Each of these Action fields is assigned only by its matching Set...CallBack method.
        /// While a field is null, clicking its control does nothing, because every handler calls it
        /// with ?.Invoke.
        /// </summary>
        private Action OnClickLogout;
        private Action OnClickRemoveCredentials;
        private Action OnClickLinkRefreshLicense;
        private Action OnClickSwitchLicense;
        private Action OnCheckLatestVersion;
        private Action OnClickOne;
        private Action OnClickTwo;
        private Action OnClickThree;
        private Action OnClickFour;
        private Action OnClickAutoSignIn;
        private Action OnClickAutoSignOut;
        /// <summary>
        /// Cast from the int passed to the constructor. Here only ProductType.InfoMaker changes
        /// anything, by swapping the logo.
        /// </summary>
        private readonly ProductType _productType;
        private IContainer components;
        private PictureBox pbxLogo;
        private Label labTitleUserAccount;
        private Label labUserName;
        private Label labUserAccount;
        private LinkLabel linkManageProfile;
        private LinkLabel linkSignOut;
        private Label labLoginOut;
        private LinkLabel linkRemoveCredentials;
        private CheckBox cbxAutoSignIn;
        private CheckBox cbxAutoSignOut;
        private Label labLicenseInfo;
        private LinkLabel linkRefreshLicense;
        private Button btnSwitch;
        private Panel panel1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private Button btnClose;
        private ToolTip toolTip1;
        private MutilLineLable mutilLineLable1;

        public OnlineManagerView(int productType)
        {
            _productType = (ProductType)productType;
            // InitializeComponent must run first: InitStyle and InitLang write to controls it
            // creates, and they would hit null references otherwise.
            InitializeComponent();
            InitStyle();
            InitLang();
        }

        private void InitStyle()
        {
            if (_productType == ProductType.InfoMaker)
            {
                pbxLogo.Image = MainView.Properties.Resources.imlogo;
            }

            // When ViewCommon.lang is "Jpn", the switch button grows by 16 pixels, from the
            // designer width of 136 to 152.
            if (ViewCommon.lang.Equals("Jpn"))
            {
                btnSwitch.Width += 16;
            }
        }

        /// <summary>
        /// Replaces the designer's placeholder captions with the MainViewLang_En strings and sets
        /// the refresh link's tooltip.
        /// </summary>
        private void InitLang()
        {
            labTitleUserAccount.Text = MainViewLang_En.TextUserAccount;
            linkManageProfile.Text = MainViewLang_En.TextManageProfile;
            linkSignOut.Text = MainViewLang_En.TextSignOut;
            labLoginOut.Text = MainViewLang_En.TextLoginOut;
            linkRemoveCredentials.Text = MainViewLang_En.TextRemoveCredentials;
            cbxAutoSignIn.Text = MainViewLang_En.TextAutoSignIn;
            cbxAutoSignOut.Text = MainViewLang_En.TextAutoSignOut;
            labLicenseInfo.Text = MainViewLang_En.TextLicenseInfo;
            linkRefreshLicense.Text = MainViewLang_En.TextRefreshLicense;
            btnSwitch.Text = MainViewLang_En.TextSwitch;
            btnClose.Text = MainViewLang_En.TextClose;
            toolTip1.SetToolTip(linkRefreshLicense, MainViewLang_En.TipRefreshLicense);
        }

        public void SetUserName(string userName)
        {
            labUserName.Text = userName;
        }

        public void SetUserAccount(string userAccount)
        {
            labUserAccount.Text = userAccount;
        }

        public void SetLicenseInfo(string licenseInfo)
        {
            // The label is cleared first, so each call replaces the previous license text instead
            // of adding to it.
            mutilLineLable1.Clear();
            // The split is on CRLF only, so a lone "\n" stays inside a single row.
            string[] lines = Regex.Split(licenseInfo, "\r\n");
            foreach (string line in lines)
            {
                // The check is "> 0", so a tag at position 0 does not count. Example: in "Version
                // 2.0 {a}update{/a}", startIndex is 12 and endIndex is 21, so the length is
                // 21-12-3 = 6. That is "update", which starts at 12 once the tags are stripped.
                int startIndex = line.IndexOf("{a}");
                if (startIndex > 0)
                {
                    int endIndex = line.IndexOf("{/a}", startIndex);
                    if (endIndex > startIndex)
                    {
                        string text = line.Replace("{a}", "").Replace("{/a}", "");
                        LinkArea linkArea = new LinkArea(startIndex, endIndex - startIndex - 3);
                        mutilLineLable1.AddLinkLabel(text, linkArea, linkLicenseInfo_LinkClicked);
                        // The continue skips the {b} test, so a line that holds both tag pairs
                        // becomes a link only.
                        continue;
                    }
                }

                // An {a} with no {/a} after it reaches this point. If the line also has no {b}, it
                // is added as a plain label with the raw tag text still in it.
                int strStart = line.IndexOf("{b}");
                // When {b} appears but no {/b} follows it, neither branch adds a row, so the line
                // is not shown.
                if (strStart > 0)
                {
                    int strEnd = line.IndexOf("{/b}", strStart);
                    if (strEnd > strStart)
                    {
                        string text = line.Replace("{b}", "").Replace("{/b}", "");
                        // The start and length of the highlighted span are worked out the same way
                        // as the link area above.
                        var richTextBox = mutilLineLable1.AddRichTextBox(text, strStart, strEnd - strStart - 3);
                        richTextBox.Multiline = false;
                    }
                }
                else
                {
                    mutilLineLable1.AddLabel(line, false);
                }
            }

        }

        public void SetBtnSwitchText(string text)
        {
            btnSwitch.Text = text;
        }

        public void SetAutoSignIn(bool isAuto)
        {
            cbxAutoSignIn.Checked = isAuto;
        }

        public bool GetAutoSignIn()
        {
            return cbxAutoSignIn.Checked;
        }

        public void SetAutoSignOut(bool isAuto)
        {
            cbxAutoSignOut.Checked = isAuto;
        }

        public bool GetAutoSignOut()
        {
            return cbxAutoSignOut.Checked;
        }

        public void SetBtnSwitchVisible(bool isVisible)
        {
            btnSwitch.Visible = isVisible;
        }

        /// <summary>
        /// Only the refresh link, the sign-out link, the close button and the switch button are
        /// toggled, along with the wait cursor. The checkboxes, the remove-credentials link, the
        /// profile link and the icons stay usable.
        /// </summary>
        public void SetButtonEnabled(bool isEnable)
        {
            linkRefreshLicense.Enabled = isEnable;
            linkSignOut.Enabled = isEnable;
            btnClose.Enabled = isEnable;
            btnSwitch.Enabled = isEnable;
            UseWaitCursor = !isEnable;
        }

        public void EnableAutoSignIn(bool isEnable)
        {
            cbxAutoSignIn.Enabled = isEnable;
        }

        public void EnableRemoveCredentials(bool isEnable)
        {
            linkRemoveCredentials.Enabled = isEnable;
        }

        public void SetLinkRefreshLicenseVisible(bool isVisible)
        {
            linkRefreshLicense.Visible = isVisible;
        }

        /// <summary>
        /// Calling any of these setters again replaces the earlier Action. The host's function is
        /// reached only through what CallBackHelper returns.
        /// </summary>
        public void SetClickLogoutCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickLogout = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickRemoveCredentialsCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickRemoveCredentials = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickLinkRefreshLicenseCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickLinkRefreshLicense = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickSwitchLicenseCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickSwitchLicense = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickLinkCheckVersionCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnCheckLatestVersion = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickOneCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickOne = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickTwoCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickTwo = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickThreeCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickThree = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickFourCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickFour = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickAutoSignInCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickAutoSignIn = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickAutoSignOutCallBack(IntPtr pDelegate, IntPtr callback)
        {
            OnClickAutoSignOut = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            OnClickOne?.Invoke();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            OnClickTwo?.Invoke();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            OnClickThree?.Invoke();
        }

        private void pictureBox4_Click(object sender, EventArgs e)
        {
            OnClickFour?.Invoke();
        }

        /// <summary>
        /// Every link row added by SetLicenseInfo is wired to this handler, so each {a} link runs
        /// the version-check callback, whatever its text.
        /// </summary>
        private void linkLicenseInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnCheckLatestVersion?.Invoke();
        }

        private void linkManageProfile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the profile address from ViewCommon in the browser and does not involve any
            // host callback.
            OpenLinkByDefaultBrowser(ViewCommon.linkManageProfile);
        }

        private void linkSignOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnClickLogout?.Invoke();
        }

        private void linkRemoveCredentials_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnClickRemoveCredentials?.Invoke();
        }

        /// <summary>
        /// CheckedChanged also fires when SetAutoSignIn changes the value, so the host callback
        /// runs on those programmatic changes too. The callback takes no arguments, so the host
        /// reads the new state through GetAutoSignIn.
        /// </summary>
        private void cbxAutoSignIn_CheckedChanged(object sender, EventArgs e)
        {
            OnClickAutoSignIn?.Invoke();
        }

        /// <summary>
        /// Behaves like the auto sign-in handler: it fires on both user and programmatic changes,
        /// and the state is read through GetAutoSignOut.
        /// </summary>
        private void cbxAutoSignOut_CheckedChanged(object sender, EventArgs e)
        {
            OnClickAutoSignOut?.Invoke();
        }

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            OnClickSwitchLicense?.Invoke();
        }

        private void linkRefreshLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnClickLinkRefreshLicense?.Invoke();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton and has DialogResult.Cancel, so pressing
            // Escape closes the window through the same path.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it here also releases the tooltip.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the window: account details and sign-in options on the left, logo and license
        /// area on the right, and a bottom panel holding four icon buttons and the close button.
        /// Layout stays suspended until all the controls are added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            toolTip1 = new ToolTip(components);
            linkRefreshLicense = new LinkLabel();
            btnClose = new Button();
            panel1 = new Panel();
            pictureBox4 = new PictureBox();
            pictureBox3 = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            btnSwitch = new Button();
            cbxAutoSignOut = new CheckBox();
            cbxAutoSignIn = new CheckBox();
            linkRemoveCredentials = new LinkLabel();
            linkSignOut = new LinkLabel();
            linkManageProfile = new LinkLabel();
            labUserAccount = new Label();
            labLoginOut = new Label();
            labUserName = new Label();
            labLicenseInfo = new Label();
            labTitleUserAccount = new Label();
            pbxLogo = new PictureBox();
            mutilLineLable1 = new MutilLineLable();
            panel1.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pbxLogo).BeginInit();
            SuspendLayout();
            // 
            // linkRefreshLicense
            // 
            linkRefreshLicense.AutoSize = true;
            linkRefreshLicense.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            linkRefreshLicense.LinkBehavior = LinkBehavior.NeverUnderline;
            linkRefreshLicense.LinkColor = Color.FromArgb(20, 114, 208);
            linkRefreshLicense.Location = new Point(395, 357);
            linkRefreshLicense.Name = "linkRefreshLicense";
            linkRefreshLicense.Size = new Size(88, 14);
            linkRefreshLicense.TabIndex = 8;
            linkRefreshLicense.TabStop = true;
            linkRefreshLicense.Text = "Refresh license";
            linkRefreshLicense.LinkClicked += linkRefreshLicense_LinkClicked;
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnClose.Location = new Point(683, 18);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(90, 30);
            btnClose.TabIndex = 0;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(240, 240, 240);
            panel1.Controls.Add(pictureBox4);
            panel1.Controls.Add(pictureBox3);
            panel1.Controls.Add(pictureBox2);
            panel1.Controls.Add(pictureBox1);
            panel1.Controls.Add(btnClose);
            panel1.Location = new Point(0, 471);
            panel1.Name = "panel1";
            panel1.Size = new Size(803, 66);
            panel1.TabIndex = 0;
            // 
            // pictureBox4
            // 
            pictureBox4.Cursor = Cursors.Hand;
            pictureBox4.Image = MainView.Properties.Resources.ytb;
            pictureBox4.Location = new Point(137, 18);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(30, 30);
            pictureBox4.TabIndex = 8;
            pictureBox4.TabStop = false;
            pictureBox4.Click += pictureBox4_Click;
            // 
            // pictureBox3
            // 
            pictureBox3.Cursor = Cursors.Hand;
            pictureBox3.Image = MainView.Properties.Resources._in;
            pictureBox3.Location = new Point(101, 18);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(30, 30);
            pictureBox3.TabIndex = 9;
            pictureBox3.TabStop = false;
            pictureBox3.Click += pictureBox3_Click;
            // 
            // pictureBox2
            // 
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Image = MainView.Properties.Resources.t;
            pictureBox2.Location = new Point(65, 18);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(30, 30);
            pictureBox2.TabIndex = 10;
            pictureBox2.TabStop = false;
            pictureBox2.Click += pictureBox2_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Cursor = Cursors.Hand;
            pictureBox1.Image = MainView.Properties.Resources.f;
            pictureBox1.Location = new Point(29, 18);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(30, 30);
            pictureBox1.TabIndex = 11;
            pictureBox1.TabStop = false;
            pictureBox1.Click += pictureBox1_Click;
            // 
            // btnSwitch
            // 
            btnSwitch.BackColor = Color.FromArgb(20, 114, 208);
            btnSwitch.FlatAppearance.BorderSize = 0;
            btnSwitch.FlatStyle = FlatStyle.Flat;
            btnSwitch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnSwitch.ForeColor = Color.Transparent;
            btnSwitch.Location = new Point(30, 349);
            btnSwitch.Name = "btnSwitch";
            btnSwitch.Size = new Size(136, 30);
            btnSwitch.TabIndex = 6;
            btnSwitch.Text = "Switch to trial";
            btnSwitch.UseVisualStyleBackColor = false;
            btnSwitch.Click += btnSwitch_Click;
            // 
            // cbxAutoSignOut
            // 
            cbxAutoSignOut.AutoSize = true;
            cbxAutoSignOut.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cbxAutoSignOut.Location = new Point(30, 291);
            cbxAutoSignOut.Name = "cbxAutoSignOut";
            cbxAutoSignOut.Size = new Size(114, 18);
            cbxAutoSignOut.TabIndex = 5;
            cbxAutoSignOut.Text = "Sign out on exit";
            cbxAutoSignOut.UseVisualStyleBackColor = true;
            cbxAutoSignOut.CheckedChanged += cbxAutoSignOut_CheckedChanged;
            // 
            // cbxAutoSignIn
            // 
            cbxAutoSignIn.AutoSize = true;
            cbxAutoSignIn.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            cbxAutoSignIn.Location = new Point(30, 271);
            cbxAutoSignIn.Name = "cbxAutoSignIn";
            cbxAutoSignIn.Size = new Size(140, 18);
            cbxAutoSignIn.TabIndex = 4;
            cbxAutoSignIn.Text = "Auto login at startup";
            cbxAutoSignIn.UseVisualStyleBackColor = true;
            cbxAutoSignIn.CheckedChanged += cbxAutoSignIn_CheckedChanged;
            // 
            // linkRemoveCredentials
            // 
            linkRemoveCredentials.AutoSize = true;
            linkRemoveCredentials.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            linkRemoveCredentials.LinkBehavior = LinkBehavior.NeverUnderline;
            linkRemoveCredentials.LinkColor = Color.FromArgb(20, 114, 208);
            linkRemoveCredentials.Location = new Point(27, 250);
            linkRemoveCredentials.Margin = new Padding(0);
            linkRemoveCredentials.Name = "linkRemoveCredentials";
            linkRemoveCredentials.Size = new Size(187, 14);
            linkRemoveCredentials.TabIndex = 3;
            linkRemoveCredentials.TabStop = true;
            linkRemoveCredentials.Text = "Remove remembered credentials";
            linkRemoveCredentials.LinkClicked += linkRemoveCredentials_LinkClicked;
            // 
            // linkSignOut
            // 
            linkSignOut.AutoSize = true;
            linkSignOut.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            linkSignOut.LinkBehavior = LinkBehavior.NeverUnderline;
            linkSignOut.LinkColor = Color.FromArgb(20, 114, 208);
            linkSignOut.Location = new Point(27, 170);
            linkSignOut.Name = "linkSignOut";
            linkSignOut.Size = new Size(53, 14);
            linkSignOut.TabIndex = 2;
            linkSignOut.TabStop = true;
            linkSignOut.Text = "Sign out";
            linkSignOut.LinkClicked += linkSignOut_LinkClicked;
            // 
            // linkManageProfile
            // 
            linkManageProfile.AutoSize = true;
            linkManageProfile.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            linkManageProfile.LinkBehavior = LinkBehavior.NeverUnderline;
            linkManageProfile.LinkColor = Color.FromArgb(20, 114, 208);
            linkManageProfile.Location = new Point(27, 148);
            linkManageProfile.Name = "linkManageProfile";
            linkManageProfile.Size = new Size(113, 14);
            linkManageProfile.TabIndex = 1;
            linkManageProfile.TabStop = true;
            linkManageProfile.Text = "Manage user profile";
            linkManageProfile.LinkClicked += linkManageProfile_LinkClicked;
            // 
            // labUserAccount
            // 
            labUserAccount.AutoSize = true;
            labUserAccount.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            labUserAccount.Location = new Point(27, 125);
            labUserAccount.Name = "labUserAccount";
            labUserAccount.Size = new Size(128, 14);
            labUserAccount.TabIndex = 9;
            labUserAccount.Text = "user.name@mail.example";
            // 
            // labLoginOut
            // 
            labLoginOut.AutoSize = true;
            labLoginOut.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point);
            labLoginOut.Location = new Point(26, 221);
            labLoginOut.Margin = new Padding(0);
            labLoginOut.Name = "labLoginOut";
            labLoginOut.Size = new Size(169, 19);
            labLoginOut.TabIndex = 9;
            labLoginOut.Text = "Login/Signout Settings";
            // 
            // labUserName
            // 
            labUserName.AutoSize = true;
            labUserName.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point);
            labUserName.Location = new Point(26, 98);
            labUserName.Name = "labUserName";
            labUserName.Size = new Size(54, 19);
            labUserName.TabIndex = 9;
            labUserName.Text = "User";
            // 
            // labLicenseInfo
            // 
            labLicenseInfo.AutoSize = true;
            labLicenseInfo.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Point);
            labLicenseInfo.Location = new Point(394, 118);
            labLicenseInfo.Name = "labLicenseInfo";
            labLicenseInfo.Size = new Size(204, 27);
            labLicenseInfo.TabIndex = 8;
            labLicenseInfo.Text = "License Information";
            // 
            // labTitleUserAccount
            // 
            labTitleUserAccount.AutoSize = true;
            labTitleUserAccount.Font = new Font("Tahoma", 16F, FontStyle.Regular, GraphicsUnit.Point);
            labTitleUserAccount.Location = new Point(25, 54);
            labTitleUserAccount.Name = "labTitleUserAccount";
            labTitleUserAccount.Size = new Size(139, 27);
            labTitleUserAccount.TabIndex = 8;
            labTitleUserAccount.Text = "User Account";
            // 
            // pbxLogo
            // 
            pbxLogo.Image = MainView.Properties.Resources.logo;
            pbxLogo.Location = new Point(398, 46);
            pbxLogo.Name = "pbxLogo";
            pbxLogo.Size = new Size(234, 34);
            pbxLogo.SizeMode = PictureBoxSizeMode.AutoSize;
            pbxLogo.TabIndex = 7;
            pbxLogo.TabStop = false;
            // 
            // mutilLineLable1
            // 
            mutilLineLable1.BackColor = SystemColors.Window;
            mutilLineLable1.Location = new Point(393, 148);
            mutilLineLable1.Margin = new Padding(4, 3, 4, 3);
            mutilLineLable1.Name = "mutilLineLable1";
            mutilLineLable1.Size = new Size(397, 195);
            mutilLineLable1.TabIndex = 12;
            // 
            // OnlineManagerView
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            CancelButton = btnClose;
            ClientSize = new Size(803, 537);
            Controls.Add(mutilLineLable1);
            Controls.Add(panel1);
            Controls.Add(btnSwitch);
            Controls.Add(linkRefreshLicense);
            Controls.Add(cbxAutoSignOut);
            Controls.Add(cbxAutoSignIn);
            Controls.Add(linkRemoveCredentials);
            Controls.Add(linkSignOut);
            Controls.Add(linkManageProfile);
            Controls.Add(labUserAccount);
            Controls.Add(labLoginOut);
            Controls.Add(labUserName);
            Controls.Add(labLicenseInfo);
            Controls.Add(labTitleUserAccount);
            Controls.Add(pbxLogo);
            Name = "OnlineManagerView";
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pbxLogo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
