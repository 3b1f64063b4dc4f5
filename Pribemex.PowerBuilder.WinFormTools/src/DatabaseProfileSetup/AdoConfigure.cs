/*
 * A modal dialog for editing an ADO.NET database profile, moving its settings between a profile
 * text and the controls on six tabs. The caller sets ProfileStore and ProfileInfo, then calls
 * InitViewData. InitCommonData parses the stored DBParm into a key/value dictionary and fills the
 * shared tabs. An Init*Data method for the selected provider fills that provider's connection
 * control and its advanced-parameter object. In the other direction, GetProfileInfo and SetPreView
 * rebuild the shared m_strdbparm through SetCommonParam and the Set*DBParam method for that
 * provider, so the preview, Test Connection and OK all work from current control values. OK saves
 * through the native PDX_SaveProfile and Test Connection goes through PDX_TestDBConnection.
 */
using Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.View;
using Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel;
using Microsoft.Win32;
using NugetPackage.Imp;
using NugetPackage.Install.Window;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup
{
    public partial class AdoConfigure : Form
    {
        AdaptServerConnectInfo m_AdaptInfo;
        InfomixConnectInfo m_InfomixInfo;
        MySqlConnectInfo m_MysqlInfo;
        OracleConnectInfo m_OracleInfo;
        PostgreSqlConnectInfo m_PostInfo;
        OdbcConnectionInfo m_OdbcInfo;
        SqlServerConnectionInfo m_SqlServerInfo;

        /// <summary>
        /// The connection control now hosted in panelConnection. It always points at one of the
        /// per-provider controls held in the fields above, so switching provider and back shows the
        /// same instance with the values typed earlier.
        /// </summary>
        UserControl m_currConnectInfo;

        const string m_AdaptDBName = "Adaptive Server Enterprise (ODBC)";
        const string m_InfomixDBName = "Infomix";
        const string m_MysqlDBName = "MYSQL";
        const string m_OracleDBName = "Oracle";
        const string m_PostDBName = "PostgreSQL";
        /// <summary>
        /// These names are compared with comboProvider.Text, so they must match the combo box items
        /// character for character; a mismatch would make every provider branch fall through.
        /// </summary>
        const string m_OdbcDBName = "ODBC";
        const string m_SqlServerDBName = "SQL Server";

        SqlServerConnectParam m_SqlServerParam;
        SqlServerConnectParamJpn m_SqlServerParamJpn;
        OdbcConnectParam m_OdbcParam;
        OdbcConnectParamJpn m_OdbcParamJpn;
        OracleConnectParam m_OracleParam;
        OracleConnectParamJpn m_OracleParamJpn;

        /// <summary>
        /// Parses and generates the profile text; its DicParamValue dictionary is refilled by each
        /// ParseDBParam call and read by all the Init*Data methods.
        /// </summary>
        AdoProfile m_ProfileObj;
        /// <summary>
        /// The DBParm string under construction. Each Set*DBParam method clears it and then appends
        /// to it, so it always reflects the latest rebuild, whether that came from the preview,
        /// Test Connection or OK.
        /// </summary>
        string m_strdbparm;
        /// <summary>
        /// Holds the semicolon-separated driver options that the Oracle and SQL Server writers
        /// gather before wrapping them as a single quoted PROVIDERSTRING entry.
        /// </summary>
        string m_strPrividerString;

        /// <summary>
        /// Matched against a stored Namespace value to choose the provider index. Any namespace
        /// other than these two selects Oracle.
        /// </summary>
        const string m_SqlServerNS = "System.Data.SqlClient";
        const string m_OdbcNS = "System.Data.Odbc";
        const string m_OracleNS = "Oracle.DataAccess.Client";
        const string m_OracleManagedNS = "Oracle.ManagedDataAccess.Client";
        /// <summary>
        /// Starts empty so that the first provider selection is never skipped by the same-provider
        /// guard in comboProvider_SelectedIndexChanged.
        /// </summary>
        string m_strCurrentDriver = "";

        /// <summary>
        /// Help topic id sent to PDX_Help by both the Help button and F1.
        /// </summary>
        const int m_helpid = 542;
        /// <summary>
        /// Native entry points. Each receives the opaque m_ProfileStore value unchanged, and
        /// profile text is marshalled as a UTF-16 wide string.
        /// </summary>
        [DllImport("PBDTS.DLL")]
        private static extern void PDX_Help(ulong pstore, Int32 id);
        [DllImport("PBDTS.DLL")]
        private static extern bool PDX_SaveProfile(ulong pstore, [MarshalAs(UnmanagedType.LPWStr)] string info);
        [DllImport("PBDTS.DLL")]
        private static extern void PDX_TestDBConnection(ulong pstore, [MarshalAs(UnmanagedType.LPWStr)] string info);

        /// <summary>
        /// Opaque value handed in by the host and passed through to every native call; this class
        /// never interprets it.
        /// </summary>
        private ulong m_ProfileStore;

        /// <summary>
        /// Must be set before Help, OK or Test Connection is used, since all of them pass it to the
        /// native functions.
        /// </summary>
        public ulong ProfileStore
        {
            set { m_ProfileStore = value; }
            get { return m_ProfileStore; }
        }

        private string m_ProfileInfo;
        /// <summary>
        /// The profile text being edited. On the way in, the setter also forwards the text to
        /// m_ProfileObj so that later GetValueFromProfileInfo calls read it. On the way out,
        /// GetProfileInfo overwrites only the backing field with the regenerated text.
        /// </summary>
        public string ProfileInfo
        {
            set
            {
                m_ProfileInfo = value;
                m_ProfileObj.ProfileInfo = m_ProfileInfo;
            }

            get { return m_ProfileInfo; }
        }

        private bool m_OkClick;
        /// <summary>
        /// Becomes true only after a successful save from OK. Cancel sets it to false, while Escape
        /// closes the form without changing it.
        /// </summary>
        public bool OkClick
        {
            
            set { m_OkClick = value; }
            get { return m_OkClick; }
        }

        /// <summary>
        /// Values match the order in which the tab pages are added to tabControl1 (Connection,
        /// System, Transaction, Syntax, Driver Specific, Preview). They are compared with
        /// SelectedIndex, so reordering the tabs requires changing these values too.
        /// </summary>
        private enum PageIndex
        {
            connectionpage = 0,
            systempage = 1,
            transationpage = 2,
            syntaxpage = 3,
            driverspecificpage = 4,
            priviewpage = 5,
        }

        /// <summary>
        /// InitializeComponent has to run first so the controls exist. The connection controls and
        /// parameter objects are created here but stay empty until InitViewData fills them.
        /// </summary>
        public AdoConfigure()
        {
            InitializeComponent();
            m_AdaptInfo = new AdaptServerConnectInfo();
            m_InfomixInfo = new InfomixConnectInfo();
            m_MysqlInfo = new MySqlConnectInfo();
            m_OracleInfo = new OracleConnectInfo();
            m_PostInfo = new PostgreSqlConnectInfo();
            m_OdbcInfo = new OdbcConnectionInfo();
            m_SqlServerInfo = new SqlServerConnectionInfo();
            m_ProfileObj = new AdoProfile();

            m_SqlServerParam = new SqlServerConnectParam();
            m_SqlServerParamJpn = new SqlServerConnectParamJpn();
            m_OdbcParam = new OdbcConnectParam();
            m_OdbcParamJpn = new OdbcConnectParamJpn();
            m_OracleParam = new OracleConnectParam();
            m_OracleParamJpn = new OracleConnectParamJpn();
        }

        /// <summary>
        /// Replaces the captions with Japanese text and adjusts the bounds of controls whose labels
        /// become longer. It only touches captions and layout, never values.
        /// </summary>
        public void InitUIJPN()
        {
            // Form
            Text = @"DB プロファイル設定 - ADO.Net DB";
            // Buttons

            btCancel.Text = @"キャンセル";
            btHelp.Text = @"ヘルプ";

            //
            // tabPage1
            //
            tabPage1.Text = @"接続";
            labProfileName.Text = @"プロファイル名:";
            labProvider.Text = @"プロバイダー:";

            //
            // tabPage2
            //
            tabPage2.Text = @"システム";
            labCatalogOwner.Text = @"PowerBuilder カタログ テーブル オーナ:";
            // Shifts the catalog owner box right by a fifth of its width plus 5 and shrinks it to
            // four fifths of that width. With the designer width of 165, 165/5 = 33, so X goes
            // from 241 to 279 and the width becomes 132.
            tbCatalogOwner.SetBounds(tbCatalogOwner.Location.X + tbCatalogOwner.Width / 5 + 5, tbCatalogOwner.Location.Y, tbCatalogOwner.Width / 5 * (5 - 1), tbCatalogOwner.Height);

            labPrecedureOwner.Text = @"デフォルト DB プロシージャ オーナ:";
            // Copies the catalog box's new X and size. This only lines up because the catalog box
            // has already been moved on the line above.
            tbProcedureOwner.SetBounds(tbCatalogOwner.Location.X, tbProcedureOwner.Location.Y, tbCatalogOwner.Width, tbCatalogOwner.Height);

            labMaxProceCache.Text = @"キャッシュするプロシージャ数:";
            // Aligns the cache-size box with the catalog box as well, so the three text boxes on
            // the System tab form one column.
            tbMaxProceCache.SetBounds(tbCatalogOwner.Location.X, tbMaxProceCache.Location.Y, tbCatalogOwner.Width, tbCatalogOwner.Height);

            groupBox6.Text = @"接続情報";
            ckTrace.Text = @"トレースの生成";
            ckCommitOnDis.Text = @"切断時にコミット";
            ckAutoCommit.Text = @"オートコミットモード";

            //
            // tabPage3
            //
            tabPage3.Text = @"トランザクション";
            labIsolation.Text = @"分離:";

            groupBox7.Text = @"その他";
            ckDisableBind.Text = @"バインドを無効";
            ckStaticBind.Text = @"静的バインド";
            // Moves the right-hand checkbox 20 pixels left to make room for its longer caption.
            ckStaticBind.SetBounds(ckStaticBind.Location.X - 20, ckStaticBind.Location.Y, ckStaticBind.Width, ckStaticBind.Height);

            ckNCharBind.Text = @"NChar バインド";
            ckBindProceParam.Text = @"プロシージャ引数バインド";
            // Moves this box 20 pixels left and widens it by 20, so its right edge stays where it
            // was.
            ckBindProceParam.SetBounds(ckBindProceParam.Location.X - 20, ckBindProceParam.Location.Y,
                ckBindProceParam.Width + 20, ckBindProceParam.Height);
            labMaxBlobSize.Text = @"メモリ内 BLOB の最大サイズ:";
            // Nudges the blob size box 5 pixels right and narrows it by 5 to clear the longer
            // label.
            tbMaxBlobSize.SetBounds(tbMaxBlobSize.Location.X + 5, tbMaxBlobSize.Location.Y, tbMaxBlobSize.Width - 5, tbMaxBlobSize.Height);

            //
            // tabPage4
            //
            tabPage4.Text = @"構文";
            ckEncloseQuotes.Text = @"テーブル名と列名を引用符で囲む";
            ckTrimSpace.Text = @"CHAR 列の末尾のスペースを削除";
            labQuoteCharacter.Text = @"識別子の引用文字:";

            gbFormats.Text = @"フォーマット";
            labDateFormat.Text = @"日付の書式:";
            labDateTimeFormat.Text = @"日時の書式:";
            labTimeFormat.Text = @"時間の書式:";
            labDecimalSep.Text = @"小数点の区切り文字:";
            labJoinSyntax.Text = @"外部結合構文:";

            //
            // tabPage5
            //
            tabPage5.Text = @"ドライバー固有";

            //
            // tabPage6
            //
            tabPage6.Text = @"プレビュー";
            labConnectSyntax.Text = @"データベース接続構文:";
            btCopy.Text = @"コピー(&C)";
            btTestConnect.Text = @"接続テスト(&T)";
        }

        /// <summary>
        /// ProfileInfo has to be set before this call. A null profile takes the new-profile path
        /// with fixed defaults. Otherwise InitCommonData runs first, because it parses DBParm and
        /// selects the provider, and the provider branch below depends on both. If the stored
        /// parameters name no Namespace or Provider, no combo item is selected, the text is empty,
        /// and no provider-specific data is loaded.
        /// </summary>
        public void InitViewData()
        {
            if (m_ProfileInfo != null)
            {
                InitCommonData();
                // Branches on the combo text that InitCommonData has just chosen.
                if (comboProvider.Text.CompareTo(m_SqlServerDBName) == 0)
                {
                    InitSqlServerData();
                }
                else if (comboProvider.Text.CompareTo(m_OdbcDBName) == 0)
                {
                    InitOdbcData();
                }
                else if (comboProvider.Text.CompareTo(m_OracleDBName) == 0)
                {
                    InitOracleData();
                }
            }
            else
            {
                // Sys page
                pgAdvancedInfo.SelectedObject = m_OdbcParam;

                // Setting the index raises comboProvider_SelectedIndexChanged, which puts the ODBC
                // connection control into the panel.
                comboProvider.SelectedIndex = 0;
                // Index 1 is "Default", which SetCommonParam leaves out of DBParm.
                comboIsolation.SelectedIndex = 1;
                comboJoinSyntax.SelectedIndex = 0;
                ckCommitOnDis.Checked = true;
                // The defaults set here (50, checked binds, 1024000, ".") are the same values that
                // SetCommonParam treats as defaults and omits, so an untouched new profile writes
                // only the Provider entry plus the provider's own settings.
                tbMaxProceCache.Text = "50";
                ckDisableBind.Checked = true;
                ckStaticBind.Checked = true;
                tbMaxBlobSize.Text = "1024000";
                tbDecimalSep.Text = ".";
                // Indeterminate means DelimitIdentifier is never written, leaving the driver's own
                // behaviour in effect.
                ckEncloseQuotes.CheckState = CheckState.Indeterminate;
            }

            // Gives the profile name box the initial focus.
            tbProfileName.Select();
        }

        /// <summary>
        /// Reads the profile header fields, parses DBParm into m_ProfileObj.DicParamValue, and maps
        /// each known key onto the shared tabs. Many keys count by presence alone, because
        /// SetCommonParam writes them only when their control is away from its default.
        /// </summary>
        private void InitCommonData()
        {
            tbProfileName.Text = m_ProfileObj.GetValueFromProfileInfo("profilename");
            // Only the exact text "ADO.Net" clears Trace; any other DBMS value, such as "TRACE
            // ADO.Net", checks it.
            if (m_ProfileObj.GetValueFromProfileInfo("dbms").CompareTo(@"ADO.Net") == 0)
            {
                ckTrace.Checked = false;
            }
            else
            {
                ckTrace.Checked = true;
            }

            // The comparison ignores case, so it accepts the "True" that GetProfileInfo writes via
            // bool.ToString as well as "true".
            if (String.Compare(m_ProfileObj.GetValueFromProfileInfo("autocommit"), "true", true) == 0)
            {
                ckAutoCommit.Checked = true;
            }
            else
            {
                ckAutoCommit.Checked = false;
            }

            m_strdbparm = m_ProfileObj.GetValueFromProfileInfo("dbparam");
            // Has to run before DicParamValue is read; the provider-specific Init methods later
            // reuse the same parsed dictionary.
            m_ProfileObj.ParseDBParam(m_strdbparm);
            Dictionary<string, string> dicDBParam = m_ProfileObj.DicParamValue;

            // Namespace takes priority over Provider. Combo indexes are 0 = ODBC, 1 = Oracle, 2 =
            // SQL Server. Each assignment raises comboProvider_SelectedIndexChanged, which swaps
            // the connection control.
            if (dicDBParam.ContainsKey("Namespace"))
            {
                if (dicDBParam["Namespace"].CompareTo(m_SqlServerNS) == 0)
                {
                    comboProvider.SelectedIndex = 2;
                }
                else if (dicDBParam["Namespace"].CompareTo(m_OdbcNS) == 0)
                {
                    comboProvider.SelectedIndex = 0;
                }
                else
                {
                    // Any namespace that is not the SqlClient or Odbc one, including either Oracle
                    // namespace, selects Oracle.
                    comboProvider.SelectedIndex = 1;
                }
            }
            else if (dicDBParam.ContainsKey("Provider"))
            {
                // The Provider value is the combo text that SetCommonParam wrote, compared
                // case-sensitively. Anything other than "ODBC" or "Oracle" selects SQL Server.
                if (dicDBParam["Provider"].CompareTo(m_OdbcDBName) == 0)
                {
                    comboProvider.SelectedIndex = 0;
                }
                else if (dicDBParam["Provider"].CompareTo(m_OracleDBName) == 0)
                {
                    comboProvider.SelectedIndex = 1;
                }
                else
                {
                    comboProvider.SelectedIndex = 2;
                }
            }

            if (dicDBParam.ContainsKey("PBCatalogOwner"))
            {
                tbCatalogOwner.Text = dicDBParam["PBCatalogOwner"];
            }

            if (dicDBParam.ContainsKey("DefaultProcOwner"))
            {
                tbProcedureOwner.Text = dicDBParam["DefaultProcOwner"];
            }

            // 50 is the value SetCommonParam omits, so a missing key means 50.
            if (dicDBParam.ContainsKey("SPCache"))
            {
                tbMaxProceCache.Text = dicDBParam["SPCache"];
            }
            else
            {
                tbMaxProceCache.Text = "50";
            }

            // Presence alone unchecks the box, whatever the value is. SetCommonParam writes this
            // key only as CommitOnDisconnect='NO'.
            if (dicDBParam.ContainsKey("CommitOnDisconnect"))
            {
                ckCommitOnDis.Checked = false;
            }
            else
            {
                ckCommitOnDis.Checked = true;
            }

            // Names are matched exactly against the combo items: "Read Committed" gives index 2,
            // for example. An unrecognised or missing value falls back to index 1, "Default".
            if (dicDBParam.ContainsKey("Isolation"))
            {
                String strIsolation = dicDBParam["Isolation"];

                if (strIsolation.CompareTo("Chaos") == 0)
                {
                    comboIsolation.SelectedIndex = 0;
                }
                else if (strIsolation.CompareTo("Read Committed") == 0)
                {
                    comboIsolation.SelectedIndex = 2;
                }
                else if (strIsolation.CompareTo("Read Uncommitted") == 0)
                {
                    comboIsolation.SelectedIndex = 3;
                }
                else if (strIsolation.CompareTo("Repeatable Read") == 0)
                {
                    comboIsolation.SelectedIndex = 4;
                }
                else if (strIsolation.CompareTo("Serializable Transactions") == 0)
                {
                    comboIsolation.SelectedIndex = 5;
                }
                else if (strIsolation.CompareTo("Snapshot") == 0)
                {
                    comboIsolation.SelectedIndex = 6;
                }
                else
                {
                    comboIsolation.SelectedIndex = 1;
                }
            }
            else
            {
                comboIsolation.SelectedIndex = 1;
            }

            // Like CommitOnDisconnect, presence of the key unchecks the box, because the writer
            // emits DisableBind=0 only when it is unchecked. StaticBind below works the same way.
            if (dicDBParam.ContainsKey("DisableBind"))
            {
                ckDisableBind.Checked = false;
            }
            else
            {
                ckDisableBind.Checked = true;
            }

            if (dicDBParam.ContainsKey("StaticBind"))
            {
                ckStaticBind.Checked = false;
            }
            else
            {
                ckStaticBind.Checked = true;
            }

            // Only sets the box when the key is present and never clears it, so these two boxes
            // keep any earlier state when the key is absent.
            if (dicDBParam.ContainsKey("NCharBind"))
            {
                ckNCharBind.Checked = true;
            }

            if (dicDBParam.ContainsKey("BindSPInput"))
            {
                ckBindProceParam.Checked = true;
            }

            if (dicDBParam.ContainsKey("PBMaxBlobSize"))
            {
                tbMaxBlobSize.Text = dicDBParam["PBMaxBlobSize"];
            }
            else
            {
                tbMaxBlobSize.Text = "1024000";
            }

            // Rebuilds the three states: "No" gives Unchecked, any other value gives Checked, and
            // no key gives Indeterminate, which the writer leaves out again.
            if (dicDBParam.ContainsKey("DelimitIdentifier"))
            {
                if (dicDBParam["DelimitIdentifier"].CompareTo("No") == 0)
                {
                    ckEncloseQuotes.CheckState = CheckState.Unchecked;
                }
                else
                {
                    ckEncloseQuotes.CheckState = CheckState.Checked;
                }
            }
            else
            {
                ckEncloseQuotes.CheckState = CheckState.Indeterminate;
            }

            if (dicDBParam.ContainsKey("TrimSpaces"))
            {
                ckTrimSpace.Checked = true;
            }

            if (dicDBParam.ContainsKey("IdentifierQuoteChar"))
            {
                tbQuoteCharacter.Text = dicDBParam["IdentifierQuoteChar"];
            }

            if (dicDBParam.ContainsKey("DateFormat"))
            {
                tbDateFormat.Text = dicDBParam["DateFormat"];
            }

            if (dicDBParam.ContainsKey("DateTimeFormat"))
            {
                tbDateTimeFormat.Text = dicDBParam["DateTimeFormat"];
            }

            if (dicDBParam.ContainsKey("TimeFormat"))
            {
                tbTimeFormat.Text = dicDBParam["TimeFormat"];
            }

            // A missing separator falls back to ".", which SetCommonParam in turn leaves out.
            if (dicDBParam.ContainsKey("DecimalSeparator"))
            {
                tbDecimalSep.Text = dicDBParam["DecimalSeparator"];
            }
            else
            {
                tbDecimalSep.Text = @".";
            }

            // "PB" gives index 2. Any other stored value gives index 1, "ANSI". No key gives index
            // 0, "ANSI_Escape", the value the writer omits.
            if (dicDBParam.ContainsKey("OJSyntax"))
            {
                if (dicDBParam["OJSyntax"].CompareTo("PB") == 0)
                {
                    comboJoinSyntax.SelectedIndex = 2;
                }
                else
                {
                    comboJoinSyntax.SelectedIndex = 1;
                }
            }
            else
            {
                comboJoinSyntax.SelectedIndex = 0;
            }

            return;
        }

        /// <summary>
        /// Fills the SQL Server connection control and the advanced-parameter object from the
        /// parsed dictionary. Keys that hold only flags count by presence, mirroring
        /// SetSqlServerDBParam, which writes them only when they are away from their default.
        /// </summary>
        private void InitSqlServerData()
        {
            m_SqlServerInfo.m_username = m_ProfileObj.GetValueFromProfileInfo("logid");
            m_SqlServerInfo.m_password = m_ProfileObj.GetValueFromProfileInfo("logpass");

            Dictionary<string, string> dicDBParam = m_ProfileObj.DicParamValue;

            if (dicDBParam.ContainsKey("DataSource"))
            {
                String strDatasource = dicDBParam["DataSource"];
                int commaIdx;

                // Splits at the first comma into host and port. For example, "srv,1433" gives host
                // "srv" and port "1433". A comma at index 0, or no comma at all, leaves the whole
                // text as the host with an empty port.
                commaIdx = strDatasource.IndexOf(',');
                if (commaIdx > 0)
                {
                    m_SqlServerInfo.m_host = strDatasource.Substring(0, commaIdx);
                    m_SqlServerInfo.m_port = strDatasource.Substring(commaIdx + 1);
                }
                else
                {
                    m_SqlServerInfo.m_host = strDatasource;
                    m_SqlServerInfo.m_port = "";
                }
            }

            if (dicDBParam.ContainsKey("Database"))
            {
                m_SqlServerInfo.m_database = dicDBParam["Database"];
            }

            if (dicDBParam.ContainsKey("Authentication"))
            {
                // Turns the stored enum name back into the display text that SetSqlServerDBParam
                // compares against. The integrated variant also disables user id and password
                // entry. Other values leave the authentication field as it was.
                switch(dicDBParam["Authentication"])
                {
                  case "ActiveDirectoryPassword":
                     m_SqlServerInfo.m_authentication = @"Active Directory Password Authentication";
                     break;
                  case "ActiveDirectoryIntegrated":
                     m_SqlServerInfo.m_authentication = @"Active Directory Integrated Authentication";
                     m_SqlServerInfo.EnableUseridAndPass(false);
                     break;
                }
            }

            // Checked after Authentication, so when both keys are present Windows Authentication
            // wins.
            if (dicDBParam.ContainsKey("Integrated Security"))
            {
                m_SqlServerInfo.m_authentication = @"Windows Authentication";
            }

            // Called only after the host, port, database, credentials and authentication fields
            // have been assigned; the assignments below affect only the property-grid object.
            m_SqlServerInfo.InitViewData();

            if (dicDBParam.ContainsKey("Multiple Active Result Sets"))
            {
                m_SqlServerParam.MultipleActiveResultSets = true;
            }

            if (dicDBParam.ContainsKey("Packet Size"))
            {
                // Convert.ToInt32 throws FormatException or OverflowException on non-numeric or
                // out-of-range text, and the exception propagates out of InitViewData. The same
                // applies to each numeric key below.
                m_SqlServerParam.PacketSize = Convert.ToInt32(dicDBParam["Packet Size"]);
            }

            if (dicDBParam.ContainsKey("Transaction Binding"))
            {
                m_SqlServerParam.TransactionBinding = dicDBParam["Transaction Binding"];
            }

            if (dicDBParam.ContainsKey("Type System Version"))
            {
                m_SqlServerParam.TypeSystemVersion = dicDBParam["Type System Version"];
            }

            if (dicDBParam.ContainsKey("Connect Retry Count"))
            {
                m_SqlServerParam.ConnectRetryCount = Convert.ToInt32(dicDBParam["Connect Retry Count"]);
            }

            if (dicDBParam.ContainsKey("Connect Retry Interval"))
            {
                m_SqlServerParam.ConnectRetryInterval = Convert.ToInt32(dicDBParam["Connect Retry Interval"]);
            }

            if (dicDBParam.ContainsKey("Application Name"))
            {
                m_SqlServerParam.ApplicationName = dicDBParam["Application Name"];
            }

            if (dicDBParam.ContainsKey("Workstation ID"))
            {
                m_SqlServerParam.WorkstationID = dicDBParam["Workstation ID"];
            }

            // Presence means ReadOnly, because the writer emits this key only when the intent is
            // not ReadWrite. Enlist, Pooling, Replication and the other boolean keys below are
            // likewise read by presence.
            if (dicDBParam.ContainsKey("Application Intent"))
            {
                m_SqlServerParam.ApplicationIntent = ApplicationIntent.ReadOnly;
            }

            if (dicDBParam.ContainsKey("CommandTimeOut"))
            {
                m_SqlServerParam.CommandTimeout = Convert.ToInt32(dicDBParam["CommandTimeOut"]);
            }

            if (dicDBParam.ContainsKey("TimeOut"))
            {
                m_SqlServerParam.ConnectTimeout = Convert.ToInt32(dicDBParam["TimeOut"]);
            }

            if (dicDBParam.ContainsKey("Current Language"))
            {
                m_SqlServerParam.CurrentLanguage = dicDBParam["Current Language"];
            }

            if (dicDBParam.ContainsKey("Enlist"))
            {
                m_SqlServerParam.Enlist = false;
            }

            if (dicDBParam.ContainsKey("Load Balance Timeout"))
            {
                m_SqlServerParam.LoadBalanceTimeout = Convert.ToInt32(dicDBParam["Load Balance Timeout"]);
            }

            if (dicDBParam.ContainsKey("Max Pool Size"))
            {
                m_SqlServerParam.MaxPoolSize = Convert.ToInt32(dicDBParam["Max Pool Size"]);
            }

            if (dicDBParam.ContainsKey("Min Pool Size"))
            {
                m_SqlServerParam.MinPoolSize = Convert.ToInt32(dicDBParam["Min Pool Size"]);
            }

            if (dicDBParam.ContainsKey("Pool Blocking Period"))
            {
                // "NeverBlock" is mapped directly; any other stored value becomes AlwaysBlock.
                // Auto is never written, so it does not appear here.
                if (dicDBParam["Pool Blocking Period"].CompareTo("NeverBlock") == 0)
                {
                    m_SqlServerParam.PoolBlockingPeriod = PoolBlockingPeriod.NeverBlock;
                }
                else
                {
                    m_SqlServerParam.PoolBlockingPeriod = PoolBlockingPeriod.AlwaysBlock;
                }
            }

            if (dicDBParam.ContainsKey("Pooling"))
            {
                m_SqlServerParam.Pooling = true;
            }

            if (dicDBParam.ContainsKey("Replication"))
            {
                m_SqlServerParam.Replication = true;
            }

            if (dicDBParam.ContainsKey("Host Name In Certificate"))
            {
                m_SqlServerParam.HostNameInCertificate = dicDBParam["Host Name In Certificate"];
            }

            if (dicDBParam.ContainsKey("Attestation Protocol"))
            {
                String strAttestationProtocol = dicDBParam["Attestation Protocol"];
                // "AAS" and "None" are mapped directly; any other value becomes HGS. NotSpecified
                // is the default the writer leaves out.
                if (strAttestationProtocol.CompareTo("AAS") == 0)
                {
                    m_SqlServerParam.AttestationProtocol = SqlConnectionAttestationProtocol.AAS;
                }
                else if (strAttestationProtocol.CompareTo("None") == 0)
                {
                    m_SqlServerParam.AttestationProtocol = SqlConnectionAttestationProtocol.None;
                }
                else
                {
                    m_SqlServerParam.AttestationProtocol = SqlConnectionAttestationProtocol.HGS;
                }
            }

            if (dicDBParam.ContainsKey("Column EnCryption Setting"))
            {
                m_SqlServerParam.ColumnEncryptionSetting = SqlConnectionColumnEncryptionSetting.Enabled;
            }

            if (dicDBParam.ContainsKey("Enclave Attestation Url"))
            {
                m_SqlServerParam.EnclaveAttestationUrl = dicDBParam["Enclave Attestation Url"];
            }

            if (dicDBParam.ContainsKey("Encrypt"))
            {
                // "True" maps to True; anything else present maps to Strict. The writer omits
                // False, so False is never read back here.
                if (dicDBParam["Encrypt"].CompareTo("True") == 0)
                {
                    m_SqlServerParam.Encrypt = SqlConnectionEncryptOption.True;
                }
                else
                {
                    m_SqlServerParam.Encrypt = SqlConnectionEncryptOption.Strict;
                }
            }

            if (dicDBParam.ContainsKey("IP Address Preference"))
            {
                // "IPv6First" is mapped directly; any other stored value becomes
                // UsePlatformDefault, because IPv4First is the omitted default.
                if (dicDBParam["IP Address Preference"].CompareTo("IPv6First") == 0)
                {
                    m_SqlServerParam.IPAddressPreference = SqlConnectionIPAddressPreference.IPv6First;
                }
                else
                {
                    m_SqlServerParam.IPAddressPreference = SqlConnectionIPAddressPreference.UsePlatformDefault;
                }
            }

            if (dicDBParam.ContainsKey("Persist Security Info"))
            {
                m_SqlServerParam.PersistSecurityInfo = true;
            }

            if (dicDBParam.ContainsKey("Trust Server Certificate"))
            {
                m_SqlServerParam.TrustServerCertificate = true;
            }

            if (dicDBParam.ContainsKey("AttachDBFilename"))
            {
                m_SqlServerParam.AttachDBFilename = dicDBParam["AttachDBFilename"];
            }

            if (dicDBParam.ContainsKey("Failover Partner"))
            {
                m_SqlServerParam.FailoverPartner = dicDBParam["Failover Partner"];
            }

            if (dicDBParam.ContainsKey("Failover Partner SPN"))
            {
                m_SqlServerParam.FailoverPartnerSPN = dicDBParam["Failover Partner SPN"];
            }

            if (dicDBParam.ContainsKey("Server SPN"))
            {
                m_SqlServerParam.ServerSPN = dicDBParam["Server SPN"];
            }

            if (dicDBParam.ContainsKey("Multi Subnet Failover"))
            {
                m_SqlServerParam.MultiSubnetFailover = true;
            }

            if (dicDBParam.ContainsKey("User Instance"))
            {
                m_SqlServerParam.UserInstance = true;
            }

            // Shows the SQL Server parameters in the Driver Specific grid.
            pgAdvancedInfo.SelectedObject = m_SqlServerParam;
        }

        /// <summary>
        /// Loads the ODBC credentials, data source, driver and command timeout. Dsn takes priority
        /// over DataSource when both keys exist.
        /// </summary>
        private void InitOdbcData()
        {
            m_OdbcInfo.m_username = m_ProfileObj.GetValueFromProfileInfo("logid");
            m_OdbcInfo.m_password = m_ProfileObj.GetValueFromProfileInfo("logpass");

            Dictionary<string, string> dicDBParam = m_ProfileObj.DicParamValue;

            if (dicDBParam.ContainsKey("Dsn"))
            {
                m_OdbcInfo.m_datasource = dicDBParam["Dsn"];
            }
            else if (dicDBParam.ContainsKey("DataSource"))
            {
                m_OdbcInfo.m_datasource = dicDBParam["DataSource"];
            }

            if (dicDBParam.ContainsKey("Driver"))
            {
                m_OdbcParam.Driver = dicDBParam["Driver"];
            }

            if (dicDBParam.ContainsKey("CommandTimeOut"))
            {
                m_OdbcParam.CommandTimeout = Convert.ToInt32(dicDBParam["CommandTimeOut"]);
            }

            // The control's own InitViewData runs after its fields are assigned, the same order
            // used for SQL Server.
            m_OdbcInfo.InitViewData();
            pgAdvancedInfo.SelectedObject = m_OdbcParam;
        }

        /// <summary>
        /// Loads the Oracle credentials and splits the DataSource descriptor back into host, port,
        /// protocol and service name, then reads the driver options.
        /// </summary>
        private void InitOracleData()
        {
            m_OracleInfo.m_username = m_ProfileObj.GetValueFromProfileInfo("logid");
            m_OracleInfo.m_password = m_ProfileObj.GetValueFromProfileInfo("logpass");

            Dictionary<string, string> dicDBParam = m_ProfileObj.DicParamValue;

            if (dicDBParam.ContainsKey("DataSource"))
            {
                String strDatasource = dicDBParam["DataSource"];

                // The four markers line up by index with oraValues and with the four m_OracleInfo
                // fields assigned below.
                String[] oraParams = {"HOST=", "PORT=", "PROTOCOL=", "SERVICE_NAME="};
                String[] oraValues = {"", "", "", ""};
                bool isGeneralMode = false;
                int startIdx, endIdx;

                for (int i = 0; i < oraParams.Count(); i++)
                {
                   // Takes the text after the first case-sensitive match of each marker, up to the
                   // next ')'. For example,
                   // "(ADDRESS=(HOST=h1)(PORT=1521)(PROTOCOL=TCP))(CONNECT_DATA=(SERVICE_NAME=orcl))"
                   // gives "h1", "1521", "TCP" and "orcl". A marker with no closing ')' still
                   // switches to descriptor mode but leaves its value empty.
                   startIdx = strDatasource.IndexOf(oraParams[i]);
                   if (startIdx > -1)
                   {
                      isGeneralMode = true;
                      startIdx = startIdx + oraParams[i].Length;
                      endIdx = strDatasource.IndexOf(')', startIdx);
                      if (endIdx > -1)
                      {
                          oraValues[i] = strDatasource.Substring(startIdx, endIdx - startIdx);
                      }
                   }
                }

                // When none of the markers appear, the whole DataSource text is treated as the
                // service name and host, port and protocol keep their earlier values.
                if (isGeneralMode)
                {
                   m_OracleInfo.m_host = oraValues[0];
                   m_OracleInfo.m_port = oraValues[1];
                   m_OracleInfo.m_protocol = oraValues[2];
                   m_OracleInfo.m_servicename = oraValues[3];  
                }
                else
                {
                   m_OracleInfo.m_servicename = strDatasource;
                }
            }

            if (dicDBParam.ContainsKey("WALLET_LOCATION"))
            {
                m_OracleInfo.m_walletlocation = dicDBParam["WALLET_LOCATION"];
            }

            if (dicDBParam.ContainsKey("CONNECTION LIFETIME"))
            {
                m_OracleParam.ConnectionLifeTime = Convert.ToInt32(dicDBParam["CONNECTION LIFETIME"]);
            }

            if (dicDBParam.ContainsKey("CONNECTION TIMEOUT"))
            {
                m_OracleParam.ConnectionTimeout = Convert.ToInt32(dicDBParam["CONNECTION TIMEOUT"]);
            }

            if (dicDBParam.ContainsKey("CONTEXT CONNECTION"))
            {
                m_OracleParam.ContextConnection = true;
            }

            if (dicDBParam.ContainsKey("DBA PRIVILEGE"))
            {
                m_OracleParam.DBAPrivilege = dicDBParam["DBA PRIVILEGE"];
            }

            if (dicDBParam.ContainsKey("DECR POOL SIZE"))
            {
                m_OracleParam.Decrementpoolsize = Convert.ToInt32(dicDBParam["DECR POOL SIZE"]);
            }

            if (dicDBParam.ContainsKey("INCR POOL SIZE"))
            {
                m_OracleParam.Incrementpoolsize = Convert.ToInt32(dicDBParam["INCR POOL SIZE"]);
            }

            // ENLIST, METADATA POOLING and SELF TUNING set false when present, because the writer
            // emits them only when they are false. The other flags set true when present.
            if (dicDBParam.ContainsKey("ENLIST"))
            {
                m_OracleParam.Enlist = false;
            }

            if (dicDBParam.ContainsKey("HA EVENTS"))
            {
                m_OracleParam.HAEvents = true;
            }

            if (dicDBParam.ContainsKey("LOAD BALANCING"))
            {
                m_OracleParam.LoadBalancing = true;
            }

            if (dicDBParam.ContainsKey("Max Pool Size"))
            {
                m_OracleParam.MaxPoolSize = Convert.ToInt32(dicDBParam["Max Pool Size"]);
            }

            if (dicDBParam.ContainsKey("METADATA POOLING"))
            {
                m_OracleParam.MetadataPooling = false;
            }

            if (dicDBParam.ContainsKey("Min Pool Size"))
            {
                m_OracleParam.MinPoolSize = Convert.ToInt32(dicDBParam["Min Pool Size"]);
            }

            if (dicDBParam.ContainsKey("Persist Security Info"))
            {
                m_OracleParam.PersistSecurityInfo = true;
            }

            if (dicDBParam.ContainsKey("Pooling"))
            {
                m_OracleParam.Pooling = true;
            }

            if (dicDBParam.ContainsKey("PROMOTABLE TRANSACTION"))
            {
                m_OracleParam.PromotableTransaction = dicDBParam["PROMOTABLE TRANSACTION"];
            }

            if (dicDBParam.ContainsKey("PROXY PASSWORD"))
            {
                m_OracleParam.ProxyPassword = dicDBParam["PROXY PASSWORD"];
            }

            if (dicDBParam.ContainsKey("PROXY USER ID"))
            {
                m_OracleParam.ProxyUser = dicDBParam["PROXY USER ID"];
            }

            if (dicDBParam.ContainsKey("SELF TUNING"))
            {
                m_OracleParam.SelfTuning = false;
            }

            if (dicDBParam.ContainsKey("STATEMENT CACHE PURGE"))
            {
                m_OracleParam.StatementCachePurge = true;
            }

            if (dicDBParam.ContainsKey("STATEMENT CACHE SIZE"))
            {
                m_OracleParam.StatementCacheSize = Convert.ToInt32(dicDBParam["STATEMENT CACHE SIZE"]);
            }

            if (dicDBParam.ContainsKey("VALIDATE CONNECTION"))
            {
                m_OracleParam.ValidateConnection = true;
            }

            if (dicDBParam.ContainsKey("TNS_ADMIN"))
            {
                m_OracleParam.TnsAdmin = dicDBParam["TNS_ADMIN"];
            }


            m_OracleInfo.InitViewData();
            // Shows the Oracle parameters in the Driver Specific grid.
            pgAdvancedInfo.SelectedObject = m_OracleParam;
        }

        /// <summary>
        /// Regenerates m_ProfileInfo from the current controls, for both save and test. Trace
        /// chooses the DBMS text. The provider text chooses which connection control supplies the
        /// credentials and which Set*DBParam method rebuilds m_strdbparm. Any text other than SQL
        /// Server or Oracle, including an empty one, takes the ODBC branch.
        /// </summary>
        private void GetProfileInfo()
        {
            string strdbms = "";
            string strlogid = "";
            string strlogpass = "";

            if (ckTrace.Checked)
            {
                strdbms = "TRACE ADO.Net";
            }
            else
            {
                strdbms = "ADO.Net";
            }

            if (comboProvider.Text.CompareTo(m_SqlServerDBName) == 0)
            {
                strlogid = m_SqlServerInfo.m_username;
                strlogpass = m_SqlServerInfo.m_password;
                SetSqlServerDBParam();
            }
            else if (comboProvider.Text.CompareTo(m_OracleDBName) == 0)
            {
                strlogid = m_OracleInfo.m_username;
                strlogpass = m_OracleInfo.m_password;
                SetOracleDBParam();
            }
            else
            {
                strlogid = m_OdbcInfo.m_username;
                strlogpass = m_OdbcInfo.m_password;
                SetOdbcDBParam();
            }

            // Auto-commit is passed as "True" or "False", which InitCommonData reads back without
            // regard to case.
            m_ProfileInfo = m_ProfileObj.GenerateProfileInfo(tbProfileName.Text, strdbms, strlogid, strlogpass,
                ckAutoCommit.Checked.ToString(), m_strdbparm);
        }

        /// <summary>
        /// Appends one key=value pair, adding a comma separator when m_strdbparm already has
        /// content and wrapping the value in single quotes when asked. For example, on an empty
        /// string ("Provider", "ODBC", true) gives Provider='ODBC', and a following ("SPCache",
        /// "80", false) gives Provider='ODBC',SPCache=80.
        /// </summary>
        private void AddValueToDBParam(String key, String value, bool bAddQuotes)
        {
            if (m_strdbparm.Length > 0)
            {
                m_strdbparm += ",";
            }

            if (bAddQuotes)
            {
                m_strdbparm += key + "='" + value + "'";
            }
            else
            {
                m_strdbparm += key + "=" + value;
            }

            return;
        }

        /// <summary>
        /// Appends the settings shared by all providers in a fixed order, leaving out each value
        /// that matches its default. With every default in place, only Provider='&lt;combo
        /// text&gt;' is written. The caller clears m_strdbparm first.
        /// </summary>
        private void SetCommonParam()
        {
            if (comboProvider.Text?.Length > 0)
            {
                AddValueToDBParam("Provider", comboProvider.Text, true);
            }

            if (tbCatalogOwner.Text?.Length > 0)
            {
                AddValueToDBParam("PBCatalogOwner", tbCatalogOwner.Text, true);
            }

            if (tbProcedureOwner.Text?.Length > 0)
            {
                AddValueToDBParam("DefaultProcOwner", tbProcedureOwner.Text, true);
            }

            // The text box accepts only digits and backspace, but Convert.ToInt32 still throws
            // OverflowException for digit strings beyond int range. Exactly 50 is omitted.
            if (tbMaxProceCache.Text?.Length > 0)
            {
                if (Convert.ToInt32(tbMaxProceCache.Text) != 50)
                {
                    AddValueToDBParam("SPCache", tbMaxProceCache.Text, false);
                }
            }

            if (ckCommitOnDis.Checked == false)
            {
                AddValueToDBParam("CommitOnDisconnect", "NO", true);
            }

            // The isolation text is written as shown, for example Isolation='Snapshot', which
            // InitCommonData matches against the same item names.
            if (comboIsolation.Text?.CompareTo("Default") != 0)
            {
                AddValueToDBParam("Isolation", comboIsolation.Text, true);
            }

            if (ckDisableBind.Checked == false)
            {
                AddValueToDBParam("DisableBind", "0", false);
            }

            if (ckStaticBind.Checked == false)
            {
                AddValueToDBParam("StaticBind", "0", false);
            }

            if (ckNCharBind.Checked)
            {
                AddValueToDBParam("NCharBind", "1", false);
            }

            if (ckBindProceParam.Checked)
            {
                AddValueToDBParam("BindSPInput", "1", false);
            }

            if (tbMaxBlobSize.Text?.Length > 0)
            {
                if (Convert.ToInt32(tbMaxBlobSize.Text) != 1024000)
                {
                    AddValueToDBParam("PBMaxBlobSize", tbMaxBlobSize.Text, false);
                }
            }

            // Indeterminate writes nothing, so it round-trips as the absent key.
            if (ckEncloseQuotes.CheckState == CheckState.Checked)
            {
                AddValueToDBParam("DelimitIdentifier", "Yes", true);
            }
            else if (ckEncloseQuotes.CheckState == CheckState.Unchecked)
            {
                AddValueToDBParam("DelimitIdentifier", "No", true);
            }

            if (ckTrimSpace.Checked)
            {
                AddValueToDBParam("TrimSpaces", "1", false);
            }

            if (tbQuoteCharacter.Text?.Length > 0)
            {
                AddValueToDBParam("IdentifierQuoteChar", tbQuoteCharacter.Text, true);
            }

            if (tbDateFormat.Text?.Length > 0)
            {
                AddValueToDBParam("DateFormat", tbDateFormat.Text, true);
            }

            if (tbDateTimeFormat.Text?.Length > 0)
            {
                AddValueToDBParam("DateTimeFormat", tbDateTimeFormat.Text, true);
            }

            if (tbTimeFormat.Text?.Length > 0)
            {
                AddValueToDBParam("TimeFormat", tbTimeFormat.Text, true);
            }

            // Written whenever the text is anything other than ".", including when it is empty.
            if (tbDecimalSep.Text?.CompareTo(@".") != 0)
            {
                AddValueToDBParam("DecimalSeparator", tbDecimalSep.Text, true);
            }

            if (comboJoinSyntax.Text?.CompareTo("ANSI_Escape") != 0)
            {
                AddValueToDBParam("OJSyntax", comboJoinSyntax.Text, true);
            }

            return;
        }

        /// <summary>
        /// Rebuilds m_strdbparm for Oracle: the common settings first, then a descriptor-form
        /// DataSource, then any non-default driver options gathered into PROVIDERSTRING. Integer
        /// defaults are omitted (lifetime 0, timeout 15, increment and decrement 0, max pool 100,
        /// min pool 1, statement cache 0). ENLIST, METADATA POOLING and SELF TUNING are emitted
        /// only when false.
        /// </summary>
        private void SetOracleDBParam()
        {
            m_strdbparm = "";
            m_strPrividerString = "";

            // First, set the common param for all database types.
            SetCommonParam();

            // Then, set Oracle-specific parameter.
            if (m_strdbparm.Length > 0)
            {
                m_strdbparm += ",";
            }
            // DataSource is always written, even with an empty host, and always in descriptor
            // form. For example, host h1, port 1521, protocol TCP and service orcl give
            // DataSource='(DESCRIPTION=(ADDRESS=(HOST=h1)(PORT=1521)(PROTOCOL=TCP))(CONNECT_DATA=(SERVICE_NAME=orcl)))'.
            // A plain service name loaded by InitOracleData is therefore saved in this form.
            m_strdbparm += "DataSource" + "='(DESCRIPTION=(ADDRESS=(HOST=" + m_OracleInfo.m_host + ")(PORT=";
            m_strdbparm += m_OracleInfo.m_port + ")(PROTOCOL=";

            if (m_OracleInfo.m_servicename?.Length > 0)
            {
                m_strdbparm += m_OracleInfo.m_protocol + "))(CONNECT_DATA=(SERVICE_NAME=" + m_OracleInfo.m_servicename + ")))'";
            }
            else
            {
                // Without a service name the CONNECT_DATA section is written empty.
                m_strdbparm += m_OracleInfo.m_protocol + "))(CONNECT_DATA=))'";
            }

            if (m_OracleInfo.m_walletlocation?.Length > 0)
            {
                m_strPrividerString += "WALLET_LOCATION" + "=" + m_OracleInfo.m_walletlocation + ";";
            }

            // Values join the option names through string concatenation, so booleans appear as
            // "True" or "False", for example "ENLIST=False;". Each entry ends with ';'.
            if (m_OracleParam.ConnectionLifeTime != 0)
            {
                m_strPrividerString += "CONNECTION LIFETIME" + "=" + m_OracleParam.ConnectionLifeTime + ";";
            }

            if (m_OracleParam.ConnectionTimeout != 15)
            {
                m_strPrividerString += "CONNECTION TIMEOUT" + "=" + m_OracleParam.ConnectionTimeout + ";";
            }

            if (m_OracleParam.ContextConnection)
            {
                m_strPrividerString += "CONTEXT CONNECTION" + "=" + m_OracleParam.ContextConnection + ";";
            }

            if (m_OracleParam.DBAPrivilege?.Length > 0)
            {
                m_strPrividerString += "DBA PRIVILEGE" + "=" + m_OracleParam.DBAPrivilege + ";";
            }

            if (m_OracleParam.Decrementpoolsize != 0)
            {
                m_strPrividerString += "DECR POOL SIZE" + "=" + m_OracleParam.Decrementpoolsize + ";";
            }

            if (m_OracleParam.Enlist == false)
            {
                m_strPrividerString += "ENLIST" + "=" + m_OracleParam.Enlist + ";";
            }

            if (m_OracleParam.HAEvents)
            {
                m_strPrividerString += "HA EVENTS" + "=" + m_OracleParam.HAEvents + ";";
            }

            if (m_OracleParam.Incrementpoolsize != 0)
            {
                m_strPrividerString += "INCR POOL SIZE" + "=" + m_OracleParam.Incrementpoolsize + ";";
            }

            if (m_OracleParam.LoadBalancing)
            {
                m_strPrividerString += "LOAD BALANCING" + "=" + m_OracleParam.LoadBalancing + ";";
            }

            if (m_OracleParam.MaxPoolSize != 100)
            {
                m_strPrividerString += "Max Pool Size" + "=" + m_OracleParam.MaxPoolSize + ";";
            }

            if (m_OracleParam.MetadataPooling == false)
            {
                m_strPrividerString += "METADATA POOLING" + "=" + m_OracleParam.MetadataPooling + ";";
            }

            if (m_OracleParam.MinPoolSize != 1)
            {
                m_strPrividerString += "Min Pool Size" + "=" + m_OracleParam.MinPoolSize + ";";
            }

            if (m_OracleParam.PersistSecurityInfo)
            {
                m_strPrividerString += "Persist Security Info" + "=" + m_OracleParam.PersistSecurityInfo + ";";
            }

            if (m_OracleParam.Pooling)
            {
                m_strPrividerString += "Pooling" + "=" + m_OracleParam.Pooling + ";";
            }

            if (m_OracleParam.PromotableTransaction?.Length > 0)
            {
                m_strPrividerString += "PROMOTABLE TRANSACTION" + "=" + m_OracleParam.PromotableTransaction + ";";
            }

            if (m_OracleParam.ProxyPassword?.Length > 0)
            {
                m_strPrividerString += "PROXY PASSWORD" + "=" + m_OracleParam.ProxyPassword + ";";
            }

            if (m_OracleParam.ProxyUser?.Length > 0)
            {
                m_strPrividerString += "PROXY USER ID" + "=" + m_OracleParam.ProxyUser + ";";
            }

            if (m_OracleParam.SelfTuning == false)
            {
                m_strPrividerString += "SELF TUNING" + "=" + m_OracleParam.SelfTuning + ";";
            }

            if (m_OracleParam.StatementCachePurge)
            {
                m_strPrividerString += "STATEMENT CACHE PURGE" + "=" + m_OracleParam.StatementCachePurge + ";";
            }

            if (m_OracleParam.StatementCacheSize != 0)
            {
                m_strPrividerString += "STATEMENT CACHE SIZE" + "=" + m_OracleParam.StatementCacheSize + ";";
            }

            if (m_OracleParam.TnsAdmin?.Length > 0)
            {
                m_strPrividerString += "TNS_ADMIN" + "=" + m_OracleParam.TnsAdmin + ";";
            }

            if (m_OracleParam.ValidateConnection)
            {
                m_strPrividerString += "VALIDATE CONNECTION" + "=" + m_OracleParam.ValidateConnection + ";";
            }

            // All options end up as one quoted entry, for example PROVIDERSTRING='CONNECTION
            // TIMEOUT=30;Pooling=True;'. Nothing is added when every option is at its default.
            if (m_strPrividerString.Length > 0)
            {
                AddValueToDBParam("PROVIDERSTRING", m_strPrividerString, true);
            }
        }

        /// <summary>
        /// Rebuilds m_strdbparm for ODBC: the common settings, then Dsn and Driver when they are
        /// non-empty, then CommandTimeOut when it differs from 30. With defaults and DSN "sales",
        /// the result is Provider='ODBC',Dsn='sales'.
        /// </summary>
        private void SetOdbcDBParam()
        {
            m_strdbparm = "";

            // First, set the common param for all database types.
            SetCommonParam();

            // Then, set Odbc-specific parameter.
            if (m_OdbcInfo.m_datasource?.Length > 0)
            {
                AddValueToDBParam("Dsn", m_OdbcInfo.m_datasource, true);
            }

            if (m_OdbcParam.Driver?.Length > 0)
            {
                AddValueToDBParam("Driver", m_OdbcParam.Driver, true);
            }

            if (m_OdbcParam.CommandTimeout != 30)
            {
                AddValueToDBParam("CommandTimeOut", m_OdbcParam.CommandTimeout.ToString(), false);
            }
        }

        /// <summary>
        /// Rebuilds m_strdbparm for SQL Server: the common settings, then DataSource, Database and
        /// the two timeouts as top-level entries, then every other non-default option collected
        /// into PROVIDERSTRING. Its keys and values are the ones InitSqlServerData reads back.
        /// </summary>
        private void SetSqlServerDBParam()
        {
            m_strdbparm = "";
            m_strPrividerString = "";

            // First, set the common param for all database types.
            SetCommonParam();

            // Then, set SqlServer-specific parameter.
            if (m_SqlServerInfo.m_host?.Length > 0)
            {
                // Appended directly rather than through AddValueToDBParam, so it adds its own
                // comma. Host "srv" with port "1433" gives DataSource='srv,1433'.
                if (m_strdbparm.Length > 0)
                {
                    m_strdbparm += ",";
                }

                if (m_SqlServerInfo.m_port?.Length > 0)
                {
                    m_strdbparm += "DataSource" + "='" + m_SqlServerInfo.m_host + ",";
                    m_strdbparm += m_SqlServerInfo.m_port + "'";
                }
                else
                {
                    m_strdbparm += "DataSource" + "='" + m_SqlServerInfo.m_host + "'";
                }
            }

            if (m_SqlServerInfo.m_database?.Length > 0)
            {
                AddValueToDBParam("Database", m_SqlServerInfo.m_database, true);
            }

            // CommandTimeOut is omitted at 30 and TimeOut at 15.
            if (m_SqlServerParam.CommandTimeout != 30)
            {
                AddValueToDBParam("CommandTimeOut", m_SqlServerParam.CommandTimeout.ToString(), false);
            }

            if (m_SqlServerParam.ConnectTimeout != 15)
            {
                AddValueToDBParam("TimeOut", m_SqlServerParam.ConnectTimeout.ToString(), false);
            }

            if (m_SqlServerInfo.m_authentication?.Length > 0)
            {
                if (m_SqlServerInfo.m_authentication.CompareTo("Active Directory Password Authentication") == 0)
                {
                    // Concatenating the enum writes its name, for example
                    // "Authentication=ActiveDirectoryPassword;", which is the text
                    // InitSqlServerData switches on. Any other authentication text adds nothing.
                    m_strPrividerString += "Authentication" + "=" + SqlAuthenticationMethod.ActiveDirectoryPassword + ";";
                }
                else if (m_SqlServerInfo.m_authentication.CompareTo("Active Directory Integrated Authentication") == 0)
                {
                    m_strPrividerString += "Authentication" + "=" + SqlAuthenticationMethod.ActiveDirectoryIntegrated + ";";
                }
                else if (m_SqlServerInfo.m_authentication.CompareTo("Windows Authentication") == 0)
                {
                    m_strPrividerString += "Integrated Security" + "=true" + ";";
                }
            }

            if (m_SqlServerParam.MultipleActiveResultSets)
            {
                m_strPrividerString += "Multiple Active Result Sets" + "=true" + ";";
            }

            // Each option below is compared with a fixed default (packet size 8000, retry count 1,
            // retry interval 10, max pool 100, min pool 0, and so on) and written only when it
            // differs. Enum values such as PoolBlockingPeriod are written by name.
            if (m_SqlServerParam.PacketSize != 8000)
            {
                m_strPrividerString += "Packet Size" + "=" + m_SqlServerParam.PacketSize + ";";
            }

            if (m_SqlServerParam.TransactionBinding?.Length > 0 && 
                m_SqlServerParam.TransactionBinding.CompareTo("Implicit Unbind") != 0)
            {
                m_strPrividerString += "Transaction Binding" + "=" + m_SqlServerParam.TransactionBinding + ";";
            }

            if (m_SqlServerParam.TypeSystemVersion?.Length > 0 && 
                m_SqlServerParam.TypeSystemVersion.CompareTo("Latest") != 0)
            {
                m_strPrividerString += "Type System Version" + "=" + m_SqlServerParam.TypeSystemVersion + ";";

            }

            if (m_SqlServerParam.ConnectRetryCount != 1)
            {
                m_strPrividerString += "Connect Retry Count" + "=" + m_SqlServerParam.ConnectRetryCount + ";";
            }

            if (m_SqlServerParam.ConnectRetryInterval != 10)
            {
                m_strPrividerString += "Connect Retry Interval" + "=" + m_SqlServerParam.ConnectRetryInterval + ";";
            }

            if (m_SqlServerParam.ApplicationName?.Length > 0 && 
                m_SqlServerParam.ApplicationName.CompareTo("Core Microsoft SqlClient Data Provider") != 0)
            {
                m_strPrividerString += "Application Name" + "=" + m_SqlServerParam.ApplicationName + ";";
            }

            if (m_SqlServerParam.WorkstationID?.Length > 0)
            {
                m_strPrividerString += "Workstation ID" + "=" + m_SqlServerParam.WorkstationID + ";";
            }

            if (m_SqlServerParam.ApplicationIntent != ApplicationIntent.ReadWrite)
            {
                m_strPrividerString += "Application Intent" + "=" + m_SqlServerParam.ApplicationIntent + ";";
            }

            if (m_SqlServerParam.CurrentLanguage?.Length > 0)
            {
                m_strPrividerString += "Current Language" + "=" + m_SqlServerParam.CurrentLanguage + ";";
            }

            if (m_SqlServerParam.Enlist == false)
            {
                m_strPrividerString += "Enlist" + "=false" + ";";
            }

            if (m_SqlServerParam.LoadBalanceTimeout != 0)
            {
                m_strPrividerString += "Load Balance Timeout" + "=" + m_SqlServerParam.LoadBalanceTimeout + ";";
            }

            if (m_SqlServerParam.MaxPoolSize != 100)
            {
                m_strPrividerString += "Max Pool Size" + "=" + m_SqlServerParam.MaxPoolSize + ";";
            }

            if (m_SqlServerParam.MinPoolSize != 0)
            {
                m_strPrividerString += "Min Pool Size" + "=" + m_SqlServerParam.MinPoolSize + ";";
            }

            if (m_SqlServerParam.PoolBlockingPeriod != PoolBlockingPeriod.Auto)
            {
                m_strPrividerString += "Pool Blocking Period" + "=" + m_SqlServerParam.PoolBlockingPeriod + ";";
            }

            if (m_SqlServerParam.Pooling)
            {
                m_strPrividerString += "Pooling" + "=true" + ";";
            }

            if (m_SqlServerParam.Replication)
            {
                m_strPrividerString += "Replication" + "=true" + ";";
            }

            if (m_SqlServerParam.AttestationProtocol != SqlConnectionAttestationProtocol.NotSpecified)
            {
                m_strPrividerString += "Attestation Protocol" + "=" + m_SqlServerParam.AttestationProtocol + ";";
            }

            if (m_SqlServerParam.ColumnEncryptionSetting != SqlConnectionColumnEncryptionSetting.Disabled)
            {
                m_strPrividerString += "Column EnCryption Setting" + "=" + m_SqlServerParam.ColumnEncryptionSetting + ";";
            }

            if (m_SqlServerParam.EnclaveAttestationUrl?.Length > 0)
            {
                m_strPrividerString += "Enclave Attestation Url" + "=" + m_SqlServerParam.EnclaveAttestationUrl + ";";
            }

            if (m_SqlServerParam.Encrypt != SqlConnectionEncryptOption.False)
            {
                m_strPrividerString += "Encrypt" + "=" + m_SqlServerParam.Encrypt + ";";
            }

            if (m_SqlServerParam.HostNameInCertificate?.Length > 0)
            {
                m_strPrividerString += "Host Name In Certificate" + "=" + m_SqlServerParam.HostNameInCertificate + ";";
            }

            if (m_SqlServerParam.IPAddressPreference != SqlConnectionIPAddressPreference.IPv4First)
            {
                m_strPrividerString += "IP Address Preference" + "=" + m_SqlServerParam.IPAddressPreference + ";";
            }

            if (m_SqlServerParam.PersistSecurityInfo)
            {
                m_strPrividerString += "Persist Security Info" + "=true" + ";";
            }

            if (m_SqlServerParam.TrustServerCertificate)
            {
                m_strPrividerString += "Trust Server Certificate" + "=true" + ";";
            }

            if (m_SqlServerParam.AttachDBFilename?.Length > 0)
            {
                m_strPrividerString += "AttachDBFilename" + "=" + m_SqlServerParam.AttachDBFilename + ";";
            }

            if (m_SqlServerParam.FailoverPartner?.Length > 0)
            {
                m_strPrividerString += "Failover Partner" + "=" + m_SqlServerParam.FailoverPartner + ";";
            }

            if (m_SqlServerParam.FailoverPartnerSPN?.Length > 0)
            {
                m_strPrividerString += "Failover Partner SPN" + "=" + m_SqlServerParam.FailoverPartnerSPN + ";";
            }

            if (m_SqlServerParam.ServerSPN?.Length > 0)
            {
                m_strPrividerString += "Server SPN" + "=" + m_SqlServerParam.ServerSPN + ";";
            }

            if (m_SqlServerParam.MultiSubnetFailover)
            {
                m_strPrividerString += "Multi Subnet Failover" + "=true" + ";";
            }

            if (m_SqlServerParam.UserInstance)
            {
                m_strPrividerString += "User Instance" + "=true" + ";";
            }

            // Wraps the collected options as the single quoted PROVIDERSTRING entry, leaving it
            // out when empty.
            if (m_strPrividerString.Length > 0)
            {
                AddValueToDBParam("PROVIDERSTRING", m_strPrividerString, true);
            }
        }

        /// <summary>
        /// Builds the script text shown on the Preview tab. It rebuilds m_strdbparm through the
        /// same Set*DBParam method that OK uses, so the preview matches what would be saved, apart
        /// from the masked password.
        /// </summary>
        private void SetPreView()
        {
            String strPreView = "";
            String strlogid = "";
            String strlogpass = "";

            if (tbProfileName.Text.Length > 0)
            {
                // The profile name line is left out when the name is empty.
                strPreView = "// Profile " + tbProfileName.Text + "\r\n";
            }

            if (ckTrace.Checked)
            {
                strPreView += "SQLCA.DBMS" + " = " + "\"TRACE ADO.Net\"\r\n";
            }
            else
            {
                strPreView += "SQLCA.DBMS" + " = " + "\"ADO.Net\"\r\n";
            }

            if (comboProvider.Text.CompareTo(m_SqlServerDBName) == 0)
            {
                // Masks the password with one '*' per character inside angle brackets, so "abc"
                // becomes <***>. An empty or null password leaves out the LogPass line.
                if (m_SqlServerInfo.m_password?.Length > 0)
                {
                    strlogpass = "<";
                    for (int i = 0; i < m_SqlServerInfo.m_password.Length; i++)
                    {
                        strlogpass += "*";
                    }
                    strlogpass += ">";
                }

                if (m_SqlServerInfo.m_username?.Length > 0)
                {
                    // The user id is wrapped in double quotes; an empty user id leaves out the
                    // LogId line.
                    strlogid += "\""+ m_SqlServerInfo.m_username + "\"";
                }

                SetSqlServerDBParam();
            }
            else if (comboProvider.Text.CompareTo(m_OracleDBName) == 0)
            {
                if (m_OracleInfo.m_password?.Length > 0)
                {
                    strlogpass = "<";
                    for (int i = 0; i < m_OracleInfo.m_password.Length; i++)
                    {
                        strlogpass += "*";
                    }
                    strlogpass += ">";
                }

                if (m_OracleInfo.m_username?.Length > 0)
                {
                    strlogid += "\"" + m_OracleInfo.m_username + "\"";
                }

                SetOracleDBParam();
            }
            else
            {
                if (m_OdbcInfo.m_password?.Length > 0)
                {
                    strlogpass = "<";
                    for (int i = 0; i < m_OdbcInfo.m_password.Length; i++)
                    {
                            strlogpass += "*";
                    }

                    strlogpass += ">";
                }

                if (m_OdbcInfo.m_username?.Length > 0)
                {
                    strlogid += "\"";
                    strlogid += m_OdbcInfo.m_username;
                    strlogid += "\"";
                }

                SetOdbcDBParam();
            }

            if (strlogpass.Length > 0)
            {
                strPreView += "SQLCA.LogPass" + " = " + strlogpass + "\r\n";
            }

            if (strlogid.Length > 0)
            {
                strPreView += "SQLCA.LogId" + " = " + strlogid + "\r\n";
            }

            // AutoCommit is printed as True or False. The DBParm string is enclosed in double
            // quotes, while its values keep their single quotes.
            strPreView += "SQLCA.AutoCommit" + " = " + ckAutoCommit.Checked.ToString() + "\r\n";
            strPreView += "SQLCA.DBParm" + " = \"";
            strPreView += m_strdbparm;
            strPreView += "\"";

            tbConnectSyntax.Text = strPreView;
        }

        /// <summary>
        /// On the Driver Specific tab, shows the parameter object for the current provider. On the
        /// Preview tab, rebuilds the preview from current values. Other tabs do nothing.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == (int)PageIndex.driverspecificpage)
            {
                if (comboProvider.Text.CompareTo(m_SqlServerDBName) == 0)
                {
                    pgAdvancedInfo.SelectedObject = m_SqlServerParam;
                }
                else if (comboProvider.Text.CompareTo(m_OdbcDBName) == 0)
                {
                    pgAdvancedInfo.SelectedObject = m_OdbcParam;
                }
                else if (comboProvider.Text.CompareTo(m_OracleDBName) == 0)
                {
                    pgAdvancedInfo.SelectedObject = m_OracleParam;
                }
            } 
            else if (tabControl1.SelectedIndex == (int)PageIndex.priviewpage)
            {
                SetPreView();
            }

            return;
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            // Opens the help topic m_helpid, the same one F1 opens.
            PDX_Help(m_ProfileStore, m_helpid);
            return;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Lets the caller tell a cancel from a successful save through OkClick.
            m_OkClick = false;
            this.Close();

            return;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // Regenerates m_ProfileInfo from the controls before it is handed to the native save.
            GetProfileInfo();

            // The form closes and OkClick becomes true only when the save returns true; otherwise
            // the dialog stays open with its values intact.
            if (PDX_SaveProfile(m_ProfileStore, m_ProfileInfo))
            {
                m_OkClick = true;
                this.Close();
            }

            return;
        }

        /// <summary>
        /// OpenSubKey opens the key under HKEY_CURRENT_USER. Where the key or the value is missing
        /// the check is skipped; an empty value or one that is no version is skipped too. A
        /// version below 22.1.0.2401 stops the test with a warning.
        /// </summary>
        private void btTestConnect_Click(object sender, EventArgs e)
        {
            using RegistryKey AppKey = Registry.CurrentUser.OpenSubKey(@"Software\Sybase\PowerBuilder\22.0");
            if (AppKey?.GetValue("CurrentRuntimeVersion") != null)
            {
                String runtimeVersion = AppKey.GetValue("CurrentRuntimeVersion").ToString();
                if (runtimeVersion.Length > 0 && Version.TryParse(runtimeVersion, out var version) && version < new Version(22, 1, 0, 2401))
                {
                    MessageBox.Show(@"The current PB runtime version is too low. Please upgrade to 2022 R2 or later for successful ADO.NET database connection.",
                    "ADO.NET Profile",
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Warning);
                    return;
                }
            }

            // Tests with the profile rebuilt from the current controls, so nothing has to be saved
            // first.
            GetProfileInfo();
            PDX_TestDBConnection(m_ProfileStore, m_ProfileInfo);
            return;
        }

        private void btCopy_Click(object sender, EventArgs e)
        {
            // Copies whatever the Preview text box holds, including any edits typed into it, not a
            // freshly built preview.
            Clipboard.SetDataObject(tbConnectSyntax.Text);
            return;
        }
        /// <summary>
        /// Hosts the connection control for the chosen provider in panelConnection. Reselecting the
        /// same provider returns early, so nothing is reset. Choosing Oracle first checks whether
        /// the driver package is present and, when it is missing, shows the install window. The
        /// connection control is then swapped in either way.
        /// </summary>
        private void comboProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_strCurrentDriver.CompareTo(comboProvider.Text) == 0)
            {
                return;
            }

            m_strCurrentDriver = comboProvider.Text;

            if (comboProvider.Text.CompareTo(m_SqlServerDBName) == 0)
            {
                m_currConnectInfo = m_SqlServerInfo;
            }
            else if (comboProvider.Text.CompareTo(m_OdbcDBName) == 0)
            {
                m_currConnectInfo = m_OdbcInfo;
                // Clears the ODBC control's data source each time ODBC becomes the active
                // provider, including during InitViewData, which runs before InitOdbcData sets the
                // value again.
                m_OdbcInfo.ResetDataSource();
            }
            else if (comboProvider.Text.CompareTo(m_OracleDBName) == 0)
            {
                INugetPackage nugetPackage = new NugetPackageFactory().NugetPackageDriveType("oracle");
                if (nugetPackage != null)
                {
                    CheckResult checkResult = nugetPackage.IsInstallDrive();
                    if (!checkResult.Available)
                    {
                        INugetInstallWindow installWindow = new NugetPackageInstallWindow(checkResult, nugetPackage);
                        installWindow.ShowInstallWindow();
                    }
                }
                m_currConnectInfo = m_OracleInfo;
            }

            // Only this method adds to the panel, so it holds at most one control; removing index
            // 0 detaches the previous one without disposing it, so it can be shown again later.
            if (panelConnection.Controls.Count > 0)
            {
                panelConnection.Controls.RemoveAt(0);
            }

            panelConnection.Controls.Add(m_currConnectInfo);

            return;
        }

        /// <summary>
        /// Shared by the cache-size and blob-size boxes. Codes 48–57 are the digits '0'–'9' and 8
        /// is backspace; any other character is marked handled, so it never reaches the text box.
        /// </summary>
        private void tbAlowNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < 48 || e.KeyChar > 57)
                && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. F1 opens the
        /// same help topic as the Help button. Escape closes the form but, unlike Cancel, leaves
        /// OkClick unchanged.
        /// </summary>
        private void AdoConfigure_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                PDX_Help(m_ProfileStore, m_helpid);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                 this.Close();
            }

            return;
        }

        
    }
}
