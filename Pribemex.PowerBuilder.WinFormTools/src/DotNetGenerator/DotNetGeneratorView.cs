/*
 * Gathers import settings through three child views that share one view model, checks their
 * validation errors every 200 ms on a timer, and writes the user objects when Import is clicked.
 * The constructor builds the designer controls, starts the timer, creates the view model and then
 * binds the child views and the expand buttons to it. Callers read PBLFile and SRUFile after the
 * form closes. These are set only by a successful import. Closing the form saves the settings and
 * stops the timer.
 */
using Pribemex.PowerBuilder.WinFormTools.Common;
using Pribemex.PowerBuilder.WinFormTools.Common.Control;
using Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.UserContorl;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator
{
    public partial class DotNetGeneratorView : Form
    {
        /// <summary>
        /// The one state object shared by the child views, the expand buttons and the error panel.
        /// The timer and the import handler read from it.
        /// </summary>
        private DotNetGeneratorViewModel viewModel;

        /// <summary>
        ///     Selected library file.
        /// </summary>
        public string PBLFile { get; set; }

        /// <summary>
        ///     Selected SRU file.
        /// </summary>
        public string SRUFile { get; set; }

        /// <summary>
        ///     The window close event to save the setting.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="arg"></param>
        public void View_Closed(object sender, FormClosedEventArgs arg)
        {
            // Stopping the timer keeps later ticks from polling the views after the form has
            // closed.
            DotNetSettings.Save();
            timerImport.Stop();
        }

        /// <summary>
        ///     .NET class importer window constructor
        /// </summary>
        /// <param name="dictString">
        ///     Key is the name of the PBT object and value is the path of the PBT object.
        /// </param>
        /// <param name="strDefaultPBT">The path of the default object</param>
        public DotNetGeneratorView(System.Collections.Generic.Dictionary<string, string[]> dictString, string strDefaultPBT)
        {
            SizeGripStyle = SizeGripStyle.Show;
            InitializeComponent();
            // The view model is assigned only a few lines below. This is fine because a Windows
            // Forms timer raises Tick through the message loop, which runs only after the
            // constructor returns.
            timerImport.Start();
            FormClosed += new FormClosedEventHandler(View_Closed);

            // dictString must not be null, because its keys are read here to fill PBTFileNames.
            viewModel = new DotNetGeneratorViewModel
            {
                DefaultPBTPath = strDefaultPBT,
                PBDirectory = dictString,
                PBTFileNames = dictString.Keys.ToArray()
            };
            // InitDataBinding needs viewModel to exist. InitLang runs after InitializeComponent,
            // so its strings replace the designer's texts rather than being overwritten by them.
            InitStyle();
            InitDataBinding();
            InitLang();
            InitEvent();
        }

        /// <summary>
        ///     Initialize the event of control.
        /// </summary>
        private void InitEvent()
        {
            importView.InitSelectItem();
        }

        /// <summary>
        /// Initialize the window style.
        /// </summary>
        private void InitStyle()
        {
            TopLevel = true;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btImport;
            CancelButton = btCancel;

            // If the window is taller than the working area of its screen, its height is cut to
            // fit. For example, the designed height of 661 becomes 600 on a 600-pixel working
            // area.
            var workingArea = Screen.GetWorkingArea(this);
            if (Height >= workingArea.Height)
            {
                Height = workingArea.Height;
            }
        }

        /// <summary>
        ///     Initialize the view of data binding.
        /// </summary>
        private void InitDataBinding()
        {
            advancedView.InitDataBinding(viewModel);
            importView.InitDataBinding(viewModel);
            previewView.InitDataBinding(viewModel);

            // Two-way bindings with OnPropertyChanged write the checked state to the view model as
            // soon as the user toggles a button. That change then shows or hides the matching
            // child view through the Visible bindings below.
            rdbImport.DataBindings.Add("IsChecked", viewModel, "IsImport", true, DataSourceUpdateMode.OnPropertyChanged);
            rdbAdvanced.DataBindings.Add("IsChecked", viewModel, "IsAdvanced", true, DataSourceUpdateMode.OnPropertyChanged);
            rdbSelect.DataBindings.Add("IsChecked", viewModel, "IsSelect", true, DataSourceUpdateMode.OnPropertyChanged);

            importView.DataBindings.Add("Visible", viewModel, "IsImport");
            advancedView.DataBindings.Add("Visible", viewModel, "IsAdvanced");
            previewView.DataBindings.Add("Visible", viewModel, "IsSelect");
            tlpErrorAssembly.DataBindings.Add("Visible", viewModel, "IsMessageShow");
            // The timer sets IsErrorHidden to true when errors exist, so this binding shows the
            // top error row only while there is an error.
            tlpTop.DataBindings.Add("Visible", viewModel, "IsErrorHidden");
            lblError.DataBindings.Add("Text", viewModel, "Error");
        }

        /// <summary>
        ///     Initialize the language.
        /// </summary>
        private void InitLang()
        {
            Text = DotNetGeneratorLang.Title;
            lblExplain.Text = DotNetGeneratorLang.ExplainTitle;

            rdbImport.Text = DotNetGeneratorLang.ImportSourceTitle;
            rdbAdvanced.Text = DotNetGeneratorLang.SettingTitle;
            rdbSelect.Text = DotNetGeneratorLang.SelectTitle;

            lkbError.Text = DotNetGeneratorLang.FailedLabel;
            btImport.Text = DotNetGeneratorLang.ImportButton;
            btCancel.Text = DotNetGeneratorLang.CanCelButton;
            btnHelp.Text = DotNetGeneratorLang.HelpButton;
        }

        /// <summary>
        ///     Run the import operation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first entry of PreTreeView is passed. When two files are written,
                // SRUFile becomes "a.sru;b.sru". If no file is written, the form stays open. Any
                // exception is shown in a message box and also leaves the form open.
                PBUserObjectContext userObjectContext = new PBUserObjectContext(viewModel.PreTreeView[0]);
                var files = userObjectContext.WriteAllUserObject(viewModel);
                if (files.Count > 0)
                {
                    SRUFile = string.Join(";", files);
                    PBLFile = viewModel.SelectPBLFile;
                    Close();
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, DotNetGeneratorLang.Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///     To cancel the import operation.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Timed task. To determine whether there is an operation error, 
        /// and pop up the error prompt.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerImport_Tick(object sender, EventArgs e)
        {
            // Errors from the import view and the advanced view are collected on each tick, and
            // only the first one is displayed. While any error remains, Import stays disabled. The
            // top row is 30 pixels tall, or as tall as the label if the label is taller than that.
            System.Collections.Generic.List<string> errorMessage = new System.Collections.Generic.List<string>();
            this.importView.GetErrors(ref errorMessage);
            this.advancedView.GetErrors(ref errorMessage);

            if (errorMessage.Count > 0)
            {
                viewModel.IsErrorHidden = true;
                viewModel.Error = errorMessage[0];
                btImport.Enabled = false;
                if (this.lblError.Height > 30)
                {
                    tlpTop.Height = lblError.Height;
                }
                else
                    tlpTop.Height = 30;
            }
            else
            {
                viewModel.IsErrorHidden = false;
                viewModel.Error = "";
                // When there are no errors, Import is enabled only if the preview tree has at
                // least one item.
                if (viewModel.PreTreeView == null || viewModel.PreTreeView.Count == 0)
                {
                    btImport.Enabled = false;
                    lblError.Text = "";
                }
                else
                {
                    btImport.Enabled = true;
                    lblError.Text = "";
                }
            }
        }

        private void lkbError_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Display the error detail.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lkbError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The timer is paused while the modal error dialog is open and restarted after it
            // closes. The using declaration disposes the dialog when this method returns.
            timerImport.Stop();
            using var assemblyError = new DotNetErrorContextView(viewModel.AssemblyErrorTreeView);
            assemblyError.ShowDialog(this);
            timerImport.Start();
        }

        /// <summary>
        /// Display the help document.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            PBHelpDialogHelper.HelpDialog(HelpDialogEnum.DotNetGenerator);
        }

        /// <summary>
        /// KeyPreview is set in the designer, so F1 reaches this handler even when a child control
        /// has focus. It opens the same help as the Help button.
        /// </summary>
        private void DotNetGeneratorView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.F1))
            {
                PBHelpDialogHelper.HelpDialog(HelpDialogEnum.DotNetGenerator);
            }
        }
    }
}
