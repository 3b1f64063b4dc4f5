/*
 * Builds the license-renewal window, where two radio buttons choose between a child view for
 * renewing with an Internet connection and one for renewing without it. The chosen view is swapped
 * into panel1 and becomes the target of Enter and Escape. The constructor must lay out the
 * designer controls first, then select the offline view, set the texts, and wire the child
 * buttons, in that order. Button clicks in the child views are passed on to Action callbacks that
 * the host installs from pairs of native handles. The host fills the labels and text boxes through
 * the public setters and reads the request and response text back.
 */
using MainView.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MainView.View
{
    public partial class OfflineLicenseRenewView : BaseView
    {
        /// <summary>
        /// Each callback stays null until its matching Set...CallBack method runs, and the click
        /// handlers use a null-conditional call, so a click before that does nothing.
        /// </summary>
        private Action OnClickOnlineRenew;
        private Action OnClickOfflineRenew;
        private Action OnClickGenerateReq;
        private Action OnClickCopyRequest;
        private Action OnClickPasteResponse;

        private ProductType _productType;
        /// <summary>
        /// Both child views live as long as the form does; switching radio buttons only moves them
        /// in and out of panel1, so their text and state survive a switch.
        /// </summary>
        private readonly OfflineRenewWithoutInternetView OfflineRenewView = new OfflineRenewWithoutInternetView();
        private readonly OfflineRenewWithInternetView OnlineRenewView = new OfflineRenewWithInternetView();

        public OfflineLicenseRenewView(int productType)
        {
            this._productType = (ProductType)productType;
            // InitializeComponent must run before InitStyle, because it creates the radio buttons
            // and attaches the CheckedChanged handlers that InitStyle depends on.
            InitializeComponent();
            InitStyle();
            InitLang();
            this.BindingEvent();
        }

        private void InitStyle()
        {
            this.OfflineRenewView.Show();
            this.OnlineRenewView.Show();
            // Checking this button fires radioOffline_CheckedChanged, which puts the offline view
            // in panel1 and sets AcceptButton and CancelButton, so the form opens on the offline
            // path.
            this.radioOffline.Checked = true;
            if (Language.CurrentLanguage.Equals("Jpn"))
            {
                // For Japanese, the Renew and Cancel buttons of both views get the online Renew
                // width plus 18; for example, a 75-pixel button makes all four 93 pixels. The
                // three request buttons are likewise set to the Generate button's width plus 38.
                int btnWidth = this.OnlineRenewView.btnRenew.Width + 18;
                this.OnlineRenewView.btnRenew.Width = btnWidth;
                this.OnlineRenewView.btnCancel.Width = btnWidth;
                this.OfflineRenewView.btnRenew.Width = btnWidth;
                this.OfflineRenewView.btnCancel.Width = btnWidth;

                btnWidth = this.OfflineRenewView.btnGenerateReq.Width + 38;
                this.OfflineRenewView.btnGenerateReq.Width = btnWidth;
                this.OfflineRenewView.btnCopy.Width = btnWidth;
                this.OfflineRenewView.btnPaste.Width = btnWidth;
            }
        }

        private void InitLang()
        {
            // These texts always come from MainViewLang_En and overwrite the designer defaults,
            // while the expire label keeps its resource text.
            this.radioOffline.Text = MainViewLang_En.TextRadioOfflineRenew;
            this.radioOnline.Text = MainViewLang_En.TextRadioOnlineRenew;

            this.OnlineRenewView.btnRenew.Text = MainViewLang_En.TextRenew;
            this.OnlineRenewView.btnCancel.Text = MainViewLang_En.TextCancel;
            this.OfflineRenewView.btnRenew.Text = MainViewLang_En.TextRenew;
            this.OfflineRenewView.btnCancel.Text = MainViewLang_En.TextCancel;
            this.OfflineRenewView.btnGenerateReq.Text = MainViewLang_En.TextGenerateRequest;
            this.OfflineRenewView.btnCopy.Text = MainViewLang_En.TextCopyRequest;
            this.OfflineRenewView.btnPaste.Text = MainViewLang_En.TextPasteResponse;
        }

        private void BindingEvent()
        {
            // Both Cancel buttons share one handler that closes the form, and every other button
            // only passes the click on to its callback.
            this.OnlineRenewView.btnRenew.Click += this.btnOnlineRenew_Click;
            this.OnlineRenewView.btnCancel.Click += this.btnCancel_Click;
            this.OfflineRenewView.btnRenew.Click += this.btnOfflineRenew_Click;
            this.OfflineRenewView.btnCancel.Click += this.btnCancel_Click;
            this.OfflineRenewView.btnGenerateReq.Click += this.btnGenerateReq_Click;
            this.OfflineRenewView.btnCopy.Click += this.btnCopy_Click;
            this.OfflineRenewView.btnPaste.Click += this.btnPaste_Click;
            this.OfflineRenewView.richTextBox1.LinkClicked += linkOfflineRenewClicked;
        }

        public void SetAccountInfo(string info)
        {
            this.labAccountInfo.Text = info;
        }

        public void SetErrorText(string errorText)
        {
            this.labErrorInfo.Text = errorText;
        }

        public void SetLicenseExpireInfo(string expireInfo)
        {
            this.labExpireInfo.Text = expireInfo;
        }

        /// <summary>
        /// The request and response are held in inner text boxes of the offline view, and the host
        /// writes and reads them through these four methods.
        /// </summary>
        public void SetOfflineRequest(string request)
        {
            this.OfflineRenewView.mtxtRequest.textBox1.Text = request;
        }

        public string GetOfflineRequest( )
        {
            return this.OfflineRenewView.mtxtRequest.textBox1.Text;
        }
        public void SetOfflineResponse(string response)
        {
            this.OfflineRenewView.mtxtResponse.textBox1.Text = response;
        }

        public string GetOfflineResponse()
        {
            return this.OfflineRenewView.mtxtResponse.textBox1.Text ;
        }

        public void ShowOnlineRenewInfo(string renewInfo)
        {
            // This appends instead of replacing, so repeated calls build up a running log in the
            // online view.
            this.OnlineRenewView.textResponse.Text += renewInfo;
        }

        public bool IsOnlineView()
        {
            return this.radioOnline.Checked;
        }

        public void SetViewtoRenewing(bool startRenew)
        {
            // The offline Renew button is only toggled while the offline view is selected, but the
            // online Renew button and both radio buttons are always toggled, so the user cannot
            // switch views during a renewal.
            if (!IsOnlineView())
            {
                this.OfflineRenewView.btnRenew.Enabled = !startRenew;
            }
            this.OnlineRenewView.btnRenew.Enabled = !startRenew;
            this.radioOffline.Enabled = !startRenew;
            this.radioOnline.Enabled = !startRenew;
        }

        private void radioOffline_CheckedChanged(object sender, EventArgs e)
        {
            var rb = sender as RadioButton;
            // Both radio buttons sit in panelRadiobtn, so selecting one unchecks the other and
            // both handlers fire; the Checked test lets only the newly checked one act.
            if (rb != null && rb.Checked)
            {
                this.panel1.Controls.Remove(this.OnlineRenewView);
                this.panel1.Controls.Add(this.OfflineRenewView);
                // Moving AcceptButton and CancelButton along with the view makes Enter and Escape
                // press the buttons of whichever view is showing.
                this.AcceptButton = this.OfflineRenewView.btnRenew;
                this.CancelButton = this.OfflineRenewView.btnCancel;
            }
        }

        private void radioOnline_CheckedChanged(object sender, EventArgs e)
        {

            var rb = sender as RadioButton;
            if (rb != null && rb.Checked)
            {
                this.panel1.Controls.Remove(this.OfflineRenewView);
                this.panel1.Controls.Add(this.OnlineRenewView);
                this.AcceptButton = this.OnlineRenewView.btnRenew;
                this.CancelButton = this.OnlineRenewView.btnCancel;
            }
        }

        public void SetOnlineRenewCallBack(nint pDelegate, nint callback)
        {
            // This replaces any earlier callback; CallBackHelper turns the pair of native handles
            // into an Action.
            this.OnClickOnlineRenew = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetOfflineRenewCallBack(nint pDelegate, nint callback)
        {
            this.OnClickOfflineRenew = CallBackHelper.GetCallBackAction(pDelegate, callback);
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

        private void btnOnlineRenew_Click(object sender, EventArgs e)
        {
            this.OnClickOnlineRenew?.Invoke();
        }
        private void btnOfflineRenew_Click(object sender, EventArgs e)
        {
            this.OnClickOfflineRenew?.Invoke();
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
        private void linkOfflineRenewClicked(object sender, LinkClickedEventArgs e)
        {
            // The clicked link text goes to OpenLinkByDefaultBrowser, inherited from BaseView.
            OpenLinkByDefaultBrowser(e.LinkText);
        }
    }
}
