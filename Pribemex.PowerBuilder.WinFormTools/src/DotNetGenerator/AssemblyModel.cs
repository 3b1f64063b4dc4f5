/*
 * Serializable description of a loaded assembly: its full name, its file path, a file name derived
 * from that path, and its public types as ClassModel entries.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    [Serializable]
    public class AssemblyModel
    {
        public string? FullName { get; set; }
        public string? FileName
        {          
            // Path.GetFileName keeps only the last path segment, so a FilePath of "bin\Foo.dll"
            // gives "Foo.dll".
            get { return Path.GetFileName(FilePath); }
        }
        public string? FilePath { get; set; }
        public List<ClassModel>? ClassModels { get; set; }       
    }
}
