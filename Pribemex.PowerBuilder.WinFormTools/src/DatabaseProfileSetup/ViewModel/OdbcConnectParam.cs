/*
 * Holds the ODBC command timeout and driver name, with display name, category, description and
 * default attributes that a property-browsing control reads.
 */
using System.ComponentModel;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
	internal class OdbcConnectParam
	{
		#region Defines
		/// <summary>
		/// Matches the DefaultValue(30) attribute, so a fresh instance shows as unchanged.
		/// </summary>
		private int m_commandTimeout = 30;
		private string m_driver;
		#endregion

		#region Properties
		[DisplayName("Command Timeout")]
		[Category("Initialization")]
		[DefaultValue(30)]
		[Description("Time to wait for command to execute.")]
		public int CommandTimeout { get => m_commandTimeout; set => m_commandTimeout = value; }


		[DisplayName("Driver")]
		[Category("Misc")]
		[Description("Driver")]
		public string Driver { get => m_driver; set => m_driver = value; }
		#endregion
	}
}
