namespace TraceabilityProduct.Froms
{
    partial class FormSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.tabControlSetting = new System.Windows.Forms.TabControl();
            this.tabPageCommon = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnUpdateCommonParam = new System.Windows.Forms.Button();
            this.btnLogCommonParam = new System.Windows.Forms.Button();
            this.ZPLFormatTextbox = new System.Windows.Forms.TextBox();
            this.btnChangeFolderOutput = new System.Windows.Forms.Button();
            this.btnChangeZPLFile = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.ZPLTemplateFileTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label22 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.EnableLogCheckbox = new MaterialSkin.Controls.MaterialCheckBox();
            this.chbxAskBeforExit = new MaterialSkin.Controls.MaterialCheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.FolderOutputLogTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbxOpenServer = new MaterialSkin.Controls.MaterialCheckBox();
            this.btnUpdateServerParam = new System.Windows.Forms.Button();
            this.btnLogServerParam = new System.Windows.Forms.Button();
            this.txtIPServer = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.txtPortServer = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tabPageAPI = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnUpdateAPIParam = new System.Windows.Forms.Button();
            this.cbbAction = new MetroFramework.Controls.MetroComboBox();
            this.cbbRouter = new MetroFramework.Controls.MetroComboBox();
            this.btnLogAPIParam = new System.Windows.Forms.Button();
            this.txtAPIEndpoint = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tabPageOther = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.QuantityLabelUpdowm = new System.Windows.Forms.NumericUpDown();
            this.UserStringTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label6 = new System.Windows.Forms.Label();
            this.btnChangeLabelFile = new System.Windows.Forms.Button();
            this.btnReloadListPrinter = new System.Windows.Forms.Button();
            this.btnUpdateLabelPrintParam = new System.Windows.Forms.Button();
            this.btnLogLabelPrintParam = new System.Windows.Forms.Button();
            this.SplitCharacterTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label10 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbbLabelPrinter = new MetroFramework.Controls.MetroComboBox();
            this.chbxAutoPrintSKU = new MaterialSkin.Controls.MaterialCheckBox();
            this.lbName = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.CodeMagnificationUpdown = new System.Windows.Forms.NumericUpDown();
            this.CodeHeightTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label4 = new System.Windows.Forms.Label();
            this.btnUpdateSNParam = new System.Windows.Forms.Button();
            this.btnLogSNParam = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.PaperHeightTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label25 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.CodeLeftTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label23 = new System.Windows.Forms.Label();
            this.CodeTopTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.PaperWidthTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.CodeWidthTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label24 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnUpdateInventoryParam = new System.Windows.Forms.Button();
            this.btnLogInventoryParam = new System.Windows.Forms.Button();
            this.TimeResetResultTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.TimeUpdateChartTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.txtInvenEndpoint = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnLogFTPParam = new System.Windows.Forms.Button();
            this.btnUpdateFTPParam = new System.Windows.Forms.Button();
            this.txtFtpDestination = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.txtFtpPassword = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.txtFtpUsername = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.txtFtpUrlImage = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.panelBot = new System.Windows.Forms.Panel();
            this.btnLogConfig = new System.Windows.Forms.Button();
            this.btnLoadConfig = new System.Windows.Forms.Button();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.folderBrowserDlg = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControlSetting.SuspendLayout();
            this.tabPageCommon.SuspendLayout();
            this.flowLayoutPanel.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageAPI.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPageOther.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityLabelUpdowm)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeMagnificationUpdown)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panelBot.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSetting
            // 
            this.tabControlSetting.Controls.Add(this.tabPageCommon);
            this.tabControlSetting.Controls.Add(this.tabPageAPI);
            this.tabControlSetting.Controls.Add(this.tabPageOther);
            this.tabControlSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSetting.ItemSize = new System.Drawing.Size(100, 60);
            this.tabControlSetting.Location = new System.Drawing.Point(0, 0);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedIndex = 0;
            this.tabControlSetting.Size = new System.Drawing.Size(1171, 609);
            this.tabControlSetting.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlSetting.TabIndex = 0;
            // 
            // tabPageCommon
            // 
            this.tabPageCommon.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageCommon.Controls.Add(this.flowLayoutPanel);
            this.tabPageCommon.Location = new System.Drawing.Point(4, 64);
            this.tabPageCommon.Name = "tabPageCommon";
            this.tabPageCommon.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCommon.Size = new System.Drawing.Size(1163, 541);
            this.tabPageCommon.TabIndex = 5;
            this.tabPageCommon.Text = "Common";
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoScroll = true;
            this.flowLayoutPanel.Controls.Add(this.groupBox6);
            this.flowLayoutPanel.Controls.Add(this.groupBox1);
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(1157, 535);
            this.flowLayoutPanel.TabIndex = 2;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnUpdateCommonParam);
            this.groupBox6.Controls.Add(this.btnLogCommonParam);
            this.groupBox6.Controls.Add(this.ZPLFormatTextbox);
            this.groupBox6.Controls.Add(this.btnChangeFolderOutput);
            this.groupBox6.Controls.Add(this.btnChangeZPLFile);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.ZPLTemplateFileTextbox);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.EnableLogCheckbox);
            this.groupBox6.Controls.Add(this.chbxAskBeforExit);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.FolderOutputLogTextbox);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox6.Location = new System.Drawing.Point(3, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(417, 275);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Common";
            // 
            // btnUpdateCommonParam
            // 
            this.btnUpdateCommonParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnUpdateCommonParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateCommonParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateCommonParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnUpdateCommonParam.Image = global::TraceabilityProduct.Properties.Resources.refresh_1;
            this.btnUpdateCommonParam.Location = new System.Drawing.Point(107, 232);
            this.btnUpdateCommonParam.Name = "btnUpdateCommonParam";
            this.btnUpdateCommonParam.Size = new System.Drawing.Size(91, 35);
            this.btnUpdateCommonParam.TabIndex = 88;
            this.btnUpdateCommonParam.Text = "Update";
            this.btnUpdateCommonParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateCommonParam.UseVisualStyleBackColor = true;
            this.btnUpdateCommonParam.Click += new System.EventHandler(this.UpdateParam);
            // 
            // btnLogCommonParam
            // 
            this.btnLogCommonParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLogCommonParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogCommonParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogCommonParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLogCommonParam.Image = global::TraceabilityProduct.Properties.Resources.log;
            this.btnLogCommonParam.Location = new System.Drawing.Point(221, 232);
            this.btnLogCommonParam.Name = "btnLogCommonParam";
            this.btnLogCommonParam.Size = new System.Drawing.Size(91, 35);
            this.btnLogCommonParam.TabIndex = 87;
            this.btnLogCommonParam.Text = "Log";
            this.btnLogCommonParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogCommonParam.UseVisualStyleBackColor = true;
            this.btnLogCommonParam.Click += new System.EventHandler(this.LogParam);
            // 
            // ZPLFormatTextbox
            // 
            this.ZPLFormatTextbox.Location = new System.Drawing.Point(127, 138);
            this.ZPLFormatTextbox.Multiline = true;
            this.ZPLFormatTextbox.Name = "ZPLFormatTextbox";
            this.ZPLFormatTextbox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ZPLFormatTextbox.Size = new System.Drawing.Size(265, 77);
            this.ZPLFormatTextbox.TabIndex = 10;
            // 
            // btnChangeFolderOutput
            // 
            this.btnChangeFolderOutput.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnChangeFolderOutput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeFolderOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeFolderOutput.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnChangeFolderOutput.Image = global::TraceabilityProduct.Properties.Resources.folder;
            this.btnChangeFolderOutput.Location = new System.Drawing.Point(363, 65);
            this.btnChangeFolderOutput.Name = "btnChangeFolderOutput";
            this.btnChangeFolderOutput.Size = new System.Drawing.Size(29, 23);
            this.btnChangeFolderOutput.TabIndex = 92;
            this.btnChangeFolderOutput.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangeFolderOutput.UseVisualStyleBackColor = true;
            this.btnChangeFolderOutput.Click += new System.EventHandler(this.btnChangeFolderOutput_Click);
            // 
            // btnChangeZPLFile
            // 
            this.btnChangeZPLFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnChangeZPLFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeZPLFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeZPLFile.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnChangeZPLFile.Image = global::TraceabilityProduct.Properties.Resources.folder;
            this.btnChangeZPLFile.Location = new System.Drawing.Point(363, 98);
            this.btnChangeZPLFile.Name = "btnChangeZPLFile";
            this.btnChangeZPLFile.Size = new System.Drawing.Size(29, 23);
            this.btnChangeZPLFile.TabIndex = 92;
            this.btnChangeZPLFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangeZPLFile.UseVisualStyleBackColor = true;
            this.btnChangeZPLFile.Click += new System.EventHandler(this.ChangeFile);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label5.Location = new System.Drawing.Point(10, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 18);
            this.label5.TabIndex = 90;
            this.label5.Text = "ZPL Format";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ZPLTemplateFileTextbox
            // 
            this.ZPLTemplateFileTextbox.Depth = 0;
            this.ZPLTemplateFileTextbox.Hint = "ZPL template file";
            this.ZPLTemplateFileTextbox.Location = new System.Drawing.Point(127, 98);
            this.ZPLTemplateFileTextbox.MaxLength = 32767;
            this.ZPLTemplateFileTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.ZPLTemplateFileTextbox.Name = "ZPLTemplateFileTextbox";
            this.ZPLTemplateFileTextbox.PasswordChar = '\0';
            this.ZPLTemplateFileTextbox.SelectedText = "";
            this.ZPLTemplateFileTextbox.SelectionLength = 0;
            this.ZPLTemplateFileTextbox.SelectionStart = 0;
            this.ZPLTemplateFileTextbox.Size = new System.Drawing.Size(221, 23);
            this.ZPLTemplateFileTextbox.TabIndex = 91;
            this.ZPLTemplateFileTextbox.TabStop = false;
            this.ZPLTemplateFileTextbox.UseSystemPasswordChar = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label22.Location = new System.Drawing.Point(10, 100);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(69, 18);
            this.label22.TabIndex = 90;
            this.label22.Text = "ZPL Tmp";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label3.Location = new System.Drawing.Point(10, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 18);
            this.label3.TabIndex = 80;
            this.label3.Text = "Mode exit";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // EnableLogCheckbox
            // 
            this.EnableLogCheckbox.AutoSize = true;
            this.EnableLogCheckbox.Depth = 0;
            this.EnableLogCheckbox.Font = new System.Drawing.Font("Roboto", 10F);
            this.EnableLogCheckbox.Location = new System.Drawing.Point(294, 27);
            this.EnableLogCheckbox.Margin = new System.Windows.Forms.Padding(0);
            this.EnableLogCheckbox.MouseLocation = new System.Drawing.Point(-1, -1);
            this.EnableLogCheckbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.EnableLogCheckbox.Name = "EnableLogCheckbox";
            this.EnableLogCheckbox.Ripple = true;
            this.EnableLogCheckbox.Size = new System.Drawing.Size(98, 30);
            this.EnableLogCheckbox.TabIndex = 77;
            this.EnableLogCheckbox.Text = "Enable Log";
            this.EnableLogCheckbox.UseVisualStyleBackColor = true;
            // 
            // chbxAskBeforExit
            // 
            this.chbxAskBeforExit.AutoSize = true;
            this.chbxAskBeforExit.Depth = 0;
            this.chbxAskBeforExit.Font = new System.Drawing.Font("Roboto", 10F);
            this.chbxAskBeforExit.Location = new System.Drawing.Point(127, 27);
            this.chbxAskBeforExit.Margin = new System.Windows.Forms.Padding(0);
            this.chbxAskBeforExit.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chbxAskBeforExit.MouseState = MaterialSkin.MouseState.HOVER;
            this.chbxAskBeforExit.Name = "chbxAskBeforExit";
            this.chbxAskBeforExit.Ripple = true;
            this.chbxAskBeforExit.Size = new System.Drawing.Size(124, 30);
            this.chbxAskBeforExit.TabIndex = 77;
            this.chbxAskBeforExit.Text = "Ask Before Exit";
            this.chbxAskBeforExit.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label2.Location = new System.Drawing.Point(10, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 18);
            this.label2.TabIndex = 81;
            this.label2.Text = "Folder output";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FolderOutputLogTextbox
            // 
            this.FolderOutputLogTextbox.Depth = 0;
            this.FolderOutputLogTextbox.Hint = "Path to save output log";
            this.FolderOutputLogTextbox.Location = new System.Drawing.Point(127, 65);
            this.FolderOutputLogTextbox.MaxLength = 32767;
            this.FolderOutputLogTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.FolderOutputLogTextbox.Name = "FolderOutputLogTextbox";
            this.FolderOutputLogTextbox.PasswordChar = '\0';
            this.FolderOutputLogTextbox.SelectedText = "";
            this.FolderOutputLogTextbox.SelectionLength = 0;
            this.FolderOutputLogTextbox.SelectionStart = 0;
            this.FolderOutputLogTextbox.Size = new System.Drawing.Size(221, 23);
            this.FolderOutputLogTextbox.TabIndex = 78;
            this.FolderOutputLogTextbox.TabStop = false;
            this.FolderOutputLogTextbox.UseSystemPasswordChar = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbxOpenServer);
            this.groupBox1.Controls.Add(this.btnUpdateServerParam);
            this.groupBox1.Controls.Add(this.btnLogServerParam);
            this.groupBox1.Controls.Add(this.txtIPServer);
            this.groupBox1.Controls.Add(this.txtPortServer);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox1.Location = new System.Drawing.Point(426, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(365, 189);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Server (open server when using wireless reader)";
            // 
            // chbxOpenServer
            // 
            this.chbxOpenServer.AutoSize = true;
            this.chbxOpenServer.Depth = 0;
            this.chbxOpenServer.Font = new System.Drawing.Font("Roboto", 10F);
            this.chbxOpenServer.Location = new System.Drawing.Point(85, 27);
            this.chbxOpenServer.Margin = new System.Windows.Forms.Padding(0);
            this.chbxOpenServer.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chbxOpenServer.MouseState = MaterialSkin.MouseState.HOVER;
            this.chbxOpenServer.Name = "chbxOpenServer";
            this.chbxOpenServer.Ripple = true;
            this.chbxOpenServer.Size = new System.Drawing.Size(105, 30);
            this.chbxOpenServer.TabIndex = 86;
            this.chbxOpenServer.Text = "Open Server";
            this.chbxOpenServer.UseVisualStyleBackColor = true;
            this.chbxOpenServer.CheckedChanged += new System.EventHandler(this.ChbxOpenServer_CheckedChanged);
            // 
            // btnUpdateServerParam
            // 
            this.btnUpdateServerParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnUpdateServerParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateServerParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateServerParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnUpdateServerParam.Image = global::TraceabilityProduct.Properties.Resources.refresh_1;
            this.btnUpdateServerParam.Location = new System.Drawing.Point(63, 146);
            this.btnUpdateServerParam.Name = "btnUpdateServerParam";
            this.btnUpdateServerParam.Size = new System.Drawing.Size(91, 35);
            this.btnUpdateServerParam.TabIndex = 85;
            this.btnUpdateServerParam.Text = "Update";
            this.btnUpdateServerParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateServerParam.UseVisualStyleBackColor = true;
            this.btnUpdateServerParam.Click += new System.EventHandler(this.UpdateParam);
            // 
            // btnLogServerParam
            // 
            this.btnLogServerParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLogServerParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogServerParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogServerParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLogServerParam.Image = global::TraceabilityProduct.Properties.Resources.log;
            this.btnLogServerParam.Location = new System.Drawing.Point(176, 146);
            this.btnLogServerParam.Name = "btnLogServerParam";
            this.btnLogServerParam.Size = new System.Drawing.Size(91, 35);
            this.btnLogServerParam.TabIndex = 0;
            this.btnLogServerParam.Text = "Log";
            this.btnLogServerParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogServerParam.UseVisualStyleBackColor = true;
            this.btnLogServerParam.Click += new System.EventHandler(this.LogParam);
            // 
            // txtIPServer
            // 
            this.txtIPServer.Depth = 0;
            this.txtIPServer.Hint = "Ip server";
            this.txtIPServer.Location = new System.Drawing.Point(85, 63);
            this.txtIPServer.MaxLength = 32767;
            this.txtIPServer.MouseState = MaterialSkin.MouseState.HOVER;
            this.txtIPServer.Name = "txtIPServer";
            this.txtIPServer.PasswordChar = '\0';
            this.txtIPServer.SelectedText = "";
            this.txtIPServer.SelectionLength = 0;
            this.txtIPServer.SelectionStart = 0;
            this.txtIPServer.Size = new System.Drawing.Size(261, 23);
            this.txtIPServer.TabIndex = 78;
            this.txtIPServer.TabStop = false;
            this.txtIPServer.UseSystemPasswordChar = false;
            // 
            // txtPortServer
            // 
            this.txtPortServer.Depth = 0;
            this.txtPortServer.Hint = "Port";
            this.txtPortServer.Location = new System.Drawing.Point(85, 99);
            this.txtPortServer.MaxLength = 32767;
            this.txtPortServer.MouseState = MaterialSkin.MouseState.HOVER;
            this.txtPortServer.Name = "txtPortServer";
            this.txtPortServer.PasswordChar = '\0';
            this.txtPortServer.SelectedText = "";
            this.txtPortServer.SelectionLength = 0;
            this.txtPortServer.SelectionStart = 0;
            this.txtPortServer.Size = new System.Drawing.Size(261, 23);
            this.txtPortServer.TabIndex = 78;
            this.txtPortServer.TabStop = false;
            this.txtPortServer.UseSystemPasswordChar = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label9.Location = new System.Drawing.Point(19, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 18);
            this.label9.TabIndex = 77;
            this.label9.Text = "Port";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label11.Location = new System.Drawing.Point(19, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 18);
            this.label11.TabIndex = 77;
            this.label11.Text = "IP";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label26.Location = new System.Drawing.Point(19, 33);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(46, 18);
            this.label26.TabIndex = 77;
            this.label26.Text = "Mode";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageAPI
            // 
            this.tabPageAPI.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAPI.Controls.Add(this.groupBox3);
            this.tabPageAPI.Location = new System.Drawing.Point(4, 64);
            this.tabPageAPI.Name = "tabPageAPI";
            this.tabPageAPI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAPI.Size = new System.Drawing.Size(1163, 541);
            this.tabPageAPI.TabIndex = 6;
            this.tabPageAPI.Text = "API";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnUpdateAPIParam);
            this.groupBox3.Controls.Add(this.cbbAction);
            this.groupBox3.Controls.Add(this.cbbRouter);
            this.groupBox3.Controls.Add(this.btnLogAPIParam);
            this.groupBox3.Controls.Add(this.txtAPIEndpoint);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox3.Location = new System.Drawing.Point(10, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(457, 189);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "API URL";
            // 
            // btnUpdateAPIParam
            // 
            this.btnUpdateAPIParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnUpdateAPIParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateAPIParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateAPIParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnUpdateAPIParam.Image = global::TraceabilityProduct.Properties.Resources.refresh_1;
            this.btnUpdateAPIParam.Location = new System.Drawing.Point(133, 148);
            this.btnUpdateAPIParam.Name = "btnUpdateAPIParam";
            this.btnUpdateAPIParam.Size = new System.Drawing.Size(91, 35);
            this.btnUpdateAPIParam.TabIndex = 85;
            this.btnUpdateAPIParam.Text = "Update";
            this.btnUpdateAPIParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateAPIParam.UseVisualStyleBackColor = true;
            this.btnUpdateAPIParam.Click += new System.EventHandler(this.UpdateParam);
            // 
            // cbbAction
            // 
            this.cbbAction.FormattingEnabled = true;
            this.cbbAction.ItemHeight = 23;
            this.cbbAction.Items.AddRange(new object[] {
            "listview",
            "creat",
            "update",
            "truncate"});
            this.cbbAction.Location = new System.Drawing.Point(123, 96);
            this.cbbAction.Name = "cbbAction";
            this.cbbAction.Size = new System.Drawing.Size(261, 29);
            this.cbbAction.TabIndex = 84;
            this.cbbAction.UseSelectable = true;
            // 
            // cbbRouter
            // 
            this.cbbRouter.FormattingEnabled = true;
            this.cbbRouter.ItemHeight = 23;
            this.cbbRouter.Items.AddRange(new object[] {
            "brands",
            "categories",
            "customers",
            "products",
            "units",
            "users",
            "warehouses",
            "products_export",
            "products_export_items",
            "products_import",
            "products_import_items"});
            this.cbbRouter.Location = new System.Drawing.Point(123, 60);
            this.cbbRouter.Name = "cbbRouter";
            this.cbbRouter.Size = new System.Drawing.Size(261, 29);
            this.cbbRouter.TabIndex = 83;
            this.cbbRouter.UseSelectable = true;
            // 
            // btnLogAPIParam
            // 
            this.btnLogAPIParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLogAPIParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogAPIParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogAPIParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLogAPIParam.Image = global::TraceabilityProduct.Properties.Resources.log;
            this.btnLogAPIParam.Location = new System.Drawing.Point(246, 148);
            this.btnLogAPIParam.Name = "btnLogAPIParam";
            this.btnLogAPIParam.Size = new System.Drawing.Size(91, 35);
            this.btnLogAPIParam.TabIndex = 0;
            this.btnLogAPIParam.Text = "Log";
            this.btnLogAPIParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogAPIParam.UseVisualStyleBackColor = true;
            this.btnLogAPIParam.Click += new System.EventHandler(this.LogParam);
            // 
            // txtAPIEndpoint
            // 
            this.txtAPIEndpoint.Depth = 0;
            this.txtAPIEndpoint.Hint = "API endpoint";
            this.txtAPIEndpoint.Location = new System.Drawing.Point(123, 31);
            this.txtAPIEndpoint.MaxLength = 32767;
            this.txtAPIEndpoint.MouseState = MaterialSkin.MouseState.HOVER;
            this.txtAPIEndpoint.Name = "txtAPIEndpoint";
            this.txtAPIEndpoint.PasswordChar = '\0';
            this.txtAPIEndpoint.SelectedText = "";
            this.txtAPIEndpoint.SelectionLength = 0;
            this.txtAPIEndpoint.SelectionStart = 0;
            this.txtAPIEndpoint.Size = new System.Drawing.Size(328, 23);
            this.txtAPIEndpoint.TabIndex = 78;
            this.txtAPIEndpoint.TabStop = false;
            this.txtAPIEndpoint.UseSystemPasswordChar = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label19.Location = new System.Drawing.Point(19, 101);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(49, 18);
            this.label19.TabIndex = 77;
            this.label19.Text = "Action";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label20.Location = new System.Drawing.Point(19, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 18);
            this.label20.TabIndex = 77;
            this.label20.Text = "Router";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label21.Location = new System.Drawing.Point(19, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 18);
            this.label21.TabIndex = 77;
            this.label21.Text = "Endpoint";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageOther
            // 
            this.tabPageOther.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageOther.Controls.Add(this.flowLayoutPanel1);
            this.tabPageOther.Location = new System.Drawing.Point(4, 64);
            this.tabPageOther.Name = "tabPageOther";
            this.tabPageOther.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOther.Size = new System.Drawing.Size(1163, 541);
            this.tabPageOther.TabIndex = 7;
            this.tabPageOther.Text = "Other";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.groupBox5);
            this.flowLayoutPanel1.Controls.Add(this.groupBox7);
            this.flowLayoutPanel1.Controls.Add(this.groupBox4);
            this.flowLayoutPanel1.Controls.Add(this.groupBox2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1157, 535);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.QuantityLabelUpdowm);
            this.groupBox5.Controls.Add(this.UserStringTextbox);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.btnChangeLabelFile);
            this.groupBox5.Controls.Add(this.btnReloadListPrinter);
            this.groupBox5.Controls.Add(this.btnUpdateLabelPrintParam);
            this.groupBox5.Controls.Add(this.btnLogLabelPrintParam);
            this.groupBox5.Controls.Add(this.SplitCharacterTextbox);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.cbbLabelPrinter);
            this.groupBox5.Controls.Add(this.chbxAutoPrintSKU);
            this.groupBox5.Controls.Add(this.lbName);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox5.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(470, 218);
            this.groupBox5.TabIndex = 8;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Label Print";
            // 
            // QuantityLabelUpdowm
            // 
            this.QuantityLabelUpdowm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuantityLabelUpdowm.Location = new System.Drawing.Point(361, 29);
            this.QuantityLabelUpdowm.Name = "QuantityLabelUpdowm";
            this.QuantityLabelUpdowm.Size = new System.Drawing.Size(44, 26);
            this.QuantityLabelUpdowm.TabIndex = 92;
            // 
            // UserStringTextbox
            // 
            this.UserStringTextbox.Depth = 0;
            this.UserStringTextbox.Hint = "Addition Info";
            this.UserStringTextbox.Location = new System.Drawing.Point(129, 105);
            this.UserStringTextbox.MaxLength = 32767;
            this.UserStringTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.UserStringTextbox.Name = "UserStringTextbox";
            this.UserStringTextbox.PasswordChar = '\0';
            this.UserStringTextbox.SelectedText = "";
            this.UserStringTextbox.SelectionLength = 0;
            this.UserStringTextbox.SelectionStart = 0;
            this.UserStringTextbox.Size = new System.Drawing.Size(276, 23);
            this.UserStringTextbox.TabIndex = 91;
            this.UserStringTextbox.TabStop = false;
            this.UserStringTextbox.UseSystemPasswordChar = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label6.Location = new System.Drawing.Point(12, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 18);
            this.label6.TabIndex = 90;
            this.label6.Text = "User String";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnChangeLabelFile
            // 
            this.btnChangeLabelFile.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnChangeLabelFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeLabelFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeLabelFile.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnChangeLabelFile.Image = global::TraceabilityProduct.Properties.Resources.folder;
            this.btnChangeLabelFile.Location = new System.Drawing.Point(423, 138);
            this.btnChangeLabelFile.Name = "btnChangeLabelFile";
            this.btnChangeLabelFile.Size = new System.Drawing.Size(29, 23);
            this.btnChangeLabelFile.TabIndex = 89;
            this.btnChangeLabelFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChangeLabelFile.UseVisualStyleBackColor = true;
            this.btnChangeLabelFile.Click += new System.EventHandler(this.ChangeFile);
            // 
            // btnReloadListPrinter
            // 
            this.btnReloadListPrinter.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnReloadListPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReloadListPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReloadListPrinter.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnReloadListPrinter.Image = global::TraceabilityProduct.Properties.Resources.refresh_1;
            this.btnReloadListPrinter.Location = new System.Drawing.Point(412, 61);
            this.btnReloadListPrinter.Name = "btnReloadListPrinter";
            this.btnReloadListPrinter.Size = new System.Drawing.Size(40, 35);
            this.btnReloadListPrinter.TabIndex = 88;
            this.btnReloadListPrinter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReloadListPrinter.UseVisualStyleBackColor = true;
            this.btnReloadListPrinter.Click += new System.EventHandler(this.btnReloadListPrinter_Click);
            // 
            // btnUpdateLabelPrintParam
            // 
            this.btnUpdateLabelPrintParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnUpdateLabelPrintParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateLabelPrintParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateLabelPrintParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnUpdateLabelPrintParam.Image = global::TraceabilityProduct.Properties.Resources.refresh_1;
            this.btnUpdateLabelPrintParam.Location = new System.Drawing.Point(101, 170);
            this.btnUpdateLabelPrintParam.Name = "btnUpdateLabelPrintParam";
            this.btnUpdateLabelPrintParam.Size = new System.Drawing.Size(91, 35);
            this.btnUpdateLabelPrintParam.TabIndex = 88;
            this.btnUpdateLabelPrintParam.Text = "Update";
            this.btnUpdateLabelPrintParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateLabelPrintParam.UseVisualStyleBackColor = true;
            this.btnUpdateLabelPrintParam.Click += new System.EventHandler(this.UpdateParam);
            // 
            // btnLogLabelPrintParam
            // 
            this.btnLogLabelPrintParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLogLabelPrintParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogLabelPrintParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogLabelPrintParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLogLabelPrintParam.Image = ((System.Drawing.Image)(resources.GetObject("btnLogLabelPrintParam.Image")));
            this.btnLogLabelPrintParam.Location = new System.Drawing.Point(218, 170);
            this.btnLogLabelPrintParam.Name = "btnLogLabelPrintParam";
            this.btnLogLabelPrintParam.Size = new System.Drawing.Size(91, 35);
            this.btnLogLabelPrintParam.TabIndex = 87;
            this.btnLogLabelPrintParam.Text = "Log";
            this.btnLogLabelPrintParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogLabelPrintParam.UseVisualStyleBackColor = true;
            this.btnLogLabelPrintParam.Click += new System.EventHandler(this.LogParam);
            // 
            // SplitCharacterTextbox
            // 
            this.SplitCharacterTextbox.Depth = 0;
            this.SplitCharacterTextbox.Hint = "Split character";
            this.SplitCharacterTextbox.Location = new System.Drawing.Point(129, 138);
            this.SplitCharacterTextbox.MaxLength = 32767;
            this.SplitCharacterTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.SplitCharacterTextbox.Name = "SplitCharacterTextbox";
            this.SplitCharacterTextbox.PasswordChar = '\0';
            this.SplitCharacterTextbox.SelectedText = "";
            this.SplitCharacterTextbox.SelectionLength = 0;
            this.SplitCharacterTextbox.SelectionStart = 0;
            this.SplitCharacterTextbox.Size = new System.Drawing.Size(276, 23);
            this.SplitCharacterTextbox.TabIndex = 86;
            this.SplitCharacterTextbox.TabStop = false;
            this.SplitCharacterTextbox.UseSystemPasswordChar = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label10.Location = new System.Drawing.Point(12, 141);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 18);
            this.label10.TabIndex = 85;
            this.label10.Text = "Split Char";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label30.Location = new System.Drawing.Point(248, 35);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(101, 18);
            this.label30.TabIndex = 76;
            this.label30.Text = "Quantity Label";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label1.Location = new System.Drawing.Point(11, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 18);
            this.label1.TabIndex = 76;
            this.label1.Text = "Mode print";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbbLabelPrinter
            // 
            this.cbbLabelPrinter.FormattingEnabled = true;
            this.cbbLabelPrinter.ItemHeight = 23;
            this.cbbLabelPrinter.Location = new System.Drawing.Point(127, 67);
            this.cbbLabelPrinter.Name = "cbbLabelPrinter";
            this.cbbLabelPrinter.Size = new System.Drawing.Size(278, 29);
            this.cbbLabelPrinter.TabIndex = 84;
            this.cbbLabelPrinter.UseSelectable = true;
            // 
            // chbxAutoPrintSKU
            // 
            this.chbxAutoPrintSKU.AutoSize = true;
            this.chbxAutoPrintSKU.Depth = 0;
            this.chbxAutoPrintSKU.Font = new System.Drawing.Font("Roboto", 10F);
            this.chbxAutoPrintSKU.Location = new System.Drawing.Point(127, 29);
            this.chbxAutoPrintSKU.Margin = new System.Windows.Forms.Padding(0);
            this.chbxAutoPrintSKU.MouseLocation = new System.Drawing.Point(-1, -1);
            this.chbxAutoPrintSKU.MouseState = MaterialSkin.MouseState.HOVER;
            this.chbxAutoPrintSKU.Name = "chbxAutoPrintSKU";
            this.chbxAutoPrintSKU.Ripple = true;
            this.chbxAutoPrintSKU.Size = new System.Drawing.Size(92, 30);
            this.chbxAutoPrintSKU.TabIndex = 0;
            this.chbxAutoPrintSKU.Text = "Auto Print";
            this.chbxAutoPrintSKU.UseVisualStyleBackColor = true;
            this.chbxAutoPrintSKU.CheckedChanged += new System.EventHandler(this.chbxAutoPrintSKU_CheckedChanged);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbName.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbName.Location = new System.Drawing.Point(11, 71);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(51, 18);
            this.lbName.TabIndex = 76;
            this.lbName.Text = "Printer";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.CodeMagnificationUpdown);
            this.groupBox7.Controls.Add(this.CodeHeightTextbox);
            this.groupBox7.Controls.Add(this.label4);
            this.groupBox7.Controls.Add(this.btnUpdateSNParam);
            this.groupBox7.Controls.Add(this.btnLogSNParam);
            this.groupBox7.Controls.Add(this.label28);
            this.groupBox7.Controls.Add(this.PaperHeightTextbox);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.CodeLeftTextbox);
            this.groupBox7.Controls.Add(this.label23);
            this.groupBox7.Controls.Add(this.CodeTopTextbox);
            this.groupBox7.Controls.Add(this.PaperWidthTextbox);
            this.groupBox7.Controls.Add(this.CodeWidthTextbox);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox7.Location = new System.Drawing.Point(479, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(587, 218);
            this.groupBox7.TabIndex = 93;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "SN Label";
            // 
            // CodeMagnificationUpdown
            // 
            this.CodeMagnificationUpdown.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CodeMagnificationUpdown.Location = new System.Drawing.Point(503, 99);
            this.CodeMagnificationUpdown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.CodeMagnificationUpdown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CodeMagnificationUpdown.Name = "CodeMagnificationUpdown";
            this.CodeMagnificationUpdown.Size = new System.Drawing.Size(44, 26);
            this.CodeMagnificationUpdown.TabIndex = 92;
            this.CodeMagnificationUpdown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CodeHeightTextbox
            // 
            this.CodeHeightTextbox.Depth = 0;
            this.CodeHeightTextbox.Enabled = false;
            this.CodeHeightTextbox.Hint = "Code Height (mm)";
            this.CodeHeightTextbox.Location = new System.Drawing.Point(425, 70);
            this.CodeHeightTextbox.MaxLength = 32767;
            this.CodeHeightTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.CodeHeightTextbox.Name = "CodeHeightTextbox";
            this.CodeHeightTextbox.PasswordChar = '\0';
            this.CodeHeightTextbox.SelectedText = "";
            this.CodeHeightTextbox.SelectionLength = 0;
            this.CodeHeightTextbox.SelectionStart = 0;
            this.CodeHeightTextbox.Size = new System.Drawing.Size(122, 23);
            this.CodeHeightTextbox.TabIndex = 92;
            this.CodeHeightTextbox.TabStop = false;
            this.CodeHeightTextbox.UseSystemPasswordChar = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label4.Location = new System.Drawing.Point(315, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 18);
            this.label4.TabIndex = 91;
            this.label4.Text = "Code Height";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpdateSNParam
            // 
            this.btnUpdateSNParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnUpdateSNParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateSNParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateSNParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnUpdateSNParam.Image = global::TraceabilityProduct.Properties.Resources.refresh_1;
            this.btnUpdateSNParam.Location = new System.Drawing.Point(158, 177);
            this.btnUpdateSNParam.Name = "btnUpdateSNParam";
            this.btnUpdateSNParam.Size = new System.Drawing.Size(91, 35);
            this.btnUpdateSNParam.TabIndex = 90;
            this.btnUpdateSNParam.Text = "Update";
            this.btnUpdateSNParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateSNParam.UseVisualStyleBackColor = true;
            // 
            // btnLogSNParam
            // 
            this.btnLogSNParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLogSNParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogSNParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogSNParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLogSNParam.Image = ((System.Drawing.Image)(resources.GetObject("btnLogSNParam.Image")));
            this.btnLogSNParam.Location = new System.Drawing.Point(277, 177);
            this.btnLogSNParam.Name = "btnLogSNParam";
            this.btnLogSNParam.Size = new System.Drawing.Size(91, 35);
            this.btnLogSNParam.TabIndex = 89;
            this.btnLogSNParam.Text = "Log";
            this.btnLogSNParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogSNParam.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label28.Location = new System.Drawing.Point(8, 107);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(32, 18);
            this.label28.TabIndex = 82;
            this.label28.Text = "Left";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PaperHeightTextbox
            // 
            this.PaperHeightTextbox.Depth = 0;
            this.PaperHeightTextbox.Enabled = false;
            this.PaperHeightTextbox.Hint = "Paper Height (mm)";
            this.PaperHeightTextbox.Location = new System.Drawing.Point(425, 30);
            this.PaperHeightTextbox.MaxLength = 32767;
            this.PaperHeightTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.PaperHeightTextbox.Name = "PaperHeightTextbox";
            this.PaperHeightTextbox.PasswordChar = '\0';
            this.PaperHeightTextbox.SelectedText = "";
            this.PaperHeightTextbox.SelectionLength = 0;
            this.PaperHeightTextbox.SelectionStart = 0;
            this.PaperHeightTextbox.Size = new System.Drawing.Size(122, 23);
            this.PaperHeightTextbox.TabIndex = 88;
            this.PaperHeightTextbox.TabStop = false;
            this.PaperHeightTextbox.UseSystemPasswordChar = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label25.Location = new System.Drawing.Point(8, 140);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 18);
            this.label25.TabIndex = 82;
            this.label25.Text = "Top";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label8.Location = new System.Drawing.Point(315, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 18);
            this.label8.TabIndex = 87;
            this.label8.Text = "Paper Height";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label27.Location = new System.Drawing.Point(315, 107);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(135, 18);
            this.label27.TabIndex = 76;
            this.label27.Text = "Code Magnification";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CodeLeftTextbox
            // 
            this.CodeLeftTextbox.Depth = 0;
            this.CodeLeftTextbox.Hint = "Left (mm)";
            this.CodeLeftTextbox.Location = new System.Drawing.Point(123, 105);
            this.CodeLeftTextbox.MaxLength = 32767;
            this.CodeLeftTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.CodeLeftTextbox.Name = "CodeLeftTextbox";
            this.CodeLeftTextbox.PasswordChar = '\0';
            this.CodeLeftTextbox.SelectedText = "";
            this.CodeLeftTextbox.SelectionLength = 0;
            this.CodeLeftTextbox.SelectionStart = 0;
            this.CodeLeftTextbox.Size = new System.Drawing.Size(122, 23);
            this.CodeLeftTextbox.TabIndex = 79;
            this.CodeLeftTextbox.TabStop = false;
            this.CodeLeftTextbox.UseSystemPasswordChar = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Enabled = false;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label23.Location = new System.Drawing.Point(8, 72);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(86, 18);
            this.label23.TabIndex = 82;
            this.label23.Text = "Code Width";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CodeTopTextbox
            // 
            this.CodeTopTextbox.Depth = 0;
            this.CodeTopTextbox.Hint = "Top (mm)";
            this.CodeTopTextbox.Location = new System.Drawing.Point(123, 138);
            this.CodeTopTextbox.MaxLength = 32767;
            this.CodeTopTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.CodeTopTextbox.Name = "CodeTopTextbox";
            this.CodeTopTextbox.PasswordChar = '\0';
            this.CodeTopTextbox.SelectedText = "";
            this.CodeTopTextbox.SelectionLength = 0;
            this.CodeTopTextbox.SelectionStart = 0;
            this.CodeTopTextbox.Size = new System.Drawing.Size(122, 23);
            this.CodeTopTextbox.TabIndex = 79;
            this.CodeTopTextbox.TabStop = false;
            this.CodeTopTextbox.UseSystemPasswordChar = false;
            // 
            // PaperWidthTextbox
            // 
            this.PaperWidthTextbox.Depth = 0;
            this.PaperWidthTextbox.Enabled = false;
            this.PaperWidthTextbox.Hint = "Paper Width (mm)";
            this.PaperWidthTextbox.Location = new System.Drawing.Point(123, 30);
            this.PaperWidthTextbox.MaxLength = 32767;
            this.PaperWidthTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.PaperWidthTextbox.Name = "PaperWidthTextbox";
            this.PaperWidthTextbox.PasswordChar = '\0';
            this.PaperWidthTextbox.SelectedText = "";
            this.PaperWidthTextbox.SelectionLength = 0;
            this.PaperWidthTextbox.SelectionStart = 0;
            this.PaperWidthTextbox.Size = new System.Drawing.Size(122, 23);
            this.PaperWidthTextbox.TabIndex = 86;
            this.PaperWidthTextbox.TabStop = false;
            this.PaperWidthTextbox.UseSystemPasswordChar = false;
            // 
            // CodeWidthTextbox
            // 
            this.CodeWidthTextbox.Depth = 0;
            this.CodeWidthTextbox.Enabled = false;
            this.CodeWidthTextbox.Hint = "Code Width (mm)";
            this.CodeWidthTextbox.Location = new System.Drawing.Point(123, 70);
            this.CodeWidthTextbox.MaxLength = 32767;
            this.CodeWidthTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.CodeWidthTextbox.Name = "CodeWidthTextbox";
            this.CodeWidthTextbox.PasswordChar = '\0';
            this.CodeWidthTextbox.SelectedText = "";
            this.CodeWidthTextbox.SelectionLength = 0;
            this.CodeWidthTextbox.SelectionStart = 0;
            this.CodeWidthTextbox.Size = new System.Drawing.Size(122, 23);
            this.CodeWidthTextbox.TabIndex = 79;
            this.CodeWidthTextbox.TabStop = false;
            this.CodeWidthTextbox.UseSystemPasswordChar = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Enabled = false;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label24.Location = new System.Drawing.Point(8, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 18);
            this.label24.TabIndex = 85;
            this.label24.Text = "Paper Width";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnUpdateInventoryParam);
            this.groupBox4.Controls.Add(this.btnLogInventoryParam);
            this.groupBox4.Controls.Add(this.TimeResetResultTextbox);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.TimeUpdateChartTextbox);
            this.groupBox4.Controls.Add(this.txtInvenEndpoint);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox4.Location = new System.Drawing.Point(3, 227);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(470, 218);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Timer";
            // 
            // btnUpdateInventoryParam
            // 
            this.btnUpdateInventoryParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnUpdateInventoryParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateInventoryParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateInventoryParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnUpdateInventoryParam.Image = global::TraceabilityProduct.Properties.Resources.refresh_1;
            this.btnUpdateInventoryParam.Location = new System.Drawing.Point(139, 177);
            this.btnUpdateInventoryParam.Name = "btnUpdateInventoryParam";
            this.btnUpdateInventoryParam.Size = new System.Drawing.Size(91, 35);
            this.btnUpdateInventoryParam.TabIndex = 90;
            this.btnUpdateInventoryParam.Text = "Update";
            this.btnUpdateInventoryParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateInventoryParam.UseVisualStyleBackColor = true;
            this.btnUpdateInventoryParam.Click += new System.EventHandler(this.UpdateParam);
            // 
            // btnLogInventoryParam
            // 
            this.btnLogInventoryParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLogInventoryParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogInventoryParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogInventoryParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLogInventoryParam.Image = ((System.Drawing.Image)(resources.GetObject("btnLogInventoryParam.Image")));
            this.btnLogInventoryParam.Location = new System.Drawing.Point(258, 177);
            this.btnLogInventoryParam.Name = "btnLogInventoryParam";
            this.btnLogInventoryParam.Size = new System.Drawing.Size(91, 35);
            this.btnLogInventoryParam.TabIndex = 89;
            this.btnLogInventoryParam.Text = "Log";
            this.btnLogInventoryParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogInventoryParam.UseVisualStyleBackColor = true;
            this.btnLogInventoryParam.Click += new System.EventHandler(this.LogParam);
            // 
            // TimeResetResultTextbox
            // 
            this.TimeResetResultTextbox.Depth = 0;
            this.TimeResetResultTextbox.Hint = "Time reset result (s)";
            this.TimeResetResultTextbox.Location = new System.Drawing.Point(160, 71);
            this.TimeResetResultTextbox.MaxLength = 32767;
            this.TimeResetResultTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.TimeResetResultTextbox.Name = "TimeResetResultTextbox";
            this.TimeResetResultTextbox.PasswordChar = '\0';
            this.TimeResetResultTextbox.SelectedText = "";
            this.TimeResetResultTextbox.SelectionLength = 0;
            this.TimeResetResultTextbox.SelectionStart = 0;
            this.TimeResetResultTextbox.Size = new System.Drawing.Size(168, 23);
            this.TimeResetResultTextbox.TabIndex = 88;
            this.TimeResetResultTextbox.TabStop = false;
            this.TimeResetResultTextbox.UseSystemPasswordChar = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label17.Location = new System.Drawing.Point(8, 73);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(131, 18);
            this.label17.TabIndex = 87;
            this.label17.Text = "Reset Result (sec)";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label16.Location = new System.Drawing.Point(8, 110);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(138, 18);
            this.label16.TabIndex = 82;
            this.label16.Text = "Check Device (sec)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label16.Visible = false;
            // 
            // TimeUpdateChartTextbox
            // 
            this.TimeUpdateChartTextbox.Depth = 0;
            this.TimeUpdateChartTextbox.Hint = "Time update chart (min)";
            this.TimeUpdateChartTextbox.Location = new System.Drawing.Point(160, 30);
            this.TimeUpdateChartTextbox.MaxLength = 32767;
            this.TimeUpdateChartTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.TimeUpdateChartTextbox.Name = "TimeUpdateChartTextbox";
            this.TimeUpdateChartTextbox.PasswordChar = '\0';
            this.TimeUpdateChartTextbox.SelectedText = "";
            this.TimeUpdateChartTextbox.SelectionLength = 0;
            this.TimeUpdateChartTextbox.SelectionStart = 0;
            this.TimeUpdateChartTextbox.Size = new System.Drawing.Size(168, 23);
            this.TimeUpdateChartTextbox.TabIndex = 86;
            this.TimeUpdateChartTextbox.TabStop = false;
            this.TimeUpdateChartTextbox.UseSystemPasswordChar = false;
            // 
            // txtInvenEndpoint
            // 
            this.txtInvenEndpoint.Depth = 0;
            this.txtInvenEndpoint.Hint = "Time check devices (s)";
            this.txtInvenEndpoint.Location = new System.Drawing.Point(160, 108);
            this.txtInvenEndpoint.MaxLength = 32767;
            this.txtInvenEndpoint.MouseState = MaterialSkin.MouseState.HOVER;
            this.txtInvenEndpoint.Name = "txtInvenEndpoint";
            this.txtInvenEndpoint.PasswordChar = '\0';
            this.txtInvenEndpoint.SelectedText = "";
            this.txtInvenEndpoint.SelectionLength = 0;
            this.txtInvenEndpoint.SelectionStart = 0;
            this.txtInvenEndpoint.Size = new System.Drawing.Size(168, 23);
            this.txtInvenEndpoint.TabIndex = 79;
            this.txtInvenEndpoint.TabStop = false;
            this.txtInvenEndpoint.UseSystemPasswordChar = false;
            this.txtInvenEndpoint.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label18.Location = new System.Drawing.Point(8, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(133, 18);
            this.label18.TabIndex = 85;
            this.label18.Text = "Update Chart (min)";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnLogFTPParam);
            this.groupBox2.Controls.Add(this.btnUpdateFTPParam);
            this.groupBox2.Controls.Add(this.txtFtpDestination);
            this.groupBox2.Controls.Add(this.txtFtpPassword);
            this.groupBox2.Controls.Add(this.txtFtpUsername);
            this.groupBox2.Controls.Add(this.txtFtpUrlImage);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.SystemColors.Highlight;
            this.groupBox2.Location = new System.Drawing.Point(479, 227);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(587, 218);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "FTP";
            this.groupBox2.Visible = false;
            // 
            // btnLogFTPParam
            // 
            this.btnLogFTPParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnLogFTPParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogFTPParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogFTPParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLogFTPParam.Location = new System.Drawing.Point(277, 170);
            this.btnLogFTPParam.Name = "btnLogFTPParam";
            this.btnLogFTPParam.Size = new System.Drawing.Size(91, 35);
            this.btnLogFTPParam.TabIndex = 79;
            this.btnLogFTPParam.Text = "Log";
            this.btnLogFTPParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogFTPParam.UseVisualStyleBackColor = true;
            this.btnLogFTPParam.Click += new System.EventHandler(this.LogParam);
            // 
            // btnUpdateFTPParam
            // 
            this.btnUpdateFTPParam.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnUpdateFTPParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateFTPParam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateFTPParam.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnUpdateFTPParam.Image = global::TraceabilityProduct.Properties.Resources.refresh_1;
            this.btnUpdateFTPParam.Location = new System.Drawing.Point(166, 170);
            this.btnUpdateFTPParam.Name = "btnUpdateFTPParam";
            this.btnUpdateFTPParam.Size = new System.Drawing.Size(91, 35);
            this.btnUpdateFTPParam.TabIndex = 80;
            this.btnUpdateFTPParam.Text = "Update";
            this.btnUpdateFTPParam.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpdateFTPParam.UseVisualStyleBackColor = true;
            this.btnUpdateFTPParam.Click += new System.EventHandler(this.UpdateParam);
            // 
            // txtFtpDestination
            // 
            this.txtFtpDestination.Depth = 0;
            this.txtFtpDestination.Hint = "FTP upload destination";
            this.txtFtpDestination.Location = new System.Drawing.Point(123, 141);
            this.txtFtpDestination.MaxLength = 32767;
            this.txtFtpDestination.MouseState = MaterialSkin.MouseState.HOVER;
            this.txtFtpDestination.Name = "txtFtpDestination";
            this.txtFtpDestination.PasswordChar = '\0';
            this.txtFtpDestination.SelectedText = "";
            this.txtFtpDestination.SelectionLength = 0;
            this.txtFtpDestination.SelectionStart = 0;
            this.txtFtpDestination.Size = new System.Drawing.Size(458, 23);
            this.txtFtpDestination.TabIndex = 78;
            this.txtFtpDestination.TabStop = false;
            this.txtFtpDestination.UseSystemPasswordChar = false;
            // 
            // txtFtpPassword
            // 
            this.txtFtpPassword.Depth = 0;
            this.txtFtpPassword.Hint = "FTP password";
            this.txtFtpPassword.Location = new System.Drawing.Point(123, 105);
            this.txtFtpPassword.MaxLength = 32767;
            this.txtFtpPassword.MouseState = MaterialSkin.MouseState.HOVER;
            this.txtFtpPassword.Name = "txtFtpPassword";
            this.txtFtpPassword.PasswordChar = '\0';
            this.txtFtpPassword.SelectedText = "";
            this.txtFtpPassword.SelectionLength = 0;
            this.txtFtpPassword.SelectionStart = 0;
            this.txtFtpPassword.Size = new System.Drawing.Size(458, 23);
            this.txtFtpPassword.TabIndex = 78;
            this.txtFtpPassword.TabStop = false;
            this.txtFtpPassword.UseSystemPasswordChar = false;
            // 
            // txtFtpUsername
            // 
            this.txtFtpUsername.Depth = 0;
            this.txtFtpUsername.Hint = "FTP username";
            this.txtFtpUsername.Location = new System.Drawing.Point(123, 69);
            this.txtFtpUsername.MaxLength = 32767;
            this.txtFtpUsername.MouseState = MaterialSkin.MouseState.HOVER;
            this.txtFtpUsername.Name = "txtFtpUsername";
            this.txtFtpUsername.PasswordChar = '\0';
            this.txtFtpUsername.SelectedText = "";
            this.txtFtpUsername.SelectionLength = 0;
            this.txtFtpUsername.SelectionStart = 0;
            this.txtFtpUsername.Size = new System.Drawing.Size(458, 23);
            this.txtFtpUsername.TabIndex = 78;
            this.txtFtpUsername.TabStop = false;
            this.txtFtpUsername.UseSystemPasswordChar = false;
            // 
            // txtFtpUrlImage
            // 
            this.txtFtpUrlImage.Depth = 0;
            this.txtFtpUrlImage.Hint = "URL of image";
            this.txtFtpUrlImage.Location = new System.Drawing.Point(123, 33);
            this.txtFtpUrlImage.MaxLength = 32767;
            this.txtFtpUrlImage.MouseState = MaterialSkin.MouseState.HOVER;
            this.txtFtpUrlImage.Name = "txtFtpUrlImage";
            this.txtFtpUrlImage.PasswordChar = '\0';
            this.txtFtpUrlImage.SelectedText = "";
            this.txtFtpUrlImage.SelectionLength = 0;
            this.txtFtpUrlImage.SelectionStart = 0;
            this.txtFtpUrlImage.Size = new System.Drawing.Size(458, 23);
            this.txtFtpUrlImage.TabIndex = 78;
            this.txtFtpUrlImage.TabStop = false;
            this.txtFtpUrlImage.UseSystemPasswordChar = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label12.Location = new System.Drawing.Point(6, 143);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 18);
            this.label12.TabIndex = 77;
            this.label12.Text = "Destination";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label13.Location = new System.Drawing.Point(6, 107);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 18);
            this.label13.TabIndex = 77;
            this.label13.Text = "Password";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label14.Location = new System.Drawing.Point(6, 71);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(77, 18);
            this.label14.TabIndex = 77;
            this.label14.Text = "Username";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label15.Location = new System.Drawing.Point(6, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 18);
            this.label15.TabIndex = 77;
            this.label15.Text = "URL Image";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBot
            // 
            this.panelBot.Controls.Add(this.btnLogConfig);
            this.panelBot.Controls.Add(this.btnLoadConfig);
            this.panelBot.Controls.Add(this.btnSaveConfig);
            this.panelBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBot.Location = new System.Drawing.Point(0, 566);
            this.panelBot.Name = "panelBot";
            this.panelBot.Size = new System.Drawing.Size(1171, 43);
            this.panelBot.TabIndex = 1;
            // 
            // btnLogConfig
            // 
            this.btnLogConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogConfig.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLogConfig.Image = global::TraceabilityProduct.Properties.Resources.log;
            this.btnLogConfig.Location = new System.Drawing.Point(872, 5);
            this.btnLogConfig.Name = "btnLogConfig";
            this.btnLogConfig.Size = new System.Drawing.Size(92, 35);
            this.btnLogConfig.TabIndex = 1;
            this.btnLogConfig.Text = " Log";
            this.btnLogConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLogConfig.UseVisualStyleBackColor = true;
            this.btnLogConfig.Click += new System.EventHandler(this.LogParam);
            // 
            // btnLoadConfig
            // 
            this.btnLoadConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoadConfig.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnLoadConfig.Image = global::TraceabilityProduct.Properties.Resources.update;
            this.btnLoadConfig.Location = new System.Drawing.Point(971, 5);
            this.btnLoadConfig.Name = "btnLoadConfig";
            this.btnLoadConfig.Size = new System.Drawing.Size(92, 35);
            this.btnLoadConfig.TabIndex = 0;
            this.btnLoadConfig.Text = " Load";
            this.btnLoadConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadConfig.UseVisualStyleBackColor = true;
            this.btnLoadConfig.Click += new System.EventHandler(this.btnLoadConfig_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveConfig.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnSaveConfig.Image = global::TraceabilityProduct.Properties.Resources.save;
            this.btnSaveConfig.Location = new System.Drawing.Point(1070, 5);
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.Size = new System.Drawing.Size(92, 35);
            this.btnSaveConfig.TabIndex = 0;
            this.btnSaveConfig.Text = " Save";
            this.btnSaveConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveConfig.UseVisualStyleBackColor = true;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1171, 609);
            this.Controls.Add(this.panelBot);
            this.Controls.Add(this.tabControlSetting);
            this.Name = "FormSetting";
            this.Text = "Setting";
            this.tabControlSetting.ResumeLayout(false);
            this.tabPageCommon.ResumeLayout(false);
            this.flowLayoutPanel.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPageAPI.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPageOther.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityLabelUpdowm)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeMagnificationUpdown)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelBot.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControlSetting;
        private System.Windows.Forms.TabPage tabPageCommon;
        private System.Windows.Forms.TabPage tabPageAPI;
        private System.Windows.Forms.TabPage tabPageOther;
        private System.Windows.Forms.Panel panelBot;
        private System.Windows.Forms.Button btnSaveConfig;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Label label3;
        private MaterialSkin.Controls.MaterialCheckBox chbxAskBeforExit;
        private System.Windows.Forms.Button btnLoadConfig;
        private System.Windows.Forms.GroupBox groupBox2;
        private MaterialSkin.Controls.MaterialSingleLineTextField txtFtpDestination;
        private MaterialSkin.Controls.MaterialSingleLineTextField txtFtpPassword;
        private MaterialSkin.Controls.MaterialSingleLineTextField txtFtpUsername;
        private MaterialSkin.Controls.MaterialSingleLineTextField txtFtpUrlImage;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox3;
        private MaterialSkin.Controls.MaterialSingleLineTextField txtAPIEndpoint;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private MetroFramework.Controls.MetroComboBox cbbAction;
        private MetroFramework.Controls.MetroComboBox cbbRouter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnLogAPIParam;
        private System.Windows.Forms.Button btnLogFTPParam;
        private System.Windows.Forms.Button btnUpdateFTPParam;
        private System.Windows.Forms.Button btnUpdateAPIParam;
        private System.Windows.Forms.Label label2;
        private MaterialSkin.Controls.MaterialSingleLineTextField FolderOutputLogTextbox;
        private System.Windows.Forms.Button btnChangeZPLFile;
        private MaterialSkin.Controls.MaterialSingleLineTextField ZPLTemplateFileTextbox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button btnChangeFolderOutput;
        private System.Windows.Forms.Button btnUpdateCommonParam;
        private System.Windows.Forms.Button btnLogCommonParam;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnChangeLabelFile;
        private System.Windows.Forms.Button btnUpdateLabelPrintParam;
        private System.Windows.Forms.Button btnLogLabelPrintParam;
        private MaterialSkin.Controls.MaterialSingleLineTextField SplitCharacterTextbox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroComboBox cbbLabelPrinter;
        private MaterialSkin.Controls.MaterialCheckBox chbxAutoPrintSKU;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnUpdateInventoryParam;
        private System.Windows.Forms.Button btnLogInventoryParam;
        private MaterialSkin.Controls.MaterialSingleLineTextField TimeResetResultTextbox;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private MaterialSkin.Controls.MaterialSingleLineTextField TimeUpdateChartTextbox;
        private MaterialSkin.Controls.MaterialSingleLineTextField txtInvenEndpoint;
        private System.Windows.Forms.Label label18;
        private MaterialSkin.Controls.MaterialSingleLineTextField UserStringTextbox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnLogConfig;
        private System.Windows.Forms.GroupBox groupBox1;
        private MaterialSkin.Controls.MaterialCheckBox chbxOpenServer;
        private System.Windows.Forms.Button btnUpdateServerParam;
        private System.Windows.Forms.Button btnLogServerParam;
        private MaterialSkin.Controls.MaterialSingleLineTextField txtIPServer;
        private MaterialSkin.Controls.MaterialSingleLineTextField txtPortServer;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button btnReloadListPrinter;
        private System.Windows.Forms.GroupBox groupBox7;
        private MaterialSkin.Controls.MaterialSingleLineTextField CodeHeightTextbox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnUpdateSNParam;
        private System.Windows.Forms.Button btnLogSNParam;
        private System.Windows.Forms.Label label28;
        private MaterialSkin.Controls.MaterialSingleLineTextField PaperHeightTextbox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label8;
        private MaterialSkin.Controls.MaterialSingleLineTextField CodeLeftTextbox;
        private System.Windows.Forms.Label label23;
        private MaterialSkin.Controls.MaterialSingleLineTextField CodeTopTextbox;
        private MaterialSkin.Controls.MaterialSingleLineTextField PaperWidthTextbox;
        private MaterialSkin.Controls.MaterialSingleLineTextField CodeWidthTextbox;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown QuantityLabelUpdowm;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox ZPLFormatTextbox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown CodeMagnificationUpdown;
        private System.Windows.Forms.Label label27;
        private MaterialSkin.Controls.MaterialCheckBox EnableLogCheckbox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDlg;
    }
}
