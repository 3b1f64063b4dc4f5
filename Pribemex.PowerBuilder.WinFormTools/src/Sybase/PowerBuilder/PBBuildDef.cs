/*
 * Fixed PowerBuilder build identifiers held as static values: an empty DLL-name suffix, an
 * internal build number, version parts and strings, and public key tokens. The class has no logic,
 * and the values are read as they are.
 */
namespace Sybase.PowerBuilder
{
    internal class PBBuildDef
    {
        public const string PBDllSuffix = "";
        public static readonly string BuildInternalID = "3305";
        public static readonly int MajorVersion = 22;
        public static readonly int MinorRevision = 2;
        public static readonly int FixesRevision = 0;
        public static readonly string VersionName = "22.0.0";
        public static readonly string AssemblyVersionString = "22.0.0.0";
        public static readonly string PBPublicKeyToken = "ccdff9a8b4cf8bb6";
        public static readonly string PublicKeyToken = "ccdff9a8b4cf8bb6";
    }
}
