/*
 * A WinForms user control that collects SQL Server connection settings (host, port, authentication
 * mode, user name, password, database) and mirrors every edit into the public fields through
 * change handlers. Callers can fill the fields and call InitViewData to push them into the
 * controls, then read the fields back after the user edits. Picking either of the last two
 * authentication modes clears and disables the credential boxes.
 */
using System;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    public partial class SqlServerConnectionInfo : UserControl
    {
        public string m_host;
        public string m_port;
        public string m_authentication;
        public string m_username;
        public string m_password;
        public bool m_dynamic;
        public string m_database;

        public SqlServerConnectionInfo()
        {
            InitializeComponent();

            // Setting Text and SelectedIndex raises the change handlers, so m_port starts as
            // "1433" and m_authentication as "SQL Server Authentication" without any user input.
            tbSqlserverPort.Text = "1433";
            cbSqlserverAuthen.SelectedIndex = 0;
        }

        public void InitUIJPN()
        {
            labSqlserverHost.Text = "サーバーホスト:";
            labSqlserverPort.Text = "ポート:";
            gbSqlserverUserInfo.Text = "サーバーにログオン";
            labSqlserverAuthen.Text = "認証:";
            labSqlserverUserName.Text = "ユーザー名:";
            labSqlserverPass.Text = "パスワード:";
            gbSqlserverDbName.Text = "データベースに接続";
        }

        public void InitViewData()
        {
            tbSqlserverUserName.Text = m_username;
            tbSqlserverPass.Text = m_password;
            tbSqlServerDbName.Text = m_database;
            tbSqlServerHost.Text = m_host;
            tbSqlserverPort.Text = m_port;
            // m_authentication must be non-null here, or CompareTo throws. Any unmatched string
            // falls back to index 0. Text boxes are filled first, so selecting index 2 or 3 then
            // clears the user name and password that were just loaded.
            if (m_authentication.CompareTo("Windows Authentication") == 0)
                cbSqlserverAuthen.SelectedIndex = 3;
            else if (m_authentication.CompareTo("Active Directory Password Authentication") == 0)
                cbSqlserverAuthen.SelectedIndex = 1;
            else if (m_authentication.CompareTo("Active Directory Integrated Authentication") == 0)
                cbSqlserverAuthen.SelectedIndex = 2;
            else cbSqlserverAuthen.SelectedIndex = 0;
        }

        public void EnableUseridAndPass(Boolean benable)
        {
            if (benable)
            {
                tbSqlserverUserName.Enabled = true;
                tbSqlserverPass.Enabled = true;
            }
            else
            {
                // Clearing Text fires TextChanged, which also blanks m_username and m_password.
                tbSqlserverUserName.Text = "";
                tbSqlserverUserName.Enabled = false;
                tbSqlserverPass.Text = "";
                tbSqlserverPass.Enabled = false;
            }
        }

        private void tbSqlServerHost_TextChanged(object sender, EventArgs e)
        {
            m_host = tbSqlServerHost.Text;
        }

        private void tbSqlserverPort_TextChanged(object sender, EventArgs e)
        {
            m_port = tbSqlserverPort.Text;
        }

        private void tbSqlserverUserName_TextChanged(object sender, EventArgs e)
        {
            m_username = tbSqlserverUserName.Text;
        }

        private void tbSqlserverPass_TextChanged(object sender, EventArgs e)
        {
            m_password = tbSqlserverPass.Text;
        }

        private void tbSqlServerDbName_TextChanged(object sender, EventArgs e)
        {
            m_database = tbSqlServerDbName.Text;
        }

        private void cbSqlserverAuthen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 and 1 are the two modes needing credentials. These indices must stay
            // aligned with the Items order and with InitViewData's mapping.
            if (cbSqlserverAuthen.SelectedIndex == 1 || cbSqlserverAuthen.SelectedIndex == 0)
                EnableUseridAndPass(true);
            else EnableUseridAndPass(false);
            // With DropDownList style, Text is the selected item string, the same strings
            // InitViewData compares against.
            m_authentication = cbSqlserverAuthen.Text;
        }
    }
}
