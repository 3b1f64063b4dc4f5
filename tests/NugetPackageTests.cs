/*
 * Tests the local driver installer against a throwaway home folder. Each test instance creates a
 * unique temp directory, rewrites the installer's private paths under the user profile to point
 * there, and deletes the directory on dispose. Driver files are real assemblies emitted with
 * Reflection.Emit, optionally zipped as a .nupkg, and the installer compares their module version
 * id with the expected one. One theory installs a matching driver and checks where it lands; the
 * other checks that the Oracle installer rejects a driver other than its pinned one and leaves no
 * folder behind.
 */
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Reflection.Emit;
using NugetPackage.Imp;

namespace Tests;

/// <summary>The driver installer (002): a driver from a local .dll or .nupkg lands in ~/.netdbdrives, checked by its module version id.</summary>
public class NugetPackageTests : IDisposable
{
    /// <summary>
    /// A Guid in the name keeps each test instance's folder apart from every other run.
    /// </summary>
    private readonly string _home = Path.Combine(Path.GetTempPath(), "nuget-home-" + Guid.NewGuid().ToString("N"));
    public NugetPackageTests() => Directory.CreateDirectory(_home);

    /// <summary>
    /// Deletes the folder recursively, removing the emitted drivers and installed files along with
    /// it.
    /// </summary>
    public void Dispose() => Directory.Delete(_home, true);

    /// <summary>Mono reads HOME once per process, so the installer's paths under the user folder are moved to the test's own one.</summary>
    private T AtTestHome<T>(T install)
    {
        var user = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
        // In each of the three private path fields, the user profile prefix is replaced with the
        // test folder.
        foreach (var f in new[] { "_workDir", "_dllPath", "_packageFile" })
        {
            var field = typeof(DatabaseProviderInstall).GetField(f, BindingFlags.NonPublic | BindingFlags.Instance);
            // Any type other than DatabaseProviderInstall must hold one in its _devInstall field,
            // and the fields of that inner object are the ones rewritten.
            var target = install as DatabaseProviderInstall ?? install.GetType().GetField("_devInstall", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(install);
            field.SetValue(target, ((string)field.GetValue(target)).Replace(user, _home));
        }
        return install;
    }

    /// <summary>Makes a fresh assembly (a new module version id each time); as a .nupkg it holds lib/{platform}/{file}.dll.</summary>
    private string MakeDriver(bool nupkg, string file, string platform, out string mvid)
    {
        var name = "Driver" + Guid.NewGuid().ToString("N");
        // Save access lets the empty assembly be written to disk in the test folder.
        var ab = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(name), AssemblyBuilderAccess.Save, _home);
        ab.DefineDynamicModule(name, name + ".dll");
        ab.Save(name + ".dll");
        var dll = Path.Combine(_home, name + ".dll");
        // The mvid is read from a byte copy of the saved file, the same way the tests read the
        // installed copy, so the two values can be compared.
        mvid = Assembly.Load(File.ReadAllBytes(dll)).ManifestModule.ModuleVersionId.ToString();
        if (!nupkg) return dll;
        var pkg = Path.Combine(_home, name + ".nupkg");
        using (var zip = ZipFile.Open(pkg, ZipArchiveMode.Create))
            zip.CreateEntryFromFile(dll, $"lib/{platform}/{file}.dll");
        return pkg;
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void InstallsLocalDriverWithItsModuleVersionId(bool nupkg)
    {
        var driver = MakeDriver(nupkg, "Test.Driver", "netstandard2.0", out var mvid);
        var install = AtTestHome(new DatabaseProviderInstall("test", "Test.Driver", "1.0", "netstandard2.0", mvid));
        var dir = Path.Combine(_home, ".netdbdrives", "test", "1.0");
        Assert.Null(install.CheckProviderLoaction());

        // CopyUserProvider is expected to return 1 for the package and 0 for the bare dll.
        Assert.Equal(nupkg ? 1 : 0, install.CopyUserProvider(driver, string.Empty));

        Assert.Equal(Path.Combine(dir, "Test.Driver.dll"), install.CheckProviderLoaction());
        // The module version id shows that the installed file is the emitted assembly itself.
        Assert.Equal(mvid, Assembly.Load(File.ReadAllBytes(install.CheckProviderLoaction())).ManifestModule.ModuleVersionId.ToString());
        // For a package, the .nupkg is also kept next to the extracted dll.
        if (nupkg) Assert.True(File.Exists(Path.Combine(dir, Path.GetFileName(driver))));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void OracleRefusesDriverThatIsNotThePinnedOne(bool nupkg)
    {
        // A freshly emitted assembly gets a new mvid, which differs from the one the Oracle
        // installer pins.
        var driver = MakeDriver(nupkg, OracleDatabaseProviderInstall.FILENAME, OracleDatabaseProviderInstall.PLATFORM, out _);
        var package = (OracleDatabaseProviderInstall)AtTestHome(new NugetPackageFactory().NugetPackageDriveType("Oracle"));
        var check = package.IsInstallDrive();
        Assert.False(check.Available);
        Assert.Equal("oracle", check.FolderName);

        // Record.Exception captures the throw; if nothing is thrown, ex is null and StartsWith
        // fails.
        var ex = Record.Exception(() => { package.InstallDBDrive(driver, CancellationToken.None); });

        Assert.StartsWith("The provider version does not match", ex?.Message);
        // A refused driver leaves no version folder under .netdbdrives/oracle, and the driver
        // still reads as unavailable.
        Assert.False(Directory.Exists(Path.Combine(_home, ".netdbdrives", "oracle", OracleDatabaseProviderInstall.VERSION)));
        Assert.False(package.IsInstallDrive().Available);
    }
}
