/*
 * User control whose constructor builds its server, port, login, database and driver-licence
 * fields through InitializeComponent.
 */
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    public partial class InfomixConnectInfo : UserControl
    {
        public InfomixConnectInfo()
        {
            InitializeComponent();
        }
    }
}
