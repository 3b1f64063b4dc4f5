/*
 * Provides a fixed-size dialog base form whose closing can be vetoed or observed through callbacks
 * built from native handles, and which turns tagged text into a LinkLabel link. A user-initiated
 * close passes through ViewClosing, which asks the closing callback only while closing is allowed.
 * CloseView detaches both handlers before closing, so neither callback runs for a programmatic
 * close. ParseLink stores a target string in LinkData, which OpenLinkByDefaultBrowser can hand to
 * the shell.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace MainView.View
{
    public class BaseView: Form
    {
        public BaseView()
        {
            InitializeComponent();

            // These handlers stay attached until CloseView removes them.
            this.FormClosing += ViewClosing;
            this.FormClosed += View_Closed;
        }

        /// <summary>
        /// While false, every user-initiated close is cancelled, whatever the closing callback
        /// would return.
        /// </summary>
        private bool _allowClose = true;
        public void SetAllowCloseView(bool allow)
        {
            _allowClose = allow;
        }

        public virtual void CloseView()
        {
            // Resetting the flag and detaching both handlers first means this Close cannot be
            // cancelled, and neither callback fires.
            _allowClose = true;
            FormClosing -= ViewClosing;
            FormClosed -= View_Closed;
            Close();
        }

        protected virtual void ViewClosing(object sender, FormClosingEventArgs e)
        {
            if (_allowClose)
            {
                // With no callback, the null result falls back to true, so the close proceeds. A
                // callback returning false cancels it.
                e.Cancel = !(OnViewClosing?.Invoke() ?? true);
            }
            else
                e.Cancel = !_allowClose;
        }
        protected virtual void View_Closed(object sender, FormClosedEventArgs e)
        {
            OnViewClosed?.Invoke();
        }

        private Func<bool>? OnViewClosing;
        private Action? OnViewClosed;
        
        private const string LINKTAG_START = "{a}";
        private const string LINKTAG_END = "{/a}";
        private const string HREF_TAG_START = "{href}";
        private const string HREF_TAG_END = "{/href}";

        protected void OpenLinkByDefaultBrowser(string linkText)
        {
            if(!string.IsNullOrEmpty(linkText))
            {
                // UseShellExecute lets the operating system open the string with its associated
                // handler rather than starting it as an executable.
                var psi = new ProcessStartInfo(linkText);
                psi.UseShellExecute = true;
                Process.Start(psi);
            }    
        }

        /// <summary>
        /// Example: "Go {a}{href}doc{/href}home{/a}" gives startAnchor 3, startHREF 6 and endHREF
        /// 15. With the href tags removed, Substring(6, 3) is "doc", which becomes LinkData and is
        /// cut from the text. The anchor end is then found at 10, giving text "Go home", Start 3
        /// and Length 4. Text without "{a}" returns true with a null link. Any exception returns
        /// false.
        /// </summary>
        protected bool ParseLink(string linkText, out LinkLabel.Link link, out string text)
        {
            text = linkText;
            link = null;
            try
            {
                int startAnchor = text.IndexOf(LINKTAG_START);
                if (startAnchor >= 0)
                {
                    link = new LinkLabel.Link();
                    int startHREF = text.IndexOf(HREF_TAG_START, startAnchor);
                    if (startHREF > 0)
                    {
                        int endHREF = text.IndexOf(HREF_TAG_END, startHREF);
                        if (endHREF > startHREF)
                        {
                            text = text.Replace(HREF_TAG_START, "").Replace(HREF_TAG_END, "");
                            // The href content now begins where the "{href}" tag began, because
                            // that tag was removed. The length subtracts the tag's six characters.
                            string sub = text.Substring(startHREF, endHREF - startHREF - HREF_TAG_START.Length);
                            text = text.Replace(sub, "");
                            link.LinkData = sub;
                        }
                    }

                    int endAnchor = text.IndexOf(LINKTAG_END, startAnchor);
                    if (endAnchor > startAnchor)
                    {
                        text = text.Replace(LINKTAG_START, "").Replace(LINKTAG_END, "");
                        link.Start = startAnchor;
                        // The length subtracts "{a}" because endAnchor was measured before the
                        // tags were removed.
                        link.Length = endAnchor - startAnchor - LINKTAG_START.Length;
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public void SetViewClosingCallBack(nint pDelegate, nint callback)
        {
            // Replaces any earlier closing callback with the delegate CallBackHelper builds from
            // the two handles.
            OnViewClosing = CallBackHelper.GetCallBackFun(pDelegate, callback);
        }
        public void SetViewClosedCallBack(nint pDelegate, nint callback)
        {
            OnViewClosed = CallBackHelper.GetCallBackAction(pDelegate, callback);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer? components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets Form release
            // the window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(377, 173);
            Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BaseView";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        #endregion
    }
}
