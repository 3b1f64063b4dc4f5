using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.UserContorl;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    /// <summary>
    /// Lists the items of the assembly that cannot be imported, with the reasons under each item.
    /// </summary>
    internal class DotNetErrorContextView : Form
    {
        public DotNetErrorContextView(List<TreeNode> errorNodes)
        {
            // The tree uses the images of the selection tree (assembly, namespace, ... error).
            var images = new ImageList { ImageStream = (ImageListStreamer)new ComponentResourceManager(typeof(PreviewView)).GetObject("imgListSelect.ImageStream") };
            var tree = new TreeView { Dock = DockStyle.Fill, ImageList = images, ShowNodeToolTips = true };
            // The nodes are cloned, since a node can belong to one tree only and the link shows
            // the same list every time.
            foreach (TreeNode node in errorNodes)
            {
                tree.Nodes.Add((TreeNode)node.Clone());
            }

            tree.ExpandAll();
            Controls.Add(tree);
            Controls.Add(new Label { Dock = DockStyle.Top, Height = 24, Text = DotNetGeneratorLang.ErrorTipLable });
            Text = DotNetGeneratorLang.FailedTitle;
            Font = new Font("Tahoma", 8F);
            ClientSize = new Size(560, 420);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
        }
    }
}
