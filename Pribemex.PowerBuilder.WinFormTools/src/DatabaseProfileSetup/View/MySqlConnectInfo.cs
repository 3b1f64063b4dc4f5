/*
 * User control showing host, port, logon, database and SSL fields across two tabs, plus a driver
 * license panel.
 */
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    public partial class MySqlConnectInfo : UserControl
    {
        public MySqlConnectInfo()
        {
            // Builds every child control; fields stay null until this call returns.
            InitializeComponent();
        }
    }
}
