/*
 * Holds one set of SQL Server connection options as read/write properties, each with Japanese
 * display names, categories and descriptions from System.ComponentModel so that a property grid
 * can show and edit them in groups. Every property passes straight through to a private backing
 * field declared at the end of the class; no getter or setter computes, validates or raises a
 * change notification. Starting values come from the field initializers, not from the DefaultValue
 * attributes. Those attributes only tell the grid which values count as defaults when it shows
 * changed values in bold or resets a property.
 */
using Microsoft.Data.SqlClient;
using System.ComponentModel;
using System.Drawing.Design;


namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
    /// <summary>
    /// Internal, so only this assembly can create or bind to it. It has no constructor, so the
    /// implicit parameterless one leaves each field at its initializer or at its type's zero value.
    /// </summary>
    internal class SqlServerConnectParamJpn
    {
        /// <summary>
        /// The backing field has no initializer, so MultipleActiveResultSets starts false, which
        /// matches its DefaultValue.
        /// </summary>
        [DisplayName("複数のアクティブな結果セット")]
        [Category("詳細")]
        [DefaultValue(false)]
        [Description("true の場合、複数の結果セットを返し、1 つの接続から読み取ることができます。")]
        public bool MultipleActiveResultSets
        {
            get => m_multipleActiveResultSets;
            set { m_multipleActiveResultSets = value; }
        }

        /// <summary>
        /// The setter stores any int, including zero or a negative number, without a check. The
        /// field is initialized to 8000 so that a new instance agrees with DefaultValue(8000).
        /// </summary>
        [DisplayName("パケットサイズ")]
        [Category("詳細")]
        [DefaultValue(8000)]
        [Description("SQL Server のインスタンスとの通信に使用されるネットワーク パケットのサイズ (バイト単位) 。")]
        public int PacketSize
        {
            get => m_packetSize;
            set { m_packetSize = value; }
        }

        /// <summary>
        /// TransactionBinding and TypeSystemVersion are free-form strings, so misspelled text is
        /// stored unchanged. Their starting text appears twice, in the field initializer and in
        /// DefaultValue; the two must be edited together or the grid will show an untouched value
        /// as changed.
        /// </summary>
        [DisplayName("トランザクションバインディング")]
        [Category("詳細")]
        [DefaultValue("Implicit Unbind")]
        [Description("参加時の System.Transactions トランザクションへの接続のバインド動作を示します。")]
        public string TransactionBinding
        {
            get => m_transactionBinding;
            set { m_transactionBinding = value; }
        }

        [DisplayName("タイプ システム バージョン")]
        [Category("詳細")]
        [DefaultValue("Latest")]
        [Description("プロバイダーが DataReader を通じて公開するサーバー タイプ システムを示します。")]
        public string TypeSystemVersion
        {
            get => m_TypeSystemVersion;
            set { m_TypeSystemVersion = value; }
        }

        /// <summary>
        /// Retry count and interval start at 1 and 10 through their field initializers. Both are
        /// plain ints with no range check here.
        /// </summary>
        [DisplayName("接続を再試行する回数")]
        [Category("接続の回復力")]
        [DefaultValue(1)]
        [Description("接続を復元する試行回数")]
        public int ConnectRetryCount
        {
            get => m_connectRetryCount;
            set { m_connectRetryCount = value; }
        }

        [DisplayName("接続を再試行する間隔")]
        [Category("接続の回復力")]
        [DefaultValue(10)]
        [Description("接続を復元するまでの遅延")]
        public int ConnectRetryInterval
        {
            get => m_connectRetryInterval;
            set { m_connectRetryInterval = value; }
        }

        /// <summary>
        /// The starting name is repeated in the field initializer and in DefaultValue, so the grid
        /// treats an unedited instance as being at its default.
        /// </summary>
        [DisplayName("アプリケーション名")]
        [Category("コンテキスト")]
        [DefaultValue("Core Microsoft SqlClient Data Provider")]
        [Description("アプリケーションの名前")]
        public string ApplicationName
        {
            get => m_applicationName;
            set { m_applicationName = value; }
        }

        /// <summary>
        /// This property has no DefaultValue and its field has no initializer, so it starts as null
        /// rather than an empty string.
        /// </summary>
        [DisplayName("ワークステーション ID")]
        [Category("コンテキスト")]
        [Description("SQL Server に接続するワークステーションの名前。")]
        public string WorkstationID
        {
            get => m_workstationID;
            set { m_workstationID = value; }
        }

        /// <summary>
        /// The field has no initializer, so it starts at the enum's zero member, ReadWrite, which
        /// matches DefaultValue(ApplicationIntent.ReadWrite).
        /// </summary>
        [DisplayName("アプリケーションの目的")]
        [Category("初期化")]
        [DefaultValue(ApplicationIntent.ReadWrite)]
        [Description("サーバーに接続する際にアプリケーションのワークロードのタイプを宣言します。")]
        public ApplicationIntent ApplicationIntent
        {
            get => m_applicationInent;
            set { m_applicationInent = value; }
        }

        /// <summary>
        /// CommandTimeout starts at 30 and ConnectTimeout at 15 through their field initializers.
        /// Only ConnectTimeout's description gives a unit (seconds).
        /// </summary>
        [DisplayName("コマンドタイムアウト")]
        [Category("初期化")]
        [DefaultValue(30)]
        [Description("コマンドの実行を待つ時間")]
        public int CommandTimeout
        {
            get => m_commandTimeout;
            set { m_commandTimeout = value; }
        }

        [DisplayName("接続タイムアウト")]
        [Category("初期化")]
        [DefaultValue(15)]
        [Description("試行を終了してエラーを生成するまでに、サーバーへの接続を待機する時間 (秒単位)")]
        public int ConnectTimeout
        {
            get => m_connectTimeout;
            set { m_connectTimeout = value; }
        }

        /// <summary>
        /// Like WorkstationID, this property has no DefaultValue and starts as null.
        /// </summary>
        [DisplayName("現在の言語")]
        [Category("初期化")]
        [Description("SQL Server 言語レコード名")]
        public string CurrentLanguage
        {
            get => m_currentLanguage;
            set { m_currentLanguage = value; }
        }

        /// <summary>
        /// Enlist is the only boolean in the class whose field starts true; every other boolean
        /// starts false.
        /// </summary>
        [DisplayName("参加する")]
        [Category("プーリング")]
        [DefaultValue(true)]
        [Description("コンポーネント サービス (Microsoft Windows NT を使用している場合は MTS) 環境のセッションは自動的に参加する必要があります。必要に応じてグローバル トランザクション内で実行します。")]
        public bool Enlist
        {
            get => m_enlist;
            set { m_enlist = value; }
        }

        /// <summary>
        /// The field has no initializer, so LoadBalanceTimeout starts at 0, which agrees with
        /// DefaultValue(0).
        /// </summary>
        [DisplayName("ロードバランスのタイムアウト")]
        [Category("プーリング")]
        [DefaultValue(0)]
        [Description("接続が破棄されるまでにプール内に存在する最小時間 (秒単位)")]
        public int LoadBalanceTimeout
        {
            get => m_loadBalanceTimeout;
            set { m_loadBalanceTimeout = value; }
        }

        /// <summary>
        /// MaxPoolSize starts at 100 and MinPoolSize at 0. The setters do not compare the two, so
        /// the grid can hold MinPoolSize 150 alongside MaxPoolSize 100.
        /// </summary>
        [DisplayName("最大プールサイズ")]
        [Category("プーリング")]
        [DefaultValue(100)]
        [Description("プール内で許可される接続の最大数。")]
        public int MaxPoolSize
        {
            get => m_maxPoolSize;
            set { m_maxPoolSize = value; }
        }

        [DisplayName("最小プールサイズ")]
        [Category("プーリング")]
        [DefaultValue(0)]
        [Description("プール内で許可される接続の最小数。")]
        public int MinPoolSize
        {
            get => m_minPoolSize;
            set { m_minPoolSize = value; }
        }

        /// <summary>
        /// The field has no initializer, so PoolBlockingPeriod starts at the enum's zero member.
        /// </summary>
        [DisplayName("プールのブロック期間")]
        [Category("プーリング")]
        [DefaultValue(0)]
        [Description("接続プールのブロック期間の動作を定義する.")]
        public PoolBlockingPeriod PoolBlockingPeriod
        {
            get => m_poolBlockingPeriod;
            set { m_poolBlockingPeriod = value; }
        }

        /// <summary>
        /// The field has no initializer, so Pooling starts false, which agrees with
        /// DefaultValue(false).
        /// </summary>
        [DisplayName("プーリング")]
        [Category("プーリング")]
        [DefaultValue(false)]
        [Description("true の場合、接続オブジェクトは適切なプールから描画され、または必要に応じて作成し、適切なプールに追加される.")]
        public bool Pooling
        {
            get => m_pooling;
            set { m_pooling = value; }
        }

        [DisplayName("レプリケーション")]
        [Category("レプリケーション")]
        [DefaultValue(false)]
        [Description("レプリケーションで SQL Server によって使用される.")]
        public bool Replication
        {
            get => m_replication;
            set { m_replication = value; }
        }

        /// <summary>
        /// AttestationProtocol, ColumnEncryptionSetting and IPAddressPreference all rely on fields
        /// without initializers. They start at the zero members NotSpecified, Disabled and
        /// IPv4First, which are the values named in their DefaultValue attributes.
        /// </summary>
        [DisplayName("構成証明プロトコル")]
        [Category("セキュリティ情報を保持する")]
        [DefaultValue(SqlConnectionAttestationProtocol.NotSpecified)]
        [Description("対応するエンクレーブ構成証明サービスの構成証明プロトコルを指定する.")]
        public SqlConnectionAttestationProtocol AttestationProtocol
        {
            get => m_attestationProtocol;
            set { m_attestationProtocol = value; }
        }

        [DisplayName("カラム暗号化設定")]
        [Category("セキュリティ情報を保持する")]
        [DefaultValue(SqlConnectionColumnEncryptionSetting.Disabled)]
        [Description("接続上のすべてのコマンドに対するデフォルトのカラムの暗号化設定.")]
        public SqlConnectionColumnEncryptionSetting ColumnEncryptionSetting
        {
            get => m_columnEncryptionSetting;
            set { m_columnEncryptionSetting = value; }
        }

        /// <summary>
        /// The field starts as null, and the setter takes any string without checking that it is a
        /// well-formed URL.
        /// </summary>
        [DisplayName("エンクレーブ構成証明 URL")]
        [Category("セキュリティ情報を保持する")]
        [Description("エンクレーブ構成証明サービスのエンドポイントを指定します。これは、Always Encrypted を使用して暗号化されたデータベース列の計算用に SQL Server インスタンスで構成されたエンクレーブが有効で安全であるかどうかを検証するために使用されます。")]
        public string EnclaveAttestationUrl
        {
            get => m_enclaveAttestationUrl;
            set { m_enclaveAttestationUrl = value; }
        }

        /// <summary>
        /// Unlike the other typed options, this field is given SqlConnectionEncryptOption.Optional
        /// explicitly, so a new instance does not start at the type's default value.
        /// </summary>
        [DisplayName("暗号化する")]
        [Category("セキュリティ情報を保持する")]
        [DefaultValue(1)]
        [Description("true 時、サーバーに証明書がインストールされている場合、SQL Server はクライアントとサーバー間で送信されるすべてのデータに SSL 暗号化を使用します。")]
        public SqlConnectionEncryptOption Encrypt
        {
            get => m_encrypt;
            set { m_encrypt = value; }
        }

        /// <summary>
        /// This property carries no Description and no DefaultValue, so the grid's help area shows
        /// only its name, and the value starts as null.
        /// </summary>
        [DisplayName("証明書内のホスト名")]
        [Category("セキュリティ情報を保持する")]
        public string HostNameInCertificate
        {
            get => m_hostNameInCertificate;
            set { m_hostNameInCertificate = value; }
        }

        [DisplayName("IP アドレスの設定")]
        [Category("セキュリティ情報を保持する")]
        [DefaultValue(SqlConnectionIPAddressPreference.IPv4First)]
        [Description("SQL インスタンスに接続する時の IP アドレス設定を指定する.")]
        public SqlConnectionIPAddressPreference IPAddressPreference
        {
            get => m_ipAddressPreference;
            set { m_ipAddressPreference = value; }
        }

        /// <summary>
        /// The field has no initializer, so PersistSecurityInfo starts false, matching its
        /// DefaultValue.
        /// </summary>
        [DisplayName("セキュリティ情報を保持する")]
        [Category("セキュリティ情報を保持する")]
        [DefaultValue(false)]
        [Description("false 時、接続が開いている場合、または以前に開いた状態にあった場合はパスワードなどのセキュリティ上の機密情報は接続の一部として返されません。")]
        public bool PersistSecurityInfo
        {
            get => m_persistSecurityInfo;
            set { m_persistSecurityInfo = value; }
        }

        /// <summary>
        /// The field has no initializer, so TrustServerCertificate starts false, matching its
        /// DefaultValue.
        /// </summary>
        [DisplayName("サーバー証明書を信頼する")]
        [Category("セキュリティ情報を保持する")]
        [DefaultValue(false)]
        [Description("true (および encrypt=true) の場合、SQL Server はサーバー証明書を検証せずに、クライアントとサーバー間で送信されるすべてのデータに対して SSL 暗号化を使用します。")]
        public bool TrustServerCertificate
        {
            get => m_trustServerCertificate;
            set { m_trustServerCertificate = value; }
        }

        /// <summary>
        /// The display name is the connection keyword itself rather than a Japanese label. The
        /// string properties in this category start as null because none of their fields has an
        /// initializer.
        /// </summary>
        [DisplayName("AttachDbFilename")]
        [Category("ソース")]
        [Description("アタッチ可能なデータベースのプライマリ ファイルの名前 (絶対パス名を含む)。")]
        public string AttachDBFilename
        {
            get => m_attachDBFilename;
            set { m_attachDBFilename = value; }
        }

        [DisplayName("フェイルオーバー パートナー")]
        [Category("ソース")]
        [Description("フェールオーバー パートナーとして機能する SQL Server のインスタンスの名前またはネットワーク アドレス。")]
        public string FailoverPartner
        {
            get => m_failoverPartner;
            set { m_failoverPartner = value; }
        }

        [DisplayName("フェールオーバー パートナー SPN")]
        [Category("ソース")]
        [Description("フェールオーバー パートナーのサービス プリンシパル名 (SPN)")]
        public string FailoverPartnerSPN
        {
            get => m_failoverPartnerSPN;
            set { m_failoverPartnerSPN = value; }
        }

        /// <summary>
        /// The field has no initializer, so MultiSubnetFailover starts false, matching its
        /// DefaultValue.
        /// </summary>
        [DisplayName("マルチサブネットフェイルオーバー")]
        [Category("ソース")]
        [DefaultValue(false)]
        [Description("アプリケーションが異なるサブネット上の高可用性、ディザスター リカバリー (AlwaysOn) 可用性グループ (AG) に接続している場合、MultiSubnetFailover=Yes は、(現在) アクティブなサーバーの検出と接続を高速化するように SqlConnection を構成します。")]
        public bool MultiSubnetFailover
        {
            get => m_multiSubnetFailover;
            set { m_multiSubnetFailover = value; }
        }

        [DisplayName("サーバーSPN")]
        [Category("ソース")]
        [Description("サーバーのサービス プリンシパル名 (SPN)")]
        public string ServerSPN
        {
            get => m_serverSPN;
            set { m_serverSPN = value; }
        }

        /// <summary>
        /// The field has no initializer, so UserInstance starts false, matching its DefaultValue.
        /// </summary>
        [DisplayName("ユーザーインスタンス")]
        [Category("ソース")]
        [DefaultValue(false)]
        [Description("ユーザーのアカウントで実行されている SQL Server のインスタンスに接続するために接続がリダイレクトされるかどうかを示します。")]
        public bool UserInstance
        {
            get => m_userInstance;
            set { m_userInstance = value; }
        }

        /// <summary>
        /// The backing fields are declared in the same order as the properties above, one field per
        /// property. A field without an initializer starts at false, 0, null or its enum's zero
        /// member. Any initializer changed here must also be changed in the matching DefaultValue
        /// attribute, or the grid's bold and reset behaviour will disagree with what a new instance
        /// holds.
        /// </summary>
        private bool m_multipleActiveResultSets;
        private int m_packetSize = 8000;
        private string m_transactionBinding = "Implicit Unbind";
        private string m_TypeSystemVersion = "Latest";
        private int m_connectRetryCount = 1;
        private int m_connectRetryInterval = 10;
        private string m_applicationName = "Core Microsoft SqlClient Data Provider";
        private string m_workstationID;
        private ApplicationIntent m_applicationInent;
        private int m_commandTimeout = 30;
        private int m_connectTimeout = 15;
        private string m_currentLanguage;
        private bool m_enlist = true;
        private int m_loadBalanceTimeout;
        private int m_maxPoolSize = 100;
        private int m_minPoolSize;
        private PoolBlockingPeriod m_poolBlockingPeriod;
        private bool m_pooling;
        private bool m_replication;
        private SqlConnectionAttestationProtocol m_attestationProtocol;
        private SqlConnectionColumnEncryptionSetting m_columnEncryptionSetting;
        private string m_enclaveAttestationUrl;
        private SqlConnectionEncryptOption m_encrypt = SqlConnectionEncryptOption.Optional;
        private string m_hostNameInCertificate;
        private SqlConnectionIPAddressPreference m_ipAddressPreference;
        private bool m_persistSecurityInfo;
        private bool m_trustServerCertificate;
        private string m_attachDBFilename;
        private string m_failoverPartner;
        private string m_failoverPartnerSPN;
        private bool m_multiSubnetFailover;
        private string m_serverSPN;
        private bool m_userInstance;
    }
}
