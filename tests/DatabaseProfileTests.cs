/*
 * Drives the database profile dialog end to end and checks the profile text it saves. A WinForms
 * timer fills or reads the AdoConfigure form, presses OK, and closes any other window that
 * appears. The saved text is read back from a temporary file named through PBDTS_PROFILE_FILE.
 * Profile strings are also parsed directly through AdoProfile. The Oracle driver download is run
 * against a local HTTP server that serves a package built from a test assembly. The registry value
 * and resource manager the tests change are restored in finally blocks, and the driver folder is
 * deleted there.
 */
using System.Globalization;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Resources;
using DBDriver.Nuget.Package.Properties;
using Microsoft.Win32;
using NugetPackage.Imp;
using Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup;
using Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel;

namespace Tests;

public class DatabaseProfileTests
{
    /// <summary>
    /// This per-user folder receives the Oracle driver, and whether it exists decides how many
    /// installer windows the round-trip test expects.
    /// </summary>
    static readonly string DriverDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".netdbdrives", "oracle", "3.21.100");

    // Opens the dialog through the IDE's entry, lets act fill or read it, and returns the profile text PDX_SaveProfile stored.
    static string Open(string profile, Action<Form> act, List<string> others)
    {
        // Each Open gets its own temp file, passed to the dialog through an environment variable
        // that stays set for later calls in the process.
        var file = Path.GetTempFileName();
        Environment.SetEnvironmentVariable("PBDTS_PROFILE_FILE", file);
        bool acted = false;
        Exception failed = null;
        using var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // Only visible, undisposed forms on this thread count. Any form other than the
            // AdoConfigure dialog is closed and its type name logged, one per tick, before the
            // dialog itself is touched.
            var mine = Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && !f.IsDisposed && f.Visible).ToList();
            var other = mine.FirstOrDefault(f => !(f is AdoConfigure));
            if (other != null) { others.Add(other.GetType().Name); other.Close(); return; }
            var dialog = mine.OfType<AdoConfigure>().FirstOrDefault();
            // acted limits act to a single run per Open even though the timer keeps ticking.
            if (dialog == null || acted) return;
            acted = true;
            // Posted, so this tick returns and later ticks can close the driver installer act may open.
            dialog.BeginInvoke((Action)(() =>
            {
                // A failure in act is stored and the dialog closed, so Open returns and rethrows
                // the failure on the test thread instead of losing it in the message loop.
                try { act(dialog); Find<Button>(dialog, "btOK").PerformClick(); }
                catch (Exception ex) { failed = ex; dialog.Close(); }
            }));
        };
        timer.Start();
        // This call blocks until the dialog closes, and its modal loop is what services the timer.
        var ok = new DatabaseProfileSetupReal().Open(1, profile);
        if (failed != null) throw new Exception("In the dialog", failed);
        Assert.True(ok);
        var text = File.ReadAllText(file);
        File.Delete(file);
        return text;
    }

    /// <summary>
    /// Searches the whole control tree, and Single fails the test if the name is missing or appears
    /// more than once.
    /// </summary>
    static T Find<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true).Single();

    [Theory]
    [InlineData(2, "tbSqlServerHost=db1|tbSqlserverPort=1500|cbSqlserverAuthen=Windows Authentication|tbSqlServerDbName=sales|comboIsolation=Snapshot", "DataSource='db1,1500',Database='sales',PROVIDERSTRING='Integrated Security=true;'")]
    [InlineData(0, "comboOdbcDatasource=DbProfileTestDsn|tbOdbcUserName=u1|tbOdbcPass=p1|tbCatalogOwner=dbo", "SQLCA.LogId = \"u1\"")]
    [InlineData(1, "tbOracleHost=ora1|tbOraclePort=1522|tbOracleSName=orcl|tbOracleUserName=scott", "(HOST=ora1)(PORT=1522)(PROTOCOL=TCP))(CONNECT_DATA=(SERVICE_NAME=orcl))")]
    public void ProfileSavesAndReopensWithSameValues(int provider, string fields, string preview)
    {
        // Each field is name=value; only the first two parts are used, so a value containing =
        // would be cut at that point.
        var values = fields.Split('|').Select(f => f.Split('=')).ToList();
        // A user data source is registered under the current user's ODBC list for the ODBC case to
        // select. It is removed again in the finally block.
        var dsns = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources");
        dsns.SetValue("DbProfileTestDsn", "PostgreSQL Unicode");
        var others = new List<string>();
        try
        {
            // The first pass starts from no profile, so the name box must be empty before the
            // provider and each field are set.
            var saved = Open(null, f =>
            {
                Assert.Equal("", Find<TextBox>(f, "tbProfileName").Text);
                Find<ComboBox>(f, "comboProvider").SelectedIndex = provider;
                Find<TextBox>(f, "tbProfileName").Text = "p" + provider;
                foreach (var v in values)
                {
                    var c = Find<Control>(f, v[0]);
                    // Combos are set by exact item text. FindStringExact gives -1 when the text is
                    // absent, which clears the selection, and the reopen check then fails.
                    if (c is ComboBox cb) cb.SelectedIndex = cb.FindStringExact(v[1]); else c.Text = v[1];
                }
            }, others);
            string shown = null;
            // The second pass opens the saved text and checks that every field reloaded. It then
            // selects tab index 5 to read the generated connect syntax.
            var again = Open(saved, f =>
            {
                Assert.Equal("p" + provider, Find<TextBox>(f, "tbProfileName").Text);
                Assert.All(values, v => Assert.Equal(v[1], Find<Control>(f, v[0]).Text));
                Find<TabControl>(f, "tabControl1").SelectedIndex = 5;
                shown = Find<TextBox>(f, "tbConnectSyntax").Text;
            }, others);
            // Saving the reopened dialog without changes must produce identical text.
            Assert.Equal(saved, again);
            Assert.Contains(preview, shown);
            // The Oracle case expects the driver installer window once per Open when the driver
            // folder is absent, which makes two windows in that case, and none otherwise.
            Assert.Equal(provider == 1 && !Directory.Exists(DriverDir) ? 2 : 0, others.Count(o => o == "NugetPackageInstallWindow"));
        }
        finally
        {
            dsns.DeleteValue("DbProfileTestDsn");
        }
    }

    [Fact]
    public void ProfileTextReadsBack()
    {
        var profile = new AdoProfile();
        // As the asserted prefix shows, each item is written as its name, a 1, the value's length,
        // then the value. "Sales db" has 8 characters, giving profilename18Sales db, and "secret"
        // has 6, giving logpass16secret.
        var text = profile.GenerateProfileInfo("Sales db", "ADO.Net", "", "secret", "True", "Provider='ODBC',DateFormat='yy,mm',PROVIDERSTRING='Encrypt=True;Packet Size=512;'");
        Assert.StartsWith("profilename18Sales dbdbms17ADO.Netlogpass16secret", text);
        profile.ProfileInfo = text;
        Assert.Equal("", profile.GetValueFromProfileInfo("logid"));
        Assert.Equal("True", profile.GetValueFromProfileInfo("autocommit"));
        // Commas inside quotes do not split, so DateFormat keeps yy,mm whole. The Key=Value; pairs
        // inside PROVIDERSTRING land in the same dictionary, giving Packet Size 512.
        profile.ParseDBParam(profile.GetValueFromProfileInfo("dbparam"));
        Assert.Equal("yy,mm", profile.DicParamValue["DateFormat"]);
        Assert.Equal("ODBC", profile.DicParamValue["Provider"]);
        Assert.Equal("512", profile.DicParamValue["Packet Size"]);
        // A trailing comma and space are tolerated, and the later parse overwrites Provider. A key
        // followed by = with nothing after it reads as "".
        profile.ParseDBParam("Provider='SQL Server', ");
        Assert.Equal("SQL Server", profile.DicParamValue["Provider"]);
        profile.ParseDBParam("Provider='Oracle',TrimSpaces=");
        Assert.Equal("", profile.DicParamValue["TrimSpaces"]);
    }

    [Theory]
    [InlineData("SQL Server", "Enclave Attestation Url=https://h/attest;")]
    [InlineData("Oracle", "TNS_ADMIN=/tmp/tns;")]
    public void ProviderStringKeysReopen(string provider, string key)
    {
        // The key is placed inside PROVIDERSTRING and must survive an unchanged round trip through
        // the dialog.
        var saved = new AdoProfile().GenerateProfileInfo("p", "ADO.Net", "", "", "True", $"Provider='{provider}',PROVIDERSTRING='{key}'");
        Assert.Contains(key, Open(saved, f => { }, new List<string>()));
    }

    /// <summary>
    /// Answers the ORACLE_PROVIDER_DWONLOAD_URL key with url and forwards every other name to lang.
    /// </summary>
    class UrlResources(string url, ResourceManager lang) : ResourceManager
    {
        public override string GetString(string name, CultureInfo culture) =>
            name == "ORACLE_PROVIDER_DWONLOAD_URL" ? url : lang.GetString(name, culture);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void DriverDownloadKeepsOnlyThePinnedDriver(bool pinned)
    {
        // The package carries a copy of CheckResult's own assembly. In the pinned run, its module
        // version id bytes are overwritten in place with MODULEVERSIONID, so the two runs differ
        // only in that id.
        var dll = File.ReadAllBytes(typeof(CheckResult).Assembly.Location);
        if (pinned)
        {
            var mvid = typeof(CheckResult).Assembly.ManifestModule.ModuleVersionId.ToByteArray();
            // Scans for the first 16-byte match of the current id. The range stops 16 bytes short
            // of the end so that each window fits inside the array.
            var at = Enumerable.Range(0, dll.Length - 16).First(i => dll.Skip(i).Take(16).SequenceEqual(mvid));
            new Guid(OracleDatabaseProviderInstall.MODULEVERSIONID).ToByteArray().CopyTo(dll, at);
        }
        var nupkg = new MemoryStream();
        using (var zip = new ZipArchive(nupkg, ZipArchiveMode.Create, true))
        using (var entry = zip.CreateEntry("lib/netstandard2.1/Oracle.ManagedDataAccess.dll").Open())
            entry.Write(dll, 0, dll.Length);

        // Binding to port 0 lets the OS pick a free port. The listener is then stopped so that the
        // HttpListener prefix can use that port.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        var port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        // Only the first request is answered, with the package bytes. The continuation runs off
        // the test thread and is not awaited.
        _ = listener.GetContextAsync().ContinueWith(t => { t.Result.Response.OutputStream.Write(nupkg.ToArray(), 0, (int)nupkg.Length); t.Result.Response.Close(); });
        // Lang keeps its manager in the private static resourceMan field, so replacing it changes
        // the download URL the install sees. The original manager is put back in the finally
        // block.
        var field = typeof(Lang).GetField("resourceMan", BindingFlags.NonPublic | BindingFlags.Static);
        var lang = Lang.ResourceManager;
        field.SetValue(null, new UrlResources($"http://127.0.0.1:{port}/oracle.nupkg", lang));
        try
        {
            // Any installed driver is removed first so that the outcome depends only on this
            // download.
            if (Directory.Exists(DriverDir)) Directory.Delete(DriverDir, true);
            // Result blocks until the install finishes. An unpinned assembly must leave neither
            // the dll nor the folder behind.
            var installed = new NugetPackageFactory().NugetPackageDriveType("oracle").InstallDBDrive("", CancellationToken.None).Result;
            Assert.Equal(pinned, installed);
            Assert.Equal(pinned, File.Exists(Path.Combine(DriverDir, "Oracle.ManagedDataAccess.dll")));
            Assert.Equal(pinned, Directory.Exists(DriverDir));
        }
        finally
        {
            field.SetValue(null, lang);
            listener.Close();
            if (Directory.Exists(DriverDir)) Directory.Delete(DriverDir, true);
        }
    }
}
