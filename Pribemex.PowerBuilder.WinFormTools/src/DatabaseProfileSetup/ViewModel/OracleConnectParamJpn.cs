/*
 * Mirrors the Oracle options of OracleConnectParam, with the same property names, types, field
 * initializers and DefaultValue attributes. The display names, the single category and the two
 * descriptions are in Japanese instead, so a property grid presents the same settings in that
 * language. HAEvents and TnsAdmin keep English display names. The two classes share no base type
 * and no state, so a new option or a changed default must be made in both for them to stay alike.
 */
using System.ComponentModel;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
    /// <summary>
    /// A separate class, not a subclass, so code that takes OracleConnectParam cannot be handed an
    /// instance of this one. Values must be copied property by property.
    /// </summary>
    internal class OracleConnectParamJpn
    {
        /// <summary>
        /// Starts at 15 and zero, matching DefaultValue(15) and DefaultValue(0). The same numbers
        /// as the English class keep both grids showing a fresh instance as unchanged.
        /// </summary>
        private int m_ConnectionTimeout = 15;
        private int m_ConnectionLifeTime;

        /// <summary>
        /// Every property here uses the same Japanese category string. That string must be spelled
        /// identically on each property, or the grid splits the properties into more than one
        /// group.
        /// </summary>
        [DisplayName("接続タイムアウト")]
        [Category("その他")]
        [DefaultValue(15)]
        [Description("プールからの空き接続を待機する最大時間 (秒単位)。")]
        public int ConnectionTimeout
        {
            get => m_ConnectionTimeout;
            set => m_ConnectionTimeout = value;
        }

        [DisplayName("接続の有効期間")]
        [Category("その他")]
        [DefaultValue(0)]
        [Description("接続の最大存続時間 (秒)")]
        public int ConnectionLifeTime
        {
            get => m_ConnectionLifeTime;
            set => m_ConnectionLifeTime = value;
        }

        private bool m_ContextConnection;
        [DisplayName("コンテキスト接続")]
        [Category("その他")]
        [DefaultValue(false)]
        public bool ContextConnection
        {
            get => m_ContextConnection;
            set => m_ContextConnection = value;
        }

        /// <summary>
        /// No DefaultValue and no initializer, so the value is null until set. The grid has nothing
        /// to reset it to.
        /// </summary>
        private string m_DBAPrivilege;
        [DisplayName("DBA 権限")]
        [Category("その他")]
        public string DBAPrivilege
        {
            get => m_DBAPrivilege;
            set => m_DBAPrivilege = value;
        }

        private int m_Decrementpoolsize;
        [DisplayName("プールサイズを減らす")]
        [Category("その他")]
        [DefaultValue(0)]
        public int Decrementpoolsize
        {
            get => m_Decrementpoolsize;
            set => m_Decrementpoolsize = value;
        }

        /// <summary>
        /// The true initializer is what keeps DefaultValue(true) accurate, because a bool field
        /// would otherwise start false.
        /// </summary>
        private bool m_Enlist = true;

        [DisplayName("参加する")]
        [Category("その他")]
        [DefaultValue(true)]
        public bool Enlist
        {
            get => m_Enlist;
            set => m_Enlist = value;
        }

        private bool m_HAEvents;
        [DisplayName("HAEvents")]
        [Category("その他")]
        [DefaultValue(false)]
        public bool HAEvents
        {
            get => m_HAEvents;
            set => m_HAEvents = value;
        }

        private int m_Incrementpoolsize;
        [DisplayName("プールサイズを増やす")]
        [Category("その他")]
        [DefaultValue(0)]
        public int Incrementpoolsize
        {
            get => m_Incrementpoolsize;
            set => m_Incrementpoolsize = value;
        }

        private bool m_LoadBalancing;
        [DisplayName("ロードバランシング")]
        [Category("その他")]
        [DefaultValue(false)]
        public bool LoadBalancing
        {
            get => m_LoadBalancing;
            set => m_LoadBalancing = value;
        }

        /// <summary>
        /// The pool bounds start at 100 and 1. The setters accept any pair, including a minimum
        /// above the maximum.
        /// </summary>
        private int m_MaxPoolSize = 100;
        [DisplayName("最大プールサイズ")]
        [Category("その他")]
        [DefaultValue(100)]
        public int MaxPoolSize
        {
            get => m_MaxPoolSize;
            set => m_MaxPoolSize = value;
        }


        private bool m_metadatapooling = true;
        [DisplayName("メタデータのプーリング")]
        [Category("その他")]
        [DefaultValue(true)]
        public bool MetadataPooling
        {
            get => m_metadatapooling;
            set => m_metadatapooling = value;
        }

        private int m_MinPoolSize = 1;
        [DisplayName("最小プールサイズ")]
        [Category("その他")]
        [DefaultValue(1)]
        public int MinPoolSize
        {
            get => m_MinPoolSize;
            set => m_MinPoolSize = value;
        }

        private bool m_PersistSecurityInfo;
        [DisplayName("セキュリティ情報を保持する")]
        [Category("その他")]
        [DefaultValue(false)]
        public bool PersistSecurityInfo
        {
            get => m_PersistSecurityInfo;
            set => m_PersistSecurityInfo = value;
        }

        /// <summary>
        /// Independent of the pool size fields: turning Pooling off leaves their stored values as
        /// they are.
        /// </summary>
        private bool m_Pooling;
        [DisplayName("プーリング")]
        [Category("その他")]
        [DefaultValue(false)]
        public bool Pooling
        {
            get => m_Pooling;
            set => m_Pooling = value;
        }

        private string m_PromotableTransaction;
        [DisplayName("プロモート可能なトランザクション")]
        [Category("その他")]
        public string PromotableTransaction
        {
            get => m_PromotableTransaction;
            set => m_PromotableTransaction = value;
        }

        /// <summary>
        /// Kept as an ordinary string, null until set, and returned unchanged by the getter.
        /// </summary>
        private string m_ProxyPassword;
        [DisplayName("プロキシパスワード")]
        [Category("その他")]
        public string ProxyPassword
        {
            get => m_ProxyPassword;
            set => m_ProxyPassword = value;
        }

        private string m_ProxyUser;
        [DisplayName("プロキシユーザー")]
        [Category("その他")]
        public string ProxyUser
        {
            get => m_ProxyUser;
            set => m_ProxyUser = value;
        }

        /// <summary>
        /// Starts true through its initializer, in step with DefaultValue(true) and with the
        /// English class.
        /// </summary>
        private bool m_SelfTuning = true;
        [DisplayName("セルフチューニング")]
        [Category("その他")]
        [DefaultValue(true)]
        public bool SelfTuning
        {
            get => m_SelfTuning;
            set => m_SelfTuning = value;
        }

        private bool m_StatementCachePurge;
        [DisplayName("ステートメントキャッシュのパージ")]
        [Category("その他")]
        [DefaultValue(false)]
        public bool StatementCachePurge
        {
            get => m_StatementCachePurge;
            set => m_StatementCachePurge = value;
        }

        private int m_StatementCacheSize;
        [DisplayName("ステートメントキャッシュのサイズ")]
        [Category("その他")]
        [DefaultValue(0)]
        public int StatementCacheSize
        {
            get => m_StatementCacheSize;
            set => m_StatementCacheSize = value;
        }

        /// <summary>
        /// Null until set. The display name stays in English, as in OracleConnectParam.
        /// </summary>
        private string m_TnsAdmin;
        [DisplayName("TnsAdmin")]
        [Category("その他")]
        public string TnsAdmin
        {
            get => m_TnsAdmin;
            set => m_TnsAdmin = value;
        }

        /// <summary>
        /// Starts false from the bool field's default, in line with DefaultValue(false).
        /// </summary>
        private bool m_ValidateConnection;
        [DisplayName("接続の検証")]
        [Category("その他")]
        [DefaultValue(false)]
        public bool ValidateConnection
        {
            get => m_ValidateConnection;
            set => m_ValidateConnection = value;
        }
    }
}
