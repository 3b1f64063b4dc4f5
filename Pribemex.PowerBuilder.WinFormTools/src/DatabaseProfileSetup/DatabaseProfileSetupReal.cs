using Pribemex.PowerBuilder.WinFormTools.Common;
using Pribemex.PowerBuilder.WinFormTools.Common.Helper;
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup
{
    /// <summary>
    /// Deriving from MarshalByRefObject lets callers in another application domain use this object
    /// through a proxy instead of a copy.
    /// </summary>
    public class DatabaseProfileSetupReal : MarshalByRefObject, IDatabaseProfileSetup
    {
        /// <summary>
        /// When user click PB help button in dialog, IDE will call OnHelpDialog.
        /// </summary>
        public static event Action HelpDialog;

        public static void OnHelpDialog() 
        {
            // With no subscriber, help falls back to the product help page.
            if (HelpDialog == null)
            {
                PBHelpDialogHelper.HelpDialog(HelpDialogEnum.ImageSelector);
            }
            else
            {
                HelpDialog();
            }
        }

        AdoConfigure _adoConfigureView;

        /// <summary>
        /// IDE use this method to show this database profile dialog.
        /// </summary>
        /// <param name="pProfileStore"></param>
        /// <returns></returns>
        public bool Open(ulong pProfileStore, string profileInfo = null)
        {
            // Check PB runtime version is too low or not.
            using RegistryKey pbKey = Registry.CurrentUser.OpenSubKey(@"Software\Sybase\PowerBuilder\22.0");
            if (pbKey?.GetValue("CurrentRuntimeVersion") != null)
            {
                string pbRuntimeVersion = pbKey.GetValue("CurrentRuntimeVersion").ToString();
                // An empty value skips the warning, and the warning never stops the dialog from
                // opening.
                if (pbRuntimeVersion.Length > 0 && Version.TryParse(pbRuntimeVersion, out var version) && version < new Version(22, 1, 0, 2401))
                {
                    MessageBox.Show("The current PB runtime version is too low. Please upgrade to 2022 R2 or later for successful ADO.NET database connection.", "ADO.NET Profile", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            WindowGeneric.InitialDirectory = null;
            _adoConfigureView = new AdoConfigure();
            _adoConfigureView.ProfileStore = pProfileStore;
            // Call this before initial ado view provider, because I need to check the profileInfo to select the provider to initial view.
            _adoConfigureView.ProfileInfo = profileInfo;
            // Must follow ProfileInfo, which decides the provider the view starts with.
            _adoConfigureView.InitViewData();
            // False only while the modal dialog is showing.
            IsViewClosed = false;
            DialogHelper.ShowDialog(_adoConfigureView);
            _adoConfigureView.Dispose();
            IsViewClosed = true;
            // Reports whether the user confirmed the dialog.
            return _adoConfigureView.OkClick;
        }

        public void Close()
        {
            if (_adoConfigureView != null)
            {
                // Marked closed before closing, so the flag reads closed as soon as Close is
                // called.
                IsViewClosed = true;
                _adoConfigureView.Close();
            }
        }

        /// <summary>
        /// Starts true, so before any Open the view reads as closed.
        /// </summary>
        public bool IsViewClosed = true;
    }
}
