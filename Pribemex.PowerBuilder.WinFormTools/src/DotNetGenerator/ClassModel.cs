/*
 * Serializable record of one public type as parsed by AssemblyParse: its names, the type-kind
 * flags that ClassCheck tests, and the lists of its methods, properties and events.
 */
using System;
using System.Collections.Generic;
namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    [Serializable]
    public class ClassModel
    {
        public string? Name { get; set; }
        public string FullName { get; set; }        
        public string? NamespaceName { get; set; }
        public bool IsInterface { get; set; }
        public bool IsAbstract { get; set; }
        public bool IsSealed { get; set; }
        public bool IsValueType { get; set; }
        public bool IsEnum { get; set; } 
        public bool IsGenericType { get; set; }
        public bool IsDelegate { get; set; }
        public bool IsNotInstance { get; set; }
        /// <summary>
        /// Returns true only when none of the listed kind flags is set. Unlike ClassCheck, it
        /// treats a sealed class as excluded and ignores IsNotInstance.
        /// </summary>
        public bool GetMemberInfo()
        {
            if (IsInterface || IsAbstract || IsSealed || IsValueType || IsEnum || IsGenericType || IsDelegate)
            {
                return false;
            }
            return true;            
        }
        public List<PropertyModel>? PropertyModels { get; set; }
        public List<MethodModel>? MethodModels { get; set; }
        public List<EventModel>? EventModels { get; set; }      
    }
}
