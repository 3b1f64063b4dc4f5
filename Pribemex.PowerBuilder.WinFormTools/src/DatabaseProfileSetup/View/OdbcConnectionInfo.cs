/*
 * Lets a user pick a data source name and enter a user name and password, keeping the public
 * fields m_datasource, m_username and m_password in step with the controls through their change
 * handlers. The constructor fills the drop-down from an OdbcDSNReader. A caller sets the fields,
 * calls InitViewData to show them, and reads the fields back after editing.
 */
using System;
using System.Windows.Forms;
using Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    public partial class OdbcConnectionInfo : UserControl
    {
        #region (1) Data declaration
        public string m_datasource;
        public string m_username;
        public string m_password;

        /// <summary>
        /// Created on the first ResetDataSource call and reused on later calls.
        /// </summary>
        OdbcDSNReader m_dsnReader = null;
        #endregion

        #region (2) Constructor
        public OdbcConnectionInfo()
        {        
            InitializeComponent();
            this.ResetDataSource();
        }
        public void ResetDataSource()
        {
            // Clearing first stops repeated calls from adding each name twice.
            this.comboOdbcDatasource.Items.Clear();
            if (m_dsnReader == null)
                m_dsnReader = new OdbcDSNReader();
            var odbcdns = m_dsnReader.GetDataSources();
            foreach (string s in odbcdns)
            {
                this.comboOdbcDatasource.Items.Add(s);
            }
        }

        public void InitUIJPN()
        {
            this.gbOdbcDatasource.Text = "データソース仕様";
            this.labOdbcDatasource.Text = "ユーザーまたはシステム データ ソース名を使用する";
            this.gbOdbcUserinfo.Text = "サーバーにログオン";
            this.labOdbcUserName.Text = "ユーザー名:";
            this.labOdbcPass.Text = "パスワード:";

        }
        #endregion

        #region (3) Methods
        /// <summary>
        /// Copies the fields into the controls. An item is selected only when CompareTo reports it
        /// equal to m_datasource, so a null or unknown name leaves the selection as it was.
        /// Selecting an item raises the change handler, which writes m_datasource back.
        /// </summary>
        public void InitViewData()
        {
            this.tbOdbcPass.Text = this.m_password;
            this.tbOdbcUserName.Text = this.m_username;
            foreach( object o in this.comboOdbcDatasource.Items ) {
                if( this.comboOdbcDatasource.GetItemText(o).CompareTo(this.m_datasource) == 0 ) {
                    this.comboOdbcDatasource.SelectedItem = o;
                }
            }

        }
        private void comboOdbcDatasource_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_datasource = this.comboOdbcDatasource.Text;
        }

        private void tbOdbcUserName_TextChanged(object sender, EventArgs e)
        {
            m_username = this.tbOdbcUserName.Text;
        }

        private void tbOdbcPass_TextChanged(object sender, EventArgs e)
        {
            m_password = this.tbOdbcPass.Text;
        }
        #endregion
    }
}
