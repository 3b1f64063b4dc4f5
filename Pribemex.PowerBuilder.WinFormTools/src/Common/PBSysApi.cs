/*
 * Declares a P/Invoke entry in PBSYS.DLL that takes an int topic ID and returns a bool.
 */
using System.Runtime.InteropServices;

namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    public static class PBSysApi
    {
        const string _pbsys = "PBSYS.DLL";

        [DllImport(_pbsys)]
        public static extern bool PB_HelpForDotNetDialogEx(int dwTopicId);
    }
}
