/*
 * Defines property accessor kinds and a flags enum of PowerBuilder element kinds used in change
 * notices.
 */
using System;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public enum PropertyEnum
    {
        Plain = 0,
        Set = 1,
        Get = 2
    }

    [Flags]
    public enum PBElementEnum
    {
        PBL = 0,
        Object,
        Function,
        PropertyGet,
        PropertySet
    }
}
