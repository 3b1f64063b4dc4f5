/*
 * Opens help for a dialog topic by passing the topic enum's integer value to PBSysApi.
 */
namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    public static class PBHelpDialogHelper
    {
        public static void HelpDialog(HelpDialogEnum topic)
        {
            PBSysApi.PB_HelpForDotNetDialogEx((int)topic);
        }
    }
}
