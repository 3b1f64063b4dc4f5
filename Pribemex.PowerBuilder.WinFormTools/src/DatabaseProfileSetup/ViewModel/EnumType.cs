/*
 * Defines the enum choices for connection options: application intent, IP address preference,
 * attestation protocol, column encryption, encrypt mode, authentication and pool blocking.
 */
namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
    public enum ApplicationIntent
    {
        /// <summary>
        /// The explicit values make ReadWrite the zero default.
        /// </summary>
        ReadOnly=1,ReadWrite=0
    }

    public enum SqlConnectionIPAddressPreference
    {
        IPv4First,
        IPv6First,
        UsePlatformDefault
    }

    public enum SqlConnectionAttestationProtocol
    {
        NotSpecified,
        AAS,
        None,
        HGS
    }

    public enum SqlConnectionColumnEncryptionSetting
    {
        Disabled,
        Enabled
    }

    public enum SqlConnectionEncryptOption
    {
        True,
        False,
        Strict,
        /// <summary>
        /// Optional is an alias holding the same value as False, so both names parse to one value.
        /// </summary>
        Optional = False
    }

    public enum SqlAuthenticationMethod
    {
        ActiveDirectoryPassword,
        ActiveDirectoryIntegrated
    }

    public enum PoolBlockingPeriod
    {
        Auto,
        AlwaysBlock,
        NeverBlock
    }
}
