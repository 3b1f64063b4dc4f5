/*
 * Same two properties and defaults as OdbcConnectParam, with Japanese display names, categories
 * and descriptions.
 */
using System.ComponentModel;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
	internal class OdbcConnectParamJpn
	{
		#region Defines
		/// <summary>
		/// Matches the DefaultValue(30) attribute, as in OdbcConnectParam.
		/// </summary>
		private int m_commandTimeout = 30;
		private string m_driver;
		#endregion

		#region Properties 
		[DisplayName("コマンドタイムアウト")]
		[Category("初期化")]
		[DefaultValue(30)]
		[Description("コマンドの実行を待つ時間。")]
		public int CommandTimeout { get => m_commandTimeout; set => m_commandTimeout = value; }


		[DisplayName("運転者")]
		[Category("その他")]
		[Description("運転者")]
		public string Driver { get => m_driver; set => m_driver = value; }
		#endregion
	}
}
