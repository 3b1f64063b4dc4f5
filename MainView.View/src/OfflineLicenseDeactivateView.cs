/*
 * Hosts two deactivation sub-views, one for offline and one for online deactivation, and swaps
 * them into the lower panel as the radio buttons change. The constructor sets up controls, texts
 * and event wiring, and callers then supply the account text, the save path and the click
 * callbacks. Button clicks in either sub-view are routed to those callbacks. The Accept and Cancel
 * buttons always follow the sub-view on show.
 */
using MainView.Lang;
using MainView.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MainView.View
{
    public partial class OfflineLicenseDeactivateView : BaseView
    {
        private Action OnClickOnlineDeactivate;
        private Action OnClickOfflineDeactivate;
        private Action OnClickBrowseCallBack;
        private ProductType _productType;
        /// <summary>
        /// Both sub-views are built once and kept for the form's life, so their text, path and
        /// response contents survive switching between the two modes.
        /// </summary>
        readonly OfflineDeactivateWithoutInternetView OfflineDeactivateView = new OfflineDeactivateWithoutInternetView();
        readonly OfflineDeactivateWithInternetView OnlineDeactivateView = new OfflineDeactivateWithInternetView();
        public OfflineLicenseDeactivateView( int productType)
        {
            // The raw integer is cast without a range check, so a value outside the enum is stored
            // as is and falls into the non-InfoMaker branch of InitLang.
            _productType = (ProductType)productType;
            InitializeComponent();
            InitStyle();
            InitLang();
            BindingEvent();      
        }

        private void InitStyle()
        {
            // Checking the offline radio raises its CheckedChanged handler, which docks the
            // offline sub-view into panel1 and sets AcceptButton and CancelButton. For that reason
            // this must run after InitializeComponent.
            radioOffline.Checked = true;

        // When this comparison holds, each sub-view's deactivate button grows by two pixels and
        // its cancel or close button is given the same height, so each pair matches.
        if (Language.En.ToString() == LanguageType.Jpn.ToString())
            {
                int height = this.OnlineDeactivateView.btnDeactivate.Height+2;
                this.OnlineDeactivateView.btnDeactivate.Height = height;
                this.OnlineDeactivateView.btnCancel.Height = height;
                height = this.OfflineDeactivateView.btnDeactivate.Height+2;
                this.OfflineDeactivateView.btnDeactivate.Height = height;
                this.OfflineDeactivateView.Close.Height = height;

            }

        }
        private void InitLang()
        {
            // InfoMaker gets its own intro text and offline tip, and every other product type gets
            // the PB texts.
            if (ProductType.InfoMaker== _productType)
            { 
                labDeactivateInfo.Text = MainViewLang_En.TextDeactivateInfoIM;
                // The tip is set as RTF, so its links raise the LinkClicked event wired in
                // BindingEvent.
                OfflineDeactivateView.richTextBox1.Rtf = MainViewLang_En.TextOfflineDeactivateTipRTFIM;
            }
            else
            {
                labDeactivateInfo.Text = MainViewLang_En.TextDeactivateInfoPB;
                OfflineDeactivateView.richTextBox1.Rtf = MainViewLang_En.TextOfflineDeactivateTipRTFPB;
            }

            radioOffline.Text = MainViewLang_En.TextRadioOfflineDeactivate;
            radioOnline.Text = MainViewLang_En.TextRadioOnlineDeactivate;
            OnlineDeactivateView.btnDeactivate.Text = MainViewLang_En.TextDeactivate;
            OnlineDeactivateView.btnCancel.Text = MainViewLang_En.TextCancel;
            OfflineDeactivateView.labSaveTo.Text = MainViewLang_En.labSaveToText;
            OfflineDeactivateView.btnBrowse.Text = MainViewLang_En.TextBrowse;
            OfflineDeactivateView.btnDeactivate.Text = MainViewLang_En.TextBtnDeactivate;
            OfflineDeactivateView.Close.Text = MainViewLang_En.TextClose;
        }

        private void BindingEvent()
        {
            this.OnlineDeactivateView.btnDeactivate.Click += btnOnlineDeactivate_Click;
            this.OnlineDeactivateView.btnCancel.Click += btnCancel_Click;

            this.OfflineDeactivateView.btnDeactivate.Click += btnOfflineDeactivate_Click;
            // Close in the offline view and Cancel in the online view share one handler, which
            // closes this whole form.
            this.OfflineDeactivateView.Close.Click += btnCancel_Click;
            this.OfflineDeactivateView.btnBrowse.Click += btnBrowse_Click;
            this.OfflineDeactivateView.richTextBox1.LinkClicked += linkOfflineDeactivateClicked;
        }
        public void SetAccountInfo(string info)
        {
            this.labAccountInfo.Text = info;
        }
          
        public void SetPath(string path)
        {
            this.OfflineDeactivateView.txtSavePath.Text = path;
        }

        public string GetPath()
        {
            return this.OfflineDeactivateView.txtSavePath.Text;
        }
         
        public void ShowOnlineDeactivateInfo(string DeactivateInfo)
        {
            // New text is appended to what the box already holds, with no separator added here.
            this.OnlineDeactivateView.textResponse.Text += DeactivateInfo;
        }

        public bool IsOnlineView()
        {
           return this.radioOnline.Checked;
        }

        /// <summary>
        /// Passing true disables the buttons and both radios, so the mode cannot be switched while
        /// a deactivation runs, and passing false enables them again. The offline deactivate button
        /// is only changed while the offline view is selected, but the online one is always
        /// changed.
        /// </summary>
        public void SetViewtoDeactivating(bool startDeactivate)
        {
            if (!IsOnlineView())
            {
                OfflineDeactivateView.btnDeactivate.Enabled = !startDeactivate;
            }
            OnlineDeactivateView.btnDeactivate.Enabled = !startDeactivate;
            this.radioOffline.Enabled = !startDeactivate;
            this.radioOnline.Enabled = !startDeactivate;
       }

        private void radioOffline_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = sender as RadioButton;
            // CheckedChanged also fires on the radio that becomes unchecked, so only the newly
            // checked one swaps the panel contents.
            if (radio != null && radio.Checked == true)
            {
                this.panel1.Controls.Remove(OnlineDeactivateView);
                this.panel1.Controls.Add(OfflineDeactivateView);
                OfflineDeactivateView.Dock=DockStyle.Fill;
                this.AcceptButton = OfflineDeactivateView.btnDeactivate;
                this.CancelButton = OfflineDeactivateView.Close;
            }
         }

        private void radioOnline_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = sender as RadioButton;
            if (radio != null && radio.Checked == true)
            {
                this.panel1.Controls.Remove(OfflineDeactivateView);
                this.panel1.Controls.Add(OnlineDeactivateView);
                OnlineDeactivateView.Dock = DockStyle.Fill;
                this.AcceptButton = OnlineDeactivateView.btnDeactivate;
                this.CancelButton = OnlineDeactivateView.btnCancel;
                
            }
        }
        public void SetOnlineDeactivateCallBack(nint pDelegate, nint callback)
        {
            // The action built here is what the online Deactivate click runs, and until it is set
            // that click does nothing.
            this.OnClickOnlineDeactivate = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        public void SetOfflineDeactivateCallBack(nint pDelegate, nint callback)
        {
            this.OnClickOfflineDeactivate = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }
        public void SetClickBrowseCallBack(nint pDelegate, nint callback)
        {
            this.OnClickBrowseCallBack = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }

        
        private void btnCancel_Click(object sender, EventArgs e)
        {            
            this.Close();
        }

        private void btnOnlineDeactivate_Click(object sender, EventArgs e)
        {
            this.OnClickOnlineDeactivate?.Invoke();
         }

        private void btnOfflineDeactivate_Click(object sender, EventArgs e)
        {
            this.OnClickOfflineDeactivate?.Invoke();
         }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Runs the caller's browse callback, which can then fill in the path through SetPath.
            this.OnClickBrowseCallBack?.Invoke();
        }

        private void linkOfflineDeactivateClicked(object sender, LinkClickedEventArgs e)
        {
            // Opens the clicked link from the offline tip text in the default browser.
            OpenLinkByDefaultBrowser(e.LinkText);
        }
    }
}
