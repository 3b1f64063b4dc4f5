/*
 * Holds window-message ids, a button width, the current UI language and link strings shared by the
 * view classes; every member is static, so no instance is needed.
 */
namespace MainView.View
{
	using Drawing = System.Drawing;
	using Windows = System.Windows;
	using Win = System.Windows.Forms;

	/// <summary>
	/// 整个工程公用的一些宏定义和方法。 
	/// </summary>
	class ViewCommon
	{
		#region 窗口消息.
		/// <summary>
		/// WM_USER is the Win32 base for private messages, so WM_BTNLOGIN is 0x0400 + 5001 = 6025
		/// and WM_WELCOME is 6026.
		/// </summary>
		public const int WM_USER = 0x0400;
		/// <summary> Login 按钮 </summary>
		public const int WM_BTNLOGIN = WM_USER + 5001;
		/// <summary> 欢迎界面 </summary>
		public const int WM_WELCOME = WM_USER + 5002;
		#endregion
		

		#region 宏定义.
		/// <summary> 按钮的长度 </summary>
		public const int LARGEBUTTONWIDTH = 112;
		/// <summary> UI language, see MainView.Lang.Language </summary>
		public static string lang => global::MainView.Lang.Language.CurrentLanguage;

		#endregion

		#region 连接网址
		/// <summary>
		/// These fields are public static but not readonly, so any code can reassign them at
		/// runtime; the PB and IM variants each get their own buy and free-trial link.
		/// </summary>
		public static string linkBuyNowPB = "https://www.pribemex.com/pricing/pribemex-powerbuilder-pricing.html";
		public static string linkBuyNowIM = "https://www.pribemex.com/pricing/pribemex-infomaker-pricing.html";
        public static string linkFreeTrailPB = "https://www.pribemex.com/freetrial?product=pb";
        public static string linkFreeTrailIM = "https://www.pribemex.com/freetrial?product=im";
        public static string linkRegisteraccount = "https://www.pribemex.com/user/register";
        public static string linkResetpassword = "https://www.pribemex.com/user/password";
		public static string linkTermsofuse = "https://www.pribemex.com/terms-and-conditions.html";
        public static string linkPrivacyStatement = "https://www.pribemex.com/privacy-statement.html";
        public static string linkManageProfile = "https://www.pribemex.com/user/center/index?menu=profile";
		#endregion
	}
}
