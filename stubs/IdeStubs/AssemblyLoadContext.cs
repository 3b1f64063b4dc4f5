// Stand-in for the .NET 6 System.Runtime.Loader.AssemblyLoadContext and AssemblyDependencyResolver,
// which net48 and Mono lack. Only the members the .NET importer calls, on Assembly.LoadFrom;
// there is no unloading without a second AppDomain, so Unload does nothing.
using System.IO;
using System.Reflection;

namespace System.Runtime.Loader
{
    public class AssemblyLoadContext
    {
        public AssemblyLoadContext(string name, bool isCollectible)
        {
        }

        public event Func<AssemblyLoadContext, AssemblyName, Assembly> Resolving;

        public Assembly LoadFromAssemblyPath(string assemblyPath)
        {
            return Assembly.LoadFrom(assemblyPath);
        }

        public void Unload()
        {
        }
    }

    public class AssemblyDependencyResolver
    {
        private readonly string _directory;

        public AssemblyDependencyResolver(string componentAssemblyPath)
        {
            _directory = Path.GetDirectoryName(Path.GetFullPath(componentAssemblyPath));
        }

        public string ResolveAssemblyToPath(AssemblyName assemblyName)
        {
            string path = Path.Combine(_directory, assemblyName.Name + ".dll");
            return File.Exists(path) ? path : null;
        }
    }
}
