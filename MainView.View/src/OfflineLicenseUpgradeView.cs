/*
 * Builds the license-upgrade window, where two radio buttons choose between a child view for
 * upgrading with an Internet connection and one for upgrading without it. The chosen view is moved
 * into panel1 and becomes the target of Enter and Escape. The constructor lays out the designer
 * controls first, then selects the offline view, sets the texts, and wires the child buttons.
 * Clicks are passed on to Action callbacks built from native handle pairs the host supplies. The
 * host fills labels and text boxes through the public setters and reads the offline request and
 * response back.
 */
using MainView.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace MainView.View
{
    public partial class OfflineLicenseUpgradeView : BaseView
    {
        /// <summary>
        /// All five callbacks are null until their setters run, and each click handler invokes
        /// through a null-conditional call, so an unset callback makes its button do nothing.
        /// </summary>
        private Action OnClickOnlineUpgrade;
        private Action OnClickOfflineUpgrade;
        private Action OnClickGenerateReq;
        private Action OnClickCopyRequest;
        private Action OnClickPasteResponse;
        private ProductType _productType;
        /// <summary>
        /// Neither child view is recreated; the radio handlers only remove one from panel1 and add
        /// the other, so typed request or response text is kept across switches.
        /// </summary>
        private readonly OfflineUpgradeWithInternetView OnlineUpgradeView = new OfflineUpgradeWithInternetView();
        private readonly OfflineUpgradeWithoutInternetView OfflineUpgradeView = new OfflineUpgradeWithoutInternetView();

        public OfflineLicenseUpgradeView(int productType)
        {
            this._productType = (ProductType)productType;
            // The designer code attaches the radio CheckedChanged handlers, so it has to run
            // before InitStyle checks radioOffline.
            InitializeComponent();
            InitStyle();
            InitLang();
            this.BindingEvent();
        }

        private void InitStyle()
        {
            this.OfflineUpgradeView.Show();
            this.OnlineUpgradeView.Show();
            // Setting Checked here raises radioOffline_CheckedChanged, which adds the offline view
            // to panel1 and makes its Upgrade and Cancel buttons the form's Accept and Cancel
            // buttons.
            this.radioOffline.Checked = true;
            if (Language.CurrentLanguage.Equals("Jpn"))
            {
                // For Japanese, four buttons take the online Upgrade width plus 18; for example,
                // 80 pixels becomes 98 for the Upgrade and Cancel buttons of both views. The
                // Generate, Copy and Paste buttons all take the Generate width plus 38.
                int btnWidth = this.OnlineUpgradeView.btnUpgrade.Width + 18;
                this.OnlineUpgradeView.btnUpgrade.Width = btnWidth;
                this.OnlineUpgradeView.btnCancel.Width = btnWidth;
                this.OfflineUpgradeView.btnUpgrade.Width = btnWidth;
                this.OfflineUpgradeView.btnCancel.Width = btnWidth;

                btnWidth = this.OfflineUpgradeView.btnGenerateReq.Width + 38;
                this.OfflineUpgradeView.btnGenerateReq.Width = btnWidth;
                this.OfflineUpgradeView.btnCopy.Width = btnWidth;
                this.OfflineUpgradeView.btnPaste.Width = btnWidth;
            }
        }

        private void InitLang()
        {
            // Unlike the renew window, the top info label also gets its text here. Every string
            // comes from MainViewLang_En and replaces what the designer set.
            this.labUpgradeInfo.Text = MainViewLang_En.TextUpgradeInfo;
            this.radioOffline.Text = MainViewLang_En.TextRadioOfflineUpgrade;
            this.radioOnline.Text = MainViewLang_En.TextRadioOnlineUpgrade;

            this.OnlineUpgradeView.btnUpgrade.Text = MainViewLang_En.TextUpgrade;
            this.OnlineUpgradeView.btnCancel.Text = MainViewLang_En.TextCancel;
            this.OfflineUpgradeView.btnUpgrade.Text = MainViewLang_En.TextUpgrade;
            this.OfflineUpgradeView.btnCancel.Text = MainViewLang_En.TextCancel;
            this.OfflineUpgradeView.btnGenerateReq.Text = MainViewLang_En.TextGenerateRequest;
            this.OfflineUpgradeView.btnCopy.Text = MainViewLang_En.TextCopyRequest;
            this.OfflineUpgradeView.btnPaste.Text = MainViewLang_En.TextPasteResponse;
        }

        private void BindingEvent()
        {
            // Both Cancel buttons close the form through one shared handler, while the rest only
            // pass the click on to the matching callback.
            this.OnlineUpgradeView.btnUpgrade.Click += this.btnOnlineUpgrade_Click;
            this.OnlineUpgradeView.btnCancel.Click += this.btnCancel_Click;
            this.OfflineUpgradeView.btnUpgrade.Click += this.btnOfflineUpgrade_Click;
            this.OfflineUpgradeView.btnCancel.Click += this.btnCancel_Click;
            this.OfflineUpgradeView.btnGenerateReq.Click += this.btnGenerateReq_Click;
            this.OfflineUpgradeView.btnCopy.Click += this.btnCopy_Click;
            this.OfflineUpgradeView.btnPaste.Click += this.btnPaste_Click;
            this.OfflineUpgradeView.richTextBox1.LinkClicked += linkOfflineUpgradeClicked;
        }

        public void SetAccountInfo(string info)
        {
            this.labAccountInfo.Text = info;
        }

        public void SetErrorText(string errorText)
        {
            this.labErrorInfo.Text = errorText;
        }

        /// <summary>
        /// The offline view's request and response boxes are inner text boxes; these four methods
        /// are the host's only access to their text.
        /// </summary>
        public void SetOfflineRequest(string request)
        {
            this.OfflineUpgradeView.mtxtRequest.textBox1.Text = request;
        }
        public string GetOfflineRequest()
        {
            return this.OfflineUpgradeView.mtxtRequest.textBox1.Text;
        }

        public void SetOfflineResponse(string response)
        {
            this.OfflineUpgradeView.mtxtResponse.textBox1.Text = response;
        }

        public string GetOfflineResponse()
        {
            return this.OfflineUpgradeView.mtxtResponse.textBox1.Text;
        }
        public void ShowOnlineUpgradeInfo(string UpgradeInfo)
        {
            // The text is appended to what is already shown, so successive calls accumulate
            // progress messages.
            this.OnlineUpgradeView.textResponse.Text += UpgradeInfo;
        }

        public bool IsOnlineView()
        {
            return this.radioOnline.Checked;
        }

        public void SetViewtoUpgrading(bool startUpgrade)
        {
            // The online Upgrade button and both radio buttons are always toggled, but the offline
            // Upgrade button only while the offline view is selected. Disabling the radios stops a
            // view switch while an upgrade runs.
            this.OnlineUpgradeView.btnUpgrade.Enabled = !startUpgrade;
            if (!IsOnlineView())
            {
                this.OfflineUpgradeView.btnUpgrade.Enabled = !startUpgrade;
            }
            this.radioOffline.Enabled = !startUpgrade;
            this.radioOnline.Enabled = !startUpgrade;
        }

        private void radioOffline_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as RadioButton;
            // The radios share panelRadiobtn, so one selection raises CheckedChanged on both; only
            // the handler whose button became checked swaps views.
            if (rb != null && rb.Checked)
            {
                this.panel1.Controls.Remove(this.OnlineUpgradeView);
                this.panel1.Controls.Add(this.OfflineUpgradeView);
                // With the view's own buttons set as AcceptButton and CancelButton, Enter and
                // Escape press Upgrade and Cancel in whichever view is showing.
                this.AcceptButton = this.OfflineUpgradeView.btnUpgrade;
                this.CancelButton = this.OfflineUpgradeView.btnCancel;
            }
        }

        private void radioOnline_CheckedChanged(object sender, EventArgs e)
        {

            var rb = sender as RadioButton;
            if (rb != null && rb.Checked)
            {
                this.panel1.Controls.Remove(this.OfflineUpgradeView);
                this.panel1.Controls.Add(this.OnlineUpgradeView);
                this.AcceptButton = this.OnlineUpgradeView.btnUpgrade;
                this.CancelButton = this.OnlineUpgradeView.btnCancel;
            }
        }

        public void SetOnlineUpgradeCallBack(nint pDelegate, nint callback)
        {
            // A later call replaces the stored callback; CallBackHelper builds the Action from the
            // two native handles.
            this.OnClickOnlineUpgrade = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetOfflineUpgradeCallBack(nint pDelegate, nint callback)
        {
            this.OnClickOfflineUpgrade = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickGenerateReqCallBack(nint pDelegate, nint callback)
        {
            this.OnClickGenerateReq = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickCopyRequestCallBack(nint pDelegate, nint callback)
        {
            this.OnClickCopyRequest = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetClickPasteResponseCallBack(nint pDelegate, nint callback)
        {
            this.OnClickPasteResponse = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOnlineUpgrade_Click(object sender, EventArgs e)
        {
            this.OnClickOnlineUpgrade?.Invoke();
        }
        private void btnOfflineUpgrade_Click(object sender, EventArgs e)
        {
            this.OnClickOfflineUpgrade?.Invoke();
        }

        private void btnGenerateReq_Click(object sender, EventArgs e)
        {
            this.OnClickGenerateReq?.Invoke();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            this.OnClickCopyRequest?.Invoke();
        }

        private void btnPaste_Click(object sender, EventArgs e)
        {
            this.OnClickPasteResponse?.Invoke();
        }
        private void linkOfflineUpgradeClicked(object sender, LinkClickedEventArgs e)
        {
            // OpenLinkByDefaultBrowser from BaseView receives the link text clicked in the offline
            // view's rich text box.
            OpenLinkByDefaultBrowser(e.LinkText);
        }
    }
}
