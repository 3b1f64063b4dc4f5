/*
 * Holds the current UI language as one settable string and the English texts of the licensing
 * views as read-only properties. Language.CurrentLanguage starts as the name of LanguageType.En.
 * Language.En and JnLanguage.Language both return that same stored value rather than a fixed name,
 * so a value the host sets is seen through all three. The MainViewLang_En texts never consult the
 * language: each getter returns a literal, an alias of another text, or an RTF document built on
 * the shared Rtf header.
 */
namespace MainView.Lang
{
    /// <summary>
    /// nameof on these members gives the strings "En" and "Jpn", so renaming a member changes the
    /// stored language value.
    /// </summary>
    public enum LanguageType { En, Jpn }

    /// <summary>
    /// The UI language the host sets ("En" or "Jpn"); every name below reads this one value.
    /// </summary>
    public static class Language
    {
        /// <summary>
        /// Any string may be assigned; nothing here checks it against LanguageType.
        /// </summary>
        public static string CurrentLanguage { get; set; } = nameof(LanguageType.En);
        /// <summary>
        /// This returns whatever CurrentLanguage holds, not a fixed name, so after a host sets
        /// "Jpn" it returns "Jpn".
        /// </summary>
        public static string En => CurrentLanguage;
    }

    public static class JnLanguage
    {
        public static string Language => MainView.Lang.Language.CurrentLanguage;
    }

    /// <summary>
    /// English texts of the views.
    /// </summary>
    public static class MainViewLang_En
    {
        /// <summary>
        /// RTF header with a one-font table and \fs18, a size in half-points (9 pt). It leaves the
        /// document's outer group open, so every text built on it must end with the closing brace.
        /// </summary>
        private const string Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Tahoma;}}\fs18 ";

        public static string ActivateLinkText => "Activate without internet";
        public static string TextActivate => "Activate";
        public static string TextActivateInfoPB => "You are activating the product with an offline (standalone) license.  Before proceeding, please confirm the license administrator has assigned a valid subscription to your username.";
        /// <summary>
        /// The IM texts are aliases that return the PB text, so editing a PB string changes both.
        /// </summary>
        public static string TextActivateInfoIM => TextActivateInfoPB;
        public static string TextAutoSignIn => "Auto login at startup";
        public static string TextAutoSignOut => "Sign out on exit";
        public static string TextBrowse => "Browse...";
        public static string TextBtnDeactivate => "Deactivate";
        public static string TextDeactivate => "Deactivate";
        public static string TextBuyNow => "Buy Now";
        public static string TextCancel => "Cancel";
        public static string TextClose => "Close";
        public static string TextContinueTrial => "Continue Trial";
        public static string TextCopyRequest => "Copy Client Request";
        public static string TextDeactivateInfoPB => "You must deactivate your current license to transfer your subscription to a different machine or user.";
        public static string TextDeactivateInfoIM => TextDeactivateInfoPB;
        public static string TextEditRequestTip => "Client Request:";
        public static string TextEditResponseTip => "Server Response:";
        public static string TextGenerateRequest => "Generate Client Request";
        public static string TextLicenseInfo => "License Information";
        public static string TextLogin => "Log In";
        public static string TextLoginOut => "Login/Signout Settings";
        public static string TextManageProfile => "Manage user profile";
        /// <summary>
        /// Rtf is a const and the body a literal, so the compiler joins them once. \par breaks the
        /// steps into lines, and the final } closes the group Rtf opened.
        /// </summary>
        public static string TextOfflineActivateTipRTF => Rtf + @"To activate without an Internet connection:\par 1. Click Generate Client Request.\par 2. Copy the client request and, on a machine with Internet access, submit it to the license server.\par 3. Paste the server response here and click Activate.\par}";
        public static string TextOfflineDeactivateTipRTFPB => Rtf + @"To deactivate without an Internet connection:\par 1. Choose where to save the deactivation file.\par 2. Click Deactivate.\par 3. On a machine with Internet access, submit the file to the license server to release your license.\par}";
        public static string TextOfflineDeactivateTipRTFIM => TextOfflineDeactivateTipRTFPB;
        public static string TextPasteResponse => "Paste Server Response";
        public static string TextRadioOfflineActivate => "Activate without Internet connection";
        public static string TextRadioOnlineActivate => "Activate with Internet connection";
        public static string TextRadioOfflineDeactivate => "Deactivate without Internet connection";
        public static string TextRadioOnlineDeactivate => "Deactivate with Internet connection";
        public static string TextRadioOfflineRenew => "Renewal without Internet connection";
        public static string TextRadioOnlineRenew => "Renewal with Internet connection";
        public static string TextRadioOfflineUpgrade => "Upgrade without Internet connection";
        public static string TextRadioOnlineUpgrade => "Upgrade with Internet connection";
        public static string TextRefreshLicense => "Refresh license";
        public static string TipRefreshLicense => "Get the latest state of your license from the license server";
        public static string TextRegister => "Register an account";
        public static string TextRememberMe => "Remember credentials";
        public static string TextRemoveCredentials => "Remove remembered credentials";
        public static string TextRenew => "Renew";
        public static string TextRestPassword => "Reset password";
        public static string TextSignOut => "Sign out";
        public static string TextStatement => "Privacy Statement";
        public static string TextSwitch => "Switch to trial";
        public static string TextTerms => "Terms of Use";
        public static string TextTrail => "Trial";
        public static string TextUpgrade => "Upgrade";
        public static string TextUpgradeInfo => "Upgrade your current license to the subscription the license administrator has assigned to your username.";
        public static string TextUserAccount => "User Account";
        public static string TipPassword => "Password";
        public static string TipUserName => "User name or e-mail";
        /// <summary>
        /// Matches the "Save to:" caption that OfflineDeactivateWithoutInternetView sets directly
        /// on its label, which does not read this property.
        /// </summary>
        public static string labSaveToText => "Save to:";
    }
}
