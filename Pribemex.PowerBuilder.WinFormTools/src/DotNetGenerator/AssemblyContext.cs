/*
 * Loads an assembly file through AssemblyLoadContextHelper and keeps the resulting model and the
 * last error message for later calls; LoadFrom returns 1 on success or -1 after storing the
 * exception message.
 */
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public class AssemblyContext : IAssemblyContext
    {
        private AssemblyModel? _assemblyModel;
        private string? _errorMessage;
        public int LoadFrom(string strAssemblyFile,bool isCollectible)
        {
            try
            {
                // Clearing the message first means GetErrorMessage only ever reports the latest
                // call.
                _errorMessage = null;
                _assemblyModel = AssemblyLoadContextHelper.GetAssemblyModel(strAssemblyFile,isCollectible);
                return 1;
               
            }
            catch (System.Exception ex)
            {
                _errorMessage = ex.Message;
                return -1;
            }
        }

        /// <summary>
        /// Always returns true; assemblyInfo receives null before any successful load, and a failed
        /// LoadFrom leaves the earlier model in place.
        /// </summary>
        public bool GetAssemblyInfo(ref AssemblyModel assemblyInfo)
        {
            assemblyInfo = _assemblyModel;             
            return true;
        }

        public string? GetErrorMessage()
        {
            return _errorMessage;
        }
    }
}
