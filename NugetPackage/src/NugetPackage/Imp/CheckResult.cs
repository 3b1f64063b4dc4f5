/*
 * Carries a driver check's outcome: the install window shows Message, links LicenseUrl and
 * DownloadUrl, and builds its target folder from FolderName and Version.
 */
namespace NugetPackage.Imp;

    /// <summary>
    /// 驱动检测结果
    /// </summary>
    public class CheckResult
    {
        public bool Available { get; set; }
        public string FileName { get; set; }
        public string FolderName { get; set; }
        public string Platform { get; set; }
        public string Version { get; set; }
        public string LicenseUrl { get; set; }
        public string Message { get; set; }
        public string DownloadUrl { get; set; }
    }
