/*
 * Collects string constants that name the settings of a database profile. These cover the
 * profile's own fields, the PowerBuilder SQLCA property each one previews as, the option names of
 * the DBParm setting, and connection-string keywords grouped for SqlClient-style, ODBC and Oracle
 * providers. Each value is the exact key text, including case and spaces, so any code matching on
 * these keys depends on them unchanged. Field names are lower-case forms of the keys and in
 * several places do not equal the text they hold.
 */
using System;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
    /// <summary>
    /// Holds only constants, so members are read through the type name and no instance is needed.
    /// </summary>
    internal struct DBProfileWords
    {
        public const string ns = "Namespace";
        public const string profilename = "profilename";
        public const string cachename = "cachename";
        public const string dbms = "dbms";
        /// <summary>
        /// Each preview constant pairs with a plain key: dbms with SQLCA.DBMS, autocommit with
        /// SQLCA.AutoCommit, dbparam with SQLCA.DBParm, logid with SQLCA.LogId and logpass with
        /// SQLCA.LogPass.
        /// </summary>
        public const string previewdbms = "SQLCA.DBMS";
        /// <summary>
        /// The only DBMS value defined here.
        /// </summary>
        public const string dbmsvalue = "ADO.Net";
        public const string autocommit = "autocommit";
        public const string previewautocommit = "SQLCA.AutoCommit";
        public const string dbparam = "dbparam";
        public const string previewdbparm = "SQLCA.DBParm";

        /// <summary>
        /// Names of DBParm options such as PBCatalogOwner and DisableBind, kept in their mixed-case
        /// spelling.
        /// </summary>
        public const string provider = "Provider";
        public const string pbcatalogwner = "PBCatalogOwner";
        public const string defaultprocowner = "DefaultProcOwner";
        public const string spcache = "SPCache";
        public const string commitondisconnect = "CommitOnDisconnect";
        public const string dbconfigsection = "DbConfigSection";
        public const string isolation = "Isolation";
        public const string disablebind = "DisableBind";
        public const string staticbind = "StaticBind";
        public const string ncharbind = "NCharBind";
        public const string bindspinput = "BindSPInput";
        public const string pbmaxblobsize = "PBMaxBlobSize";
        public const string delimitidentifier = "DelimitIdentifier";
        public const string trimspaces = "TrimSpaces";
        public const string identifierquotechar = "IdentifierQuoteChar";
        public const string dateformat = "DateFormat";
        public const string datetimeformat = "DateTimeFormat";
        public const string timeformat = "TimeFormat";
        public const string decimalseparator = "DecimalSeparator";
        public const string ojsyntax = "OJSyntax";

        public const string providerstring = "PROVIDERSTRING";
        /// <summary>
        /// Two login pairs live side by side: logid and logpass are profile keys with SQLCA
        /// previews, while User ID and Password are connection-string keywords, with the space kept
        /// in User ID.
        /// </summary>
        public const string logid = "logid";
        public const string logpass = "logpass";
        public const string userid = "User ID";
        public const string password = "Password";
        public const string database = "Database";
        public const string previewlogid = "SQLCA.LogId";
        public const string previewlogpass = "SQLCA.LogPass";

        /// <summary>
        /// Connection-string keywords in their spaced form, for example Multiple Active Result Sets
        /// and Packet Size, rather than run-together names.
        /// </summary>
        public const string datasource = "DataSource";
        public const string authentication = "Authentication";
        public const string multipleactiveresultsets = "Multiple Active Result Sets";
        public const string packetsize = "Packet Size";
        public const string transactionbinding = "Transaction Binding";
        public const string typesystemversion = "Type System Version";
        public const string connectretrycount = "Connect Retry Count";
        public const string connectretryinterval = "Connect Retry Interval";
        public const string applicationname = "Application Name";
        public const string workstationid = "Workstation ID";
        public const string connectionstring = "ConnectionString";
        public const string applicationintent = "Application Intent";
        /// <summary>
        /// The two timeouts differ in text: commandtimeout holds CommandTimeOut, while
        /// connecttimeout holds just TimeOut, so the field name is no guide to the key.
        /// </summary>
        public const string commandtimeout = "CommandTimeOut";
        public const string connecttimeout = "TimeOut";
        public const string currentlanguage = "Current Language";
        public const string enlist = "Enlist";
        public const string loadbalancetimeout = "Load Balance Timeout";
        public const string maxpoolsize = "Max Pool Size";
        public const string minpoolsize = "Min Pool Size";
        public const string poolblockingperiod = "Pool Blocking Period";
        public const string pooling = "Pooling";
        public const string replication = "Replication";
        //AlwaysEncrypted  Attestation  Protocol  Column Encryption Setting
        public const string attestationprotocol = "Attestation Protocol";
        public const string columnencryptionsetting = "Column EnCryption Setting";
        public const string enclaveattestationurl = "Enclave Attestation Url";
        //Encryption
        public const string encrypt = "Encrypt";
        public const string hostnameinsertificate = "Host Name In Certificate";
        //Integrated Security
        public const string integratedsecurity = "Integrated Security";
        public const string ipaddresspreference = "IP Address Preference";
        public const string persistsecurityinfo = "Persist Security Info";
        public const string trustservercertificate = "Trust Server Certificate";
        public const string attachdbfilename = "AttachDBFilename";
        public const string failoverpartner = "Failover Partner";
        public const string failoverpartnerspn = "Failover Partner SPN";
        public const string serverspn = "Server SPN";
        public const string initialcatalog = "Initial Catalog";
        public const string multisubnetfailover = "Multi Subnet Failover";
        public const string userinstance = "User Instance";
        //ODBC
        public const string dsn = "Dsn";
        public const string driver = "Driver";
        //Oracle
        public const string tnsadmin = "INS_ADMIN";
        public const string metadatapooling = "METADATA POOLING";
        public const string connectionlifetime = "CONNECTION LIFETIME";
        /// <summary>
        /// Oracle keys are upper case and kept as constants separate from similar SqlClient ones.
        /// For example, oracleenlist holds ENLIST beside enlist's Enlist, and oracleminpoolsize
        /// holds MIN POOL SIZE beside minpoolsize's Min Pool Size.
        /// </summary>
        public const string oracleenlist = "ENLIST";
        public const string oracleminpoolsize = "MIN POOL SIZE";
        public const string selftuning = "SELF TUNING";
        public const string dbaprivilege = "DBA PRIVILEGE";
        public const string contextconnection = "CONTEXT CONNECTION";
        public const string decrpoolsize = "DECR POOL SIZE";
        public const string oraclepersistsecurity = "PERSIST SECURITY INFO";
        public const string oracleconnectiontimeout = "CONNECTION TIMEOUT";
        public const string incrpoolsize = "INCR POOL SIZE";
        public const string statementcachesize = "STATEMENT CACHE SIZE";
        public const string haevent = "HA EVENTS";
        public const string validateconnecton = "VALIDATE CONNECTION";
        public const string walletlocation = "WALLET_LOCATION";
        public const string loadbalan = "LOAD BALANCING";
        public const string proxypass = "PROXY PASSWORD";
        public const string oraclepooling = "POOLING";
        public const string statementcachepurge = "STATEMENT CACHE PURGE";
        public const string oraclemaxpoolsize = "MAX POOL SIZE";
        public const string proxyuserid = "PROXY USER ID";
        public const string promotabletrans = "PROMOTABLE TRANSACTION";
    };
}
