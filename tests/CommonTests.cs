/*
 * Builds a five-node TriStateTreeView and checks that setting Checked on one node moves its
 * descendants to the same state. Each ancestor then becomes 1, 0 or 2 according to whether all,
 * none or only some of its children are on.
 */
using Pribemex.PowerBuilder.WinFormTools.Common.Control;

public class CommonTests
{
    // StateImageIndex 0 off / 1 on / 2 partial: a check spreads to all descendants and ancestors.
    [Fact]
    public void TriStateTreeViewCascadesChecks()
    {
        var tree = new TriStateTreeView { CheckBoxes = true };
        var root = tree.Nodes.Add("assembly");
        var ns = root.Nodes.Add("namespace");
        var t1 = ns.Nodes.Add("type1");
        var t2 = ns.Nodes.Add("type2");
        var member = t1.Nodes.Add("member");
        var nodes = new[] { root, ns, t1, t2, member };
        foreach (var node in nodes)
        {
            node.StateImageIndex = 0;
        }
        int[] States() => nodes.Select(n => n.StateImageIndex).ToArray();

        member.Checked = true;
        // Checking member turns t1 on because member is its only child, while ns and root go
        // partial because t2 is still off.
        Assert.Equal(new[] { 2, 2, 1, 0, 1 }, States());
        root.Checked = true;
        Assert.Equal(new[] { 1, 1, 1, 1, 1 }, States());
        t1.Checked = false;
        Assert.Equal(new[] { 2, 2, 0, 1, 0 }, States());
        t2.Checked = false;
        Assert.Equal(new[] { 0, 0, 0, 0, 0 }, States());
    }
}
