/*
 * Installs a database driver assembly into a per-user folder under the user profile. It gets the
 * driver either from a user-supplied .dll or .nupkg or by downloading a package and extracting the
 * driver from it. DatabaseProviderInstall holds the paths for one driver and version. Each
 * provider class builds one from its constants; its InstallDBDrive tries a given local path first
 * and otherwise falls back to the download URL. A driver is accepted only when its manifest module
 * version ID equals the expected value, and a mismatch deletes the folder holding the file.
 * NugetPackageFactory chooses one of three provider classes from a database name, ignoring case.
 */
using DBDriver.Nuget.Package.Properties;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace NugetPackage.Imp;

    /// <summary>
    /// All paths are fixed in the constructor, so every method of one instance works on the same
    /// driver file, version and folder; the virtual extraction hook lets a subclass add extra
    /// files.
    /// </summary>
    public class DatabaseProviderInstall
    {
        /// <summary>
        /// Reads the current user's WinHTTP proxy settings; CreateHttpClient is its only caller
        /// here.
        /// </summary>
        [DllImport("Winhttp.dll", SetLastError = true)]
        static extern bool WinHttpGetIEProxyConfigForCurrentUser(ref WinIeProxyConfig proxyConfig);

        /// <summary>
        /// Protected, so a subclass overriding ExtrackOtherFile can reach the folder the dll is
        /// written to.
        /// </summary>
        protected readonly string _workDir;
        private readonly string _dllPath;
        private readonly string _packageFile;
        private readonly string _filePathInPackage;
        private readonly string _moduleVersionID;
        private readonly string _version;
        /// <summary>
        /// Example: folderName "db", fileName "Driver", version "1.0" and platform "netstandard2.0"
        /// give the folder ~/.netdbdrives/db/1.0, the files Driver.dll and Driver.1.0.nupkg in it,
        /// and the package entry lib/netstandard2.0/Driver.dll.
        /// </summary>
        public DatabaseProviderInstall(string folderName, string fileName, string version, string platform,string moduleversionID)
        {
            var profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // Each version gets its own folder, so different versions sit side by side and one
            // version's folder can be deleted whole.
            _workDir = Path.Combine(profile, ".netdbdrives", folderName, version);
            _dllPath = Path.Combine(_workDir, $"{fileName}.dll");
            _packageFile = Path.Combine(_workDir, $"{fileName}.{version}.nupkg");
            // GetEntry matches this name exactly, so the slashes and casing must follow the
            // package's layout.
            _filePathInPackage = $"lib/{platform}/{fileName}.dll";
            _moduleVersionID = moduleversionID;
            _version = version;
        }

        /// <summary>
        /// 检测驱动是否存在,存在返回文件路径，不存在返回null
        /// </summary>
        public string CheckProviderLoaction()
        {
            // Tests existence only; a file whose module version ID does not match still counts as
            // present here.
            if (File.Exists(_dllPath)) return _dllPath;
            return null;
        }

        /// <summary>
        /// 判断驱动信息是否有效(唯一码)
        /// </summary>
        public bool CheckVersion(string strDllPath)
        {
            // Loading from a byte array leaves the file unlocked, so the folder can still be
            // deleted below, though the assembly stays loaded in the process.
            var assembly = Assembly.Load(File.ReadAllBytes(strDllPath));
            if (assembly != null)
            {
                // The module version ID is a GUID that differs between builds, so this compares
                // the exact binary rather than its version number.
                var ModuleVersionId = assembly.ManifestModule.GetModuleVersionId().ToString();
                // An empty expected ID can never match, so the driver is then rejected.
                if (!string.IsNullOrEmpty(ModuleVersionId) &&
                    !string.IsNullOrEmpty(this._moduleVersionID) &&
                    ModuleVersionId.Equals(this._moduleVersionID, StringComparison.OrdinalIgnoreCase)) return true;
                else
                {
                    if (!string.IsNullOrEmpty(strDllPath))
                    {
                        // Removes the whole version folder, not just the dll, so a copied package
                        // or dependent files in it are deleted too.
                        string strDir = Path.GetDirectoryName(strDllPath);
                        if(!string.IsNullOrEmpty(strDir))
                            Directory.Delete(strDir, true);
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// 用户自定义驱动拷贝
        /// </summary>
        public int CopyUserProvider(string driverPath, string dependentFile)
        {
            // Returns -1 when a copied dll fails the version check and the ExtractFile result (1,
            // 0 or -1) for a package. It returns 0 for any other path, including one that is
            // neither .dll nor .nupkg, and the caller then finds no dll.
            if (!Directory.Exists(_workDir))
                Directory.CreateDirectory(_workDir);

            //既满足拷贝dll也满足copy nuget包
            if (FileUtil.IsDllFile(driverPath))
            {

                // Overwrites an existing dll so the newly chosen file is the one verified.
                File.Copy(driverPath, _dllPath, true);
                // On a mismatch CheckVersion has already deleted the work folder together with
                // this copy.
                if (!CheckVersion(_dllPath))
                    return -1;

                if (!string.IsNullOrWhiteSpace(dependentFile))
                {
                    var strFileName = Path.GetFileName(dependentFile);
                    var strToDir = Path.Combine(_workDir, strFileName);
                    // dependentFile is handed to CopyFileOrFolder as a directory, and its contents
                    // land in a subfolder of the same name under the work folder.
                    CopyFileOrFolder(dependentFile, strToDir);
                }
            }
            else if (FileUtil.IsNugetPackage(driverPath))
            {
                var filename = Path.GetFileName(driverPath);
                if (!string.IsNullOrEmpty(_packageFile))
                {
                    // Keeps the package under its own file name in the work folder, which need not
                    // equal the name in _packageFile.
                    var packageCopy = Path.Combine(Path.GetDirectoryName(_packageFile), filename);
                    File.Copy(driverPath, packageCopy, true);
                    // Extraction reads the source path; the copy just made holds the same bytes.
                    return this.ExtractFile(driverPath, CancellationToken.None);
                }
            }
            return 0;
        }

        public async Task<bool> InstallProviderAsync(string url, CancellationToken cancellationToken)
        {
            // An existing package file is reused; download failures come back as exceptions, not
            // as false.
            var strPackagePath = await DownloadPackageAsync(url, cancellationToken);
            if (File.Exists(strPackagePath))
            {
                var result = ExtractFile(strPackagePath, cancellationToken);
                // Only 1 means the dll was extracted and verified; 0 (cancelled or missing) and -1
                // (bad dll) both give false.
                if (1 == result)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// 解压文件
        /// </summary>
        private int ExtractFile(string packagePath, CancellationToken cancellationToken)
        {
            // Returns 0 when the package is missing or cancellation was already requested, -1 when
            // the dll is absent or fails the version check, and 1 after the dll and extra files
            // are extracted.
            try
            {
                if (!File.Exists(packagePath))
                    return 0;
                if (!cancellationToken.IsCancellationRequested && File.Exists(packagePath))
                {
                    using var zipArchive = System.IO.Compression.ZipFile.OpenRead(packagePath);
                    if (zipArchive != null)
                    {
                        // ExtractDllFile returns 0 for success, which becomes 1 only after the
                        // extra files are written.
                        var retDll = ExtractDllFile(zipArchive);
                        if (-1 == retDll)
                            return retDll;
                        //解压依赖文件
                        ExtrackOtherFile(zipArchive);
                        return 1;
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }
            return 0;
        }
        private int ExtractDllFile(System.IO.Compression.ZipArchive zipArchive)
        {
            var dllEntry = zipArchive.GetEntry(_filePathInPackage);
            // An existing dll is kept rather than overwritten, because ExtractToFile without
            // overwrite throws on an existing file; it is verified again below instead.
            if (!File.Exists(_dllPath) && dllEntry != null)
                dllEntry.ExtractToFile(_dllPath);
            // Also covers a package without the expected entry: nothing was written, so the result
            // is -1.
            if (!File.Exists(_dllPath) || !CheckVersion(_dllPath))
                return -1;
            return 0;
        }

        /// <summary>
        /// Empty here; it runs after the dll is verified, with the archive still open, and
        /// ExtractFile disposes the archive once it returns.
        /// </summary>
        protected virtual void ExtrackOtherFile(System.IO.Compression.ZipArchive zipArchive)
        { }
        /// <summary>
        /// 下载安装包数据库驱动
        /// </summary>
        private async Task<string> DownloadPackageAsync(string url, CancellationToken cancellationToken)
        {
            try
            {
                // When the package file already exists, no request is made and its path is
                // returned.
                if (!File.Exists(_packageFile))
                {
                    using (var client = CreateHttpClient(url))
                    {
                        using (var response = await client.GetAsync(url, cancellationToken))
                        {
                            // Only status 200 counts as success; any other code throws, and the
                            // catch below removes a partial file.
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                // Checked again after the awaited request, since the file may have
                                // appeared meanwhile.
                                if (!File.Exists(_packageFile))
                                {
                                    if (!Directory.Exists(_workDir))
                                        Directory.CreateDirectory(_workDir);
                                    // OpenOrCreate does not truncate; the file was just found
                                    // absent, so writing starts on an empty file.
                                    using (var fileStream = new FileStream(_packageFile, FileMode.OpenOrCreate))
                                    {
                                        var rs = await response.Content.ReadAsStreamAsync();
                                        await rs.CopyToAsync(fileStream);
                                        await fileStream.FlushAsync(cancellationToken);
                                    }
                                }
                            }
                            else
                            {
                                throw new HttpRequestException();
                            }
                        }
                    }
                }
                return _packageFile;
            }
            catch (Exception ex)
            {
                // A package cut short would be taken as downloaded by the next call.
                if (File.Exists(_packageFile))
                    File.Delete(_packageFile);
                throw ex;
            }

        }


        /// <summary>
        /// 拷贝文件夹
        /// </summary>
        private void CopyFileOrFolder(string sourceDir, string targetDir)
        {
            // Copies every file under sourceDir into targetDir, keeping relative subfolders and
            // overwriting existing files. Example: sourceDir C:\dep and targetDir W\dep map
            // C:\dep\a\b.dll to W\dep\a\b.dll.
            string[] files = Directory.GetFiles(sourceDir, "*", SearchOption.AllDirectories);
            foreach (var file in files)
            {
                var targetFile = file.Replace(sourceDir, targetDir);
                var targetFileDir = Path.GetDirectoryName(targetFile);
                // Creates each missing subfolder before its first file is copied, since File.Copy
                // does not create directories.
                if (!string.IsNullOrEmpty(targetFileDir) && !Directory.Exists(targetFileDir)) Directory.CreateDirectory(targetFileDir);
                File.Copy(file, targetFile, true);
            }
        }
        /// <summary>
        /// Field order and marshaling follow the native WinHTTP current-user proxy structure and
        /// must not be reordered.
        /// </summary>
        private struct WinIeProxyConfig
        {
            [MarshalAs(UnmanagedType.Bool)]
            public bool fAutoDelect;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpszAutoConfigUrl;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpszProxy;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string lpszProxyBypass;
        }
        /// <summary>
        /// 获得网络连接
        /// </summary>
        private static HttpClient CreateHttpClient(string url)
        {
            // Uses an explicit proxy only when the system proxy is non-null, returns no proxy for
            // the URL, and the user's settings name a proxy server. Any failure, a missing
            // Winhttp.dll included, is swallowed and yields a plain HttpClient.
            var proxyConfig = new WinIeProxyConfig();
            try
            {

                // The return value is ignored; when the call fails the string fields stay null and
                // the test below fails.
                WinHttpGetIEProxyConfigForCurrentUser(ref proxyConfig);
                var proxy = System.Net.WebRequest.GetSystemWebProxy();

                if (proxy != null && proxy.GetProxy(new Uri(url)) == null && !string.IsNullOrWhiteSpace(proxyConfig.lpszProxy))
                {
                    return new HttpClient(new HttpClientHandler
                    {
                        Proxy = new System.Net.WebProxy(proxyConfig.lpszProxy)
                    });
                }
            }
            catch { }

            return new HttpClient();
        }
    }

    /// <summary>
    /// Decides by extension only, ignoring case; the file's content and existence are not checked.
    /// Example: "Driver.DLL" counts as a dll, while "pkg.nupkg.zip" is neither.
    /// </summary>
    internal static class FileUtil
    {
        public static bool IsDllFile(string path)
        {
            var extension = Path.GetExtension(path);
            return ".dll".Equals(extension, StringComparison.OrdinalIgnoreCase);
        }
        public static bool IsNugetPackage(string path)
        {
            var extension = Path.GetExtension(path);
            return ".nupkg".Equals(extension, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Wraps a DatabaseProviderInstall built from fixed constants behind INugetPackage; the two
    /// other provider classes below follow the same pattern.
    /// </summary>
    public class InformixDatabaseProviderInstall : INugetPackage
    {
        internal const string VERSION = "3.1.0.600";
        internal const string FILENAME = "IBM.Data.DB2.Core";
        internal const string FOLDERNAME = "informix";
        internal const string PLATFORM = "netstandard2.1";
        internal const string PUBLICKEYTOKEN = "7c307b91aa13d208";
        internal const string ASSEMBLYKEY = "IBM.Data.DB2.Core, Version=3.1.0.600, Culture=neutral, PublicKeyToken=7c307b91aa13d208";
        internal const string MODULEVERSIONID = "0426a5cb-7543-43c3-9fe4-9686d74d4598";
        private readonly DatabaseProviderInstall _devInstall;
        private string _path = string.Empty;
        /// <summary>
        /// Static, so every instance of this class shares and changes one CheckResult; when
        /// Available turns true, fields set by an earlier false result stay.
        /// </summary>
        private static CheckResult _checkResult = new CheckResult();
        public InformixDatabaseProviderInstall()
        {
            _devInstall = new DatabaseProviderInstall(FOLDERNAME, FILENAME, VERSION, PLATFORM, MODULEVERSIONID);
        }
        public CheckResult IsInstallDrive()
        {
            // A present file is reported as available without the module version check.
            _path = _devInstall.CheckProviderLoaction();
            if (_path != null && _path.Length > 0)
            {               
                _checkResult.Available = true;
                return _checkResult;
            }

            _checkResult.Available = false;
            _checkResult.FileName = FILENAME;
            _checkResult.FolderName = FOLDERNAME;
            _checkResult.Platform = PLATFORM;
            _checkResult.Version = VERSION;
            _checkResult.LicenseUrl = Lang.INFORMIX_PROVIDER_LICENSE_URL;
            _checkResult.Message = Lang.INFORMIX_PROVIDER_PROMPT;
            _checkResult.DownloadUrl = Lang.INFORMIX_PROVIDER_DWONLOAD_URL;
            return _checkResult;
        }

        /// <summary>
        /// 驱动安装方法
        /// </summary>
        public Task<bool> InstallDBDrive(string strDriverPath, CancellationToken cancellationToken)
        {
            // A non-empty path installs from that file and returns whether the loaded assembly's
            // full name equals ASSEMBLYKEY. A null or empty path, or a local install that leaves
            // no dll, falls through to the download.
            if (strDriverPath != null && strDriverPath.Length > 0)
            {
                try
                {
                    var result = _devInstall.CopyUserProvider(strDriverPath, string.Empty);
                    if (-1 == result)
                        throw new Exception(Lang.DRIVER_PROVIDER_VERSION_ERROR);
                    var strDllPath = _devInstall.CheckProviderLoaction();
                    if (!string.IsNullOrWhiteSpace(strDllPath))
                    {
                        // LoadFrom loads the dll into the process by path, and ToString yields its
                        // display name, which must equal ASSEMBLYKEY exactly, case included.
                        return Task.FromResult(System.Reflection.Assembly.LoadFrom(strDllPath).ToString().Equals(ASSEMBLYKEY));
                    }
                }
                catch (Exception ex)
                {
                    // Any exception carrying a message is rethrown, the version error above
                    // included.
                    if (!string.IsNullOrEmpty(ex.Message))
                        throw;
                    new Exception(Lang.DRIVER_PROVIDER_ERROR);
                }
            }
            return _devInstall.InstallProviderAsync(Lang.INFORMIX_PROVIDER_DWONLOAD_URL, cancellationToken);
        }

    }

    public class MySqlDatabaseProviderInstall : INugetPackage
    {
        private const string DATABASETYPE = "MySql";
        private const string VERSION = "8.0.32.1";
        private const string FILENAME = "MySql.Data";
        private const string FOLDERNAME = "mysql";
        private const string PLATFORM = "netstandard2.0";
        private const string ASSEMBLYKEY = "MySql.Data, Version=8.0.32.0, Culture=neutral, PublicKeyToken=c5687fc88969c44d";
        private const string PUBLICKEYTOKEN = "c5687fc88969c44d";
        private const string INFORMASSAGE = "The database driver mysql.data.8.0.32.1 is required for the MySQL database configuration. Please specify where to find the driver.";
        internal const string MODULEVERSIONID = "e78cb775-0938-4e96-b521-0b4815e682e0";
        private readonly DatabaseProviderInstall _devInstall;
        private string _path = string.Empty;
        private string _downloadUrl = string.Empty;
        /// <summary>
        /// Static like its counterpart in the other provider classes, so the result object is
        /// shared across instances.
        /// </summary>
        private static CheckResult _checkResult = new CheckResult();


        public MySqlDatabaseProviderInstall()
        {
            _devInstall = new DatabaseProviderInstall(FOLDERNAME, FILENAME, VERSION, PLATFORM, MODULEVERSIONID);
        }
        public CheckResult IsInstallDrive()
        {

            _path = _devInstall.CheckProviderLoaction();
            if (_path != null && _path.Length > 0)
            {
                _checkResult.Available = true;
                return _checkResult;
            }

            _checkResult.Available = false;
            _checkResult.FileName = FILENAME;
            _checkResult.FolderName = FOLDERNAME;
            _checkResult.Platform = PLATFORM;
            _checkResult.Version = VERSION;
            _checkResult.LicenseUrl = Lang.MYSQL_PROVIDER_LICENSE_URL;
            _checkResult.Message = string.Format(Lang.MYSQL_PROVIDER_PROMPT1, "MySql.Data.8.0.32.1");
            _checkResult.DownloadUrl = Lang.MYSQL_PROVIDER_DWONLOAD_URL;

            return _checkResult;
        }

        /// <summary>
        /// 驱动安装方法
        /// </summary>
        public Task<bool> InstallDBDrive(string strDriverPath, CancellationToken cancellationToken)
        {
            if (strDriverPath != null && strDriverPath.Length > 0)
            {
                try
                {
                    // -1 means the supplied dll or package failed the module version check, and
                    // the work folder is gone by now.
                    var result = _devInstall.CopyUserProvider(strDriverPath, string.Empty);
                    if (-1 == result)
                        throw new Exception(Lang.DRIVER_PROVIDER_VERSION_ERROR);
                    var strDllPath = _devInstall.CheckProviderLoaction();
                    if (!string.IsNullOrWhiteSpace(strDllPath))
                    {
                        // The version in ASSEMBLYKEY is the assembly version, which need not match
                        // the package VERSION used for the folder and file names.
                        return Task.FromResult(System.Reflection.Assembly.LoadFrom(strDllPath).ToString().Equals(ASSEMBLYKEY));
                    }
                }
                catch (Exception ex)
                {
                    if (!string.IsNullOrEmpty(ex.Message))
                        throw;

                    new Exception(Lang.DRIVER_PROVIDER_ERROR);
                }
            }

            // Also reached when the local path produced no dll, for example when it had an
            // extension other than .dll or .nupkg.
            return _devInstall.InstallProviderAsync(Lang.MYSQL_PROVIDER_DWONLOAD_URL, cancellationToken);
        }

    }

    public class NugetPackageFactory
    {
        private const string MYSQLDATABASE = "mysql";
        private const string INFORMIXDATABASE = "informix";
        private const string ORACLEDATABASE = "oracle";
        /// <summary>
        /// 获取驱动安装类型
        /// </summary>
        public INugetPackage NugetPackageDriveType(string strDataBaseType)
        {
            // Matches after ToLower; an empty or unknown name returns null and a null name throws,
            // so callers must check the result. Each call creates a new instance, but instances of
            // one class share its static CheckResult.
            if (strDataBaseType.Length > 0)
            {
                switch (strDataBaseType.ToLower())
                {
                    case MYSQLDATABASE:
                        return new MySqlDatabaseProviderInstall();
                    case INFORMIXDATABASE:
                        return new InformixDatabaseProviderInstall();
                    case ORACLEDATABASE:
                        return new OracleDatabaseProviderInstall();
                    default:
                        break;
                }
            }
            return null;
        }
    }

    public class OracleDatabaseProviderInstall : INugetPackage
    {

        internal const string FOLDERNAME = "oracle";
        internal const string FILENAME = "Oracle.ManagedDataAccess";
        internal const string VERSION = "3.21.100";
        internal const string PLATFORM = "netstandard2.1";
        internal const string ASSEMBLYKEY = "Oracle.ManagedDataAccess, Version=3.1.21.1, Culture=neutral, PublicKeyToken=89b483f429c47342";
        internal const string MODULEVERSIONID = "0426a5cb-7543-43c3-9fe4-9686d74d4598";
        private const string PUBLICKEY_TOKEN = "89b483f429c47342";
        private readonly DatabaseProviderInstall _devInstall;
        private string _path = string.Empty;
        private string _downloadUrl = string.Empty;
        /// <summary>
        /// Static, so IsInstallDrive on any instance overwrites the same object other instances
        /// returned.
        /// </summary>
        private static CheckResult _checkResult = new CheckResult();

        public OracleDatabaseProviderInstall()
        {
            _devInstall = new DatabaseProviderInstall(FOLDERNAME, FILENAME, VERSION, PLATFORM, MODULEVERSIONID);
        }

        public CheckResult IsInstallDrive()
        {

            // Existence check only, as in the other provider classes.
            _path = _devInstall.CheckProviderLoaction();
            if (_path != null && _path.Length > 0)
            {
                _checkResult.Available = true;
                return _checkResult;
            }

            _checkResult.Available = false;
            _checkResult.FileName = FILENAME;
            _checkResult.FolderName = FOLDERNAME;
            _checkResult.Platform = PLATFORM;
            _checkResult.Version = VERSION;
            _checkResult.LicenseUrl = Lang.ORACLE_PROVIDER_LICENSE_URL;
            _checkResult.Message = string.Format(Lang.ORACLE_PROVIDER_PROMPT1, "Oracle.ManagedDataAccess.3.21.100");
            _checkResult.DownloadUrl = Lang.ORACLE_PROVIDER_DWONLOAD_URL;

            return _checkResult;
        }

        /// <summary>
        /// 驱动安装方法
        /// </summary>
        public Task<bool> InstallDBDrive(string strDriverPath, CancellationToken cancellationToken)
        {
            if (strDriverPath != null && strDriverPath.Length > 0)
            {
                try
                {
                    // An empty dependentFile skips copying of dependent files for a user-supplied
                    // dll.
                    var result = _devInstall.CopyUserProvider(strDriverPath, string.Empty);
                    if (-1 == result)
                        throw new Exception(Lang.DRIVER_PROVIDER_VERSION_ERROR);
                    var strDllPath = _devInstall.CheckProviderLoaction();
                    if (!string.IsNullOrWhiteSpace(strDllPath))
                    {
                        return Task.FromResult(System.Reflection.Assembly.LoadFrom(strDllPath).ToString().Equals(ASSEMBLYKEY));
                    }
                }
                catch (Exception ex)
                {
                    if (!string.IsNullOrEmpty(ex.Message))
                        throw;

                    new Exception(Lang.DRIVER_PROVIDER_ERROR);
                }
            }

            return _devInstall.InstallProviderAsync(Lang.ORACLE_PROVIDER_DWONLOAD_URL, cancellationToken);
        }

    }

/// <summary>
/// 驱动下载接口
/// </summary>
public interface INugetPackage
{
    /// <summary>
    /// 验证驱动是否安装
    /// </summary>
    CheckResult IsInstallDrive();

    /// <summary>
    /// 驱动下载
    /// </summary>
    Task<bool> InstallDBDrive(string strDriverPath, CancellationToken cancellationToken);
}
