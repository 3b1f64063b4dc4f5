/*
 * Loads an assembly file into its own AssemblyLoadContext, parses it into an AssemblyModel and,
 * when the context is collectible, unloads it again. GetAssemblyModel creates a new helper on each
 * call, so every load gets a fresh context. ExecuteAssemblyLoader runs LoadFile and then
 * AssemblyParse.Parse. The context's Resolving handler finds dependencies through an
 * AssemblyDependencyResolver built from the same file path. The returned model holds only strings,
 * flags and model lists, so it stays usable after the context is unloaded.
 */
using System;
using System.Reflection;
using System.Runtime.Loader;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    /// <summary>
    /// 字段加载中转
    /// </summary>
    class AssemblyLoadContextHelper
    {
        /// <summary>
        /// 动态库加载器
        /// </summary>
        public AssemblyLoadContext? _assemblyLoadContext { get; set; }
        /// <summary>
        /// 动态库
        /// </summary>
        private Assembly? _Assembly { get; set; }
        /// <summary>
        /// 文件路径
        /// </summary>
        public string FilePath = string.Empty;
        /// <summary>
        /// 是否能够卸载
        /// </summary>
        private bool _IsCollectible { get; set; }

        private AssemblyDependencyResolver? _assemblyDependencyResolver { get; set; }
        /// <summary>
        /// The flag is fixed here. LoadFile uses it when it creates the context, and it also
        /// decides whether the context is unloaded.
        /// </summary>
        public AssemblyLoadContextHelper(bool isCollectible)
        {
            _IsCollectible = isCollectible;
        }
        public static AssemblyModel GetAssemblyModel(string strAssemblyFile, bool isCollectible)
        {
            var assemblyLoader = new AssemblyLoadContextHelper(isCollectible);
            var assemblyModel = assemblyLoader.ExecuteAssemblyLoader(strAssemblyFile);
           
            // Unloading waits until the model is fully built, because parsing reads the loaded
            // types.
            if (assemblyLoader._IsCollectible)
            {
                assemblyLoader.UnLoad();
            }               
            return assemblyModel;
           
        }


        private AssemblyModel ExecuteAssemblyLoader(string strAssemblyFile)
        {
            try
            {
                bool isLoad = LoadFile(strAssemblyFile);
                if (isLoad)
                {
                     return  AssemblyParse.Parse(_Assembly!);
                }
            }
            catch (Exception)
               {
                    // GetAssemblyModel unloads only after a return, so a failed parse unloads here.
                    if (_IsCollectible)
                    {
                        UnLoad();
                    }
                    throw;
               }
             // This line is reached only when LoadFile returns false, and GetAssemblyModel then
             // passes the null on to its caller.
             return null!; 

       }


        /// <summary>
        /// 加载动态库
        /// </summary>
        public bool LoadFile(string filePath)
        {
            FilePath = filePath;
            try
            {
                // The resolver has to exist before loading starts, because the Resolving handler
                // reads it for every dependency the new context cannot find by itself.
                _assemblyDependencyResolver = new AssemblyDependencyResolver(filePath);
                // A new GUID in "N" form gives each context its own name; the second argument
                // makes the context collectible, which Unload requires.
                _assemblyLoadContext = new AssemblyLoadContext(Guid.NewGuid().ToString("N"), _IsCollectible);
                _assemblyLoadContext.Resolving += AssemblyLoadContextResolver;
                _Assembly = _assemblyLoadContext.LoadFromAssemblyPath(filePath);
                if (null != _Assembly)
                {   
                    return true;
                }
            }
            catch (Exception)
            {
                throw;
            }
            return false;
        }

        /// <summary>
        /// 根据名称加载动态库
        /// </summary>
        private Assembly? AssemblyLoadContextResolver(AssemblyLoadContext context, AssemblyName name)
        {
            string assemblyPath = _assemblyDependencyResolver!.ResolveAssemblyToPath(name);
            if (!string.IsNullOrEmpty(assemblyPath))
            {
               return _assemblyLoadContext!.LoadFromAssemblyPath(assemblyPath);
            }
            // When the resolver finds no path, null lets the runtime's own lookup go on.
            return null;
        }

        /// <summary>
        /// 卸载动态库
        /// </summary>
        public bool UnLoad()
        {
            try
            {
                // Unload only starts unloading; the context is collected once nothing refers to it
                // any more.
                _assemblyLoadContext?.Unload();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Dropping the reference and then running the collector and pending finalizers
                // lets the unload proceed while the caller waits; this runs even if Unload throws.
                _assemblyLoadContext = null;
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            return true;
        }
      
    }
}
