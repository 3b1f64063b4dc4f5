/*
 * User control for PostgreSQL connection fields, SSL settings and driver-license consent, all
 * built by InitializeComponent.
 */
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    public partial class PostgreSqlConnectInfo : UserControl
    {
        public PostgreSqlConnectInfo()
        {
            // Creates every child control, so the fields stay null until this runs.
            InitializeComponent();
        }
    }
}
