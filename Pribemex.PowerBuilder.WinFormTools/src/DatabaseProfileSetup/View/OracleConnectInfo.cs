/*
 * Collects host, port, service name, protocol, wallet folder, user name and password for an Oracle
 * connection, mirroring each control into a public m_ field through its change handler. A caller
 * sets the fields and calls InitViewData to show them, then reads them back. The protocol choice
 * decides whether the wallet controls can be used: "TCP" disables and empties them, and any other
 * entry enables them.
 */
using System;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    public partial class OracleConnectInfo : UserControl
    {
        #region (1) Data declaration
        public string m_host = "";
        public string m_port = "1521";
        public string m_username = "";
        public string m_password = "";
        public string m_servicename = "";
        public string m_protocol = "TCP";
        public string m_walletlocation = "";
        #endregion

        #region (2) Constructors
        /// <summary>
        /// Both defaults go through the change handlers. The port text writes m_port, and selecting
        /// index 0 ("TCP") runs the protocol handler, which disables the wallet controls and clears
        /// m_walletlocation.
        /// </summary>
        public OracleConnectInfo()
        {
            InitializeComponent();
            this.tbOraclePort.Text = "1521";
            if (this.comboOracleProtocol.Items.Count > 0)
                this.comboOracleProtocol.SelectedIndex = 0;
        }

        public void InitUIJPN()
        {
            this.labOracleHost.Text = "ホスト:";
            this.labOraclePort.Text = "ポート:";
            this.labOracleSName.Text = "サービス名:";
            this.labOracleProtocol.Text = "プロトコル:";
            this.labOracleWL.Text = "ウォレットの場所:";
            // Moves the wallet box 11 pixels right and narrows it by 10. For example, X goes from
            // 125 to 136 and width from 232 to 222, so its right edge moves from 357 to 358 and
            // stays left of the Browse button at 365.
            this.tbOracleWL.SetBounds(this.tbOracleWL.Location.X + 11, this.tbOracleWL.Location.Y, this.tbOracleWL.Width - 10, this.tbOracleWL.Height);
            this.btOracleWL.Text = "Browse...";
            this.gbOracleUserInfo.Text = "サーバーにログオン";
            this.labOracleUserName.Text = "ユーザー名:";
            this.labOraclePass.Text = "パスワード:";

        }
        #endregion

        #region (3) Methods
        /// <summary>
        /// The text boxes are filled before the protocol is selected. If the selection then changes
        /// to "TCP", its handler empties the wallet text just written.
        /// </summary>
        public void InitViewData()
        {
            this.tbOracleWL.Text=m_walletlocation;
            this.tbOraclePort.Text=m_port;
            this.tbOracleSName.Text=m_servicename;
            this.tbOracleUserName.Text=m_username;
            this.tbOraclePass.Text=m_password;
            this.tbOracleHost.Text = m_host;
            foreach( object o in this.comboOracleProtocol.Items )
            {
                if( this.comboOracleProtocol.GetItemText(o).CompareTo(this.m_protocol) == 0 )
                {
                    this.comboOracleProtocol.SelectedItem = o;
                }
            }
        }
        #endregion

        #region (4) Event handlers
        /// <summary>
        /// The using declaration disposes the dialog when the method returns. Cancelling leaves
        /// both the field and the text box unchanged.
        /// </summary>
        private void btOracleWL_Click(object sender, EventArgs e)
        {
            using FolderBrowserDialog fbd = new FolderBrowserDialog( );
            if( fbd.ShowDialog() == DialogResult.OK )
            {
                this.m_walletlocation = fbd.SelectedPath;
                this.tbOracleWL.Text = fbd.SelectedPath;
             }
        }

        private void comboOracleProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_protocol = this.comboOracleProtocol.Text;
            // Only the exact text "TCP" disables the wallet controls. Clearing the text also
            // resets m_walletlocation through tbOracleWL_TextChanged.
            if( this.comboOracleProtocol.Text.CompareTo("TCP") == 0 )
            {
                this.tbOracleWL.Text = "";
                this.tbOracleWL.Enabled = false;
                this.btOracleWL.Enabled = false;
            }
            else
            {
                this.tbOracleWL.Enabled = true;
                this.btOracleWL.Enabled = true;
            }

        }

        private void tbOracleHost_TextChanged(object sender, EventArgs e)
        {
            this.m_host = this.tbOracleHost.Text;
        }

        private void tbOraclePort_TextChanged(object sender, EventArgs e)
        {
            this.m_port = this.tbOraclePort.Text;
        }

        private void tbOracleSName_TextChanged(object sender, EventArgs e)
        {
            this.m_servicename = this.tbOracleSName.Text;
        }

        private void tbOracleWL_TextChanged(object sender, EventArgs e)
        {
            this.m_walletlocation = this.tbOracleWL.Text;
        }

        private void tbOracleUserName_TextChanged(object sender, EventArgs e)
        {
            this.m_username = this.tbOracleUserName.Text;
        }

        private void tbOraclePass_TextChanged(object sender, EventArgs e)
        {
            this.m_password = this.tbOraclePass.Text;
        }
        #endregion
    }
}
