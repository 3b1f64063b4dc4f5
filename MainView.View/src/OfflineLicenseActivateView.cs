/*
 * A Windows Forms dialog for license activation that collects a username and password and shows
 * one of two activation subviews: one without an Internet connection, which handles a request and
 * a response as text, and one with an Internet connection. The radio buttons swap which subview
 * sits in panel1 and retarget the form's Enter and Escape buttons. The subview buttons go to
 * private click handlers that only invoke Action fields. Outside code fills those fields through
 * the SetXxxCallBack methods, each taking a pair of IntPtr values, and reads or writes the
 * dialog's text through the Get and Set accessors.
 */
using MainView.Lang;
using System;
using System.Windows.Forms;
namespace MainView.View {
  public class OfflineLicenseActivateView:BaseView {
    /// <summary>
    /// The int is cast to ProductType without a range check. InitializeComponent must run first,
    /// because InitStyle and InitLang touch controls it creates. InitStyle also depends on the
    /// CheckedChanged handlers that InitializeComponent subscribes.
    /// </summary>
    public OfflineLicenseActivateView (int productType) {
      _productType = (ProductType)productType;
      InitializeComponent ();
      InitStyle ();
      InitLang ();
      BindingEvent ();
    }
    private void InitStyle () {
      OfflineActivateView.Show ();
      OnlineActivateView.Show ();
      // Checking this radio raises radioOffline_CheckedChanged, which puts the offline subview
      // into panel1 and sets AcceptButton and CancelButton. As a result the dialog opens on the
      // offline view.
      radioOffline.Checked = true;
      // All four activate and cancel buttons get one width, taken from the online activate button
      // plus 18. For example, a base width of 75 gives 93 for each. The three offline request
      // buttons likewise share the width of the generate button plus 38.
      if("Jpn".Equals(JnLanguage.Language)) {
        int width = OnlineActivateView.btnActivate.Width + 18; //change button size to fit jpn language tip.
        OnlineActivateView.btnActivate.Width = width;
        OnlineActivateView.btnCancel.Width = width;
        OfflineActivateView.btnActivate.Width = width;
        OfflineActivateView.btnCancel.Width = width;
        width = OfflineActivateView.btnGenerateReq.Width + 38; //change button size to fit jpn language tip.
        OfflineActivateView.btnGenerateReq.Width = width;
        OfflineActivateView.btnCopy.Width = width;
        OfflineActivateView.btnPaste.Width = width;
      }

      // The designer sets PasswordChar to '\0', which means no masking. This later assignment
      // makes the password field show '*'.
      sltPassword.PasswordChar = '*';
    }
    private void InitLang () {
      // Any product type other than InfoMaker, including an out-of-range cast value, gets the
      // PowerBuilder activation text.
      if (ProductType.InfoMaker == _productType) {
        labActivateInfo.Text = MainViewLang_En.TextActivateInfoIM;
      } else {
        labActivateInfo.Text = MainViewLang_En.TextActivateInfoPB;
      }
      // These assignments replace the designer placeholders, such as TipText "label1" and the
      // default radio captions.
      sltUserName.TipText = MainViewLang_En.TipUserName;
      sltPassword.TipText = MainViewLang_En.TipPassword;
      radioOffline.Text = MainViewLang_En.TextRadioOfflineActivate;
      radioOnline.Text = MainViewLang_En.TextRadioOnlineActivate;
      OnlineActivateView.btnActivate.Text = MainViewLang_En.TextActivate;
      OnlineActivateView.btnCancel.Text = MainViewLang_En.TextCancel;
      OfflineActivateView.btnActivate.Text = MainViewLang_En.TextActivate;
      OfflineActivateView.btnCancel.Text = MainViewLang_En.TextCancel;
      OfflineActivateView.btnGenerateReq.Text = MainViewLang_En.TextGenerateRequest;
      OfflineActivateView.btnCopy.Text = MainViewLang_En.TextCopyRequest;
      OfflineActivateView.btnPaste.Text = MainViewLang_En.TextPasteResponse;
    }
    /// <summary>
    /// Handlers are added with +=, so this must run only once, or each click would fire its
    /// callback twice. Both cancel buttons share btnCancel_Click.
    /// </summary>
    private void BindingEvent () {
      OnlineActivateView.btnActivate.Click += btnOnlineActivate_Click;
      OnlineActivateView.btnCancel.Click += btnCancel_Click;

      OfflineActivateView.btnActivate.Click += btnOfflineActivate_Click;
      OfflineActivateView.btnCancel.Click += btnCancel_Click;
      OfflineActivateView.btnGenerateReq.Click += btnGenerateReq_Click;
      OfflineActivateView.btnCopy.Click += btnCopy_Click;
      OfflineActivateView.btnPaste.Click += btnPaste_Click;
      OfflineActivateView.RichTextBox.LinkClicked += linkOfflineActivateClicked;
    }
    public void SetErrorText(string errorText) {
      labErrorInfo.Text = errorText;
    }
    /// <summary>
    /// Reads the inner TextBox of the custom control, so the password comes back unmasked as typed.
    /// </summary>
    public string GetUserName () {
      return sltUserName.TextBox.Text;
    }
    public string GetPassword () {
      return sltPassword.TextBox.Text;
    }
    /// <summary>
    /// The request and response accessors go through the subview's mtxtRequest and mtxtResponse
    /// controls to their inner textBox1.
    /// </summary>
    public void SetOfflineRequest (string request) {
      OfflineActivateView.mtxtRequest.textBox1.Text = request;
    }
    public string GetOfflineRequest () {
      return OfflineActivateView.mtxtRequest.textBox1.Text;
    }
    public void SetOfflineResponse (string response) {
      OfflineActivateView.mtxtResponse.textBox1.Text = response;
    }
    public string GetOfflineResponse () {
      return OfflineActivateView.mtxtResponse.textBox1.Text;
    }
    public void ShowOnlineActivateInfo (string activateInfo) {
      // Appends rather than replaces, so text from repeated calls accumulates in the online
      // response box.
      OnlineActivateView.textResponse.Text += activateInfo;
    }
    public bool IsOnlineView () {
      // Both radios share panelRadiobtn, so they are mutually exclusive. A false result therefore
      // means the offline view is selected.
      return radioOnline.Checked;
    }
    /// <summary>
    /// Passing true disables the activate button and both radios, so the view cannot be switched
    /// mid-activation. Passing false re-enables them. For example, with the online view selected
    /// and true passed, the online button and radios are disabled and the offline button is left
    /// unchanged.
    /// </summary>
    public void SetViewtoActivating (bool startActivate) {
      //Only one view can activate at one time.
      if (!IsOnlineView()) {
        OfflineActivateView.btnActivate.Enabled = !startActivate;
      }
      OnlineActivateView.btnActivate.Enabled = !startActivate;
      radioOffline.Enabled = !startActivate;
      radioOnline.Enabled = !startActivate;
    }
    private void radioOffline_CheckedChanged (object sender, EventArgs e) {
      // CheckedChanged fires on the radio being unchecked as well as on the one being checked.
      // Acting only when Checked is true makes each toggle do exactly one swap.
      var radio = sender as RadioButton;
      if (radio != null && radio.Checked) {
        // Removing before adding keeps panel1 holding a single subview at a time.
        panel1.Controls.Remove (OnlineActivateView);
        panel1.Controls.Add (OfflineActivateView);
        // Enter now clicks the visible activate button, and Escape clicks its cancel button.
        AcceptButton = OfflineActivateView.btnActivate;
        CancelButton = OfflineActivateView.btnCancel;
      }
    }
    private void radioOnline_CheckedChanged (object sender, EventArgs e) {
      var radio = sender as RadioButton;
      if (radio != null && radio.Checked) {
        panel1.Controls.Remove (OfflineActivateView);
        panel1.Controls.Add (OnlineActivateView);
        AcceptButton = OnlineActivateView.btnActivate;
        CancelButton = OnlineActivateView.btnCancel;
      }
    }
    /// <summary>
    /// Each setter replaces any earlier Action with one built by CallBackHelper from the two
    /// pointers. Until a setter is called, the matching button click does nothing, because of the
    /// ?.Invoke in its handler.
    /// </summary>
    public void SetOnlineActivateCallBack(IntPtr pDelegate, IntPtr callback) {
      OnClickOnlineActivate = CallBackHelper.GetCallBackAction (pDelegate, callback);
    }
    public void SetOfflineActivateCallBack (IntPtr pDelegate, IntPtr callback) {
      OnClickOfflineActivate = CallBackHelper.GetCallBackAction (pDelegate, callback);
    }
    public void SetClickGenerateReqCallBack (IntPtr pDelegate, IntPtr callback) {
      OnClickGenerateReq = CallBackHelper.GetCallBackAction (pDelegate, callback);
    }
    public void SetClickCopyRequestCallBack (IntPtr pDelegate, IntPtr callback) {
      OnClickCopyRequest = CallBackHelper.GetCallBackAction (pDelegate, callback);
    }
    public void SetClickPasteResponseCallBack (IntPtr pDelegate, IntPtr callback) {
      OnClickPasteResponse = CallBackHelper.GetCallBackAction (pDelegate, callback);
    }
    private void btnCancel_Click (object sender, EventArgs e) {
      // Both subviews' cancel buttons, and Escape through CancelButton, close the whole dialog.
      Close ();
    }
    private void btnOnlineActivate_Click (object sender, EventArgs e) {
      OnClickOnlineActivate?.Invoke();
    }
    private void btnOfflineActivate_Click (object sender, EventArgs e) {
      OnClickOfflineActivate?.Invoke();
    }

