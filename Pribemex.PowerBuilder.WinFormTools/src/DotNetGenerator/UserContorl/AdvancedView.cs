/*
 * A WinForms control for editing four name prefixes and four generation options held in a
 * DotNetGeneratorViewModel. The constructor builds the controls and sets translated captions.
 * InitDataBinding must then be called before any text box event fires, because every handler
 * writes to the view model. Each prefix box writes back only when its text passes a naming regex,
 * either when focus leaves it or when Enter is pressed, and failures are stored on an
 * ErrorProvider that GetErrors later reads. The check boxes are bound two-way through data
 * binding.
 */
using Pribemex.PowerBuilder.WinFormTools.Common.Control;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.UserContorl
{
    public class AdvancedView : UserControl
    {
        /// <summary>
        /// Null until InitDataBinding assigns it; the text box handlers dereference it without a
        /// check.
        /// </summary>
        private DotNetGeneratorViewModel viewModel;
        private IContainer components;
        private TableLayoutPanel tlpContent;
        private Panel panel1;
        private TableLayoutPanel lplPreSetFunction;
        private Label lblPrefixClass;
        private Label lblPrefixFunction;
        private Label lblPrefixGetFunction;
        private Label lblPrefixSetFunction;
        private TextBox txtPrefixClass;
        private TextBox txtPrefixGetFunction;
        private TextBox txtPrefixSetFunction;
        private TextBox txtPrefixFunction;
        /// <summary>
        /// The error text stored per text box is the validation state: an empty string means valid,
        /// anything else is read back by GetErrors.
        /// </summary>
        private ErrorProvider errorPre;
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox cbDotNetAssemblyTry;
        private CheckBox cbDotNetAssembly;
        private CheckBox cbNumber;
        private CheckBox cbPreNames;

        public AdvancedView()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it sets text on the controls created there
            // and overwrites the designer captions.
            InitLang();
        }

        /// <summary>
        /// Prefix boxes receive a one-time copy, not a binding, so later view model changes to the
        /// prefixes do not show in them. Check boxes use OnPropertyChanged, so the model changes as
        /// soon as Checked flips rather than on validation.
        /// </summary>
        public void InitDataBinding(DotNetGeneratorViewModel viewModel)
        {
            this.viewModel = viewModel;

            txtPrefixClass.Text = viewModel.PrefixClass;
            txtPrefixFunction.Text = viewModel.PrefixFunction;
            txtPrefixGetFunction.Text = viewModel.PrefixGetFunction;
            txtPrefixSetFunction.Text = viewModel.PrefixSetFunction;

            cbNumber.DataBindings.Add("Checked", viewModel, "IsDistingObject", false, DataSourceUpdateMode.OnPropertyChanged);
            cbPreNames.DataBindings.Add("Checked", viewModel, "IsArgumentPrefix", false, DataSourceUpdateMode.OnPropertyChanged);
            cbDotNetAssembly.DataBindings.Add("Checked", viewModel, "IsPackAgeObject", false, DataSourceUpdateMode.OnPropertyChanged);
            cbDotNetAssemblyTry.DataBindings.Add("Checked", viewModel, "IsTryCatch", false, DataSourceUpdateMode.OnPropertyChanged);

            // A one-way binding: the try-catch box is enabled only while IsPackAgeObject is true,
            // and Never keeps the Enabled state from being pushed back into the model.
            cbDotNetAssemblyTry.DataBindings.Add("Enabled", viewModel, "IsPackAgeObject", false, DataSourceUpdateMode.Never);
        }

        // translate text
        private void InitLang()
        {
            lblPrefixClass.Text = DotNetGeneratorLang.ObjectPrefixTextBox;
            lblPrefixFunction.Text = DotNetGeneratorLang.FunctionPrefixTextBox;
            lblPrefixGetFunction.Text = DotNetGeneratorLang.GetFunctionPrefixTextBox;
            lblPrefixSetFunction.Text = DotNetGeneratorLang.SetFunctionPrefixTextBox;
            cbPreNames.Text = DotNetGeneratorLang.ArgumentPrefixCheckBox;
            cbNumber.Text = DotNetGeneratorLang.ObjectNumbelCheckBox;
            cbDotNetAssembly.Text = DotNetGeneratorLang.DotNetAssemblyCheckBox;
            cbDotNetAssemblyTry.Text = DotNetGeneratorLang.TryCatchCheckBox;
        }

        /// <returns>true:sucessful false:failed</returns>
        public bool ValidationNamingRule(Control control)
        {
            string controlText = control.Text;
            // An ASCII letter must come first, then letters, digits or underscores. For example
            // "pb_1" passes, while "_pb", "1pb" and an empty box fail.
            var regex = new Regex("^[a-zA-Z][a-zA-Z0-9_]*$");
            if (!regex.IsMatch(controlText))
            {
                // The combined text is used as a format string, and the rejected input is passed
                // as its argument.
                string errMsg = DotNetGeneratorLang.NamingRuleMessageBox + DotNetGeneratorLang.NamingRuleToolTip;
                errorPre.SetError(control, string.Format(errMsg, controlText));
                return false;
            }
            else
            {
                // Clearing to an empty string is what GetErrors treats as "no error".
                errorPre.SetError(control, "");
                return true;
            }
        }

        /// <summary>
        /// Appends the current error of each prefix box in the order class, function, get, set. A
        /// box that was never validated, or was last valid, adds nothing. The list is only appended
        /// to, so it must not be null.
        /// </summary>
        public void GetErrors(ref List<string> error)
        {
            var text = errorPre.GetError(txtPrefixClass);
            if (!string.IsNullOrEmpty(text))
            {
                error.Add(text);
            }
            text = errorPre.GetError(txtPrefixFunction);
            if (!string.IsNullOrEmpty(text))
            {
                error.Add(text);
            }
            text = errorPre.GetError(txtPrefixGetFunction);
            if (!string.IsNullOrEmpty(text))
            {
                error.Add(text);
            }
            text = errorPre.GetError(txtPrefixSetFunction);
            if (!string.IsNullOrEmpty(text))
            {
                error.Add(text);
            }
        }

        #region validating event
        /// <summary>
        /// Runs after focus has left the box. Invalid text stays visible while the view model keeps
        /// its last valid prefix.
        /// </summary>
        private void txtPrefixFunction_Validated(object sender, EventArgs e)
        {
            var txt = sender as TextBox;
            if (ValidationNamingRule(txt))
            {
                viewModel.PrefixFunction = txt.Text;
            }
        }

        private void txtPrefixGetFunction_Validated(object sender, EventArgs e)
        {
            var txt = sender as TextBox;
            if (ValidationNamingRule(txt))
            {
                viewModel.PrefixGetFunction = txt.Text;
            }
        }

        private void txtPrefixSetFunction_Validated(object sender, EventArgs e)
        {
            var txt = sender as TextBox;
            if (ValidationNamingRule(txt))
            {
                viewModel.PrefixSetFunction = txt.Text;
            }
        }

        private void txtPrefixClass_Validated(object sender, EventArgs e)
        {
            var txt = sender as TextBox;
            if (ValidationNamingRule(txt))
            {
                viewModel.PrefixClass = txt.Text;
            }
        }
        #endregion validating event

        #region input event
        /// <summary>
        /// Setting IsInputKey makes Enter count as input for the text box instead of a dialog key
        /// the form would handle. The prefix is then validated and committed without leaving the
        /// box. The other three handlers repeat this for their own prefix.
        /// </summary>
        private void txtPrefixClass_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.IsInputKey = true;
                var txt = sender as TextBox;
                if (ValidationNamingRule(txt))
                {
                    viewModel.PrefixClass = txt.Text;
                }
            }
        }

        private void txtPrefixFunction_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.IsInputKey = true;
                var txt = sender as TextBox;
                if (ValidationNamingRule(txt))
                {
                    viewModel.PrefixFunction = txt.Text;
                }
            }
        }

        private void txtPrefixGetFunction_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.IsInputKey = true;
                var txt = sender as TextBox;
                if (ValidationNamingRule(txt))
                {
                    viewModel.PrefixGetFunction = txt.Text;
                }
            }
        }

        private void txtPrefixSetFunction_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.IsInputKey = true;
                var txt = sender as TextBox;
                if (ValidationNamingRule(txt))
                {
                    viewModel.PrefixSetFunction = txt.Text;
                }
            }
        }
        #endregion input event

        /// <summary>
        /// Disposing components also disposes errorPre, which was created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out two rows of label and text box pairs above a column of check boxes. Each text
        /// box is limited to 50 characters and wired to both a Validated and a PreviewKeyDown
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            tlpContent = new TableLayoutPanel();
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            cbDotNetAssembly = new NewCheckBox();
            cbNumber = new NewCheckBox();
            cbPreNames = new NewCheckBox();
            cbDotNetAssemblyTry = new NewCheckBox();
            lplPreSetFunction = new TableLayoutPanel();
            lblPrefixClass = new NewLabel();
            lblPrefixFunction = new NewLabel();
            lblPrefixGetFunction = new NewLabel();
            lblPrefixSetFunction = new NewLabel();
            txtPrefixClass = new TextBox();
            txtPrefixGetFunction = new TextBox();
            txtPrefixSetFunction = new TextBox();
            txtPrefixFunction = new TextBox();
            errorPre = new ErrorProvider(components);
            tlpContent.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            lplPreSetFunction.SuspendLayout();
            ((ISupportInitialize)errorPre).BeginInit();
            SuspendLayout();
            // 
            // tlpContent
            // 
            tlpContent.ColumnCount = 1;
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpContent.Controls.Add(panel1, 0, 1);
            tlpContent.Controls.Add(lplPreSetFunction, 0, 0);
            tlpContent.Dock = DockStyle.Fill;
            tlpContent.Location = new Point(0, 0);
            tlpContent.Margin = new Padding(35, 0, 47, 0);
            tlpContent.Name = "tlpContent";
            tlpContent.RowCount = 2;
            tlpContent.RowStyles.Add(new RowStyle());
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpContent.Size = new Size(685, 285);
            tlpContent.TabIndex = 2;
            // 
            // panel1
            // 
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 52);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(685, 233);
            panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(cbDotNetAssembly, 0, 2);
            tableLayoutPanel1.Controls.Add(cbNumber, 0, 1);
            tableLayoutPanel1.Controls.Add(cbPreNames, 0, 0);
            tableLayoutPanel1.Controls.Add(cbDotNetAssemblyTry, 0, 3);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 4;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(685, 233);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // cbDotNetAssembly
            // 
            cbDotNetAssembly.AutoSize = true;
            cbDotNetAssembly.Location = new Point(5, 37);
            cbDotNetAssembly.Margin = new Padding(5, 0, 0, 0);
            cbDotNetAssembly.Name = "cbDotNetAssembly";
            cbDotNetAssembly.Size = new Size(349, 17);
            cbDotNetAssembly.TabIndex = 10;
            cbDotNetAssembly.Text = "Encapsulate a DotNetAssembly object in each DotNetObject object";
            cbDotNetAssembly.UseVisualStyleBackColor = true;
            // 
            // cbNumber
            // 
            cbNumber.AutoSize = true;
            cbNumber.Location = new Point(5, 20);
            cbNumber.Margin = new Padding(5, 0, 0, 0);
            cbNumber.Name = "cbNumber";
            cbNumber.Size = new Size(239, 17);
            cbNumber.TabIndex = 9;
            cbNumber.Text = "Append numbers to duplicated object names";
            cbNumber.UseVisualStyleBackColor = true;
            // 
            // cbPreNames
            // 
            cbPreNames.AutoSize = true;
            cbPreNames.Location = new Point(5, 3);
            cbPreNames.Margin = new Padding(5, 3, 0, 0);
            cbPreNames.Name = "cbPreNames";
            cbPreNames.Size = new Size(456, 17);
            cbPreNames.TabIndex = 8;
            cbPreNames.Text = "Add type-identifying prefix to argument names (for example \"al\", for long type argument)";
            cbPreNames.UseVisualStyleBackColor = true;
            // 
            // cbDotNetAssemblyTry
            // 
            cbDotNetAssemblyTry.AutoSize = true;
            cbDotNetAssemblyTry.Location = new Point(24, 54);
            cbDotNetAssemblyTry.Margin = new Padding(24, 0, 0, 0);
            cbDotNetAssemblyTry.Name = "cbDotNetAssemblyTry";
            cbDotNetAssemblyTry.Size = new Size(338, 17);
            cbDotNetAssemblyTry.TabIndex = 11;
            cbDotNetAssemblyTry.Text = "Incorporate try-catch error handlings in the DotNetObject object";
            cbDotNetAssemblyTry.UseVisualStyleBackColor = true;
            // 
            // lplPreSetFunction
            // 
            lplPreSetFunction.AutoSize = true;
            lplPreSetFunction.ColumnCount = 4;
            lplPreSetFunction.ColumnStyles.Add(new ColumnStyle());
            lplPreSetFunction.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            lplPreSetFunction.ColumnStyles.Add(new ColumnStyle());
            lplPreSetFunction.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            lplPreSetFunction.Controls.Add(lblPrefixClass, 0, 0);
            lplPreSetFunction.Controls.Add(lblPrefixFunction, 2, 0);
            lplPreSetFunction.Controls.Add(lblPrefixGetFunction, 0, 1);
            lplPreSetFunction.Controls.Add(lblPrefixSetFunction, 2, 1);
            lplPreSetFunction.Controls.Add(txtPrefixClass, 1, 0);
            lplPreSetFunction.Controls.Add(txtPrefixGetFunction, 1, 1);
            lplPreSetFunction.Controls.Add(txtPrefixSetFunction, 3, 1);
            lplPreSetFunction.Controls.Add(txtPrefixFunction, 3, 0);
            lplPreSetFunction.Dock = DockStyle.Fill;
            lplPreSetFunction.Location = new Point(0, 0);
            lplPreSetFunction.Margin = new Padding(0);
            lplPreSetFunction.Name = "lplPreSetFunction";
            lplPreSetFunction.RowCount = 2;
            lplPreSetFunction.RowStyles.Add(new RowStyle());
            lplPreSetFunction.RowStyles.Add(new RowStyle());
            lplPreSetFunction.Size = new Size(685, 52);
            lplPreSetFunction.TabIndex = 0;
            // 
            // lblPrefixClass
            // 
            lblPrefixClass.AutoSize = true;
            lblPrefixClass.Dock = DockStyle.Fill;
            lblPrefixClass.Location = new Point(3, 3);
            lblPrefixClass.Margin = new Padding(3);
            lblPrefixClass.Name = "lblPrefixClass";
            lblPrefixClass.Size = new Size(144, 22);
            lblPrefixClass.TabIndex = 0;
            lblPrefixClass.Text = "Add Prefix to Object Names:";
            // 
            // lblPrefixFunction
            // 
            lblPrefixFunction.AutoSize = true;
            lblPrefixFunction.Dock = DockStyle.Fill;
            lblPrefixFunction.Location = new Point(343, 3);
            lblPrefixFunction.Margin = new Padding(3);
            lblPrefixFunction.Name = "lblPrefixFunction";
            lblPrefixFunction.Size = new Size(148, 22);
            lblPrefixFunction.TabIndex = 1;
            lblPrefixFunction.Text = "Add Prefix to Funtion Names:";
            // 
            // lblPrefixGetFunction
            // 
            lblPrefixGetFunction.AutoSize = true;
            lblPrefixGetFunction.Dock = DockStyle.Fill;
            lblPrefixGetFunction.Location = new Point(3, 31);
            lblPrefixGetFunction.Margin = new Padding(3);
            lblPrefixGetFunction.Name = "lblPrefixGetFunction";
            lblPrefixGetFunction.Size = new Size(144, 18);
            lblPrefixGetFunction.TabIndex = 2;
            lblPrefixGetFunction.Text = "Add Prefix to Get Funtions:";
            // 
            // lblPrefixSetFunction
            // 
            lblPrefixSetFunction.AutoSize = true;
            lblPrefixSetFunction.Dock = DockStyle.Fill;
            lblPrefixSetFunction.Location = new Point(343, 31);
            lblPrefixSetFunction.Margin = new Padding(3);
            lblPrefixSetFunction.Name = "lblPrefixSetFunction";
            lblPrefixSetFunction.Size = new Size(148, 18);
            lblPrefixSetFunction.TabIndex = 3;
            lblPrefixSetFunction.Text = "Add Prefix to Set Funtions:";
            // 
            // txtPrefixClass
            // 
            txtPrefixClass.Dock = DockStyle.Fill;
            txtPrefixClass.Location = new Point(154, 0);
            txtPrefixClass.Margin = new Padding(4, 0, 16, 8);
            txtPrefixClass.MaxLength = 50;
            txtPrefixClass.MinimumSize = new Size(4, 24);
            txtPrefixClass.Name = "txtPrefixClass";
            txtPrefixClass.Size = new Size(170, 24);
            txtPrefixClass.TabIndex = 0;
            txtPrefixClass.PreviewKeyDown += new PreviewKeyDownEventHandler(txtPrefixClass_PreviewKeyDown);
            txtPrefixClass.Validated += new EventHandler(txtPrefixClass_Validated);
            // 
            // txtPrefixGetFunction
            // 
            txtPrefixGetFunction.Dock = DockStyle.Fill;
            txtPrefixGetFunction.Location = new Point(154, 28);
            txtPrefixGetFunction.Margin = new Padding(4, 0, 16, 4);
            txtPrefixGetFunction.MaxLength = 50;
            txtPrefixGetFunction.MinimumSize = new Size(4, 24);
            txtPrefixGetFunction.Name = "txtPrefixGetFunction";
            txtPrefixGetFunction.Size = new Size(170, 24);
            txtPrefixGetFunction.TabIndex = 2;
            txtPrefixGetFunction.PreviewKeyDown += new PreviewKeyDownEventHandler(txtPrefixGetFunction_PreviewKeyDown);
            txtPrefixGetFunction.Validated += new EventHandler(txtPrefixGetFunction_Validated);
            // 
            // txtPrefixSetFunction
            // 
            txtPrefixSetFunction.Dock = DockStyle.Fill;
            txtPrefixSetFunction.Location = new Point(498, 28);
            txtPrefixSetFunction.Margin = new Padding(4, 0, 16, 4);
            txtPrefixSetFunction.MaxLength = 50;
            txtPrefixSetFunction.MinimumSize = new Size(4, 24);
            txtPrefixSetFunction.Name = "txtPrefixSetFunction";
            txtPrefixSetFunction.Size = new Size(171, 24);
            txtPrefixSetFunction.TabIndex = 3;
            txtPrefixSetFunction.PreviewKeyDown += new PreviewKeyDownEventHandler(txtPrefixSetFunction_PreviewKeyDown);
            txtPrefixSetFunction.Validated += new EventHandler(txtPrefixSetFunction_Validated);
            // 
            // txtPrefixFunction
            // 
            txtPrefixFunction.Dock = DockStyle.Fill;
            txtPrefixFunction.Location = new Point(498, 0);
            txtPrefixFunction.Margin = new Padding(4, 0, 16, 8);
            txtPrefixFunction.MaxLength = 50;
            txtPrefixFunction.MinimumSize = new Size(4, 24);
            txtPrefixFunction.Name = "txtPrefixFunction";
            txtPrefixFunction.Size = new Size(171, 24);
            txtPrefixFunction.TabIndex = 1;
            txtPrefixFunction.PreviewKeyDown += new PreviewKeyDownEventHandler(txtPrefixFunction_PreviewKeyDown);
            txtPrefixFunction.Validated += new EventHandler(txtPrefixFunction_Validated);
            // 
            // errorPre
            // 
            errorPre.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            errorPre.ContainerControl = this;
            // 
            // AdvancedView
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(tlpContent);
            Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, 134);
            Name = "AdvancedView";
            Size = new Size(685, 285);
            tlpContent.ResumeLayout(false);
            tlpContent.PerformLayout();
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            lplPreSetFunction.ResumeLayout(false);
            lplPreSetFunction.PerformLayout();
            ((ISupportInitialize)errorPre).EndInit();
            ResumeLayout(false);
        }
    }
}
