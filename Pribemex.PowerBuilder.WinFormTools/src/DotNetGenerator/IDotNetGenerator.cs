/*
 * Contract to open the generator with a file string, passing library and source strings by
 * reference, and later to close it.
 */
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public interface IDotNetGenerator
    {
        void Open(string strFiles, ref string strPBL, ref string strSRU);

        void Close();
    }
}
