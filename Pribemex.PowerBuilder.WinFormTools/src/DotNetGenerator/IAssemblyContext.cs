/*
 * Contract for loading an assembly file, reading its model through a ref parameter, and fetching
 * error text after a load.
 */
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public interface IAssemblyContext
    {
        int LoadFrom(string strAssemblyFile, bool isCollectible);

        bool GetAssemblyInfo(ref AssemblyModel assemblyModel);

        string GetErrorMessage();
    }
}
