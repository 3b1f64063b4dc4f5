using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.UserContorl
{
    public partial class PreviewView : UserControl
    {
        private DotNetGeneratorViewModel _viewModel;
        public PreviewView()
        {
            this.InitializeComponent();
            this.InitLang();
        }

        private void InitLang()
        {
            lblSelect.Text = DotNetGeneratorLang.SelectDotNetTitle;
            lblPreview.Text = DotNetGeneratorLang.PreviewTitle;
        }

        public void InitDataBinding(DotNetGeneratorViewModel viewModel)
        {
            this._viewModel = viewModel;
            tvSelectToImport.CheckBoxes = true;
            viewModel.OnAssemblyTreeNode += OnAssemblyTreeNode;
            viewModel.OnRefushPreTreeView += RefushPreTreeView;
        }
        private void OnAssemblyTreeNode()
        {
            // The preview is built from the old assembly tree, so both trees are cleared before
            // the new one loads.
            tvSelectToImport.Nodes.Clear();
            tvPreview.Nodes.Clear();
            if (_viewModel.AssemblyTreeView == null)
            {
                return;
            }
            // BeginUpdate stops a repaint for every added node.
            tvSelectToImport.BeginUpdate();
            foreach (TreeNode node in _viewModel.AssemblyTreeView)
            {
                tvSelectToImport.Nodes.Add(node);
            }
            tvSelectToImport.EndUpdate();
        }
        private void tvSelectToImport_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            var hitTestInfo = tvSelectToImport.HitTest(e.X, e.Y);
            if (hitTestInfo == null)
            {
                return;
            }

            // Only a click on the checkbox (state image) changes a check state. A click on the
            // label just selects the node, so the preview is left alone. The refresh is posted,
            // so it runs after the tree has toggled the check state.
            if (hitTestInfo.Location == TreeViewHitTestLocations.StateImage)
            {
                BeginInvoke(new MethodInvoker(RefushPreTreeView));
                return;
            }
        }

        private void RefushPreTreeView()
        {
            // The preview is rebuilt in full from the view model on every check change.
            _viewModel.PreTreeView = ConverterPreTreeView.ToPreTreeView(_viewModel);
            tvPreview.Nodes.Clear();
            if (_viewModel.PreTreeView == null)
            {
                return;
            }
            tvPreview.BeginUpdate();
            foreach (TreeNode node in _viewModel.PreTreeView)
            {
                tvPreview.Nodes.Add(node);
            }
            tvPreview.EndUpdate();
        }

        private void tvSelectToImport_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the selected node's checkbox after this event, so the preview is
            // refreshed, posted, just as for a mouse click.
            if(e.KeyCode == Keys.Space)
            {
                if (tvSelectToImport.SelectedNode != null)
                {
                    BeginInvoke(new MethodInvoker(RefushPreTreeView));
                }
            }
        }
    }
}
