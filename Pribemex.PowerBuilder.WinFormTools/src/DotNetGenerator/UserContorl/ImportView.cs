/*
 * Lets the user pick a source .NET DLL and a destination PBT and PBL, binding all three to a
 * shared view model. The constructor builds the layout, hooks handlers and sets label text.
 * InitDataBinding must run before InitSelectItem or the Enter-key handler, since both use the view
 * model or its bindings. The view model reports path problems through OnSrcDllError into the error
 * provider, and GetErrors reads them back.
 */
using Pribemex.PowerBuilder.WinFormTools.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.UserContorl
{
    internal partial class ImportView : UserControl
    {
        private DotNetGeneratorViewModel _viewModel;

        public ImportView()
        {
            this.InitializeComponent();
            this.InitEvent();
            this.InitSytle();
            this.InitLang();
        }

        private void InitLang()
        {
            lblSrcDLL.Text = DotNetGeneratorLang.SourceDllTitle;
            lblDestPBT.Text = DotNetGeneratorLang.DestinationPBTTitle;
            lblDestPBL.Text = DotNetGeneratorLang.DestinationPBLTitle;
        }

        private void InitSytle() { }

        private void InitEvent()
        {
            tbSrcDLL.PreviewKeyDown += tbSrcDLL_PreviewKeyDown;
            tbSrcDLL.MouseHover += tbSrcDLL_MouseHover;
        }

        public void InitDataBinding(DotNetGeneratorViewModel viewModel)
        {
            this._viewModel = viewModel;
            this._viewModel.OnSrcDllError += FileNameValidation;
            // This binding uses the default OnValidation mode, so typed text reaches FileName only
            // when the box validates or Enter is pressed.
            tbSrcDLL.DataBindings.Add("Text", viewModel, "FileName");
            cbDestPBL.DataBindings.Add("DataSource", viewModel, "PBLFileNames");
            // OnPropertyChanged writes each new selection to the view model at once rather than
            // waiting for validation.
            cbDestPBL.DataBindings.Add("SelectedValue", viewModel, "SelectPBLFile", true, DataSourceUpdateMode.OnPropertyChanged);
            cbDestPBT.DataSource = viewModel.PBTFileNames;
            cbDestPBT.DataBindings.Add("SelectedValue", viewModel, "SelectPBTFile", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public void InitSelectItem()
        {
            // FindString does a case-insensitive prefix match and returns -1 when nothing matches,
            // which clears the selection.
            cbDestPBT.SelectedIndex = cbDestPBT.FindString(_viewModel.DefaultPBTPath);
        }

        public void FileNameValidation(string str)
        {
            errorFileName.SetError(tbSrcDLL, str);
            if (String.IsNullOrEmpty(str))
            {
                tbSrcDLL.Margin = new System.Windows.Forms.Padding(6, 1, 0, 0);
            }
            else
            {
                // The 16-pixel right margin leaves room for the error icon beside the box; an
                // empty message removes both the icon and the margin.
                tbSrcDLL.Margin = new System.Windows.Forms.Padding(6, 1, 16, 0);
            }
        }

        private void btSelectDll_Click(object sender, EventArgs e)
        {
            PBOpenFileDialog openFileDialog = new PBOpenFileDialog();
            openFileDialog.Title = DotNetGeneratorLang.Title;
            openFileDialog.Filter = "dll Library(*.dll)|*.dll";

            try
            {
                // A cancelled or null result leaves FileName unchanged; setting FileName updates
                // the textbox through its binding.
                if (openFileDialog.ShowDialog() != true)
                {
                    return;
                }

                _viewModel.FileName = openFileDialog.FileName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, DotNetGeneratorLang.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public void GetErrors(ref List<string> error)
        {
            var fileErrorInfo = errorFileName.GetError(tbSrcDLL);

            if (!string.IsNullOrEmpty(fileErrorInfo))
            {
                error.Add(fileErrorInfo);
            }
        }

        private void tbSrcDLL_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Pushes the typed path now; IsInputKey lets the textbox handle Enter instead of
                // dialog key processing.
                tbSrcDLL.DataBindings["Text"].WriteValue();
                e.IsInputKey = true;
            }
        }


        private void tbSrcDLL_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(tbSrcDLL, tbSrcDLL.Text);
        }

        private void cbDestPBT_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(cbDestPBT, cbDestPBT.Text);
        }

        private void cbDestPBL_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(cbDestPBL, cbDestPBL.Text);
        }
    }
}
