/*
 * Serializable parameter record; IsByOut and IsByIn copy ParameterInfo.IsOut and IsIn, while the
 * by-ref mark itself is kept on Type.IsByRef.
 */
using System;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    [Serializable]
    public class ParameterModel
    {
        public string? Name { get; set; }
        public TypeModel Type { get; set; }
        public bool IsByOut { get; set; }
        public bool IsByIn { get; set; }
    }
}
