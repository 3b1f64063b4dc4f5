/*
 * Shows a trial-status dialog: the logo depends on the product type, the labels are filled by the
 * host through the Set methods, and button clicks call Action callbacks built by CallBackHelper
 * from native pointer pairs. Until a callback setter runs, the matching click does nothing.
 */
using System;
using System.Windows.Forms;

namespace MainView.View
{
	public partial class TrialVerExpirNotifyView : BaseView
	{
		private System.Action OnClickBuyNow;
		private System.Action OnClickStartTrial;
		private ProductType _productType;
		private System.ComponentModel.ComponentResourceManager myresources = new System.ComponentModel.ComponentResourceManager(typeof(TrialVerExpirNotifyView));

		#region Indo C#
		/// <summary>
		/// The int is cast without a range check, so a value matching no ProductType member keeps
		/// the default logo. InitializeComponent must run first because InitStyle and InitLang
		/// change controls it creates.
		/// </summary>
		public TrialVerExpirNotifyView(int productType)
		{
			this._productType = (ProductType)productType;
			this.InitializeComponent();
			this.InitStyle();
			this.InitLang();
		}
		private void InitStyle()
		{
			if (ProductType.InfoMaker == this._productType)
			{
				this.pbxPBLogo.Image = global::MainView.Properties.Resources.infomaker;
			}
		}

		private void InitLang()
		{
			// Only these three texts come from the language table; the two info labels keep their
			// designer text until SetTrialDaysInfo or SetTrialExpireInfo is called.
			this.labTrail.Text = MainView.Lang.MainViewLang_En.TextTrail;
			this.btnBuyNow.Text = MainView.Lang.MainViewLang_En.TextBuyNow;
			this.btnContinueTrial.Text = MainView.Lang.MainViewLang_En.TextContinueTrial;
		}

		public void SetRemainDaysInfo(string info)
		{
			labRemainDays.Text = info;
		}

		public void SetTrialDaysInfo(string info)
		{
			labTrialDaysInfo.Text = info;
		}

		public void SetTrialExpireInfo(string info)
		{
			labTrialExpireInfo.Text = info;
		}

		/// <summary>
		/// Continue Trial is also the form's CancelButton and carries DialogResult.Cancel, so when
		/// enabled it closes a modal dialog with Cancel as well as invoking its callback.
		/// </summary>
		public void EnableTrialButton(bool isEnalbe)
		{
			btnContinueTrial.Enabled = isEnalbe;
		}

		public void SetClickBuyNowCallBack(nint pDelegate, nint callback)
		{
			OnClickBuyNow = CallBackHelper.GetCallBackAction(pDelegate, callback);
		}

		public void SetClickStartTrialCallBack(nint pDelegate, nint callback)
		{
			OnClickStartTrial = CallBackHelper.GetCallBackAction(pDelegate, callback);
		}

		private void btnBuyNow_MouseHover(object sender, EventArgs e)
		{
			this.btnBuyNow.BackgroundImage = global::MainView.Properties.Resources.buynow;
		}

		private void btnBuyNow_MouseLeave(object sender, EventArgs e)
		{
			this.btnBuyNow.BackgroundImage = global::MainView.Properties.Resources.buynow_hot;
		}

		private void btnBuyNow_MouseEnter(object sender, EventArgs e)
		{
		}

		private void btnBuyNow_MouseDown(object sender, MouseEventArgs e)
		{
			this.btnBuyNow.BackgroundImage = global::MainView.Properties.Resources.buynow_pushed;
		}

		private void btnBuyNow_MouseUp(object sender, MouseEventArgs e)
		{
			this.btnBuyNow.BackgroundImage = global::MainView.Properties.Resources.buynow;
		}

		private void btnBuyNow_Click(object sender, EventArgs e)
		{
			OnClickBuyNow?.Invoke();
		}
		private void btnContinueTrial_Click(object sender, EventArgs e)
		{
			OnClickStartTrial?.Invoke();
		}
		#endregion
	}
}
