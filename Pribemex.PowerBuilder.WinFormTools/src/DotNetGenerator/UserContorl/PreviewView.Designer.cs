namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.UserContorl
{
    partial class PreviewView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewView));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.imgListSelect = new System.Windows.Forms.ImageList(this.components);
            this.imgListPreview = new System.Windows.Forms.ImageList(this.components);
            this.lblSelect = new System.Windows.Forms.Label();
            this.lblPreview = new System.Windows.Forms.Label();
            this.tvSelectToImport = new Common.Control.TriStateTreeView();
            this.tvPreview = new Common.Control.NewTreeView();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel2.Controls.Add(this.tvSelectToImport, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.tvPreview, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblSelect, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPreview, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(35, 0, 47, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(985, 519);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // imgListSelect
            // 
            this.imgListSelect.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListSelect.ImageStream")));
            this.imgListSelect.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListSelect.Images.SetKeyName(0, "dll.ico");
            this.imgListSelect.Images.SetKeyName(1, "Namespace.bmp");
            this.imgListSelect.Images.SetKeyName(2, "Type.png");
            this.imgListSelect.Images.SetKeyName(3, "Method.png");
            this.imgListSelect.Images.SetKeyName(4, "Property.png");
            this.imgListSelect.Images.SetKeyName(5, "Event.png");
            this.imgListSelect.Images.SetKeyName(6, "Error.png");
            // 
            // imgListPreview
            // 
            this.imgListPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListPreview.ImageStream")));
            this.imgListPreview.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListPreview.Images.SetKeyName(0, "PBL.ico");
            this.imgListPreview.Images.SetKeyName(1, "CShapeObject.ico");
            this.imgListPreview.Images.SetKeyName(2, "Function.bmp");
            // 
            // lblSelect
            // 
            this.lblSelect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSelect.AutoSize = true;
            this.lblSelect.Location = new System.Drawing.Point(0, 0);
            this.lblSelect.Margin = new System.Windows.Forms.Padding(0, 0, 3, 3);
            this.lblSelect.Name = "lblSelect";
            this.lblSelect.Size = new System.Drawing.Size(215, 13);
            this.lblSelect.TabIndex = 0;
            this.lblSelect.Text = "Select .NET Classes and Functions to Import:";
            // 
            // lblPreview
            // 
            this.lblPreview.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPreview.AutoSize = true;
            this.lblPreview.Location = new System.Drawing.Point(495, 0);
            this.lblPreview.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(270, 13);
            this.lblPreview.TabIndex = 1;
            this.lblPreview.Text = "Preview Result (DotNetObject objects will be created):";
            // 
            // tvSelectToImport
            // 
            this.tvSelectToImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSelectToImport.HideSelection = false;
            this.tvSelectToImport.ImageIndex = 0;
            this.tvSelectToImport.ImageList = this.imgListSelect;
            this.tvSelectToImport.Location = new System.Drawing.Point(3, 16);
            this.tvSelectToImport.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tvSelectToImport.Name = "tvSelectToImport";
            this.tvSelectToImport.SelectedImageIndex = 0;
            this.tvSelectToImport.ShowNodeToolTips = true;
            this.tvSelectToImport.Size = new System.Drawing.Size(486, 503);
            this.tvSelectToImport.TabIndex = 1;
            this.tvSelectToImport.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvSelectToImport_NodeMouseClick);
            this.tvSelectToImport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvSelectToImport_KeyDown);
            // 
            // tvPreview
            // 
            this.tvPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPreview.HideSelection = false;
            this.tvPreview.ImageIndex = 0;
            this.tvPreview.ImageList = this.imgListPreview;
            this.tvPreview.Location = new System.Drawing.Point(495, 16);
            this.tvPreview.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tvPreview.Name = "tvPreview";
            this.tvPreview.SelectedImageIndex = 0;
            this.tvPreview.ShowNodeToolTips = true;
            this.tvPreview.Size = new System.Drawing.Size(490, 503);
            this.tvPreview.TabIndex = 2;
            // 
            // PreviewView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PreviewView";
            this.Size = new System.Drawing.Size(985, 519);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.Label lblPreview;
        private Common.Control.TriStateTreeView tvSelectToImport;
        private Common.Control.NewTreeView tvPreview;
        private System.Windows.Forms.ImageList imgListSelect;
        private System.Windows.Forms.ImageList imgListPreview;
    }
}
