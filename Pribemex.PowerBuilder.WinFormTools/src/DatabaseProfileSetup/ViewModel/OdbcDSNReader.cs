/*
 * Lists ODBC data source names from the value names under the ODBC Data Sources registry key,
 * first in HKEY_LOCAL_MACHINE and then in HKEY_CURRENT_USER. Each lookup returns the names and
 * passes the opened key back through a ref parameter, which HandleDataSource needs in order to
 * read values. GetDataSources then merges both lists, drops duplicates and sorts them.
 */
using Microsoft.Win32;
using System.Collections.Generic;
using System.Linq;

namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup.ViewModel
{
    internal class OdbcDSNReader
    {
        const string ODBC_REGISTRY_KEY = @"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources";
        
        /// <summary>
        /// Leaves registry null and returns an empty list when the key does not exist.
        /// </summary>
        private IReadOnlyList<string> GetLocalMachineOdbcDataSource(string registryKey, ref RegistryKey registry) 
        {
            registry = Registry.LocalMachine.OpenSubKey(registryKey);
            if(registry != null)
                return registry.GetValueNames();
            return new List<string>();
        }

        private IReadOnlyList<string> GetCurrentUserOdbcDataSource(string registryKey, ref RegistryKey registry)
        {
            registry = Registry.CurrentUser.OpenSubKey(registryKey);
            if (registry != null)
                return registry.GetValueNames();
            return new List<string>();
        }
        public IReadOnlyList<string> GetDataSources() 
        {
            List<string> dataSources = new List<string>();
            RegistryKey registry = null;

            var systemDsnNames = GetLocalMachineOdbcDataSource(ODBC_REGISTRY_KEY, ref registry);
            HandleDataSource(dataSources, systemDsnNames, registry);
            // Reuses registry, replacing the machine-level key before the user-level names are
            // handled.
            var userDsnNames = GetCurrentUserOdbcDataSource(ODBC_REGISTRY_KEY, ref registry);
            HandleDataSource(dataSources, userDsnNames, registry);
            return dataSources.Distinct().OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Appends each value name; nothing is added when the key was missing or holds no values.
        /// </summary>
        private void HandleDataSource(List<string> result, 
            IReadOnlyList<string> names, RegistryKey registry) 
        {
            if (registry != null && names.Count > 0)
            {
                var odbcAlias = names.Select(x => new { Name = x, Driver = registry.GetValue(x).ToString() });
                foreach(var item in odbcAlias)
                { 
                    result.Add(item.Name);
                }
            }
        }
    }
}
