/*
 * Holds SQL Server connection options for Microsoft.Data.SqlClient as plain get/set properties,
 * each over its own private field. The Category attributes split them into Advanced, Connection
 * Resiliency, Context, Initialization, Pooling, Replication, Security and Source, and most
 * properties also carry a DisplayName, a Description and a DefaultValue for a property grid.
 * Several properties use SqlClient's own types, such as ApplicationIntent, PoolBlockingPeriod and
 * the attestation, encryption and IP preference types, rather than strings. Starting values come
 * from field initializers or the type's default. No property reads or changes another, and no
 * setter validates anything.
 */
using System.ComponentModel;
using Microsoft.Data.SqlClient;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
    /// <summary>
    /// No constructor or methods: a new instance is ready to edit, and its values only matter to
    /// whatever reads the properties later.
    /// </summary>
    internal class SqlServerConnectParam
    {
        /// <summary>
        /// Starts false, matching DefaultValue(false).
        /// </summary>
        private bool m_multipleActiveResultSets;
        [DisplayName("Multiple Active Result Sets")]
        [Category("Advanced")]
        [DefaultValue(false)]
        [Description("When true, multiple result sets can be returned and read from one connection.")]
        public bool MultipleActiveResultSets
        {
            get => m_multipleActiveResultSets;
            set => m_multipleActiveResultSets = value;
        }

        /// <summary>
        /// Starts at 8000, the same number as DefaultValue. Any int is stored as given, with no
        /// check of size or sign.
        /// </summary>
        private int m_packetSize = 8000;
        [DisplayName("Packet Size")]
        [Category("Advanced")]
        [DefaultValue(8000)]
        [Description("Size in bytes of the network packets used to communicate with an instance of SQL Server.")]
        public int PacketSize
        {
            get => m_packetSize;
            set => m_packetSize = value;
        }
        /// <summary>
        /// A string default only counts as unchanged if it matches DefaultValue character for
        /// character. "Implicit Unbind" appears in both places, so editing one without the other
        /// makes a fresh instance show as modified. Other text is stored as typed.
        /// </summary>
        private string m_transactionBinding = "Implicit Unbind";
        [DisplayName("Transaction Binding")]
        [Category("Advanced")]
        [DefaultValue("Implicit Unbind")]
        [Description("Indicates binding behavior of connection to a System. Transactions transaction when enlisted.")]
        public string TransactionBinding
        {
            get => m_transactionBinding;
            set => m_transactionBinding = value;
        }

        /// <summary>
        /// Free text rather than an enum, so the grid offers no list of choices here. "Latest" must
        /// match the DefaultValue text exactly.
        /// </summary>
        private string m_TypeSystemVersion = "Latest";
        [DisplayName("Type System Version")]
        [Category("Advanced")]
        [DefaultValue("Latest")]
        [Description("Indicates which server type system the provider will expose through the DataReader.")]
        public string TypeSystemVersion
        {
            get => m_TypeSystemVersion;
            set => m_TypeSystemVersion = value;
        }

        /// <summary>
        /// The count starts at 1 and the interval at 10, each matching its DefaultValue. The two
        /// are stored independently, and nothing here ties the interval to the count or checks
        /// either for negatives.
        /// </summary>
        private int m_connectRetryCount = 1;
        [DisplayName("Connect Retry Count")]
        [Category("Connection Resiliency")]
        [DefaultValue(1)]
        [Description("Number of attempts to restore connection.")]
        public int ConnectRetryCount
        {
            get => m_connectRetryCount;
            set => m_connectRetryCount = value;
        }

        private int m_connectRetryInterval = 10;
        [DisplayName("Connect Retry Interval")]
        [Category("Connection Resiliency")]
        [DefaultValue(10)]
        [Description("Delay between attempts to restore connection.")]
        public int ConnectRetryInterval
        {
            get => m_connectRetryInterval;
            set => m_connectRetryInterval = value;
        }

        /// <summary>
        /// Starts with the same long string as DefaultValue. Clearing it to an empty string makes
        /// it differ from the default, so the grid shows it as changed.
        /// </summary>
        private string m_applicationName = "Core Microsoft SqlClient Data Provider";
        [DisplayName("Application Name")]
        [Category("Context")]
        [DefaultValue("Core Microsoft SqlClient Data Provider")]
        [Description("The name of the application.")]
        public string ApplicationName
        {
            get => m_applicationName;
            set => m_applicationName = value;
        }

        /// <summary>
        /// No DefaultValue and no initializer, so the value stays null until set.
        /// </summary>
        private string m_workstationID;
        [DisplayName("Workstation ID")]
        [Category("Context")]
        [Description("The name of the workstation connecting to SQL Server.")]
        public string WorkstationID
        {
            get => m_workstationID;
            set => m_workstationID = value;
        }

        /// <summary>
        /// Has no initializer and starts at the enum's default member.
        /// DefaultValue(ApplicationIntent.ReadWrite) only marks what tools treat as unchanged, so
        /// both must name the same member for a new instance to read as default.
        /// </summary>
        private ApplicationIntent m_applicationInent;
        [DisplayName("Application Intent")]
        [Category("Initialization")]
        [DefaultValue(ApplicationIntent.ReadWrite)]
        [Description("Declares the application workload type when connecting to a server.")]
        public ApplicationIntent ApplicationIntent
        {
            get => m_applicationInent;
            set => m_applicationInent = value;
        }

        /// <summary>
        /// Starts at 30, matching DefaultValue(30). It is separate from ConnectTimeout, and the two
        /// are never compared.
        /// </summary>
        private int m_commandTimeout = 30;
        [DisplayName("Command Timeout")]
        [Category("Initialization")]
        [DefaultValue(30)]
        [Description("Time to wait for command to execute.")]
        public int CommandTimeout
        {
            get => m_commandTimeout;
            set => m_commandTimeout = value;
        }

        /// <summary>
        /// Starts at 15, the same as DefaultValue. The Description gives the unit as seconds, but
        /// the setter accepts any int.
        /// </summary>
        private int m_connectTimeout = 15;
        [DisplayName("Connect Timeout")]
        [Category("Initialization")]
        [DefaultValue(15)]
        [Description(
            "The length of time (in seconds) to wait for a connection to the server before terminating the attempt and generating an error.")]
        public int ConnectTimeout
        {
            get => m_connectTimeout;
            set => m_connectTimeout = value;
        }

        /// <summary>
        /// Null until set. Any text is accepted, with no check against language names.
        /// </summary>
        private string m_currentLanguage;
        [DisplayName("Current Language")]
        [Category("Initialization")]
        [Description("The SQL Server Language record name.")]
        public string CurrentLanguage
        {
            get => m_currentLanguage;
            set => m_currentLanguage = value;
        }

        /// <summary>
        /// Needs the true initializer, because a bool field otherwise starts false and would not
        /// match DefaultValue(true).
        /// </summary>
        private bool m_enlist = true;
        [DisplayName("Enlist")]
        [Category("Pooling")]
        [DefaultValue(true)]
        [Description("Sessions in a Component Services (or MTS, if you are using Microsoft Windows NT) environment should automatically be enlisted in a global transaction where required.")]
        public bool Enlist
        {
            get => m_enlist;
            set => m_enlist = value;
        }
     
        /// <summary>
        /// Starts at zero through int's default, matching DefaultValue(0).
        /// </summary>
        private int m_loadBalanceTimeout;
        [DisplayName("Load Balance Timeout")]
        [Category("Pooling")]
        [DefaultValue(0)]
        [Description("The minimum amount of time (in seconds) for this connection to live in the pool before being destroyed")]
        public int LoadBalanceTimeout
        {
            get => m_loadBalanceTimeout;
            set => m_loadBalanceTimeout = value;
        }

        /// <summary>
        /// The pool bounds start at 100 and 0, whereas OracleConnectParam uses a minimum of 1.
        /// Nothing keeps MinPoolSize at or below MaxPoolSize; for example, 150 and 100 are both
        /// stored unchanged.
        /// </summary>
        private int m_maxPoolSize = 100;
        [DisplayName("Max Pool Size")]
        [Category("Pooling")]
        [DefaultValue(100)]
        [Description("The maximum number of connection allowed in the pool.")]
        public int MaxPoolSize
        {
            get => m_maxPoolSize;
            set => m_maxPoolSize = value;
        }

        private int m_minPoolSize;
        [DisplayName("Min Pool Size")]
        [Category("Pooling")]
        [DefaultValue(0)]
        [Description("The minimum number of connection allowed in the pool.")]
        public int MinPoolSize
        {
            get => m_minPoolSize;
            set => m_minPoolSize = value;
        }

        /// <summary>
        /// Has no initializer and starts at the enum's default member. It reads as unchanged only
        /// while that member is the PoolBlockingPeriod.Auto named in DefaultValue.
        /// </summary>
        private PoolBlockingPeriod m_poolBlockingPeriod;
        [DisplayName("Pool Blocking Period")]
        [Category("Pooling")]
        [DefaultValue(PoolBlockingPeriod.Auto)]
        [Description("Defines the blocking period behavior for a connection pool.")]
        public PoolBlockingPeriod PoolBlockingPeriod
        {
            get => m_poolBlockingPeriod;
            set => m_poolBlockingPeriod = value;
        }

        /// <summary>
        /// Starts false while MaxPoolSize still holds 100. Each pooling field is stored
        /// independently of Pooling.
        /// </summary>
        private bool m_pooling;
        [DisplayName("Pooling")]
        [Category("Pooling")]
        [DefaultValue(false)]
        [Description("When true, the connection object is drawn from the appropriate pool, or if necessary, is created and added to the appropriate pool.")]
        public bool Pooling
        {
            get => m_pooling;
            set => m_pooling = value;
        }

        /// <summary>
        /// Starts false from the bool field's default, as DefaultValue(false) declares.
        /// </summary>
        private bool m_replication;
        [DisplayName("Replication")]
        [Category("Replication")]
        [DefaultValue(false)]
        [Description("Used by SQL Server in Replication.")]
        public bool Replication
        {
            get => m_replication;
            set => m_replication = value;
        }

        /// <summary>
        /// Has no initializer, so a new instance holds the enum's default member. That member has
        /// to be the NotSpecified named in DefaultValue for a fresh instance to read as default.
        /// </summary>
        private SqlConnectionAttestationProtocol m_attestationProtocol;
        [DisplayName("Attestation Protocol")]
        [Category("Security")]
        [DefaultValue(SqlConnectionAttestationProtocol.NotSpecified)]
        [Description("Specifies an attestation protocol for its corresponding enclave attestation service.")]
        public SqlConnectionAttestationProtocol AttestationProtocol
        {
            get => m_attestationProtocol;
            set => m_attestationProtocol = value;
        }
   
        /// <summary>
        /// Uses the same pattern as AttestationProtocol: the field starts at the enum default, and
        /// DefaultValue names Disabled.
        /// </summary>
        private SqlConnectionColumnEncryptionSetting m_columnEncryptionSetting;
        [DisplayName("Column Encryption Setting")]
        [Category("Security")]
        [DefaultValue(SqlConnectionColumnEncryptionSetting.Disabled)]
        [Description("Default column encryption setting for all the commands on the connection.")]
        public SqlConnectionColumnEncryptionSetting ColumnEncryptionSetting
        {
            get => m_columnEncryptionSetting;
            set => m_columnEncryptionSetting = value;
        }

        /// <summary>
        /// Null until set, and stored as plain text with no URL parsing or format check.
        /// </summary>
        private string m_enclaveAttestationUrl;
        [DisplayName("Enclave Attestation URL")]
        [Category("Security")]
        [Description("Specifies an endpoint of an enclave attestation service, which will be used to verify whether the enclave, configured in the SQL Server instance for computations on database columns encrypted using Always Encrypted, is valid and secure.")]
        public string EnclaveAttestationUrl
        {
            get => m_enclaveAttestationUrl;
            set => m_enclaveAttestationUrl = value;
        }

        /// <summary>
        /// Unlike the other SqlClient-typed options, this field is given an explicit initializer
        /// equal to its DefaultValue. A fresh instance therefore reads as default regardless of the
        /// type's own zero value.
        /// </summary>
        private SqlConnectionEncryptOption m_encrypt = SqlConnectionEncryptOption.False;
        [DisplayName("Encrypt")]
        [Category("Security")]
        [DefaultValue(SqlConnectionEncryptOption.False)]
        [Description("When true, SQL Server uses SSL encryption for all data sent between the client and server if the server has a certificate installed.")]
        public SqlConnectionEncryptOption Encrypt
        {
            get => m_encrypt;
            set => m_encrypt = value;
        }

        /// <summary>
        /// No DefaultValue and no Description, so the grid shows no help text and has no declared
        /// default for this property.
        /// </summary>
        private string m_hostNameInCertificate;
        [DisplayName("Host Name In Certificate")]
        [Category("Security")]
        public string HostNameInCertificate
        {
            get => m_hostNameInCertificate;
            set => m_hostNameInCertificate = value;
        }

        /// <summary>
        /// Has no initializer, so it starts at the enum's default member. DefaultValue names
        /// IPv4First, and the two must agree for a new instance to read as unchanged.
        /// </summary>
        private SqlConnectionIPAddressPreference m_ipAddressPreference;
        [DisplayName("IP Address Preference")]
        [Category("Security")]
        [DefaultValue(SqlConnectionIPAddressPreference.IPv4First)]
        [Description("Specifies an IP address preference when connecting to SQL instance.")]
        public SqlConnectionIPAddressPreference IPAddressPreference
        {
            get => m_ipAddressPreference;
            set => m_ipAddressPreference = value;
        }

        /// <summary>
        /// Starts false, matching DefaultValue(false). It is only a stored flag here and does not
        /// alter any other field.
        /// </summary>
        private bool m_persistSecurityInfo;
        [DisplayName("Persist Security Info")]
        [Category("Security")]
        [DefaultValue(false)]
        [Description("When false, security-sensitive information, such as the password, is not returned as part of the connection if the connection is open or has ever been in an open state.")]
        public bool PersistSecurityInfo
        {
            get => m_persistSecurityInfo;
            set => m_persistSecurityInfo = value;
        }

        /// <summary>
        /// Stored independently of Encrypt. The Description ties it to encrypt=true, but nothing in
        /// this class checks or enforces that pairing.
        /// </summary>
        private bool m_trustServerCertificate;
        [DisplayName("Trust Server Certificate")]
        [Category("Security")]
        [DefaultValue(false)]
        [Description("When true (and encrypt=true), SQL Server uses SSL encryption for all data sent between the client and server without validating the server certificate.")]
        public bool TrustServerCertificate
        {
            get => m_trustServerCertificate;
            set => m_trustServerCertificate = value;
        }

        /// <summary>
        /// Null until set, and kept as plain text with no path check.
        /// </summary>
        private string m_attachDBFilename;
        [DisplayName("AttachDbFilename")]
        [Category("Source")]
        [Description("The name of the primary file, including the full path name, of an attachable database.")]
        public string AttachDBFilename
        {
            get => m_attachDBFilename;
            set => m_attachDBFilename = value;
        }

        /// <summary>
        /// The failover partner and its SPN are separate strings, so either one can be set without
        /// the other.
        /// </summary>
        private string m_failoverPartner;
        [DisplayName("Failover Partner")]
        [Category("Source")]
        [Description("The name or network address of the instance of SQL Server that acts as a failover partner.")]
        public string FailoverPartner
        {
            get => m_failoverPartner;
            set => m_failoverPartner = value;
        }
 
        private string m_failoverPartnerSPN;
        [DisplayName("Failover Partner SPN")]
        [Category("Source")]
        [Description("The service principal name (SPN) of the failover partner.")]
        public string FailoverPartnerSPN
        {
            get => m_failoverPartnerSPN;
            set => m_failoverPartnerSPN = value;
        }

        /// <summary>
        /// Starts false, matching DefaultValue(false).
        /// </summary>
        private bool m_multiSubnetFailover;
        [DisplayName("Multi Subnet Failover")]
        [Category("Source")]
        [DefaultValue(false)]
        [Description("If your application is connecting to a high-availability, disaster recovery (AlwaysOn) availability group (AG) on different subnets, MultiSubnetFailover=Yes configures SqlConnection to provide faster detection of and connection to the (currently) active server.")]
        public bool MultiSubnetFailover
        {
            get => m_multiSubnetFailover;
            set => m_multiSubnetFailover = value;
        }

        /// <summary>
        /// Null until set, with no DefaultValue to reset to.
        /// </summary>
        private string m_serverSPN;
        [DisplayName("Server SPN")]
        [Category("Source")]
        [Description("The service principal name (SPN) of the server.")]
        public string ServerSPN
        {
            get => m_serverSPN;
            set => m_serverSPN = value;
        }

        /// <summary>
        /// Starts false from the bool field's default, as DefaultValue(false) declares.
        /// </summary>
        private bool m_userInstance;
        [DisplayName("User Instance")]
        [Category("Source")]
        [DefaultValue(false)]
        [Description("Indicates whether the connection will be re-directed to connect to an instance of SQL Server running under the user's account.")]
        public bool UserInstance
        {
            get => m_userInstance;
            set => m_userInstance = value;
        }
    }
}
