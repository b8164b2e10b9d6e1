namespace TraceabilityProduct.UserControlForm
{
    partial class UCListViewPagingAPI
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
            this.components = new System.ComponentModel.Container();
            this.highlightTextRenderer = new Fluent.HighlightTextRenderer();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.labelCaption = new System.Windows.Forms.Label();
            this.textBoxFilterFast = new MetroFramework.Controls.MetroTextBox();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.imageRenderer = new Fluent.ImageRenderer();
            this.rebuildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOlv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.synchAPIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuSearch = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.SearchAllPage = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelPageControl = new System.Windows.Forms.Panel();
            this.nbUpdownPage = new System.Windows.Forms.NumericUpDown();
            this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            this.cbbItemsPerPage = new MetroFramework.Controls.MetroComboBox();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.btnBackPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.panelView = new System.Windows.Forms.Panel();
            this.fastListView = new Fluent.Lists.FastListView();
            this.panelTop.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuOlv.SuspendLayout();
            this.contextMenuSearch.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelPageControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbUpdownPage)).BeginInit();
            this.panelView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fastListView)).BeginInit();
            this.SuspendLayout();
            // 
            // highlightTextRenderer
            // 
            this.highlightTextRenderer.CanWrap = true;
            this.highlightTextRenderer.UseGdiTextRendering = false;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnDel);
            this.panelTop.Controls.Add(this.btnEdit);
            this.panelTop.Controls.Add(this.btnCreate);
            this.panelTop.Controls.Add(this.labelCaption);
            this.panelTop.Controls.Add(this.textBoxFilterFast);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(3);
            this.panelTop.Size = new System.Drawing.Size(583, 40);
            this.panelTop.TabIndex = 43;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Enabled = false;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnDel.Image = global::TraceabilityProduct.Properties.Resources.close;
            this.btnDel.Location = new System.Drawing.Point(329, 4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(101, 32);
            this.btnDel.TabIndex = 50;
            this.btnDel.Text = "Delete";
            this.btnDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Enabled = false;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnEdit.Image = global::TraceabilityProduct.Properties.Resources.edit;
            this.btnEdit.Location = new System.Drawing.Point(223, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(101, 32);
            this.btnEdit.TabIndex = 51;
            this.btnEdit.Text = " Edit";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCreate.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnCreate.Image = global::TraceabilityProduct.Properties.Resources.plus;
            this.btnCreate.Location = new System.Drawing.Point(117, 4);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(101, 32);
            this.btnCreate.TabIndex = 52;
            this.btnCreate.Text = " Create";
            this.btnCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // labelCaption
            // 
            this.labelCaption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelCaption.Location = new System.Drawing.Point(4, 6);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelCaption.Size = new System.Drawing.Size(107, 28);
            this.labelCaption.TabIndex = 49;
            this.labelCaption.Text = "Caption";
            this.labelCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxFilterFast
            // 
            this.textBoxFilterFast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilterFast.CustomButton.AccessibleName = "btnSearchOption";
            this.textBoxFilterFast.CustomButton.AllowDrop = true;
            this.textBoxFilterFast.CustomButton.BackColor = System.Drawing.Color.Transparent;
            this.textBoxFilterFast.CustomButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxFilterFast.CustomButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.textBoxFilterFast.CustomButton.FlatAppearance.BorderSize = 0;
            this.textBoxFilterFast.CustomButton.ForeColor = System.Drawing.SystemColors.Control;
            this.textBoxFilterFast.CustomButton.Image = null;
            this.textBoxFilterFast.CustomButton.Location = new System.Drawing.Point(113, 2);
            this.textBoxFilterFast.CustomButton.Name = "";
            this.textBoxFilterFast.CustomButton.Size = new System.Drawing.Size(27, 27);
            this.textBoxFilterFast.CustomButton.Style = MetroFramework.MetroColorStyle.Green;
            this.textBoxFilterFast.CustomButton.TabIndex = 1;
            this.textBoxFilterFast.CustomButton.Text = "...";
            this.textBoxFilterFast.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.textBoxFilterFast.CustomButton.UseSelectable = true;
            this.textBoxFilterFast.CustomButton.UseVisualStyleBackColor = false;
            this.textBoxFilterFast.DisplayIcon = true;
            this.textBoxFilterFast.Icon = global::TraceabilityProduct.Properties.Resources.search;
            this.textBoxFilterFast.Lines = new string[0];
            this.textBoxFilterFast.Location = new System.Drawing.Point(434, 4);
            this.textBoxFilterFast.MaxLength = 32767;
            this.textBoxFilterFast.Name = "textBoxFilterFast";
            this.textBoxFilterFast.PasswordChar = '\0';
            this.textBoxFilterFast.PromptText = "Filter";
            this.textBoxFilterFast.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxFilterFast.SelectedText = "";
            this.textBoxFilterFast.SelectionLength = 0;
            this.textBoxFilterFast.SelectionStart = 0;
            this.textBoxFilterFast.ShortcutsEnabled = true;
            this.textBoxFilterFast.ShowButton = true;
            this.textBoxFilterFast.ShowClearButton = true;
            this.textBoxFilterFast.Size = new System.Drawing.Size(143, 32);
            this.textBoxFilterFast.TabIndex = 47;
            this.textBoxFilterFast.Theme = MetroFramework.MetroThemeStyle.Light;
            this.textBoxFilterFast.UseSelectable = true;
            this.textBoxFilterFast.WaterMark = "Filter";
            this.textBoxFilterFast.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.textBoxFilterFast.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.textBoxFilterFast.TextChanged += new System.EventHandler(this.textBoxFilterFast_TextChanged);
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel.Text = "toolStripStatusLabel1";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 35);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(583, 22);
            this.statusStrip.TabIndex = 42;
            this.statusStrip.Text = "statusStrip1";
            // 
            // rebuildToolStripMenuItem
            // 
            this.rebuildToolStripMenuItem.Name = "rebuildToolStripMenuItem";
            this.rebuildToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.rebuildToolStripMenuItem.Text = "Rebuild";
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.logToolStripMenuItem.Text = "Log";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // groupToolStripMenuItem
            // 
            this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
            this.groupToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.groupToolStripMenuItem.Text = "Group";
            this.groupToolStripMenuItem.Click += new System.EventHandler(this.groupToolStripMenuItem_Click);
            // 
            // menuOlv
            // 
            this.menuOlv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupToolStripMenuItem,
            this.logToolStripMenuItem,
            this.editToolStripMenuItem,
            this.addNewToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.rebuildToolStripMenuItem,
            this.synchAPIToolStripMenuItem});
            this.menuOlv.Name = "menuOlv";
            this.menuOlv.Size = new System.Drawing.Size(181, 180);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.editToolStripMenuItem.Text = "Edit";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // addNewToolStripMenuItem
            // 
            this.addNewToolStripMenuItem.Name = "addNewToolStripMenuItem";
            this.addNewToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addNewToolStripMenuItem.Text = "Add New";
            this.addNewToolStripMenuItem.Click += new System.EventHandler(this.addNewToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.removeToolStripMenuItem.Text = "Remove";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
            // 
            // synchAPIToolStripMenuItem
            // 
            this.synchAPIToolStripMenuItem.Name = "synchAPIToolStripMenuItem";
            this.synchAPIToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.synchAPIToolStripMenuItem.Text = "SynchAPI";
            this.synchAPIToolStripMenuItem.Click += new System.EventHandler(this.synchAPIToolStripMenuItem_Click);
            // 
            // contextMenuSearch
            // 
            this.contextMenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SearchAllPage});
            this.contextMenuSearch.Name = "contextMenuSearch";
            this.contextMenuSearch.ShowCheckMargin = true;
            this.contextMenuSearch.ShowImageMargin = false;
            this.contextMenuSearch.Size = new System.Drawing.Size(152, 26);
            this.contextMenuSearch.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // SearchAllPage
            // 
            this.SearchAllPage.AutoToolTip = true;
            this.SearchAllPage.CheckOnClick = true;
            this.SearchAllPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SearchAllPage.Name = "SearchAllPage";
            this.SearchAllPage.Size = new System.Drawing.Size(151, 22);
            this.SearchAllPage.Text = "Seach All Page";
            this.SearchAllPage.ToolTipText = "Search in all Database";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelPageControl);
            this.panelBottom.Controls.Add(this.statusStrip);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.ForeColor = System.Drawing.SystemColors.Highlight;
            this.panelBottom.Location = new System.Drawing.Point(0, 321);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(583, 57);
            this.panelBottom.TabIndex = 47;
            // 
            // panelPageControl
            // 
            this.panelPageControl.Controls.Add(this.nbUpdownPage);
            this.panelPageControl.Controls.Add(this.materialLabel2);
            this.panelPageControl.Controls.Add(this.cbbItemsPerPage);
            this.panelPageControl.Controls.Add(this.materialLabel1);
            this.panelPageControl.Controls.Add(this.btnBackPage);
            this.panelPageControl.Controls.Add(this.btnNextPage);
            this.panelPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPageControl.Location = new System.Drawing.Point(0, 0);
            this.panelPageControl.Name = "panelPageControl";
            this.panelPageControl.Size = new System.Drawing.Size(583, 35);
            this.panelPageControl.TabIndex = 44;
            // 
            // nbUpdownPage
            // 
            this.nbUpdownPage.BackColor = System.Drawing.SystemColors.Control;
            this.nbUpdownPage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nbUpdownPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbUpdownPage.Location = new System.Drawing.Point(91, 7);
            this.nbUpdownPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nbUpdownPage.Name = "nbUpdownPage";
            this.nbUpdownPage.Size = new System.Drawing.Size(48, 20);
            this.nbUpdownPage.TabIndex = 52;
            this.nbUpdownPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbUpdownPage.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nbUpdownPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nbUpdownPage.ValueChanged += new System.EventHandler(this.nbUpdownPage_ValueChanged);
            // 
            // materialLabel2
            // 
            this.materialLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.materialLabel2.AutoSize = true;
            this.materialLabel2.Depth = 0;
            this.materialLabel2.Font = new System.Drawing.Font("Roboto", 11F);
            this.materialLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel2.Location = new System.Drawing.Point(459, 10);
            this.materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel2.Name = "materialLabel2";
            this.materialLabel2.Size = new System.Drawing.Size(108, 19);
            this.materialLabel2.TabIndex = 51;
            this.materialLabel2.Text = "items per page";
            // 
            // cbbItemsPerPage
            // 
            this.cbbItemsPerPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbbItemsPerPage.FormattingEnabled = true;
            this.cbbItemsPerPage.ItemHeight = 23;
            this.cbbItemsPerPage.Location = new System.Drawing.Point(393, 4);
            this.cbbItemsPerPage.Name = "cbbItemsPerPage";
            this.cbbItemsPerPage.Size = new System.Drawing.Size(60, 29);
            this.cbbItemsPerPage.TabIndex = 50;
            this.cbbItemsPerPage.UseSelectable = true;
            this.cbbItemsPerPage.SelectedValueChanged += new System.EventHandler(this.cbbItemsPerPage_SelectedValueChanged);
            // 
            // materialLabel1
            // 
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font("Roboto", 11F);
            this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel1.Location = new System.Drawing.Point(43, 8);
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(42, 19);
            this.materialLabel1.TabIndex = 47;
            this.materialLabel1.Text = "Page";
            // 
            // btnBackPage
            // 
            this.btnBackPage.BackColor = System.Drawing.Color.Transparent;
            this.btnBackPage.BackgroundImage = global::TraceabilityProduct.Properties.Resources.left_arrow;
            this.btnBackPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBackPage.FlatAppearance.BorderSize = 0;
            this.btnBackPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackPage.Location = new System.Drawing.Point(9, 5);
            this.btnBackPage.Name = "btnBackPage";
            this.btnBackPage.Size = new System.Drawing.Size(25, 25);
            this.btnBackPage.TabIndex = 45;
            this.btnBackPage.UseVisualStyleBackColor = false;
            this.btnBackPage.Click += new System.EventHandler(this.btn_ctrl_page);
            // 
            // btnNextPage
            // 
            this.btnNextPage.BackColor = System.Drawing.Color.Transparent;
            this.btnNextPage.BackgroundImage = global::TraceabilityProduct.Properties.Resources.right_arrow;
            this.btnNextPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNextPage.FlatAppearance.BorderSize = 0;
            this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextPage.Location = new System.Drawing.Point(145, 5);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(25, 25);
            this.btnNextPage.TabIndex = 44;
            this.btnNextPage.UseVisualStyleBackColor = false;
            this.btnNextPage.Click += new System.EventHandler(this.btn_ctrl_page);
            // 
            // panelView
            // 
            this.panelView.Controls.Add(this.fastListView);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(0, 40);
            this.panelView.Name = "panelView";
            this.panelView.Padding = new System.Windows.Forms.Padding(3);
            this.panelView.Size = new System.Drawing.Size(583, 281);
            this.panelView.TabIndex = 48;
            // 
            // fastListView
            // 
            this.fastListView.AllowColumnReorder = true;
            this.fastListView.AllowDrop = true;
            this.fastListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(220)))));
            this.fastListView.CellEditUseWholeCell = false;
            this.fastListView.ContextMenuStrip = this.menuOlv;
            this.fastListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastListView.EmptyListMsg = "This list is empty";
            this.fastListView.FullRowSelect = true;
            this.fastListView.HeaderWordWrap = true;
            this.fastListView.HideSelection = false;
            this.fastListView.Location = new System.Drawing.Point(3, 3);
            this.fastListView.Name = "fastListView";
            this.fastListView.SelectColumnsOnRightClickBehaviour = Fluent.ColumnSelectBehaviour.Submenu;
            this.fastListView.ShowCommandMenuOnRightClick = true;
            this.fastListView.ShowGroups = false;
            this.fastListView.ShowImagesOnSubItems = true;
            this.fastListView.ShowItemCountOnGroups = true;
            this.fastListView.Size = new System.Drawing.Size(577, 275);
            this.fastListView.SpaceBetweenGroups = 20;
            this.fastListView.TabIndex = 0;
            this.fastListView.UseAlternatingBackColors = true;
            this.fastListView.UseCompatibleStateImageBehavior = false;
            this.fastListView.UseFilterIndicator = true;
            this.fastListView.UseFiltering = true;
            this.fastListView.UseHotItem = true;
            this.fastListView.UseNotifyPropertyChanged = true;
            this.fastListView.UseSubItemCheckBoxes = true;
            this.fastListView.View = System.Windows.Forms.View.Details;
            this.fastListView.VirtualMode = true;
            this.fastListView.SelectionChanged += new System.EventHandler(this.fastListView_SelectionChanged);
            // 
            // UCListViewPagingAPI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "UCListViewPagingAPI";
            this.Size = new System.Drawing.Size(583, 378);
            this.panelTop.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuOlv.ResumeLayout(false);
            this.contextMenuSearch.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelPageControl.ResumeLayout(false);
            this.panelPageControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbUpdownPage)).EndInit();
            this.panelView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fastListView)).EndInit();
            this.ResumeLayout(false);

        }

        private Fluent.HighlightTextRenderer highlightTextRenderer;
        private System.Windows.Forms.Panel panelTop;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        public System.Windows.Forms.StatusStrip statusStrip;
        public Fluent.ImageRenderer imageRenderer;
        private System.Windows.Forms.ToolStripMenuItem rebuildToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem groupToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip menuOlv;
        private MetroFramework.Controls.MetroContextMenu contextMenuSearch;
        private System.Windows.Forms.ToolStripMenuItem SearchAllPage;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelView;
        public Fluent.Lists.FastListView fastListView;
        private System.Windows.Forms.Panel panelPageControl;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        public System.Windows.Forms.Button btnBackPage;
        public System.Windows.Forms.Button btnNextPage;
        public MetroFramework.Controls.MetroComboBox cbbItemsPerPage;
        public MetroFramework.Controls.MetroTextBox textBoxFilterFast;
        public System.Windows.Forms.NumericUpDown nbUpdownPage;
        public System.Windows.Forms.Label labelCaption;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem synchAPIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        public System.Windows.Forms.Button btnDel;
        public System.Windows.Forms.Button btnEdit;
        public System.Windows.Forms.Button btnCreate;
    }
}
