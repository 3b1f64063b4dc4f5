namespace Pribemex.PowerBuilder.WinFormTools.DatabaseProfileSetup
{
    partial class AdoConfigure
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelConnection = new System.Windows.Forms.Panel();
            this.comboProvider = new System.Windows.Forms.ComboBox();
            this.labProvider = new System.Windows.Forms.Label();
            this.tbProfileName = new System.Windows.Forms.TextBox();
            this.labProfileName = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ckAutoCommit = new System.Windows.Forms.CheckBox();
            this.ckCommitOnDis = new System.Windows.Forms.CheckBox();
            this.ckTrace = new System.Windows.Forms.CheckBox();
            this.tbMaxProceCache = new System.Windows.Forms.TextBox();
            this.labMaxProceCache = new System.Windows.Forms.Label();
            this.tbProcedureOwner = new System.Windows.Forms.TextBox();
            this.labPrecedureOwner = new System.Windows.Forms.Label();
            this.tbCatalogOwner = new System.Windows.Forms.TextBox();
            this.labCatalogOwner = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tbMaxBlobSize = new System.Windows.Forms.TextBox();
            this.labMaxBlobSize = new System.Windows.Forms.Label();
            this.ckBindProceParam = new System.Windows.Forms.CheckBox();
            this.ckNCharBind = new System.Windows.Forms.CheckBox();
            this.ckStaticBind = new System.Windows.Forms.CheckBox();
            this.ckDisableBind = new System.Windows.Forms.CheckBox();
            this.comboIsolation = new System.Windows.Forms.ComboBox();
            this.labIsolation = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.comboJoinSyntax = new System.Windows.Forms.ComboBox();
            this.labJoinSyntax = new System.Windows.Forms.Label();
            this.gbFormats = new System.Windows.Forms.GroupBox();
            this.tbDecimalSep = new System.Windows.Forms.TextBox();
            this.tbTimeFormat = new System.Windows.Forms.TextBox();
            this.tbDateTimeFormat = new System.Windows.Forms.TextBox();
            this.tbDateFormat = new System.Windows.Forms.TextBox();
            this.labDecimalSep = new System.Windows.Forms.Label();
            this.labTimeFormat = new System.Windows.Forms.Label();
            this.labDateTimeFormat = new System.Windows.Forms.Label();
            this.labDateFormat = new System.Windows.Forms.Label();
            this.tbQuoteCharacter = new System.Windows.Forms.TextBox();
            this.labQuoteCharacter = new System.Windows.Forms.Label();
            this.ckTrimSpace = new System.Windows.Forms.CheckBox();
            this.ckEncloseQuotes = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pgAdvancedInfo = new System.Windows.Forms.PropertyGrid();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btTestConnect = new System.Windows.Forms.Button();
            this.btCopy = new System.Windows.Forms.Button();
            this.tbConnectSyntax = new System.Windows.Forms.TextBox();
            this.labConnectSyntax = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbFormats.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(500, 442);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panelConnection);
            this.tabPage1.Controls.Add(this.comboProvider);
            this.tabPage1.Controls.Add(this.labProvider);
            this.tabPage1.Controls.Add(this.tbProfileName);
            this.tabPage1.Controls.Add(this.labProfileName);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Size = new System.Drawing.Size(492, 414);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Connection";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelConnection
            // 
            this.panelConnection.AutoScroll = true;
            this.panelConnection.Location = new System.Drawing.Point(7, 90);
            this.panelConnection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.panelConnection.Name = "panelConnection";
            this.panelConnection.Size = new System.Drawing.Size(477, 316);
            this.panelConnection.TabIndex = 6;
            // 
            // comboProvider
            // 
            this.comboProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboProvider.FormattingEnabled = true;
            this.comboProvider.Items.AddRange(new object[] {
            "ODBC",
            "Oracle",
            "SQL Server"});
            this.comboProvider.Location = new System.Drawing.Point(131, 59);
            this.comboProvider.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboProvider.Name = "comboProvider";
            this.comboProvider.Size = new System.Drawing.Size(317, 23);
            this.comboProvider.TabIndex = 5;
            this.comboProvider.SelectedIndexChanged += new System.EventHandler(this.comboProvider_SelectedIndexChanged);
            // 
            // labProvider
            // 
            this.labProvider.AutoSize = true;
            this.labProvider.Location = new System.Drawing.Point(22, 63);
            this.labProvider.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labProvider.Name = "labProvider";
            this.labProvider.Size = new System.Drawing.Size(54, 15);
            this.labProvider.TabIndex = 4;
            this.labProvider.Text = "Provider:";
            // 
            // tbProfileName
            // 
            this.tbProfileName.Location = new System.Drawing.Point(132, 22);
            this.tbProfileName.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbProfileName.Name = "tbProfileName";
            this.tbProfileName.Size = new System.Drawing.Size(316, 23);
            this.tbProfileName.TabIndex = 1;
            // 
            // labProfileName
            // 
            this.labProfileName.AutoSize = true;
            this.labProfileName.Location = new System.Drawing.Point(22, 25);
            this.labProfileName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labProfileName.Name = "labProfileName";
            this.labProfileName.Size = new System.Drawing.Size(79, 15);
            this.labProfileName.TabIndex = 0;
            this.labProfileName.Text = "Profile Name:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.tbMaxProceCache);
            this.tabPage2.Controls.Add(this.labMaxProceCache);
            this.tabPage2.Controls.Add(this.tbProcedureOwner);
            this.tabPage2.Controls.Add(this.labPrecedureOwner);
            this.tabPage2.Controls.Add(this.tbCatalogOwner);
            this.tabPage2.Controls.Add(this.labCatalogOwner);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage2.Size = new System.Drawing.Size(492, 414);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "System";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ckAutoCommit);
            this.groupBox6.Controls.Add(this.ckCommitOnDis);
            this.groupBox6.Controls.Add(this.ckTrace);
            this.groupBox6.Location = new System.Drawing.Point(18, 137);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox6.Size = new System.Drawing.Size(402, 111);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Connect Information";
            // 
            // ckAutoCommit
            // 
            this.ckAutoCommit.AutoSize = true;
            this.ckAutoCommit.Location = new System.Drawing.Point(10, 72);
            this.ckAutoCommit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckAutoCommit.Name = "ckAutoCommit";
            this.ckAutoCommit.Size = new System.Drawing.Size(130, 19);
            this.ckAutoCommit.TabIndex = 2;
            this.ckAutoCommit.Text = "AutoCommit Mode";
            this.ckAutoCommit.UseVisualStyleBackColor = true;
            // 
            // ckCommitOnDis
            // 
            this.ckCommitOnDis.AutoSize = true;
            this.ckCommitOnDis.Location = new System.Drawing.Point(224, 37);
            this.ckCommitOnDis.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckCommitOnDis.Name = "ckCommitOnDis";
            this.ckCommitOnDis.Size = new System.Drawing.Size(151, 19);
            this.ckCommitOnDis.TabIndex = 1;
            this.ckCommitOnDis.Text = "Commit On Disconnect";
            this.ckCommitOnDis.UseVisualStyleBackColor = true;
            // 
            // ckTrace
            // 
            this.ckTrace.AutoSize = true;
            this.ckTrace.Location = new System.Drawing.Point(10, 37);
            this.ckTrace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckTrace.Name = "ckTrace";
            this.ckTrace.Size = new System.Drawing.Size(103, 19);
            this.ckTrace.TabIndex = 0;
            this.ckTrace.Text = "Generate Trace";
            this.ckTrace.UseVisualStyleBackColor = true;
            // 
            // tbMaxProceCache
            // 
            this.tbMaxProceCache.Location = new System.Drawing.Point(241, 102);
            this.tbMaxProceCache.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMaxProceCache.Name = "tbMaxProceCache";
            this.tbMaxProceCache.Size = new System.Drawing.Size(165, 23);
            this.tbMaxProceCache.TabIndex = 5;
            this.tbMaxProceCache.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAlowNumberKeyPress);
            // 
            // labMaxProceCache
            // 
            this.labMaxProceCache.AutoSize = true;
            this.labMaxProceCache.Location = new System.Drawing.Point(23, 105);
            this.labMaxProceCache.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMaxProceCache.Name = "labMaxProceCache";
            this.labMaxProceCache.Size = new System.Drawing.Size(177, 15);
            this.labMaxProceCache.TabIndex = 4;
            this.labMaxProceCache.Text = "Maximum Procedures to Cache:";
            // 
            // tbProcedureOwner
            // 
            this.tbProcedureOwner.Location = new System.Drawing.Point(241, 62);
            this.tbProcedureOwner.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbProcedureOwner.Name = "tbProcedureOwner";
            this.tbProcedureOwner.Size = new System.Drawing.Size(165, 23);
            this.tbProcedureOwner.TabIndex = 3;
            // 
            // labPrecedureOwner
            // 
            this.labPrecedureOwner.AutoSize = true;
            this.labPrecedureOwner.Location = new System.Drawing.Point(23, 65);
            this.labPrecedureOwner.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labPrecedureOwner.Name = "labPrecedureOwner";
            this.labPrecedureOwner.Size = new System.Drawing.Size(194, 15);
            this.labPrecedureOwner.TabIndex = 2;
            this.labPrecedureOwner.Text = "Default Database Procedure Owner:";
            // 
            // tbCatalogOwner
            // 
            this.tbCatalogOwner.Location = new System.Drawing.Point(241, 24);
            this.tbCatalogOwner.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbCatalogOwner.Name = "tbCatalogOwner";
            this.tbCatalogOwner.Size = new System.Drawing.Size(165, 23);
            this.tbCatalogOwner.TabIndex = 1;
            // 
            // labCatalogOwner
            // 
            this.labCatalogOwner.AutoSize = true;
            this.labCatalogOwner.Location = new System.Drawing.Point(23, 27);
            this.labCatalogOwner.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labCatalogOwner.Name = "labCatalogOwner";
            this.labCatalogOwner.Size = new System.Drawing.Size(192, 15);
            this.labCatalogOwner.TabIndex = 0;
            this.labCatalogOwner.Text = "PowerBuilder Catalog Table Owner:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.comboIsolation);
            this.tabPage3.Controls.Add(this.labIsolation);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(492, 414);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Transaction";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tbMaxBlobSize);
            this.groupBox7.Controls.Add(this.labMaxBlobSize);
            this.groupBox7.Controls.Add(this.ckBindProceParam);
            this.groupBox7.Controls.Add(this.ckNCharBind);
            this.groupBox7.Controls.Add(this.ckStaticBind);
            this.groupBox7.Controls.Add(this.ckDisableBind);
            this.groupBox7.Location = new System.Drawing.Point(18, 57);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox7.Size = new System.Drawing.Size(388, 168);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Others";
            // 
            // tbMaxBlobSize
            // 
            this.tbMaxBlobSize.Location = new System.Drawing.Point(203, 102);
            this.tbMaxBlobSize.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbMaxBlobSize.Name = "tbMaxBlobSize";
            this.tbMaxBlobSize.Size = new System.Drawing.Size(169, 23);
            this.tbMaxBlobSize.TabIndex = 5;
            this.tbMaxBlobSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAlowNumberKeyPress);
            // 
            // labMaxBlobSize
            // 
            this.labMaxBlobSize.AutoSize = true;
            this.labMaxBlobSize.Location = new System.Drawing.Point(7, 105);
            this.labMaxBlobSize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labMaxBlobSize.Name = "labMaxBlobSize";
            this.labMaxBlobSize.Size = new System.Drawing.Size(178, 15);
            this.labMaxBlobSize.TabIndex = 4;
            this.labMaxBlobSize.Text = "Maximum In-Memory Blob Size:";
            // 
            // ckBindProceParam
            // 
            this.ckBindProceParam.AutoSize = true;
            this.ckBindProceParam.Location = new System.Drawing.Point(203, 67);
            this.ckBindProceParam.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckBindProceParam.Name = "ckBindProceParam";
            this.ckBindProceParam.Size = new System.Drawing.Size(169, 19);
            this.ckBindProceParam.TabIndex = 3;
            this.ckBindProceParam.Text = "Bind Procedure Parameters";
            this.ckBindProceParam.UseVisualStyleBackColor = true;
            // 
            // ckNCharBind
            // 
            this.ckNCharBind.AutoSize = true;
            this.ckNCharBind.Location = new System.Drawing.Point(9, 67);
            this.ckNCharBind.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckNCharBind.Name = "ckNCharBind";
            this.ckNCharBind.Size = new System.Drawing.Size(87, 19);
            this.ckNCharBind.TabIndex = 2;
            this.ckNCharBind.Text = "NChar Bind";
            this.ckNCharBind.UseVisualStyleBackColor = true;
            // 
            // ckStaticBind
            // 
            this.ckStaticBind.AutoSize = true;
            this.ckStaticBind.Location = new System.Drawing.Point(203, 33);
            this.ckStaticBind.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckStaticBind.Name = "ckStaticBind";
            this.ckStaticBind.Size = new System.Drawing.Size(82, 19);
            this.ckStaticBind.TabIndex = 1;
            this.ckStaticBind.Text = "Static Bind";
            this.ckStaticBind.UseVisualStyleBackColor = true;
            // 
            // ckDisableBind
            // 
            this.ckDisableBind.AutoSize = true;
            this.ckDisableBind.Location = new System.Drawing.Point(10, 33);
            this.ckDisableBind.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckDisableBind.Name = "ckDisableBind";
            this.ckDisableBind.Size = new System.Drawing.Size(91, 19);
            this.ckDisableBind.TabIndex = 0;
            this.ckDisableBind.Text = "Disable Bind";
            this.ckDisableBind.UseVisualStyleBackColor = true;
            // 
            // comboIsolation
            // 
            this.comboIsolation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboIsolation.FormattingEnabled = true;
            this.comboIsolation.Items.AddRange(new object[] {
            "Chaos",
            "Default",
            "Read Committed",
            "Read Uncommitted",
            "Repeatable Read",
            "Serializable Transactions",
            "Snapshot"});
            this.comboIsolation.Location = new System.Drawing.Point(102, 20);
            this.comboIsolation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboIsolation.Name = "comboIsolation";
            this.comboIsolation.Size = new System.Drawing.Size(288, 23);
            this.comboIsolation.TabIndex = 1;
            // 
            // labIsolation
            // 
            this.labIsolation.AutoSize = true;
            this.labIsolation.Location = new System.Drawing.Point(24, 23);
            this.labIsolation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labIsolation.Name = "labIsolation";
            this.labIsolation.Size = new System.Drawing.Size(55, 15);
            this.labIsolation.TabIndex = 0;
            this.labIsolation.Text = "Isolation:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.comboJoinSyntax);
            this.tabPage4.Controls.Add(this.labJoinSyntax);
            this.tabPage4.Controls.Add(this.gbFormats);
            this.tabPage4.Controls.Add(this.tbQuoteCharacter);
            this.tabPage4.Controls.Add(this.labQuoteCharacter);
            this.tabPage4.Controls.Add(this.ckTrimSpace);
            this.tabPage4.Controls.Add(this.ckEncloseQuotes);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(492, 414);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Syntax";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // comboJoinSyntax
            // 
            this.comboJoinSyntax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboJoinSyntax.FormattingEnabled = true;
            this.comboJoinSyntax.Items.AddRange(new object[] {
            "ANSI_Escape",
            "ANSI",
            "PB"});
            this.comboJoinSyntax.Location = new System.Drawing.Point(189, 291);
            this.comboJoinSyntax.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboJoinSyntax.Name = "comboJoinSyntax";
            this.comboJoinSyntax.Size = new System.Drawing.Size(209, 23);
            this.comboJoinSyntax.TabIndex = 6;
            // 
            // labJoinSyntax
            // 
            this.labJoinSyntax.AutoSize = true;
            this.labJoinSyntax.Location = new System.Drawing.Point(20, 291);
            this.labJoinSyntax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labJoinSyntax.Name = "labJoinSyntax";
            this.labJoinSyntax.Size = new System.Drawing.Size(102, 15);
            this.labJoinSyntax.TabIndex = 5;
            this.labJoinSyntax.Text = "Outer Join Syntax:";
            // 
            // gbFormats
            // 
            this.gbFormats.Controls.Add(this.tbDecimalSep);
            this.gbFormats.Controls.Add(this.tbTimeFormat);
            this.gbFormats.Controls.Add(this.tbDateTimeFormat);
            this.gbFormats.Controls.Add(this.tbDateFormat);
            this.gbFormats.Controls.Add(this.labDecimalSep);
            this.gbFormats.Controls.Add(this.labTimeFormat);
            this.gbFormats.Controls.Add(this.labDateTimeFormat);
            this.gbFormats.Controls.Add(this.labDateFormat);
            this.gbFormats.Location = new System.Drawing.Point(14, 107);
            this.gbFormats.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbFormats.Name = "gbFormats";
            this.gbFormats.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbFormats.Size = new System.Drawing.Size(394, 168);
            this.gbFormats.TabIndex = 4;
            this.gbFormats.TabStop = false;
            this.gbFormats.Text = "Formats";
            // 
            // tbDecimalSep
            // 
            this.tbDecimalSep.Location = new System.Drawing.Point(175, 120);
            this.tbDecimalSep.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDecimalSep.Name = "tbDecimalSep";
            this.tbDecimalSep.Size = new System.Drawing.Size(209, 23);
            this.tbDecimalSep.TabIndex = 7;
            // 
            // tbTimeFormat
            // 
            this.tbTimeFormat.Location = new System.Drawing.Point(175, 88);
            this.tbTimeFormat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbTimeFormat.Name = "tbTimeFormat";
            this.tbTimeFormat.Size = new System.Drawing.Size(209, 23);
            this.tbTimeFormat.TabIndex = 6;
            // 
            // tbDateTimeFormat
            // 
            this.tbDateTimeFormat.Location = new System.Drawing.Point(175, 57);
            this.tbDateTimeFormat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDateTimeFormat.Name = "tbDateTimeFormat";
            this.tbDateTimeFormat.Size = new System.Drawing.Size(209, 23);
            this.tbDateTimeFormat.TabIndex = 5;
            // 
            // tbDateFormat
            // 
            this.tbDateFormat.Location = new System.Drawing.Point(175, 25);
            this.tbDateFormat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbDateFormat.Name = "tbDateFormat";
            this.tbDateFormat.Size = new System.Drawing.Size(209, 23);
            this.tbDateFormat.TabIndex = 4;
            // 
            // labDecimalSep
            // 
            this.labDecimalSep.AutoSize = true;
            this.labDecimalSep.Location = new System.Drawing.Point(6, 123);
            this.labDecimalSep.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labDecimalSep.Name = "labDecimalSep";
            this.labDecimalSep.Size = new System.Drawing.Size(106, 15);
            this.labDecimalSep.TabIndex = 3;
            this.labDecimalSep.Text = "Decimal Separator:";
            // 
            // labTimeFormat
            // 
            this.labTimeFormat.AutoSize = true;
            this.labTimeFormat.Location = new System.Drawing.Point(6, 91);
            this.labTimeFormat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labTimeFormat.Name = "labTimeFormat";
            this.labTimeFormat.Size = new System.Drawing.Size(77, 15);
            this.labTimeFormat.TabIndex = 2;
            this.labTimeFormat.Text = "Time Format:";
            // 
            // labDateTimeFormat
            // 
            this.labDateTimeFormat.AutoSize = true;
            this.labDateTimeFormat.Location = new System.Drawing.Point(6, 59);
            this.labDateTimeFormat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labDateTimeFormat.Name = "labDateTimeFormat";
            this.labDateTimeFormat.Size = new System.Drawing.Size(99, 15);
            this.labDateTimeFormat.TabIndex = 1;
            this.labDateTimeFormat.Text = "Datetime Format:";
            // 
            // labDateFormat
            // 
            this.labDateFormat.AutoSize = true;
            this.labDateFormat.Location = new System.Drawing.Point(6, 28);
            this.labDateFormat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labDateFormat.Name = "labDateFormat";
            this.labDateFormat.Size = new System.Drawing.Size(75, 15);
            this.labDateFormat.TabIndex = 0;
            this.labDateFormat.Text = "Date Format:";
            // 
            // tbQuoteCharacter
            // 
            this.tbQuoteCharacter.Location = new System.Drawing.Point(189, 78);
            this.tbQuoteCharacter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbQuoteCharacter.Name = "tbQuoteCharacter";
            this.tbQuoteCharacter.Size = new System.Drawing.Size(209, 23);
            this.tbQuoteCharacter.TabIndex = 3;
            // 
            // labQuoteCharacter
            // 
            this.labQuoteCharacter.AutoSize = true;
            this.labQuoteCharacter.Location = new System.Drawing.Point(20, 81);
            this.labQuoteCharacter.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labQuoteCharacter.Name = "labQuoteCharacter";
            this.labQuoteCharacter.Size = new System.Drawing.Size(147, 15);
            this.labQuoteCharacter.TabIndex = 2;
            this.labQuoteCharacter.Text = "Identifier Quote Character:";
            // 
            // ckTrimSpace
            // 
            this.ckTrimSpace.AutoSize = true;
            this.ckTrimSpace.Location = new System.Drawing.Point(24, 50);
            this.ckTrimSpace.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckTrimSpace.Name = "ckTrimSpace";
            this.ckTrimSpace.Size = new System.Drawing.Size(228, 19);
            this.ckTrimSpace.TabIndex = 1;
            this.ckTrimSpace.Text = "Trim Trailing Spaces in CHAR Columns";
            this.ckTrimSpace.UseVisualStyleBackColor = true;
            // 
            // ckEncloseQuotes
            // 
            this.ckEncloseQuotes.AutoSize = true;
            this.ckEncloseQuotes.Location = new System.Drawing.Point(24, 23);
            this.ckEncloseQuotes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ckEncloseQuotes.Name = "ckEncloseQuotes";
            this.ckEncloseQuotes.Size = new System.Drawing.Size(259, 19);
            this.ckEncloseQuotes.TabIndex = 0;
            this.ckEncloseQuotes.Text = "Enclose Table and Column Names in Quotes";
            this.ckEncloseQuotes.ThreeState = true;
            this.ckEncloseQuotes.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pgAdvancedInfo);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(492, 414);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Driver Specific";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pgAdvancedInfo
            // 
            this.pgAdvancedInfo.Location = new System.Drawing.Point(4, 0);
            this.pgAdvancedInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pgAdvancedInfo.Name = "pgAdvancedInfo";
            this.pgAdvancedInfo.Size = new System.Drawing.Size(484, 411);
            this.pgAdvancedInfo.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.btTestConnect);
            this.tabPage6.Controls.Add(this.btCopy);
            this.tabPage6.Controls.Add(this.tbConnectSyntax);
            this.tabPage6.Controls.Add(this.labConnectSyntax);
            this.tabPage6.Location = new System.Drawing.Point(4, 24);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(492, 414);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Preview";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // btTestConnect
            // 
            this.btTestConnect.Location = new System.Drawing.Point(340, 349);
            this.btTestConnect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btTestConnect.Name = "btTestConnect";
            this.btTestConnect.Size = new System.Drawing.Size(134, 23);
            this.btTestConnect.TabIndex = 3;
            this.btTestConnect.Text = "&Test Connection";
            this.btTestConnect.UseVisualStyleBackColor = true;
            this.btTestConnect.Click += new System.EventHandler(this.btTestConnect_Click);
            // 
            // btCopy
            // 
            this.btCopy.Location = new System.Drawing.Point(340, 307);
            this.btCopy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btCopy.Name = "btCopy";
            this.btCopy.Size = new System.Drawing.Size(134, 23);
            this.btCopy.TabIndex = 2;
            this.btCopy.Text = "&Copy";
            this.btCopy.UseVisualStyleBackColor = true;
            this.btCopy.Click += new System.EventHandler(this.btCopy_Click);
            // 
            // tbConnectSyntax
            // 
            this.tbConnectSyntax.Location = new System.Drawing.Point(22, 33);
            this.tbConnectSyntax.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tbConnectSyntax.Multiline = true;
            this.tbConnectSyntax.Name = "tbConnectSyntax";
            this.tbConnectSyntax.Size = new System.Drawing.Size(452, 258);
            this.tbConnectSyntax.TabIndex = 1;
            // 
            // labConnectSyntax
            // 
            this.labConnectSyntax.AutoSize = true;
            this.labConnectSyntax.Location = new System.Drawing.Point(18, 15);
            this.labConnectSyntax.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labConnectSyntax.Name = "labConnectSyntax";
            this.labConnectSyntax.Size = new System.Drawing.Size(161, 15);
            this.labConnectSyntax.TabIndex = 0;
            this.labConnectSyntax.Text = "Database Connection Syntax:";
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(228, 460);
            this.btOK.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(332, 460);
            this.btCancel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "Cancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btHelp
            // 
            this.btHelp.Location = new System.Drawing.Point(434, 460);
            this.btHelp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btHelp.Name = "btHelp";
            this.btHelp.Size = new System.Drawing.Size(75, 23);
            this.btHelp.TabIndex = 4;
            this.btHelp.Text = "Help";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // AdoConfigure
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 489);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdoConfigure";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Profile Setup - ADO.Net DB";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AdoConfigure_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.gbFormats.ResumeLayout(false);
            this.gbFormats.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TextBox tbProfileName;
        private System.Windows.Forms.Label labProfileName;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.TextBox tbProcedureOwner;
        private System.Windows.Forms.Label labPrecedureOwner;
        private System.Windows.Forms.TextBox tbCatalogOwner;
        private System.Windows.Forms.Label labCatalogOwner;
        private System.Windows.Forms.TextBox tbMaxProceCache;
        private System.Windows.Forms.Label labMaxProceCache;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox ckCommitOnDis;
        private System.Windows.Forms.CheckBox ckTrace;
        private System.Windows.Forms.CheckBox ckAutoCommit;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox tbMaxBlobSize;
        private System.Windows.Forms.Label labMaxBlobSize;
        private System.Windows.Forms.CheckBox ckBindProceParam;
        private System.Windows.Forms.CheckBox ckNCharBind;
        private System.Windows.Forms.CheckBox ckStaticBind;
        private System.Windows.Forms.CheckBox ckDisableBind;
        private System.Windows.Forms.ComboBox comboIsolation;
        private System.Windows.Forms.Label labIsolation;
        private System.Windows.Forms.GroupBox gbFormats;
        private System.Windows.Forms.TextBox tbDecimalSep;
        private System.Windows.Forms.TextBox tbTimeFormat;
        private System.Windows.Forms.TextBox tbDateTimeFormat;
        private System.Windows.Forms.TextBox tbDateFormat;
        private System.Windows.Forms.Label labDecimalSep;
        private System.Windows.Forms.Label labTimeFormat;
        private System.Windows.Forms.Label labDateTimeFormat;
        private System.Windows.Forms.Label labDateFormat;
        private System.Windows.Forms.TextBox tbQuoteCharacter;
        private System.Windows.Forms.Label labQuoteCharacter;
        private System.Windows.Forms.CheckBox ckTrimSpace;
        private System.Windows.Forms.CheckBox ckEncloseQuotes;
        private System.Windows.Forms.ComboBox comboJoinSyntax;
        private System.Windows.Forms.Label labJoinSyntax;
        private System.Windows.Forms.Label labConnectSyntax;
        private System.Windows.Forms.TextBox tbConnectSyntax;
        private System.Windows.Forms.Button btTestConnect;
        private System.Windows.Forms.Button btCopy;
        private System.Windows.Forms.PropertyGrid pgAdvancedInfo;
        private System.Windows.Forms.ComboBox comboProvider;
        private System.Windows.Forms.Label labProvider;
        private System.Windows.Forms.Panel panelConnection;
    }
}
