/*
 * Supplies the localized UI and error strings for the .NET generator from embedded resource files
 * chosen by a language code. Setting Lang builds a ResourceManager for the resource base name that
 * ends with that code, and every string property looks its key up through the ResourceManager
 * property at the time it is read. Changing Lang therefore affects all later reads. The static
 * constructor selects "En" before any string is read.
 */
using System.Resources;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator;

internal class DotNetGeneratorLang
  {
    /// <summary>
    /// Holds the last code assigned to Lang; it is never read.
    /// </summary>
    private static string _lang;
    private static ResourceManager resourceMan;

    static DotNetGeneratorLang()
    {
      // Ensures a resource manager exists before the first property access; without it every
      // string property would dereference a null manager.
      Lang = "En";
    }

    /// <summary>
    /// Write-only: the language can be switched but not read back.
    /// </summary>
    public static string Lang
    {
      set
      {
        _lang = value;
        // The code is spliced into the resource base name, so "En" looks up
        // "...DotNetGeneratorLang_En" in this assembly. Any code without a matching embedded
        // resource makes later GetString calls throw MissingManifestResourceException.
        resourceMan = new ResourceManager($"Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.Lang.DotNetGeneratorLang_{_lang}", typeof(DotNetGeneratorLang).Assembly);
      }
    }

    /// <summary>
    /// Read fresh on every access by the properties below, so a ResourceManager obtained before a
    /// Lang change keeps serving the old language.
    /// </summary>
    public static ResourceManager ResourceManager => resourceMan;

    /// <summary>
    /// Each property is a GetString lookup under the current UI culture; a key missing from the
    /// resources gives null rather than an exception.
    /// </summary>
    public static string ParameterMessageBox => ResourceManager.GetString("ParameterMessageBox");

    public static string ReturnTypeErrorMessage => ResourceManager.GetString("ReturnTypeErrorMessage");

    public static string PropertyErrorMessage => ResourceManager.GetString("PropertyErrorMessage");

    public static string AbstractErrorMessage => ResourceManager.GetString("AbstractErrorMessage");

    public static string StaticErrorMessage => ResourceManager.GetString("StaticErrorMessage");

    public static string GenericErrorMessage => ResourceManager.GetString("GenericErrorMessage");

    public static string InterfaceErrorMessage => ResourceManager.GetString("InterfaceErrorMessage");

    public static string EnumErrorMessage => ResourceManager.GetString("EnumErrorMessage");

    public static string StructErrorMessage => ResourceManager.GetString("StructErrorMessage");

    public static string CanCelButton => ResourceManager.GetString("CanCelButton");

    public static string ImportButton => ResourceManager.GetString("ImportButton");

    public static string ExplainTitle => ResourceManager.GetString("ExplainTitle");

    public static string FailedLabel => ResourceManager.GetString("FailedLabel");

    public static string DestinationPBLTitle => ResourceManager.GetString("DestinationPBLTitle");

    public static string DestinationPBTTitle => ResourceManager.GetString("DestinationPBTTitle");

    public static string SourceDllTitle => ResourceManager.GetString("SourceDllTitle");

    public static string ImportSourceTitle => ResourceManager.GetString("ImportSourceTitle");

    public static string DotNetAssemblyCheckBox => ResourceManager.GetString("DotNetAssemblyCheckBox");

    public static string ArgumentPrefixCheckBox => ResourceManager.GetString("ArgumentPrefixCheckBox");

    public static string FunctionPrefixTextBox => ResourceManager.GetString("FunctionPrefixTextBox");

    public static string GetFunctionPrefixTextBox => ResourceManager.GetString("GetFunctionPrefixTextBox");

    public static string SetFunctionPrefixTextBox => ResourceManager.GetString("SetFunctionPrefixTextBox");

    public static string ObjectPrefixTextBox => ResourceManager.GetString("ObjectPrefixTextBox");

    public static string ObjectNumbelCheckBox => ResourceManager.GetString("ObjectNumbelCheckBox");

    public static string SettingTitle => ResourceManager.GetString("SettingTitle");

    public static string Title => ResourceManager.GetString("Title");

    public static string SelectDotNetTitle => ResourceManager.GetString("SelectDotNetTitle");

    public static string PreviewTitle => ResourceManager.GetString("PreviewTitle");

    public static string FailedTitle => ResourceManager.GetString("FailedTitle");

    public static string SelectedNoopTionMessageBox => ResourceManager.GetString("SelectedNoopTionMessageBox");

    public static string NamingRuleToolTip => ResourceManager.GetString("NamingRuleToolTip");

    public static string NamingRuleMessageBox => ResourceManager.GetString("NamingRuleMessageBox");

    public static string Error => ResourceManager.GetString("Error");

    public static string Warn => ResourceManager.GetString("Warn");

    public static string TryCatchCheckBox => ResourceManager.GetString("TryCatchCheckBox");

    public static string SelectTitle => ResourceManager.GetString("SelectTitle");

    public static string DelegateErrorMessage => ResourceManager.GetString("DelegateErrorMessage");

    public static string EventErrorMessage => ResourceManager.GetString("EventErrorMessage");

    public static string HelpButton => ResourceManager.GetString("HelpButton");

    public static string NotInstantErrorMessage => ResourceManager.GetString("NotInstantErrorMessage");

    public static string ErrorTipLable => ResourceManager.GetString("ErrorTipLable");

    /// <summary>
    /// These keys hold the messages for assembly import and .NET runtime load failures; they are
    /// resolved in the current language like the rest.
    /// </summary>
    public static string LalErrorImportDLL => ResourceManager.GetString("LalErrorImportDLL");

    public static string LalErrorLoadNetCore => ResourceManager.GetString("LalErrorLoadNetCore");

    public static string LalErrorLoadNetCoreRuntime => ResourceManager.GetString("LalErrorLoadNetCoreRuntime");

    public static string LalErrorLoadNet => ResourceManager.GetString("LalErrorLoadNet");

    public static string LalErrorLoadNetRuntime => ResourceManager.GetString("LalErrorLoadNetRuntime");

    public static string LalErrorCharacters => ResourceManager.GetString("LalErrorCharacters");
  }
