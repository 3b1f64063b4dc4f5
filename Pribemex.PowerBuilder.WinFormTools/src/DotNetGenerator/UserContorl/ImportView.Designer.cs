namespace Pribemex.PowerBuilder.WinFormTools.DotNetGenerator.UserContorl
{
    partial class ImportView
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tlpImport = new System.Windows.Forms.TableLayoutPanel();
            this.cbDestPBL = new System.Windows.Forms.ComboBox();
            this.lblSrcDLL = new Common.Control.NewLabel();
            this.lblDestPBL = new Common.Control.NewLabel();
            this.cbDestPBT = new System.Windows.Forms.ComboBox();
            this.lblDestPBT = new Common.Control.NewLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btSelectDll = new System.Windows.Forms.Button();
            this.tbSrcDLL = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorFileName = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlpImport.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorFileName)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpImport
            // 
            this.tlpImport.ColumnCount = 3;
            this.tlpImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpImport.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpImport.Controls.Add(this.cbDestPBL, 1, 3);
            this.tlpImport.Controls.Add(this.lblSrcDLL, 0, 0);
            this.tlpImport.Controls.Add(this.lblDestPBL, 0, 3);
            this.tlpImport.Controls.Add(this.cbDestPBT, 1, 2);
            this.tlpImport.Controls.Add(this.lblDestPBT, 0, 2);
            this.tlpImport.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tlpImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpImport.Location = new System.Drawing.Point(0, 0);
            this.tlpImport.Margin = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.tlpImport.Name = "tlpImport";
            this.tlpImport.RowCount = 4;
            this.tlpImport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImport.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpImport.Size = new System.Drawing.Size(745, 88);
            this.tlpImport.TabIndex = 3;
            // 
            // cbDestPBL
            // 
            this.cbDestPBL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDestPBL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestPBL.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbDestPBL.FormattingEnabled = true;
            this.cbDestPBL.Location = new System.Drawing.Point(115, 60);
            this.cbDestPBL.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.cbDestPBL.Name = "cbDestPBL";
            this.cbDestPBL.Size = new System.Drawing.Size(630, 22);
            this.cbDestPBL.TabIndex = 9;
            this.cbDestPBL.MouseHover += new System.EventHandler(this.cbDestPBL_MouseHover);
            // 
            // lblSrcDLL
            // 
            this.lblSrcDLL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSrcDLL.AutoSize = true;
            this.lblSrcDLL.Location = new System.Drawing.Point(0, 9);
            this.lblSrcDLL.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblSrcDLL.Name = "lblSrcDLL";
            this.lblSrcDLL.Size = new System.Drawing.Size(109, 13);
            this.lblSrcDLL.TabIndex = 1;
            this.lblSrcDLL.Text = "&Source .NET DLL File:";
            // 
            // lblDestPBL
            // 
            this.lblDestPBL.AutoSize = true;
            this.lblDestPBL.Location = new System.Drawing.Point(0, 63);
            this.lblDestPBL.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblDestPBL.Name = "lblDestPBL";
            this.lblDestPBL.Size = new System.Drawing.Size(85, 13);
            this.lblDestPBL.TabIndex = 3;
            this.lblDestPBL.Text = "Destination PB&L:";
            // 
            // cbDestPBT
            // 
            this.cbDestPBT.BackColor = System.Drawing.SystemColors.Window;
            this.cbDestPBT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbDestPBT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestPBT.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbDestPBT.FormattingEnabled = true;
            this.cbDestPBT.ItemHeight = 14;
            this.cbDestPBT.Location = new System.Drawing.Point(115, 30);
            this.cbDestPBT.Margin = new System.Windows.Forms.Padding(6, 0, 0, 8);
            this.cbDestPBT.Name = "cbDestPBT";
            this.cbDestPBT.Size = new System.Drawing.Size(630, 22);
            this.cbDestPBT.TabIndex = 8;
            this.cbDestPBT.MouseHover += new System.EventHandler(this.cbDestPBT_MouseHover);
            // 
            // lblDestPBT
            // 
            this.lblDestPBT.AutoSize = true;
            this.lblDestPBT.Location = new System.Drawing.Point(0, 33);
            this.lblDestPBT.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lblDestPBT.Name = "lblDestPBT";
            this.lblDestPBT.Size = new System.Drawing.Size(86, 13);
            this.lblDestPBT.TabIndex = 2;
            this.lblDestPBT.Text = "Destination PB&T:";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btSelectDll, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tbSrcDLL, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(109, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(636, 26);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // btSelectDll
            // 
            this.btSelectDll.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btSelectDll.Location = new System.Drawing.Point(606, 0);
            this.btSelectDll.Margin = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.btSelectDll.Name = "btSelectDll";
            this.btSelectDll.Size = new System.Drawing.Size(30, 26);
            this.btSelectDll.TabIndex = 1;
            this.btSelectDll.Text = "...";
            this.btSelectDll.UseVisualStyleBackColor = true;
            this.btSelectDll.Click += new System.EventHandler(this.btSelectDll_Click);
            // 
            // tbSrcDLL
            // 
            this.tbSrcDLL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSrcDLL.Location = new System.Drawing.Point(6, 1);
            this.tbSrcDLL.Margin = new System.Windows.Forms.Padding(6, 1, 0, 0);
            this.tbSrcDLL.MaxLength = 250;
            this.tbSrcDLL.MinimumSize = new System.Drawing.Size(4, 24);
            this.tbSrcDLL.Name = "tbSrcDLL";
            this.tbSrcDLL.Size = new System.Drawing.Size(594, 24);
            this.tbSrcDLL.TabIndex = 0;
            // 
            // errorFileName
            // 
            this.errorFileName.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorFileName.ContainerControl = this;
            // 
            // ImportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tlpImport);
            this.Font = new System.Drawing.Font("Tahoma", 8F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "ImportView";
            this.Size = new System.Drawing.Size(745, 88);
            this.tlpImport.ResumeLayout(false);
            this.tlpImport.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorFileName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpImport;
        private System.Windows.Forms.ComboBox cbDestPBL;
        private System.Windows.Forms.ComboBox cbDestPBT;
        private System.Windows.Forms.ErrorProvider errorFileName;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Button btSelectDll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox tbSrcDLL;
        private Common.Control.NewLabel lblSrcDLL;
        private Common.Control.NewLabel lblDestPBT;
        private Common.Control.NewLabel lblDestPBL;
    }
}
