/*
 * User control whose constructor builds its data-source picker, login fields and driver-licence
 * section through InitializeComponent.
 */
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View
{
    public partial class AdaptServerConnectInfo : UserControl
    {
        public AdaptServerConnectInfo()
        {
            InitializeComponent();
        }
    }
}
