/*
 * Holds the generator's name prefixes and option flags as static properties. They are loaded once
 * from the "DotNetGenerator" section through the PowerBuilder ini helper and written back by Save.
 * The static constructor runs on first use of the class, so the ini values are in place before any
 * property is read. Changes to the properties stay in memory until Save is called.
 */
using Pribemex.PowerBuilder.WinFormTools.Common.Helper;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public static class DotNetSettings
    {
        /// <summary>
        /// Every key is read and written under this one section, so the key names in the
        /// constructor and in Save must match.
        /// </summary>
        private const string section = "DotNetGenerator";
        public static  string PrefixClass { get; set; }
        public static string PrefixFunction { get; set; }
        public static string PrefixGetFunction { get; set; }
        public static string PrefixSetFunction { get; set; }
        public static bool IsDistingObject { get; set; }
        public static bool IsArgumentPrefix { get; set; }
        public static bool IsPackAgeObject { get; set; }
        public static bool IsTryCatch { get; set; }
        static DotNetSettings()
        {
            // The local starts as the default and is passed by ref; whatever it holds after
            // ReadStringValue becomes the setting.
            var strClassPrefix = "nvo_";
            IniFileHelper.GetPBIniHelper().ReadStringValue(section, "PrefixClass", ref strClassPrefix);
            PrefixClass = strClassPrefix;

            var strFunctionPrefix = "of_";
            IniFileHelper.GetPBIniHelper().ReadStringValue(section, "PrefixFunction", ref strFunctionPrefix);
            PrefixFunction = strFunctionPrefix;

            var strGetFunctionPrefix = "get_";
            IniFileHelper.GetPBIniHelper().ReadStringValue(section, "PrefixGetFunction", ref strGetFunctionPrefix);
            PrefixGetFunction = strGetFunctionPrefix;

            var strSetFunctionPrefix = "set_";
            IniFileHelper.GetPBIniHelper().ReadStringValue(section, "PrefixSetFunction", ref strSetFunctionPrefix);
            PrefixSetFunction = strSetFunctionPrefix;

            var strIsDistingObject = "1";
            IniFileHelper.GetPBIniHelper().ReadStringValue(section, "IsDistingObject", ref strIsDistingObject);
            // Only the exact text "1" turns a flag on; "true", "yes" or " 1" all read as false.
            IsDistingObject = strIsDistingObject == "1";

            var strIsArgumentPrefix = "1";
            IniFileHelper.GetPBIniHelper().ReadStringValue(section, "IsArgumentPrefix", ref strIsArgumentPrefix);
            IsArgumentPrefix = strIsArgumentPrefix == "1";

            var strIsPackAgeObject = "1";
            IniFileHelper.GetPBIniHelper().ReadStringValue(section, "IsPackAgeObject", ref strIsPackAgeObject);
            IsPackAgeObject = strIsPackAgeObject == "1";

            // Unlike the other three flags, this one defaults to off.
            var strIsTryCatch = "0";
            IniFileHelper.GetPBIniHelper().ReadStringValue(section, "IsTryCatch", ref strIsTryCatch);
            IsTryCatch = strIsTryCatch == "1";
        }

        /// <summary>
        /// Flags are written as "1" or "0", which matches the test in the constructor, so saving
        /// and reloading keeps each value.
        /// </summary>
        public static void Save()
        {
            IniFileHelper.GetPBIniHelper().WriteStingValue(section, "PrefixClass", PrefixClass);
            IniFileHelper.GetPBIniHelper().WriteStingValue(section, "PrefixFunction", PrefixFunction);
            IniFileHelper.GetPBIniHelper().WriteStingValue(section, "PrefixGetFunction", PrefixGetFunction);
            IniFileHelper.GetPBIniHelper().WriteStingValue(section, "PrefixSetFunction", PrefixSetFunction);
            IniFileHelper.GetPBIniHelper().WriteStingValue(section, "IsDistingObject", IsDistingObject? "1" : "0");
            IniFileHelper.GetPBIniHelper().WriteStingValue(section, "IsArgumentPrefix", IsArgumentPrefix ? "1" : "0");
            IniFileHelper.GetPBIniHelper().WriteStingValue(section, "IsPackAgeObject", IsPackAgeObject ? "1" : "0");
            IniFileHelper.GetPBIniHelper().WriteStingValue(section, "IsTryCatch", IsTryCatch ? "1" : "0");
        }
    }
}
