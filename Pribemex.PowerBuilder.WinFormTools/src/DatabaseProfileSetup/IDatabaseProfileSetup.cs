/*
 * Contract to open a profile setup for a store handle with optional profile text, and later to
 * close it.
 */
namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup
{
    public interface IDatabaseProfileSetup
    {
        bool Open(ulong pProfileStore, string? profileInfo = null);

        void Close();
    }
}
