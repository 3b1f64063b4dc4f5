namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    public static class Constants
    {
    }
}

namespace Pribemex.PowerBuilder.WinFormTools.Common.Enums
{
}
