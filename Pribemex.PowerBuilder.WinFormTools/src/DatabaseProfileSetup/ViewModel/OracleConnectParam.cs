/*
 * Holds Oracle connection options as plain get/set properties, each over its own private field.
 * The System.ComponentModel attributes give a property grid the label, the group and, for some
 * options, a default and help text. Every property is in the "Misc" category. A new instance gets
 * its starting values from the field initializers, or from the type's zero or null. DefaultValue
 * only tells design-time tools which value counts as unchanged, so each initializer must agree
 * with its attribute. No property reads or changes another, and no setter checks the value it is
 * given.
 */
using System.ComponentModel;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
    /// <summary>
    /// Only property definitions: no constructor, no methods and no validation, so an instance can
    /// be filled in any order.
    /// </summary>
    internal class OracleConnectParam
    {
        /// <summary>
        /// Both timeout fields are declared here, before their properties. 15 matches
        /// DefaultValue(15), and m_ConnectionLifeTime relies on int's zero to match
        /// DefaultValue(0). If an initializer changes without its attribute, a property grid shows
        /// the untouched value in bold as modified, and Reset sets it back to the attribute's
        /// value.
        /// </summary>
        private int m_ConnectionTimeout = 15;
        private int m_ConnectionLifeTime;
        /// <summary>
        /// Only this property and ConnectionLifeTime carry a Description, so they are the only ones
        /// with help text for a grid to show.
        /// </summary>
        [DisplayName("Connection Timeout")]
        [Category("Misc")]
        [DefaultValue(15)]
        [Description("Maximum time (in seconds) to wait for a free connection from the pool.")]
        public int ConnectionTimeout
        {
            get => m_ConnectionTimeout;
            set => m_ConnectionTimeout = value;
        }

        [DisplayName("Connection Life Time")]
        [Category("Misc")]
        [DefaultValue(0)]
        [Description("Maximum life time (in seconds) of the connection.")]
        public int ConnectionLifeTime
        {
            get => m_ConnectionLifeTime;
            set => m_ConnectionLifeTime = value;
        }

        private bool m_ContextConnection;
        [DisplayName("Context Connection")]
        [Category("Misc")]
        [DefaultValue(false)]
        public bool ContextConnection
        {
            get => m_ContextConnection;
            set => m_ContextConnection = value;
        }

        /// <summary>
        /// String options have no DefaultValue and no initializer. They start as null, so a grid
        /// has no declared default to compare them with or reset them to.
        /// </summary>
        private string m_DBAPrivilege;
        [DisplayName("DBA Privilege")]
        [Category("Misc")]
        public string DBAPrivilege
        {
            get => m_DBAPrivilege;
            set => m_DBAPrivilege = value;
        }

        /// <summary>
        /// Stored exactly as set, with no range check. A negative number is kept as is, and zero is
        /// both the starting value and the declared default.
        /// </summary>
        private int m_Decrementpoolsize;
        [DisplayName("Decrement pool size")]
        [Category("Misc")]
        [DefaultValue(0)]
        public int Decrementpoolsize
        {
            get => m_Decrementpoolsize;
            set => m_Decrementpoolsize = value;
        }

        /// <summary>
        /// Needs the explicit true initializer, because a bool field otherwise starts false and
        /// would no longer match DefaultValue(true).
        /// </summary>
        private bool m_Enlist = true;

        [DisplayName("Enlist")]
        [Category("Misc")]
        [DefaultValue(true)]
        public bool Enlist
        {
            get => m_Enlist;
            set => m_Enlist = value;
        }

        private bool m_HAEvents;
        [DisplayName("HAEvents")]
        [Category("Misc")]
        [DefaultValue(false)]
        public bool HAEvents
        {
            get => m_HAEvents;
            set => m_HAEvents = value;
        }

        private int m_Incrementpoolsize;
        [DisplayName("Increment pool size")]
        [Category("Misc")]
        [DefaultValue(0)]
        public int Incrementpoolsize
        {
            get => m_Incrementpoolsize;
            set => m_Incrementpoolsize = value;
        }

        private bool m_LoadBalancing;
        [DisplayName("Load Balancing")]
        [Category("Misc")]
        [DefaultValue(false)]
        public bool LoadBalancing
        {
            get => m_LoadBalancing;
            set => m_LoadBalancing = value;
        }

        /// <summary>
        /// The pool bounds start at 100 and 1 and are not checked against each other. For example,
        /// MinPoolSize = 200 with MaxPoolSize = 100 is stored unchanged.
        /// </summary>
        private int m_MaxPoolSize = 100;
        [DisplayName("Max Pool Size")]
        [Category("Misc")]
        [DefaultValue(100)]
        public int MaxPoolSize
        {
            get => m_MaxPoolSize;
            set => m_MaxPoolSize = value;
        }

        private bool m_metadatapooling = true;
        [DisplayName("Metadata Pooling")]
        [Category("Misc")]
        [DefaultValue(true)]
        public bool MetadataPooling
        {
            get => m_metadatapooling;
            set => m_metadatapooling = value;
        }

        private int m_MinPoolSize = 1;
        [DisplayName("Min Pool Size")]
        [Category("Misc")]
        [DefaultValue(1)]
        public int MinPoolSize
        {
            get => m_MinPoolSize;
            set => m_MinPoolSize = value;
        }

        private bool m_PersistSecurityInfo;
        [DisplayName("Persist Security Info")]
        [Category("Misc")]
        [DefaultValue(false)]
        public bool PersistSecurityInfo
        {
            get => m_PersistSecurityInfo;
            set => m_PersistSecurityInfo = value;
        }

        /// <summary>
        /// Pooling starts false while the pool size options keep their non-zero values. Each field
        /// is independent, and setting Pooling does not touch them.
        /// </summary>
        private bool m_Pooling;
        [DisplayName("Pooling")]
        [Category("Misc")]
        [DefaultValue(false)]
        public bool Pooling
        {
            get => m_Pooling;
            set => m_Pooling = value;
        }

        private string m_PromotableTransaction;
        [DisplayName("PromotableTransaction")]
        [Category("Misc")]
        public string PromotableTransaction
        {
            get => m_PromotableTransaction;
            set => m_PromotableTransaction = value;
        }

        /// <summary>
        /// The proxy credentials are ordinary string fields, null until set, and the getters return
        /// them as stored.
        /// </summary>
        private string m_ProxyPassword;
        [DisplayName("Proxy Password")]
        [Category("Misc")]
        public string ProxyPassword
        {
            get => m_ProxyPassword;
            set => m_ProxyPassword = value;
        }

        private string m_ProxyUser;
        [DisplayName("Proxy User")]
        [Category("Misc")]
        public string ProxyUser
        {
            get => m_ProxyUser;
            set => m_ProxyUser = value;
        }

        /// <summary>
        /// Like Enlist and MetadataPooling, SelfTuning starts true through its initializer, and
        /// that initializer is what keeps DefaultValue(true) accurate.
        /// </summary>
        private bool m_SelfTuning = true;
        [DisplayName("Self Tuning")]
        [Category("Misc")]
        [DefaultValue(true)]
        public bool SelfTuning
        {
            get => m_SelfTuning;
            set => m_SelfTuning = value;
        }

        private bool m_StatementCachePurge;
        [DisplayName("Statement Cache Purge")]
        [Category("Misc")]
        [DefaultValue(false)]
        public bool StatementCachePurge
        {
            get => m_StatementCachePurge;
            set => m_StatementCachePurge = value;
        }

        private int m_StatementCacheSize;
        [DisplayName("Statement Cache Size")]
        [Category("Misc")]
        [DefaultValue(0)]
        public int StatementCacheSize
        {
            get => m_StatementCacheSize;
            set => m_StatementCacheSize = value;
        }

        /// <summary>
        /// Null until set. Any text is accepted without a check that it names an existing location.
        /// </summary>
        private string m_TnsAdmin;
        [DisplayName("TnsAdmin")]
        [Category("Misc")]
        public string TnsAdmin
        {
            get => m_TnsAdmin;
            set => m_TnsAdmin = value;
        }

        /// <summary>
        /// Starts false, the same as DefaultValue(false), through the bool field's default.
        /// </summary>
        private bool m_ValidateConnection;
        [DisplayName("Validate Connection")]
        [Category("Misc")]
        [DefaultValue(false)]
        public bool ValidateConnection
        {
            get => m_ValidateConnection;
            set => m_ValidateConnection = value;
        }
    }
}
