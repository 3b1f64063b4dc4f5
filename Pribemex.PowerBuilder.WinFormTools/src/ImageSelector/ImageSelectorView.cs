/*
 * A dialog in which the user picks either a local image file or a built-in resource image,
 * reporting the choice through ImageFilePath and IsStatusResult. The constructor builds the
 * controls, creates an ImageSelectorViewModel, then styles, localizes, binds and wires events in
 * that order. All selection state lives in the view model: radio buttons, path box, size combo,
 * search box and grid selection write into it, while the grid, preview and enabled panels read
 * back from it. The OK button, Enter in the search box or grid, and a row double-click all confirm
 * through SelectedImageOk; Cancel just closes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pribemex.PowerBuilder.WinFormTools.Common.Control;
using System;
using Pribemex.PowerBuilder.WinFormTools.Common;

namespace Pribemex.PowerBuilder.WinFormTools.ImageSelector
{
    public class ImageSelectorView : Form
    {
        #region Field Specification
        /// <summary>
        /// Holds all selection state; the controls are data-bound to its properties in
        /// InitDataBinding.
        /// </summary>
        private ImageSelectorViewModel viewModel;
        /// <summary>
        /// Counts DataBindingComplete passes that have cleared the grid selection; after two, later
        /// completions leave the selection alone.
        /// </summary>
        int selectionClearCount = 0;
        #endregion

        //Construct input before path, title and filter conditions
        public ImageSelectorView(string strFileImage,string strImageType, string strTitle, string strFilter)
        {
            // Must run first, because everything below touches controls it creates.
            InitializeComponent();

            //Keep the window within the working area of the screen
            Rectangle rect = Screen.GetWorkingArea(this);
            // Caps the form's height at the working area height so the dialog never ends up taller
            // than the usable screen.
            if (this.Height >= rect.Height)
            {
                base.Height = rect.Height;
            }

            //Constructor
            viewModel = new ImageSelectorViewModel(strFileImage, strImageType);
            // Stored on the view model so btnFile_Click can read them back when it opens the file
            // dialog and as its error-box caption.
            viewModel.OpenFileDialogTitle = strTitle;
            viewModel.OpenFileDialogFilter = strFilter;

            // InitStyle turns off AutoGenerateColumns before InitDataBinding sets the grid's
            // DataSource; reversed, the grid would add a column for each bound property next to
            // the designer columns.
            InitStyle();
            InitLang();
            InitDataBinding();

            // Handlers are attached only after binding, so selecting the first tree node inside
            // InitDataBinding does not reach tvCategory_AfterSelect.
            InitEvent();

            //Add keyboard prompts
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        #region custom event added
        private void InitEvent()
        {
            dgvResoureImage.RowPrePaint += dgvResoureImage_RowPrePaint;
            dgvResoureImage.CellDoubleClick += dgvResoureImage_CellDoubleClick;
            this.tvCategory.AfterSelect += tvCategory_AfterSelect;
        }
        #endregion

        #region initialize style
        private void InitStyle()
        {
            //The window appears in the middle of the screen
            this.StartPosition = FormStartPosition.CenterScreen;

            //Prevent DataGridView auto generate column
            this.dgvResoureImage.AutoGenerateColumns = false;

            //Initial DataGridView cell padding
            this.dgvResoureImage.Columns[0].DefaultCellStyle.Padding = new Padding(3);

            // Same grey as the designer grid color and the BorderPanel edges, so grid lines and
            // panel borders match.
            Color gridLineColor = Color.FromArgb(217, 217, 217);
            dgvResoureImage.GridColor = gridLineColor;
            dgvResoureImage.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        }
        #endregion

        #region initial DataBinding
        private void InitDataBinding()
        {
            //Category resource tree initial binding
            foreach (ImageCategory category in viewModel.ResourcesCategoryList)
            {
                ImageCategoryTreeNode treeNode = new ImageCategoryTreeNode(category);
                tvCategory.Nodes.Add(treeNode);
            }
            // Requires ResourcesCategoryList to hold at least one category; Nodes[0] throws on an
            // empty tree.
            tvCategory.SelectedNode = tvCategory.Nodes[0];
            _ = tvCategory.Handle; // Mono raises AfterSelect for SelectedNode when the handle is made

            #region local file select
            //Select custom image initial
            rbCustomImage.Checked = viewModel.IsLocal;
            // OnPropertyChanged pushes every keystroke into LocalFile, so a typed path counts the
            // same as a browsed one.
            txtLocalFile.DataBindings.Add("Text", viewModel, "LocalFile", false, DataSourceUpdateMode.OnPropertyChanged);

            //When you select Custom Image box, unlock browse button
            tlpOpenFile.DataBindings.Add("Enabled", viewModel, "IsLocal");
            #endregion

            #region Built image
            //When choose builtin images radio box, unlock all controls
            rbBuiltImage.Checked = viewModel.IsResources;
            // The category tree, size combo, search box and grid sit inside tlpCenter, so all of
            // them are usable only while IsResources is true.
            tlpCenter.DataBindings.Add("Enabled", viewModel, "IsResources");

            //Initial ComboBox
            cmbSize.DataBindings.Add("DataSource", viewModel, "ImageSizes");
            // Must match the size items' property name exactly as spelled.
            cmbSize.DisplayMember = "DispalyValue";
            // With OnPropertyChanged, a new size is written to SelectedImageSize as soon as it is
            // picked, not when the combo loses focus.
            cmbSize.DataBindings.Add("SelectedValue", viewModel, "SelectedImageSize", true, DataSourceUpdateMode.OnPropertyChanged);
            //Search text filters the image list
            txtSearch.DataBindings.Add("Text", viewModel, "SearchName", true, DataSourceUpdateMode.OnPropertyChanged);

            //Initialize picture stream binding
            picPreview.DataBindings.Add("Image", viewModel, "ImageFile", true);

            //Image preview initial setting
            this.picPreview.DataBindings.Add("SizeMode", viewModel, "ImageStretch");

            // Ties SingleDataGridView's SelectedRow to SelectedResoureImage, the value
            // SelectedImageOk reads in built-in mode.
            this.dgvResoureImage.DataBindings.Add("SelectedRow", viewModel, "SelectedResoureImage");
            //DataGridView stream binding
            this.dgvResoureImage.DataBindings.Add("DataSource", viewModel, "QureyResoureImageInfo");
            #endregion
        }
        #endregion

        #region Internationalization
        private void InitLang()
        {
            // Replaces the designer's English defaults with ImageSelectorLang texts, including the
            // grid column headers.
            this.Text = ImageSelectorLang.Title;
            rbCustomImage.Text = ImageSelectorLang.LocalRadio;
            rbBuiltImage.Text = ImageSelectorLang.ResourcesRadio;
            lblSize.Text = ImageSelectorLang.SizeCombo;
            lblSearch.Text = ImageSelectorLang.SearchTextBox;
            colThumbnail.HeaderText = ImageSelectorLang.ThumbnailColumn;
            colImageName.HeaderText = ImageSelectorLang.ImageNameColumn;
            lblPreview.Text = ImageSelectorLang.PreviewLabel;
            btnOK.Text = ImageSelectorLang.OKButton;
            btnCancel.Text = ImageSelectorLang.CancelButton;
            btnHelp.Text = ImageSelectorLang.HelpButton;
        }
        #endregion

        #region Search Panel Grid Border
        private void tlpSearch_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Color.FromArgb(217, 217, 217);
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 0, ButtonBorderStyle.Solid);
        }
        #endregion

        #region Method that involving category list
        private void tvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every node added in InitDataBinding is an ImageCategoryTreeNode, so the cast yields
            // a node here.
            ImageCategoryTreeNode node = e.Node as ImageCategoryTreeNode;
            this.viewModel.SelectedResourcesCategory = node.ImageCategory;
            // Each category change resets the size to the first entry of ImageSizes.
            this.viewModel.SelectedImageSize = this.viewModel.ImageSizes[0];
        }
        #endregion

        #region Button and DataGridview related events
        private void btnFile_Click(object sender, EventArgs e)
        {
            try
            {
                PBOpenFileDialog dialog = new PBOpenFileDialog();
                dialog.Title = viewModel.OpenFileDialogTitle;
                dialog.Filter = viewModel.OpenFileDialogFilter;//image file filter condition
                // The dialog opens in the process's current directory, not the folder of the
                // previous pick.
                dialog.InitialDirectory = System.Environment.CurrentDirectory;

                string selectedPath = string.Empty;

                #region Open the file system to choose picture，and return the image path

                // ShowDialog returns a nullable bool; anything but true (cancel or null) returns
                // and leaves LocalFile unchanged.
                if (dialog.ShowDialog() == true)
                {
                    selectedPath = dialog.FileName;
                }
                else
                {
                    return;
                }

                #endregion

                // The two-way binding carries the new path into txtLocalFile.
                viewModel.LocalFile = selectedPath;
            }
            catch(Exception ex)
            {
                // Any exception from building or showing the dialog becomes a warning box
                // captioned with the dialog title, and the form stays open.
                MessageBox.Show(ex.Message, viewModel.OpenFileDialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dgvResoureImage_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Index -1 is the header row, which has no bound item.
            if (e.RowIndex != -1)
            {
                ResoureImageModel resoure = dgvResoureImage.Rows[e.RowIndex].DataBoundItem as ResoureImageModel;
                // Thumbnails load on demand: only rows about to paint whose Image is still null
                // are passed to SetResoureImage, so rows never scrolled into view are never
                // loaded.
                if (resoure.Image == null)
                {
                    viewModel.SetResoureImage(resoure);
                }
            }
        }

        //Button OK Click event
        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectedImageOk();
        }

        /// <summary>
        /// In local mode the preview's ImageFile must be non-null, and the returned value is the
        /// LocalFile path; in built-in mode a grid row must be selected, and its Name is returned.
        /// On failure a warning is shown and the dialog stays open.
        /// </summary>
        private void SelectedImageOk()
        {
            if (viewModel.IsLocal)
            {
                if (viewModel.ImageFile != null)
                {
                    ImageFilePath = viewModel.LocalFile;
                    
                }
                else
                {
                    MessageBox.Show(ImageSelectorLang.LocalMessage, ImageSelectorLang.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                if (viewModel.SelectedResoureImage == null)
                {
                    MessageBox.Show(ImageSelectorLang.ResoureMessage, ImageSelectorLang.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                this.ImageFilePath = viewModel.SelectedResoureImage.Name;
            }
            // Set only here, so Cancel, Escape or the close box all leave IsStatusResult false.
            IsStatusResult = true;
            this.Close();
        }

        /// <summary>
        /// The selected local file path, or the name of the selected built-in image
        /// </summary>
        public string ImageFilePath
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates that the selection is a success，False is cancel
        /// </summary>
        public bool IsStatusResult
        {
            get;
            set;
        }

        //Button Cancel Click event
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Double click on the Image to determine the event
        private void dgvResoureImage_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header; double-clicking it does not confirm.
            if (e.RowIndex > -1)
            {
                SelectedImageOk();
            }
        }
        #endregion

        #region radio button changed event
        private void rbCustomImage_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button losing and the one gaining the check, so the
            // flags are copied only once per switch, from the newly checked button, reading both
            // buttons' states.
            if ((sender as RadioButton).Checked == true)
            {
                viewModel.IsLocal = rbCustomImage.Checked;
                viewModel.IsResources = rbBuiltImage.Checked;
            }
        }

        private void rbBuiltImage_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked == true)
            {
                viewModel.IsLocal = rbCustomImage.Checked;
                viewModel.IsResources = rbBuiltImage.Checked;
            }
        }
        
        #endregion

        #region keydown event
        //Search box enter response
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData equals Keys.Enter only with no modifier keys, so Shift+Enter or Ctrl+Enter
            // does not confirm.
            if (e.KeyData == Keys.Enter)
            {
                SelectedImageOk();
            }
        }

        //Picture list press Enter to determine
        private void dgvResoureImage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SelectedImageOk();
            }
        }
        #endregion

        private void dgvResoureImage_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Clears the grid's automatic first-row selection for the first two binding
            // completions only; after that, later completions keep whatever row the grid selects.
            if (this.selectionClearCount<2)
            {
                this.dgvResoureImage.ClearSelection();
                this.selectionClearCount++;
            }
        }

        private void pnlImage_Paint(object sender, PaintEventArgs e)
        {
            Color borderColor = Color.FromArgb(217, 217, 217);
            ControlPaint.DrawBorder(e.Graphics, e.ClipRectangle,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ImageSelectorReal.OnHelpDialog();
        }

        private void ImageSelectorView_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so F1 reaches the form whichever control
            // has focus.
            if (e.KeyData == Keys.F1)
            {
                ImageSelectorReal.OnHelpDialog();
            }
        }

        #region Windows Form Designer generated code
        private IContainer components = null;
        private Panel pnlWin;
        private TableLayoutPanel tlpWin;
        private RadioButton rbCustomImage;
        private RadioButton rbBuiltImage;
        private Panel pnlCenter;
        private Label lblPreview;
        private TableLayoutPanel tlpCenter;
        private Panel pnlCenterRight;
        private TableLayoutPanel tlpCenterRight;
        private Panel pnlCenterLeft;
        private TreeView tvCategory;
        private BorderPanel pnlImage;
        private BorderPanel pnlSearch;
        private TableLayoutPanel tlpSearch;
        private TextBox txtSearch;
        private Label lblSize;
        private Label lblSearch;
        private ComboBox cmbSize;
        private SingleDataGridView dgvResoureImage;
        private DataGridViewImageColumn colThumbnail;
        private DataGridViewTextBoxColumn colImageName;
        private PictureBox picPreview;
        private TableLayoutPanel tlpOpenFile;
        private Button btnFile;
        private TextBox txtLocalFile;
        private TableLayoutPanel tlpBottom;
        private Button btnCancel;
        private Button btnOK;
        private Button btnHelp;

        /// <summary>
        /// Disposes the components container if one was created, then lets Form dispose the
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a seven-row layout in tlpWin: custom-image radio, path box with browse button,
        /// built-in radio, a stretching center area (category tree and grid split 40/60), preview
        /// label, a 70-pixel preview, and a 60-pixel button row. The grid runs in VirtualMode with
        /// full-row single selection and read-only cells.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle gridCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ImageSelectorView));
            this.pnlWin = new Panel();
            this.tlpWin = new TableLayoutPanel();
            this.rbCustomImage = new RadioButton();
            this.pnlCenter = new Panel();
            this.tlpCenter = new TableLayoutPanel();
            this.pnlCenterRight = new Panel();
            this.tlpCenterRight = new TableLayoutPanel();
            this.dgvResoureImage = new SingleDataGridView();
            this.colThumbnail = new DataGridViewImageColumn();
            this.colImageName = new DataGridViewTextBoxColumn();
            this.pnlSearch = new BorderPanel();
            this.tlpSearch = new TableLayoutPanel();
            this.lblSize = new Label();
            this.lblSearch = new Label();
            this.cmbSize = new ComboBox();
            this.txtSearch = new TextBox();
            this.pnlCenterLeft = new Panel();
            this.tvCategory = new TreeView();
            this.pnlImage = new BorderPanel();
            this.picPreview = new PictureBox();
            this.tlpOpenFile = new TableLayoutPanel();
            this.btnFile = new Button();
            this.txtLocalFile = new TextBox();
            this.rbBuiltImage = new RadioButton();
            this.lblPreview = new Label();
            this.tlpBottom = new TableLayoutPanel();
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.btnHelp = new Button();
            this.pnlWin.SuspendLayout();
            this.tlpWin.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.tlpCenter.SuspendLayout();
            this.pnlCenterRight.SuspendLayout();
            this.tlpCenterRight.SuspendLayout();
            ((ISupportInitialize)this.dgvResoureImage).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.tlpSearch.SuspendLayout();
            this.pnlCenterLeft.SuspendLayout();
            this.pnlImage.SuspendLayout();
            ((ISupportInitialize)this.picPreview).BeginInit();
            this.tlpOpenFile.SuspendLayout();
            this.tlpBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWin
            // 
            this.pnlWin.BackColor = Color.Transparent;
            this.pnlWin.Controls.Add(this.tlpWin);
            this.pnlWin.Dock = DockStyle.Fill;
            this.pnlWin.Location = new Point(0, 0);
            this.pnlWin.Margin = new Padding(0);
            this.pnlWin.Name = "pnlWin";
            this.pnlWin.Padding = new Padding(16, 16, 16, 0);
            this.pnlWin.Size = new Size(684, 561);
            this.pnlWin.TabIndex = 12;
            // 
            // tlpWin
            // 
            this.tlpWin.ColumnCount = 1;
            this.tlpWin.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpWin.Controls.Add(this.rbCustomImage, 0, 0);
            this.tlpWin.Controls.Add(this.pnlCenter, 0, 3);
            this.tlpWin.Controls.Add(this.pnlImage, 0, 5);
            this.tlpWin.Controls.Add(this.tlpOpenFile, 0, 1);
            this.tlpWin.Controls.Add(this.rbBuiltImage, 0, 2);
            this.tlpWin.Controls.Add(this.lblPreview, 0, 4);
            this.tlpWin.Controls.Add(this.tlpBottom, 0, 6);
            this.tlpWin.Dock = DockStyle.Fill;
            this.tlpWin.Location = new Point(16, 16);
            this.tlpWin.Margin = new Padding(0);
            this.tlpWin.Name = "tlpWin";
            this.tlpWin.RowCount = 7;
            this.tlpWin.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tlpWin.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpWin.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpWin.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpWin.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlpWin.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            this.tlpWin.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            this.tlpWin.Size = new Size(652, 545);
            this.tlpWin.TabIndex = 0;
            // 
            // rbCustomImage
            // 
            this.rbCustomImage.AutoSize = true;
            this.rbCustomImage.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbCustomImage.Location = new Point(0, 0);
            this.rbCustomImage.Margin = new Padding(0, 0, 0, 3);
            this.rbCustomImage.Name = "rbCustomImage";
            this.rbCustomImage.Size = new Size(139, 18);
            this.rbCustomImage.TabIndex = 1;
            this.rbCustomImage.TabStop = true;
            this.rbCustomImage.Text = "Use a custom image:";
            this.rbCustomImage.UseVisualStyleBackColor = true;
            this.rbCustomImage.CheckedChanged += new EventHandler(this.rbCustomImage_CheckedChanged);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.tlpCenter);
            this.pnlCenter.Dock = DockStyle.Fill;
            this.pnlCenter.Location = new Point(0, 80);
            this.pnlCenter.Margin = new Padding(0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(652, 307);
            this.pnlCenter.TabIndex = 30;
            // 
            // tlpCenter
            // 
            this.tlpCenter.ColumnCount = 2;
            this.tlpCenter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tlpCenter.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.tlpCenter.Controls.Add(this.pnlCenterRight, 1, 0);
            this.tlpCenter.Controls.Add(this.pnlCenterLeft, 0, 0);
            this.tlpCenter.Dock = DockStyle.Fill;
            this.tlpCenter.Location = new Point(0, 0);
            this.tlpCenter.Margin = new Padding(0);
            this.tlpCenter.MinimumSize = new Size(200, 100);
            this.tlpCenter.Name = "tlpCenter";
            this.tlpCenter.RowCount = 1;
            this.tlpCenter.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpCenter.Size = new Size(652, 307);
            this.tlpCenter.TabIndex = 5;
            // 
            // pnlCenterRight
            // 
            this.pnlCenterRight.Controls.Add(this.tlpCenterRight);
            this.pnlCenterRight.Dock = DockStyle.Fill;
            this.pnlCenterRight.Location = new Point(260, 0);
            this.pnlCenterRight.Margin = new Padding(0);
            this.pnlCenterRight.Name = "pnlCenterRight";
            this.pnlCenterRight.Size = new Size(392, 307);
            this.pnlCenterRight.TabIndex = 28;
            // 
            // tlpCenterRight
            // 
            this.tlpCenterRight.ColumnCount = 1;
            this.tlpCenterRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpCenterRight.Controls.Add(this.dgvResoureImage, 0, 1);
            this.tlpCenterRight.Controls.Add(this.pnlSearch, 0, 0);
            this.tlpCenterRight.Dock = DockStyle.Fill;
            this.tlpCenterRight.Location = new Point(0, 0);
            this.tlpCenterRight.Margin = new Padding(0);
            this.tlpCenterRight.Name = "tlpCenterRight";
            this.tlpCenterRight.RowCount = 2;
            this.tlpCenterRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 43F));
            this.tlpCenterRight.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpCenterRight.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tlpCenterRight.Size = new Size(392, 307);
            this.tlpCenterRight.TabIndex = 30;
            // 
            // dgvResoureImage
            // 
            this.dgvResoureImage.AllowUserToAddRows = false;
            this.dgvResoureImage.AllowUserToDeleteRows = false;
            this.dgvResoureImage.AllowUserToResizeColumns = false;
            this.dgvResoureImage.AllowUserToResizeRows = false;
            this.dgvResoureImage.BackgroundColor = Color.White;
            this.dgvResoureImage.BorderStyle = BorderStyle.None;
            this.dgvResoureImage.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dgvResoureImage.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResoureImage.Columns.AddRange(new DataGridViewColumn[] {
            this.colThumbnail,
            this.colImageName});
            gridCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = SystemColors.Window;
            gridCellStyle.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            gridCellStyle.ForeColor = SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = Color.FromArgb(205, 232, 255);
            gridCellStyle.SelectionForeColor = Color.Black;
            gridCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvResoureImage.DefaultCellStyle = gridCellStyle;
            this.dgvResoureImage.Dock = DockStyle.Fill;
            this.dgvResoureImage.GridColor = Color.FromArgb(217, 217, 217);
            this.dgvResoureImage.Location = new Point(20, 43);
            this.dgvResoureImage.Margin = new Padding(20, 0, 0, 0);
            this.dgvResoureImage.MultiSelect = false;
            this.dgvResoureImage.Name = "dgvResoureImage";
            this.dgvResoureImage.ReadOnly = true;
            this.dgvResoureImage.RowHeadersVisible = false;
            this.dgvResoureImage.SelectedRow = null;
            this.dgvResoureImage.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvResoureImage.Size = new Size(372, 264);
            this.dgvResoureImage.TabIndex = 20;
            this.dgvResoureImage.VirtualMode = true;
            this.dgvResoureImage.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvResoureImage_DataBindingComplete);
            this.dgvResoureImage.KeyDown += new KeyEventHandler(this.dgvResoureImage_KeyDown);
            // 
            // colThumbnail
            // 
            this.colThumbnail.DataPropertyName = "Image";
            this.colThumbnail.FillWeight = 120F;
            this.colThumbnail.HeaderText = "Thumbnail";
            this.colThumbnail.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.colThumbnail.Name = "colThumbnail";
            this.colThumbnail.ReadOnly = true;
            this.colThumbnail.Resizable = DataGridViewTriState.False;
            this.colThumbnail.Width = 120;
            // 
            // colImageName
            // 
            this.colImageName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colImageName.DataPropertyName = "Name";
            this.colImageName.HeaderText = "Image Name";
            this.colImageName.Name = "colImageName";
            this.colImageName.ReadOnly = true;
            this.colImageName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // pnlSearch
            // 
            this.pnlSearch.ButtomColor = Color.Empty;
            this.pnlSearch.Controls.Add(this.tlpSearch);
            this.pnlSearch.Dock = DockStyle.Fill;
            this.pnlSearch.LeftColor = Color.FromArgb(217, 217, 217);
            this.pnlSearch.LeftWidth = 1;
            this.pnlSearch.Location = new Point(20, 0);
            this.pnlSearch.Margin = new Padding(20, 0, 0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new Padding(1);
            this.pnlSearch.RightColor = Color.FromArgb(217, 217, 217);
            this.pnlSearch.RightWidth = 1;
            this.pnlSearch.Size = new Size(372, 43);
            this.pnlSearch.TabIndex = 9;
            this.pnlSearch.TopColor = Color.FromArgb(217, 217, 217);
            this.pnlSearch.TopWidth = 1;
            // 
            // tlpSearch
            // 
            this.tlpSearch.BackColor = Color.FromArgb(250, 250, 250);
            this.tlpSearch.ColumnCount = 4;
            this.tlpSearch.ColumnStyles.Add(new ColumnStyle());
            this.tlpSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSearch.ColumnStyles.Add(new ColumnStyle());
            this.tlpSearch.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlpSearch.Controls.Add(this.lblSize, 0, 0);
            this.tlpSearch.Controls.Add(this.lblSearch, 2, 0);
            this.tlpSearch.Controls.Add(this.cmbSize, 1, 0);
            this.tlpSearch.Controls.Add(this.txtSearch, 3, 0);
            this.tlpSearch.Dock = DockStyle.Fill;
            this.tlpSearch.Location = new Point(1, 1);
            this.tlpSearch.Margin = new Padding(20, 0, 0, 0);
            this.tlpSearch.Name = "tlpSearch";
            this.tlpSearch.RowCount = 1;
            this.tlpSearch.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpSearch.Size = new Size(370, 41);
            this.tlpSearch.TabIndex = 4;
            // 
            // lblSize
            // 
            this.lblSize.Anchor = AnchorStyles.None;
            this.lblSize.AutoSize = true;
            this.lblSize.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblSize.Location = new Point(10, 13);
            this.lblSize.Margin = new Padding(10, 0, 0, 0);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new Size(32, 14);
            this.lblSize.TabIndex = 25;
            this.lblSize.Text = "Size:";
            this.lblSize.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = AnchorStyles.None;
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblSearch.Location = new Point(185, 13);
            this.lblSearch.Margin = new Padding(10, 0, 3, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(48, 14);
            this.lblSearch.TabIndex = 26;
            this.lblSearch.Text = "Search:";
            this.lblSearch.TextAlign = ContentAlignment.BottomLeft;
            // 
            // cmbSize
            // 
            this.cmbSize.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.cmbSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSize.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new Point(47, 8);
            this.cmbSize.Margin = new Padding(5, 0, 20, 0);
            this.cmbSize.MinimumSize = new Size(20, 0);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new Size(108, 24);
            this.cmbSize.TabIndex = 6;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtSearch.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtSearch.Location = new Point(241, 8);
            this.txtSearch.Margin = new Padding(5, 0, 20, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(109, 24);
            this.txtSearch.TabIndex = 7;
            // 
            // pnlCenterLeft
            // 
            this.pnlCenterLeft.Controls.Add(this.tvCategory);
            this.pnlCenterLeft.Dock = DockStyle.Fill;
            this.pnlCenterLeft.Location = new Point(20, 0);
            this.pnlCenterLeft.Margin = new Padding(20, 0, 0, 0);
            this.pnlCenterLeft.Name = "pnlCenterLeft";
            this.pnlCenterLeft.Size = new Size(240, 307);
            this.pnlCenterLeft.TabIndex = 20;
            // 
            // tvCategory
            // 
            this.tvCategory.Dock = DockStyle.Fill;
            this.tvCategory.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tvCategory.HideSelection = false;
            this.tvCategory.Location = new Point(0, 0);
            this.tvCategory.Margin = new Padding(0);
            this.tvCategory.Name = "tvCategory";
            this.tvCategory.PathSeparator = "";
            this.tvCategory.Size = new Size(240, 307);
            this.tvCategory.TabIndex = 5;
            // 
            // pnlImage
            // 
            this.pnlImage.ButtomColor = Color.FromArgb(217, 217, 217);
            this.pnlImage.ButtomWidth = 1;
            this.pnlImage.Controls.Add(this.picPreview);
            this.pnlImage.Dock = DockStyle.Fill;
            this.pnlImage.LeftColor = Color.FromArgb(217, 217, 217);
            this.pnlImage.LeftWidth = 1;
            this.pnlImage.Location = new Point(20, 415);
            this.pnlImage.Margin = new Padding(20, 0, 0, 0);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Padding = new Padding(1);
            this.pnlImage.RightColor = Color.FromArgb(217, 217, 217);
            this.pnlImage.RightWidth = 1;
            this.pnlImage.Size = new Size(632, 70);
            this.pnlImage.TabIndex = 34;
            this.pnlImage.TopColor = Color.FromArgb(217, 217, 217);
            this.pnlImage.TopWidth = 1;
            // 
            // picPreview
            // 
            this.picPreview.BackColor = Color.White;
            this.picPreview.Dock = DockStyle.Fill;
            this.picPreview.ErrorImage = null;
            this.picPreview.Location = new Point(1, 1);
            this.picPreview.Margin = new Padding(0);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new Size(630, 68);
            this.picPreview.SizeMode = PictureBoxSizeMode.CenterImage;
            this.picPreview.TabIndex = 36;
            this.picPreview.TabStop = false;
            // 
            // tlpOpenFile
            // 
            this.tlpOpenFile.ColumnCount = 2;
            this.tlpOpenFile.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tlpOpenFile.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tlpOpenFile.Controls.Add(this.btnFile, 1, 0);
            this.tlpOpenFile.Controls.Add(this.txtLocalFile, 0, 0);
            this.tlpOpenFile.Dock = DockStyle.Fill;
            this.tlpOpenFile.Location = new Point(0, 24);
            this.tlpOpenFile.Margin = new Padding(0);
            this.tlpOpenFile.Name = "tlpOpenFile";
            this.tlpOpenFile.RowCount = 1;
            this.tlpOpenFile.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpOpenFile.Size = new Size(652, 28);
            this.tlpOpenFile.TabIndex = 35;
            // 
            // btnFile
            // 
            this.btnFile.Anchor = AnchorStyles.Left;
            this.btnFile.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnFile.Location = new Point(462, 1);
            this.btnFile.Margin = new Padding(6, 0, 0, 0);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new Size(30, 26);
            this.btnFile.TabIndex = 5;
            this.btnFile.Text = "...";
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new EventHandler(this.btnFile_Click);
            // 
            // txtLocalFile
            // 
            this.txtLocalFile.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtLocalFile.Font = new Font("Tahoma", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txtLocalFile.Location = new Point(20, 2);
            this.txtLocalFile.Margin = new Padding(20, 1, 0, 0);
            this.txtLocalFile.MaxLength = 250;
            this.txtLocalFile.MinimumSize = new Size(4, 24);
            this.txtLocalFile.Name = "txtLocalFile";
            this.txtLocalFile.Size = new Size(436, 24);
            this.txtLocalFile.TabIndex = 4;
            // 
            // rbBuiltImage
            // 
            this.rbBuiltImage.Anchor = AnchorStyles.Left;
            this.rbBuiltImage.AutoSize = true;
            this.rbBuiltImage.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rbBuiltImage.Location = new Point(0, 57);
            this.rbBuiltImage.Margin = new Padding(0);
            this.rbBuiltImage.Name = "rbBuiltImage";
            this.rbBuiltImage.Size = new Size(135, 18);
            this.rbBuiltImage.TabIndex = 4;
            this.rbBuiltImage.TabStop = true;
            this.rbBuiltImage.Text = "Use a built-in image:";
            this.rbBuiltImage.UseVisualStyleBackColor = true;
            this.rbBuiltImage.CheckedChanged += new EventHandler(this.rbBuiltImage_CheckedChanged);
            // 
            // lblPreview
            // 
            this.lblPreview.Anchor = AnchorStyles.Left;
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new Point(16, 394);
            this.lblPreview.Margin = new Padding(16, 0, 0, 0);
            this.lblPreview.MinimumSize = new Size(0, 14);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new Size(54, 14);
            this.lblPreview.TabIndex = 31;
            this.lblPreview.Text = "Preview:";
            this.lblPreview.TextAlign = ContentAlignment.BottomCenter;
            // 
            // tlpBottom
            // 
            this.tlpBottom.ColumnCount = 4;
            this.tlpBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            this.tlpBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            this.tlpBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86F));
            this.tlpBottom.Controls.Add(this.btnCancel, 2, 0);
            this.tlpBottom.Controls.Add(this.btnOK, 1, 0);
            this.tlpBottom.Controls.Add(this.btnHelp, 3, 0);
            this.tlpBottom.Dock = DockStyle.Fill;
            this.tlpBottom.Location = new Point(0, 485);
            this.tlpBottom.Margin = new Padding(0);
            this.tlpBottom.Name = "tlpBottom";
            this.tlpBottom.RowCount = 1;
            this.tlpBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpBottom.Size = new Size(652, 60);
            this.tlpBottom.TabIndex = 36;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Right;
            this.btnCancel.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new Point(486, 17);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 26);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Right;
            this.btnOK.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new Point(400, 17);
            this.btnOK.Margin = new Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 26);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = AnchorStyles.Right;
            this.btnHelp.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnHelp.Location = new Point(572, 17);
            this.btnHelp.Margin = new Padding(0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(80, 26);
            this.btnHelp.TabIndex = 13;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            // 
            // ImageSelectorView
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(684, 561);
            this.Controls.Add(this.pnlWin);
            this.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(450, 450);
            this.Name = "ImageSelectorView";
            this.ShowInTaskbar = false;
            this.Text = "Select Image";
            this.KeyDown += new KeyEventHandler(this.ImageSelectorView_KeyDown);
            this.pnlWin.ResumeLayout(false);
            this.tlpWin.ResumeLayout(false);
            this.tlpWin.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.tlpCenter.ResumeLayout(false);
            this.pnlCenterRight.ResumeLayout(false);
            this.tlpCenterRight.ResumeLayout(false);
            ((ISupportInitialize)this.dgvResoureImage).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.tlpSearch.ResumeLayout(false);
            this.tlpSearch.PerformLayout();
            this.pnlCenterLeft.ResumeLayout(false);
            this.pnlImage.ResumeLayout(false);
            ((ISupportInitialize)this.picPreview).EndInit();
            this.tlpOpenFile.ResumeLayout(false);
            this.tlpOpenFile.PerformLayout();
            this.tlpBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