    private void btnGenerateReq_Click (object sender, EventArgs e) {
      OnClickGenerateReq?.Invoke();
    }
    
    private void btnCopy_Click (object sender, EventArgs e) {
      OnClickCopyRequest?.Invoke();
    }
    
    private void btnPaste_Click (object sender, EventArgs e) {
      OnClickPasteResponse?.Invoke();
    }
    private void linkOfflineActivateClicked (object sender, LinkClickedEventArgs e) {
      // Hands the clicked link text from the offline subview's RichTextBox to the base view's
      // browser helper.
      OpenLinkByDefaultBrowser (e.LinkText);
    }
    /// <summary>
    /// These stay null until the matching SetXxxCallBack method is called.
    /// </summary>
    private Action OnClickOnlineActivate;
    private Action OnClickOfflineActivate;
    private Action OnClickGenerateReq;
    private Action OnClickCopyRequest;
    private Action OnClickPasteResponse;
    /// <summary>
    /// Both subviews are created once along with the form and are moved in and out of panel1 rather
    /// than recreated. Text typed into one therefore survives switching away and back.
    /// </summary>
    private readonly OfflineActivateWithoutInternetView OfflineActivateView = new ();
    private readonly OfflineActivateWithInternetView OnlineActivateView = new ();
    /// <summary>
    /// Set in the constructor and read only by InitLang to choose the activation text.
    /// </summary>
    private ProductType _productType = 0;
    System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 清理所有正在使用的资源。
    /// </summary>
    /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
    protected override void Dispose (bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    #region Windows 窗体设计器生成的代码

    /// <summary>
    /// panel1 is docked to the bottom and hosts whichever subview is selected. The radios sit
    /// inside panelRadiobtn so they form one exclusive group. The SuspendLayout and ResumeLayout
    /// pairs batch layout until all controls are added.
    /// </summary>
    private void InitializeComponent () {
      panel1 = new Panel ();
      panelRadiobtn = new Panel ();
      radioOnline = new RadioButton ();
      radioOffline = new RadioButton ();
      labErrorInfo = new Label ();
      labActivateInfo = new Label ();
      sltPassword = new SingleLineTextBox ();
      sltUserName = new SingleLineTextBox ();
      panelRadiobtn.SuspendLayout ();
      SuspendLayout ();
      // 
      // panel1
      // 
      panel1.Dock = DockStyle.Bottom;
      panel1.Location = new System.Drawing.Point (0, 158);
      panel1.Name = "panel1";
      panel1.Size = new System.Drawing.Size (786, 490);
      panel1.TabIndex = 6;
      // 
      // panelRadiobtn
      // 
      panelRadiobtn.Controls.Add (radioOnline);
      panelRadiobtn.Controls.Add (radioOffline);
      panelRadiobtn.Location = new System.Drawing.Point (31, 128);
      panelRadiobtn.Name = "panelRadiobtn";
      panelRadiobtn.Size = new System.Drawing.Size (604, 24);
      panelRadiobtn.TabIndex = 3;
      // 
      // radioOnline
      // 
      radioOnline.AutoSize = true;
      radioOnline.Location = new System.Drawing.Point (366, 3);
      radioOnline.Name = "radioOnline";
      radioOnline.Size = new System.Drawing.Size (213, 18);
      radioOnline.TabIndex = 5;
      radioOnline.Text = "Activate with Internet connection";
      radioOnline.UseVisualStyleBackColor = true;
      radioOnline.CheckedChanged += radioOnline_CheckedChanged;
      // 
      // radioOffline
      // 
      radioOffline.AutoSize = true;
      radioOffline.Location = new System.Drawing.Point (0, 3);
      radioOffline.Name = "radioOffline";
      radioOffline.Size = new System.Drawing.Size (232, 18);
      radioOffline.TabIndex = 4;
      radioOffline.Text = "Activate without Internet connection";
      radioOffline.UseVisualStyleBackColor = true;
      radioOffline.CheckedChanged += radioOffline_CheckedChanged;
      // 
      // labErrorInfo
      // 
      labErrorInfo.Font = new System.Drawing.Font ("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      labErrorInfo.ForeColor = System.Drawing.Color.Red;
      labErrorInfo.Location = new System.Drawing.Point (28, 61);
      labErrorInfo.Name = "labErrorInfo";
      labErrorInfo.Size = new System.Drawing.Size (736, 14);
      labErrorInfo.TabIndex = 10;
      // 
      // labActivateInfo
      // 
      labActivateInfo.Font = new System.Drawing.Font ("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
      labActivateInfo.Location = new System.Drawing.Point (28, 25);
      labActivateInfo.Name = "labActivateInfo";
      labActivateInfo.Size = new System.Drawing.Size (736, 29);
      labActivateInfo.TabIndex = 10;
      // This designer text is always overwritten by InitLang, based on _productType.
      labActivateInfo.Text = "You are activating PowerBuilder with an offline (standalone) license.  Before proceeding, please confirm the license administrator has assigned a valid PowerBuilder subscription to your username.";
      // 
      // sltPassword
      // 
      sltPassword.BackColor = System.Drawing.Color.Black;
      sltPassword.Location = new System.Drawing.Point (397, 82);
      sltPassword.Margin = new System.Windows.Forms.Padding (4, 3, 4, 3);
      sltPassword.Name = "sltPassword";
      // Both fields start unmasked here. InitStyle later masks only the password field.
      sltPassword.PasswordChar = '\0';
      sltPassword.Size = new System.Drawing.Size (312, 28);
      sltPassword.TabIndex = 2;
      sltPassword.TipText = "label1";
      sltPassword.UseShowPasswordIcon = true;
      // 
      // sltUserName
      // 
      sltUserName.BackColor = System.Drawing.Color.Black;
      sltUserName.Location = new System.Drawing.Point (31, 82);
      sltUserName.Margin = new System.Windows.Forms.Padding (4, 3, 4, 3);
      sltUserName.Name = "sltUserName";
      sltUserName.PasswordChar = '\0';
      sltUserName.Size = new System.Drawing.Size (312, 28);
      sltUserName.TabIndex = 1;
      sltUserName.TipText = "label1";
      sltUserName.UseShowPasswordIcon = false;
      // 
      // OfflineLicenseActivateView
      // 
      AutoScaleDimensions = new System.Drawing.SizeF (7F, 14F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = System.Drawing.SystemColors.Window;
      ClientSize = new System.Drawing.Size (786, 648);
      Controls.Add (sltPassword);
      Controls.Add (sltUserName);
      Controls.Add (panel1);
      Controls.Add (panelRadiobtn);
      Controls.Add (labErrorInfo);
      Controls.Add (labActivateInfo);
      Name = "OfflineLicenseActivateView";
      panelRadiobtn.ResumeLayout (false);
      panelRadiobtn.PerformLayout ();
      ResumeLayout (false);
    }

    #endregion
    private Label labActivateInfo;
    private Label labErrorInfo;
    private Panel panelRadiobtn;
    private RadioButton radioOnline;
    private RadioButton radioOffline;
    private Panel panel1;
    private SingleLineTextBox sltUserName;
    private SingleLineTextBox sltPassword;
  }
}
