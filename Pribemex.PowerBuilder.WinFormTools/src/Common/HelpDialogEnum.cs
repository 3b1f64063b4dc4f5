/*
 * Gives three dialogs fixed numeric help topic identifiers.
 */
namespace Pribemex.PowerBuilder.WinFormTools.Common
{
    public enum HelpDialogEnum
    {
        DotNetGenerator = 705,
        RibbonBarGenerator = 704,
        ImageSelector = 703,
    }
}
