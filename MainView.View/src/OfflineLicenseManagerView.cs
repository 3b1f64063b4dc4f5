/*
 * Shows a product logo, a heading and license details as lines of labels, link labels or
 * highlighted text boxes. The product type picks the logo. The license text passed in carries
 * small inline tags that choose how each line is drawn. A click on the link runs a callback
 * supplied from outside, and Escape closes the form with a Cancel result.
 */
using MainView.Lang;
using MainView.Properties;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MainView.View
{
    public partial class OfflineLicenseManagerView : BaseView
    {
        public Action OnClickCheckVersion;
        private ProductType _productType;
        public OfflineLicenseManagerView(int productType )
        {
            _productType=(ProductType)productType;
            InitializeComponent();
            InitStyle();
            InitLang();
        }

        private void InitStyle()
        {
            if (ProductType.InfoMaker == _productType)
            {

                // Other product types keep the logo set by the designer.
                pbxLogo.Image = Resources.imlogo;
            }
        }
        private void InitLang()
        {
            labLicenseInfo.Text = MainViewLang_En.TextLicenseInfo;
         }
 
        /// <summary>
        /// Clears the label, then splits the text on CRLF and adds one row per line. Text between
        /// {a} and {/a} becomes a link, and text between {b} and {/b} becomes a marked range in a
        /// one-line rich text box. For "Ver {a}check{/a}" the tag sits at 4 and {/a} at 12, so the
        /// link starts at 4 with length 12 - 4 - 3 = 5, which is "check" in the stripped text "Ver
        /// check".
        /// </summary>
        public void SetLicenseInfo(string info)
        {          
            this.mutilLineLable1.Clear();
            string[] licenseInfos = Regex.Split(info,"\r\n");
            foreach (var licenseinfo in licenseInfos)
            {
                var index = licenseinfo.IndexOf("{a}");
                // A tag at position 0 does not count, so such a line falls through to the {b} test
                // and may appear with its tags shown.
                if (index > 0)
                {
                    var indexEnd = licenseinfo.IndexOf("{/a}", index);
                    if (indexEnd > index)
                    {
                        var text = licenseinfo.Replace("{a}", "").Replace("{/a}", "");
                        this.mutilLineLable1.AddLinkLabel(text, new LinkArea(index, indexEnd - index - 3), linkLicenseInfo_LinkClicked);
                        continue;
                    }
                }
                var remindLabelIndex= licenseinfo.IndexOf("{b}");
                // When {b} is found past position 0 but no later {/b} follows, neither branch adds
                // a row, so that line is dropped.
                if(remindLabelIndex>0)
                { 
                    var indexEnd = licenseinfo.IndexOf("{/b}", remindLabelIndex);
                    if (indexEnd > remindLabelIndex)
                    { 
                        string text = licenseinfo.Replace("{b}", "").Replace("{/b}", "");
                        var txtbox=this.mutilLineLable1.AddRichTextBox(text, remindLabelIndex, indexEnd - remindLabelIndex - 3);
                        txtbox.Multiline = false;                         
                    }
                }
                else
                {
                    this.mutilLineLable1.AddLabel(licenseinfo,false);
                }
            }
        }
        
        public void SetClickCheckVersionCallBack(nint pDelegate, nint callback)
        {
            this.OnClickCheckVersion = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }
        private void linkLicenseInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (this.OnClickCheckVersion != null)
            {
                // Runs the callback given through SetClickCheckVersionCallBack, and nothing
                // happens when none has been set.
                this.OnClickCheckVersion();
            }
        }

        private void OfflineLicenseManagerView_KeyDown(object sender, KeyEventArgs e)
        {
            
            if (e.KeyCode== Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
    }
}
