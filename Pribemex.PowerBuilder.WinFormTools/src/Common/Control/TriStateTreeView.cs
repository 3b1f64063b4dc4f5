using System.Linq;

namespace Pribemex.PowerBuilder.WinFormTools.Common.Control
{
    /// <summary>
    /// Check-box tree whose StateImageIndex is 0 off, 1 on, 2 partly on. Checking a node sets all
    /// its descendants the same and updates its ancestors, before click handlers run.
    /// </summary>
    public class TriStateTreeView : TreeView
    {
        private bool _cascading;

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            if (!_cascading)
            {
                _cascading = true;
                SetState(e.Node, e.Node.Checked ? 1 : 0);
                for (var parent = e.Node.Parent; parent != null; parent = parent.Parent)
                {
                    var states = parent.Nodes.Cast<TreeNode>().Select(n => n.StateImageIndex).Distinct().ToList();
                    parent.StateImageIndex = states.Count == 1 ? states[0] : 2;
                    parent.Checked = parent.StateImageIndex == 1;
                }
                _cascading = false;
            }
            base.OnAfterCheck(e);
        }

        private static void SetState(TreeNode node, int state)
        {
            node.Checked = state == 1;
            node.StateImageIndex = state;
            foreach (TreeNode child in node.Nodes)
            {
                SetState(child, state);
            }
        }
    }
}
