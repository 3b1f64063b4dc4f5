/*
 * Plain subclasses of Label, CheckBox and TreeView adding no members.
 */
namespace Pribemex.PowerBuilder.WinFormTools.Common.Control
{
    public class NewLabel : Label
    {
    }

    public class NewCheckBox : CheckBox
    {
    }

    public class NewTreeView : TreeView
    {
    }
}
