namespace TraceabilityProduct.UserControlForm
{
    partial class UCListViewPaging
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.highlightTextRenderer = new Fluent.HighlightTextRenderer();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnHide = new MetroFramework.Controls.MetroButton();
            this.btnAddItem = new MetroFramework.Controls.MetroButton();
            this.textBoxFilterFast = new MetroFramework.Controls.MetroTextBox();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.imageRenderer = new Fluent.ImageRenderer();
            this.rebuildToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuOlv = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuSearch = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.AnyText = new System.Windows.Forms.ToolStripMenuItem();
            this.Prefix = new System.Windows.Forms.ToolStripMenuItem();
            this.Regex = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.panelPageControl = new System.Windows.Forms.Panel();
            this.nbUpdownPage = new System.Windows.Forms.NumericUpDown();
            this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            this.cbbItemsPerPage = new MetroFramework.Controls.MetroComboBox();
            this.lbNumberPage = new MaterialSkin.Controls.MaterialLabel();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.btnLastPage = new System.Windows.Forms.Button();
            this.btnBackPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnFirstPage = new System.Windows.Forms.Button();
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
            this.panelTop.Controls.Add(this.btnHide);
            this.panelTop.Controls.Add(this.btnAddItem);
            this.panelTop.Controls.Add(this.textBoxFilterFast);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(3);
            this.panelTop.Size = new System.Drawing.Size(583, 34);
            this.panelTop.TabIndex = 43;
            // 
            // btnHide
            // 
            this.btnHide.BackgroundImage = global::TraceabilityProduct.Properties.Resources.close;
            this.btnHide.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHide.Location = new System.Drawing.Point(4, 3);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(29, 28);
            this.btnHide.TabIndex = 49;
            this.btnHide.UseSelectable = true;
            // 
            // btnAddItem
            // 
            this.btnAddItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddItem.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btnAddItem.Location = new System.Drawing.Point(38, 3);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.Size = new System.Drawing.Size(390, 28);
            this.btnAddItem.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnAddItem.TabIndex = 48;
            this.btnAddItem.Text = "Add New Item";
            this.btnAddItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddItem.Theme = MetroFramework.MetroThemeStyle.Light;
            this.btnAddItem.UseCustomForeColor = true;
            this.btnAddItem.UseSelectable = true;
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
            this.textBoxFilterFast.CustomButton.Location = new System.Drawing.Point(119, 1);
            this.textBoxFilterFast.CustomButton.Name = "";
            this.textBoxFilterFast.CustomButton.Size = new System.Drawing.Size(23, 23);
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
            this.textBoxFilterFast.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxFilterFast.SelectedText = "";
            this.textBoxFilterFast.SelectionLength = 0;
            this.textBoxFilterFast.SelectionStart = 0;
            this.textBoxFilterFast.ShortcutsEnabled = true;
            this.textBoxFilterFast.ShowButton = true;
            this.textBoxFilterFast.ShowClearButton = true;
            this.textBoxFilterFast.Size = new System.Drawing.Size(143, 25);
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
            this.rebuildToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.rebuildToolStripMenuItem.Text = "Rebuild";
            this.rebuildToolStripMenuItem.Click += new System.EventHandler(this.rebuildToolStripMenuItem_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.logToolStripMenuItem.Text = "Log";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // groupToolStripMenuItem
            // 
            this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
            this.groupToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
            this.groupToolStripMenuItem.Text = "Group";
            this.groupToolStripMenuItem.Click += new System.EventHandler(this.groupToolStripMenuItem_Click);
            // 
            // menuOlv
            // 
            this.menuOlv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.groupToolStripMenuItem,
            this.logToolStripMenuItem,
            this.rebuildToolStripMenuItem});
            this.menuOlv.Name = "menuOlv";
            this.menuOlv.Size = new System.Drawing.Size(115, 70);
            // 
            // contextMenuSearch
            // 
            this.contextMenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AnyText,
            this.Prefix,
            this.Regex});
            this.contextMenuSearch.Name = "contextMenuSearch";
            this.contextMenuSearch.ShowCheckMargin = true;
            this.contextMenuSearch.ShowImageMargin = false;
            this.contextMenuSearch.Size = new System.Drawing.Size(120, 70);
            this.contextMenuSearch.Theme = MetroFramework.MetroThemeStyle.Light;
            this.contextMenuSearch.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuSearch_ItemClicked);
            // 
            // AnyText
            // 
            this.AnyText.AutoToolTip = true;
            this.AnyText.Checked = true;
            this.AnyText.CheckOnClick = true;
            this.AnyText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AnyText.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AnyText.Name = "AnyText";
            this.AnyText.Size = new System.Drawing.Size(119, 22);
            this.AnyText.Text = "Any Text";
            this.AnyText.ToolTipText = "Search by any text";
            // 
            // Prefix
            // 
            this.Prefix.AutoToolTip = true;
            this.Prefix.CheckOnClick = true;
            this.Prefix.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Prefix.Name = "Prefix";
            this.Prefix.Size = new System.Drawing.Size(119, 22);
            this.Prefix.Text = "Prefix";
            this.Prefix.ToolTipText = "Search by Prefix";
            // 
            // Regex
            // 
            this.Regex.AutoToolTip = true;
            this.Regex.CheckOnClick = true;
            this.Regex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Regex.Name = "Regex";
            this.Regex.Size = new System.Drawing.Size(119, 22);
            this.Regex.Text = "Regex";
            this.Regex.ToolTipText = "Search by Regex";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelPageControl);
            this.panelBottom.Controls.Add(this.statusStrip);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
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
            this.panelPageControl.Controls.Add(this.lbNumberPage);
            this.panelPageControl.Controls.Add(this.materialLabel1);
            this.panelPageControl.Controls.Add(this.btnLastPage);
            this.panelPageControl.Controls.Add(this.btnBackPage);
            this.panelPageControl.Controls.Add(this.btnNextPage);
            this.panelPageControl.Controls.Add(this.btnFirstPage);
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
            this.nbUpdownPage.Location = new System.Drawing.Point(120, 9);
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
            // lbNumberPage
            // 
            this.lbNumberPage.AutoSize = true;
            this.lbNumberPage.Depth = 0;
            this.lbNumberPage.Font = new System.Drawing.Font("Roboto", 11F);
            this.lbNumberPage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbNumberPage.Location = new System.Drawing.Point(178, 10);
            this.lbNumberPage.MouseState = MaterialSkin.MouseState.HOVER;
            this.lbNumberPage.Name = "lbNumberPage";
            this.lbNumberPage.Size = new System.Drawing.Size(43, 19);
            this.lbNumberPage.TabIndex = 48;
            this.lbNumberPage.Text = "of 12";
            // 
            // materialLabel1
            // 
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font("Roboto", 11F);
            this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel1.Location = new System.Drawing.Point(72, 10);
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(42, 19);
            this.materialLabel1.TabIndex = 47;
            this.materialLabel1.Text = "Page";
            // 
            // btnLastPage
            // 
            this.btnLastPage.BackColor = System.Drawing.Color.Transparent;
            this.btnLastPage.BackgroundImage = global::TraceabilityProduct.Properties.Resources.next;
            this.btnLastPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLastPage.FlatAppearance.BorderSize = 0;
            this.btnLastPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastPage.Location = new System.Drawing.Point(263, 7);
            this.btnLastPage.Name = "btnLastPage";
            this.btnLastPage.Size = new System.Drawing.Size(25, 25);
            this.btnLastPage.TabIndex = 46;
            this.btnLastPage.UseVisualStyleBackColor = false;
            this.btnLastPage.Click += new System.EventHandler(this.btn_ctrl_page);
            // 
            // btnBackPage
            // 
            this.btnBackPage.BackColor = System.Drawing.Color.Transparent;
            this.btnBackPage.BackgroundImage = global::TraceabilityProduct.Properties.Resources.left_arrow;
            this.btnBackPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBackPage.FlatAppearance.BorderSize = 0;
            this.btnBackPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackPage.Location = new System.Drawing.Point(38, 7);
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
            this.btnNextPage.Location = new System.Drawing.Point(230, 7);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(25, 25);
            this.btnNextPage.TabIndex = 44;
            this.btnNextPage.UseVisualStyleBackColor = false;
            this.btnNextPage.Click += new System.EventHandler(this.btn_ctrl_page);
            // 
            // btnFirstPage
            // 
            this.btnFirstPage.BackColor = System.Drawing.Color.Transparent;
            this.btnFirstPage.BackgroundImage = global::TraceabilityProduct.Properties.Resources.previous;
            this.btnFirstPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnFirstPage.FlatAppearance.BorderSize = 0;
            this.btnFirstPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFirstPage.Location = new System.Drawing.Point(5, 7);
            this.btnFirstPage.Name = "btnFirstPage";
            this.btnFirstPage.Size = new System.Drawing.Size(25, 25);
            this.btnFirstPage.TabIndex = 43;
            this.btnFirstPage.UseVisualStyleBackColor = false;
            this.btnFirstPage.Click += new System.EventHandler(this.btn_ctrl_page);
            // 
            // panelView
            // 
            this.panelView.Controls.Add(this.fastListView);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(0, 34);
            this.panelView.Name = "panelView";
            this.panelView.Padding = new System.Windows.Forms.Padding(3);
            this.panelView.Size = new System.Drawing.Size(583, 287);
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
            this.fastListView.Size = new System.Drawing.Size(577, 281);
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
            // 
            // UCListViewPaging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "UCListViewPaging";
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

        #endregion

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
        private System.Windows.Forms.ToolStripMenuItem AnyText;
        private System.Windows.Forms.ToolStripMenuItem Prefix;
        private System.Windows.Forms.ToolStripMenuItem Regex;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelView;
        public Fluent.Lists.FastListView fastListView;
        private System.Windows.Forms.Panel panelPageControl;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        public System.Windows.Forms.Button btnFirstPage;
        public System.Windows.Forms.Button btnLastPage;
        public System.Windows.Forms.Button btnBackPage;
        public System.Windows.Forms.Button btnNextPage;
        public MetroFramework.Controls.MetroComboBox cbbItemsPerPage;
        public MaterialSkin.Controls.MaterialLabel lbNumberPage;
        public MetroFramework.Controls.MetroButton btnAddItem;
        public MetroFramework.Controls.MetroTextBox textBoxFilterFast;
        public MetroFramework.Controls.MetroButton btnHide;
        public System.Windows.Forms.NumericUpDown nbUpdownPage;
    }
}
