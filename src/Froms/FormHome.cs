/*
 * Shows a dashboard chart with three column series (Processing, Pass, Fail), one group per PCB
 * model, refreshed by a timer, the context menu, the paging controls and the model picker. The
 * refresh runs an API query that sends the page and page size held in MyPagingListview. It stores
 * the returned models in MyParam.list_pcbmodel and refills the value and label collections in
 * place; the chart holds those same instances, so it redraws without rebinding. A separate unpaged
 * query fills a popup model list, and the row double-clicked there supplies the chart filter.
 * InitElementChart must run before the Load handler, which attaches the series it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Properties;
using TraceabilityProduct.Sources;
using TraceabilityProduct.UserControlForm;
using System.Windows.Media;
using LiveCharts;
using LiveCharts.Wpf;
using System.Runtime;

namespace TraceabilityProduct.Froms
{
    public class FormHome : Form
    {
        private Random rnd = new Random();
        /// <summary>
        /// Model last picked in the popup list. While the search box is non-empty, its model_name,
        /// not the typed text, is the chart filter.
        /// </summary>
        private WebPCBModel Current_Model = new WebPCBModel();
        /// <summary>
        /// Holds the page number and page size sent with each chart query. The arrow buttons, the
        /// page spinner and the page-size combo write it.
        /// </summary>
        private PagingListviewSimplle MyPagingListview = new PagingListviewSimplle();
        /// <summary>
        /// Axis labels, one per model, kept index-aligned with the three value collections. The X
        /// axis holds this very list, so it is cleared and refilled, never replaced.
        /// </summary>
        List<string> myLabels;
        private static List<WebPCBModel> list_model_old = new List<WebPCBModel>();
        private ColumnSeries seriesProcess;
        private ColumnSeries seriesPass;
        private ColumnSeries seriesFail;
        /// <summary>
        /// Observable collections bound to the series, so adding or clearing values redraws the
        /// chart.
        /// </summary>
        ChartValues<double> myValuesProcess;
        ChartValues<double> myValuesPass;
        ChartValues<double> myValuesFail;
        private IContainer components;
        private Panel panelCtrlBot;
        public Timer timerUpdate;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabelStatus;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem resetZoomToolStripMenuItem;
        private ToolStripMenuItem updateToolStripMenuItem;
        private Panel panelSearch;
        private Label lbModel;
        private Panel panelChart;
        public LiveCharts.WinForms.CartesianChart cartesianChart1;
        private Panel panelPage;
        private MaterialSkin.Controls.MaterialLabel materialLabel2;
        public MetroFramework.Controls.MetroComboBox cbbItemsPerPage;
        public NumericUpDown nbUpdownPage;
        private MaterialSkin.Controls.MaterialLabel materialLabel1;
        public Button btnBackPage;
        public Button btnNextPage;
        private MaterialSkin.Controls.MaterialSingleLineTextField ModelSearchTextbox;
        private UCListViewPaging ucListViewPaging;
        private Panel panelFind;

        public FormHome()
        {
            // Without home view permission InitializeComponent never runs. The Load handler is
            // then not wired, and no control, chart or timer is created.
            if (ViewPermision.home.view)
            {
                InitializeComponent();
                // Must come before the Load event, because FormHome_Load adds the series objects
                // created here.
                InitElementChart();
                InitGui();
            }
        }
        void InitGui()
        {
            cbbItemsPerPage.DataSource = MyParam.parameter.common_param.list_items_per_page;
            MyParam.parameter.common_param.PropertyChanged += Common_param_PropertyChanged;
            nbUpdownPage.Maximum = 99999;
            nbUpdownPage.Minimum = 1;
            // These are set before the handlers are hooked below, so setting the page and binding
            // the combo start no query.
            nbUpdownPage.Value = 1;
            ModelSearchTextbox.GotFocus += ModelSearchTextbox_GotFocus;
            ModelSearchTextbox.TextChanged += ModelSearchTextbox_TextChanged;
            ucListViewPaging.btnHide.Click += BtnHide_Click;
            ucListViewPaging.fastListView.DoubleClick += FastListView_DoubleClick;
            panelFind.Visible = false;
            btnBackPage.Click += btn_ctrl_page;
            btnNextPage.Click += btn_ctrl_page;
            nbUpdownPage.ValueChanged += nbUpdownPage_ValueChanged;
            cbbItemsPerPage.SelectedValueChanged += cbbItemsPerPage_SelectedValueChanged;
        }

        private void Common_param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Console.WriteLine(sender?.ToString() + "-"+e.PropertyName);
            switch (e.PropertyName)
            {
                case "list_items_per_page":
                    cbbItemsPerPage.DataSource = MyParam.parameter.common_param.list_items_per_page;
                    break;
                case "timer_update_chart":
                    // The setting is in minutes, so 5 gives 5 × 60 × 1000 = 300000 ms. A WinForms
                    // Timer needs an Interval of at least 1, so a setting of 0 would throw here.
                    timerUpdate.Interval = MyParam.parameter.common_param.timer_update_chart*60*1000;
                    break;
            }
        }
    
        private void FormHome_Load(object sender, EventArgs e)
        {
            // The order added sets the order of the columns and legend entries: Processing, Pass,
            // Fail.
            cartesianChart1.Series.Add(seriesProcess);
            cartesianChart1.Series.Add(seriesPass);
            cartesianChart1.Series.Add(seriesFail);
            cartesianChart1.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(34, 46, 49));

            // Labels shares the myLabels instance that GetValue refills.
            cartesianChart1.AxisX.Add(new Axis
            {
                Title = "Models",
                FontSize = 20,
                Labels = myLabels,
                Separator = new Separator
                {
                    StrokeThickness = 1,
                    StrokeDashArray = new System.Windows.Media.DoubleCollection { 2},
                    Stroke = new SolidColorBrush(System.Windows.Media.Color.FromRgb(64, 79, 86))
                }
            });

            // The Y axis shows no tick labels; only dashed separator lines mark quantity.
            cartesianChart1.AxisY.Add(new Axis
            {
                Title = "Quantity",
                IsMerged = true,
                FontSize = 20,
                ShowLabels = false,
                Separator = new Separator
                {
                    StrokeThickness = 1.5,
                    StrokeDashArray = new System.Windows.Media.DoubleCollection { 4},
                    Stroke = new SolidColorBrush(System.Windows.Media.Color.FromRgb(64, 79, 86))
                }
            });
            // Both axes can be zoomed; the ResetZoom context menu item undoes it through
            // ClearZoom.
            cartesianChart1.Zoom = ZoomingOptions.Xy;

            cartesianChart1.LegendLocation = LegendLocation.Right;
            cartesianChart1.DefaultLegend.Foreground = new SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 255, 49));
        }

        private void resetZoomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearZoom();
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UpdateSeries();
        }
        private void ClearZoom()
        {
            // NaN bounds let LiveCharts fit each axis to the data again, which drops any zoom.
            cartesianChart1.AxisX[0].MinValue = double.NaN;
            cartesianChart1.AxisX[0].MaxValue = double.NaN;
            cartesianChart1.AxisY[0].MinValue = double.NaN;
            cartesianChart1.AxisY[0].MaxValue = double.NaN;
        }
        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            UpdateSeries();
        }
        void InitElementChart()
        {
            // Replaces the designer's 5000 ms with the configured minutes before the timer starts,
            // using the same conversion as Common_param_PropertyChanged.
            timerUpdate.Interval = MyParam.parameter.common_param.timer_update_chart * 60 * 1000;
            timerUpdate.Enabled = true;
            timerUpdate.Start();

            // Created once and reused for the form's lifetime, since the series and axis keep
            // references to them.
            myValuesProcess = new ChartValues<double>();
            myValuesFail = new ChartValues<double>();
            myValuesPass= new ChartValues<double>();
            myLabels = new List<string>();

            seriesProcess = new ColumnSeries
            {
                Title = "Processing",
                Values = myValuesProcess,
                Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(23, 125, 220)),
                MaxColumnWidth = 25,
                Opacity = 0.45
            };

            seriesPass = new ColumnSeries
            {
                Title = "Pass",
                Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(73, 170, 25)),
                Values = myValuesPass,
                MaxColumnWidth = 25,
                Opacity = 0.45
            };
            seriesFail = new ColumnSeries
            {
                Title = "Fail",
                Values = myValuesFail,
                MaxColumnWidth = 25,
                Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(166, 29, 36)),
                Opacity = 0.45
            };
        }
        /// <summary>
        /// Empties all four collections together so labels and values keep the same length.
        /// </summary>
        void ClearData()
        {
            myValuesProcess.Clear();
            myValuesFail.Clear();
            myValuesPass.Clear();
            myLabels.Clear();
        }
        /// <summary>
        /// Adds one column per entry of MyParam.list_pcbmodel. Each series gets rnd.Next(1000), in
        /// the range 0 to 999, and the label list gets model_name, so index i of every collection
        /// refers to the same model. For example, three models give three groups of three columns.
        /// </summary>
        void GetValue()
        {
            myLabels.Clear();
            ClearData();
            foreach (var item in MyParam.list_pcbmodel)
            {
                myValuesProcess.Add(rnd.Next(1000));
                myValuesFail.Add(rnd.Next(1000));
                myValuesPass.Add(rnd.Next(1000));
                myLabels.Add(item.model_name);
            }

        }
        /// <summary>
        /// The timer, the Update menu item, the hide button and the paging controls all refresh
        /// through here.
        /// </summary>
        void UpdateSeries()
        {
            search_model_from_DB();
        }
        public async void call_api_get(string text_search="")
        {
            // Returns unless the home view is current, so timer ticks while another view is shown
            // send nothing.
            if (MyParam.cur_view != VIEW.HOME) return;
            toolStripLabelStatus.Text = "query api";
            // An empty text_search sends no model filter.
            object get_obj = new
            {
                api_type = API_Type.Get_WebPCBModel,
                route = APIParamCustomer.list_router[0],
                action = APIParamCustomer.list_action[1],
                page = MyPagingListview.cur_page,
                item_per_page = MyPagingListview.num_items_per_page,
                search_string=text_search
            };
            dynamic result = await PrinenoApi.CallAPI(get_obj);
            // On success the shared MyParam.list_pcbmodel is replaced before GetValue reads it.
            // Any other status empties the chart instead of leaving the previous values.
            if (result.status == MyDefine.API_OK)
            {
                MyParam.list_pcbmodel = result.list_data;
                GetValue();
            }
            else
            {
                ClearData();
            }
            toolStripLabelStatus.Text = string.Format("status = {0}, message = {1}", result.status, result.message);
        }
        /// <summary>
        /// Popup list query. Page "all" with an empty page size requests every model matching the
        /// text, and the result goes to ucListViewPaging with the web PCB model table name.
        /// </summary>
        async void call_api_get_model(string text_search)
        {
            object get_obj = new
            {
                api_type = API_Type.Get_WebPCBModel,
                route = APIParamCustomer.list_router[0],
                action = APIParamCustomer.list_action[1],
                page = "all",
                item_per_page = "",
                search_string = text_search
            };
            dynamic result = await PrinenoApi.CallAPI(get_obj);
            if (result.status == MyDefine.API_OK)
            {
                var list_model = result.list_data;
                Console.WriteLine("list_model = " + list_model.Count);
                ucListViewPaging.InitParam(SQLTable.TABLE_WEB_PCBMODEL, list_model);
            }
            else
            {
                // A failed query opens a modal dialog that blocks until the user closes it.
                DialogMessage dialogMessage = new DialogMessage(result.status, result.message);
                dialogMessage.ShowDialog();
            }
  
        }
        private void FastListView_DoubleClick(object sender, EventArgs e)
        {
            var model = ucListViewPaging.fastListView.SelectedObject;
            // With no row selected the double-click is ignored.
            if (model == null) return;
            Console.WriteLine(model.ToString());
            panelFind.Visible = false;
            Current_Model = model as WebPCBModel;
            // Writing the box text fires TextChanged, which queries the popup list again. The
            // chart query below then filters by this model's name.
            ModelSearchTextbox.Text = Current_Model.model_name;
            toolStripLabelStatus.Text = "Select model: " + Current_Model.model_name;
            search_model_from_DB();
        }

        private void BtnHide_Click(object sender, EventArgs e)
        {
            panelFind.Visible = false;
            // Closing the popup refreshes the chart with whichever filter is currently in effect.
            search_model_from_DB();
        }

        private void ModelSearchTextbox_GotFocus(object sender, EventArgs e)
        {
            // The popup opens 10 pixels below the search box, aligned to its left edge, and lists
            // models matching the current text.
            panelFind.Width = 900;
            panelFind.Location = new Point(ModelSearchTextbox.Location.X, ModelSearchTextbox.Location.Y + ModelSearchTextbox.Height + 10);
            panelFind.Visible = true;
            call_api_get_model(ModelSearchTextbox.Text);
        }

        private void ModelSearchTextbox_TextChanged(object sender, EventArgs e)
        {
            // Every edit re-queries the popup list.
            call_api_get_model(ModelSearchTextbox.Text);
        }
        public void search_model_from_DB()
        {
            // An empty box clears the filter. Text typed without picking a row filters by the
            // previous Current_Model name, or by its default model_name if none was picked.
            string text_search = "";
            if (!string.IsNullOrEmpty(ModelSearchTextbox.Text))
            {
                text_search = Current_Model.model_name;
            }
            
            call_api_get(text_search);
        }
        private void cbbItemsPerPage_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedValue is unboxed straight to uint, so the bound list must hold uint values
            // or this throws InvalidCastException.
            MyPagingListview.num_items_per_page = (uint)cbbItemsPerPage.SelectedValue;
            FillListviewData();
        }

        private void nbUpdownPage_ValueChanged(object sender, EventArgs e)
        {
            // Every page change, from the spinner or the arrow buttons, runs a new chart query.
            MyPagingListview.cur_page = (uint)nbUpdownPage.Value;
            FillListviewData();
            Console.WriteLine("nbUpdownPage_ValueChanged");
        }

        private void btn_ctrl_page(object sender, EventArgs e)
        {
            // Dispatch relies on the designer Name values, so renaming either button breaks
            // paging.
            string button_name = (sender as Button).Name;
            switch (button_name)
            {
                case "btnNextPage":
                    // Setting the spinner fires its ValueChanged handler, which runs the query.
                    MyPagingListview.cur_page++;
                    nbUpdownPage.Value = MyPagingListview.cur_page;
                    break;
                case "btnBackPage":
                    // The page never goes below 1. At page 1 the spinner value does not change, so
                    // ValueChanged does not fire and no query runs.
                    if (MyPagingListview.cur_page > 1) MyPagingListview.cur_page--;
                    nbUpdownPage.Value = MyPagingListview.cur_page;
                    break;
            }
        }
        private void FillListviewData()
        {
            search_model_from_DB();
        }
        #region //designer
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the timer and the context menu created with it, so disposing it
            // stops and frees both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.resetZoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelCtrlBot = new System.Windows.Forms.Panel();
            this.panelPage = new System.Windows.Forms.Panel();
            this.materialLabel2 = new MaterialSkin.Controls.MaterialLabel();
            this.cbbItemsPerPage = new MetroFramework.Controls.MetroComboBox();
            this.nbUpdownPage = new System.Windows.Forms.NumericUpDown();
            this.materialLabel1 = new MaterialSkin.Controls.MaterialLabel();
            this.btnBackPage = new System.Windows.Forms.Button();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelStatus = new System.Windows.Forms.ToolStripLabel();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.panelSearch = new System.Windows.Forms.Panel();
            this.ModelSearchTextbox = new MaterialSkin.Controls.MaterialSingleLineTextField();
            this.lbModel = new System.Windows.Forms.Label();
            this.panelChart = new System.Windows.Forms.Panel();
            this.cartesianChart1 = new LiveCharts.WinForms.CartesianChart();
            this.ucListViewPaging = new TraceabilityProduct.UserControlForm.UCListViewPaging();
            this.panelFind = new System.Windows.Forms.Panel();
            this.contextMenuStrip.SuspendLayout();
            this.panelCtrlBot.SuspendLayout();
            this.panelPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbUpdownPage)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelChart.SuspendLayout();
            this.panelFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetZoomToolStripMenuItem,
            this.updateToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(135, 48);
            // 
            // resetZoomToolStripMenuItem
            // 
            this.resetZoomToolStripMenuItem.Name = "resetZoomToolStripMenuItem";
            this.resetZoomToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.resetZoomToolStripMenuItem.Text = "ResetZoom";
            this.resetZoomToolStripMenuItem.Click += new System.EventHandler(this.resetZoomToolStripMenuItem_Click);
            // 
            // updateToolStripMenuItem
            // 
            this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
            this.updateToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.updateToolStripMenuItem.Text = "Update";
            this.updateToolStripMenuItem.Click += new System.EventHandler(this.updateToolStripMenuItem_Click);
            // 
            // panelCtrlBot
            // 
            this.panelCtrlBot.Controls.Add(this.panelPage);
            this.panelCtrlBot.Controls.Add(this.toolStrip1);
            this.panelCtrlBot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCtrlBot.ForeColor = System.Drawing.SystemColors.Highlight;
            this.panelCtrlBot.Location = new System.Drawing.Point(0, 408);
            this.panelCtrlBot.Name = "panelCtrlBot";
            this.panelCtrlBot.Size = new System.Drawing.Size(800, 42);
            this.panelCtrlBot.TabIndex = 2;
            // 
            // panelPage
            // 
            this.panelPage.Controls.Add(this.materialLabel2);
            this.panelPage.Controls.Add(this.cbbItemsPerPage);
            this.panelPage.Controls.Add(this.nbUpdownPage);
            this.panelPage.Controls.Add(this.materialLabel1);
            this.panelPage.Controls.Add(this.btnBackPage);
            this.panelPage.Controls.Add(this.btnNextPage);
            this.panelPage.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelPage.Location = new System.Drawing.Point(0, 0);
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size(366, 42);
            this.panelPage.TabIndex = 2;
            // 
            // materialLabel2
            // 
            this.materialLabel2.AutoSize = true;
            this.materialLabel2.Depth = 0;
            this.materialLabel2.Font = new System.Drawing.Font("Roboto", 11F);
            this.materialLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel2.Location = new System.Drawing.Point(246, 11);
            this.materialLabel2.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel2.Name = "materialLabel2";
            this.materialLabel2.Size = new System.Drawing.Size(108, 19);
            this.materialLabel2.TabIndex = 58;
            this.materialLabel2.Text = "items per page";
            //
            // cbbItemsPerPage
            //
            this.cbbItemsPerPage.FormattingEnabled = true;
            this.cbbItemsPerPage.ItemHeight = 23;
            this.cbbItemsPerPage.Location = new System.Drawing.Point(180, 6);
            this.cbbItemsPerPage.Name = "cbbItemsPerPage";
            this.cbbItemsPerPage.Size = new System.Drawing.Size(60, 29);
            this.cbbItemsPerPage.TabIndex = 57;
            this.cbbItemsPerPage.UseSelectable = true;
            //
            // nbUpdownPage
            //
            this.nbUpdownPage.BackColor = System.Drawing.SystemColors.Control;
            this.nbUpdownPage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nbUpdownPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nbUpdownPage.Location = new System.Drawing.Point(88, 9);
            this.nbUpdownPage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nbUpdownPage.Name = "nbUpdownPage";
            this.nbUpdownPage.Size = new System.Drawing.Size(48, 20);
            this.nbUpdownPage.TabIndex = 56;
            this.nbUpdownPage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nbUpdownPage.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.nbUpdownPage.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            // materialLabel1
            //
            this.materialLabel1.AutoSize = true;
            this.materialLabel1.Depth = 0;
            this.materialLabel1.Font = new System.Drawing.Font("Roboto", 11F);
            this.materialLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.materialLabel1.Location = new System.Drawing.Point(40, 10);
            this.materialLabel1.MouseState = MaterialSkin.MouseState.HOVER;
            this.materialLabel1.Name = "materialLabel1";
            this.materialLabel1.Size = new System.Drawing.Size(42, 19);
            this.materialLabel1.TabIndex = 55;
            this.materialLabel1.Text = "Page";
            //
            // btnBackPage
            //
            this.btnBackPage.BackColor = System.Drawing.Color.Transparent;
            this.btnBackPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBackPage.FlatAppearance.BorderSize = 0;
            this.btnBackPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackPage.Image = global::TraceabilityProduct.Properties.Resources.left_arrow;
            this.btnBackPage.Location = new System.Drawing.Point(6, 7);
            this.btnBackPage.Name = "btnBackPage";
            this.btnBackPage.Size = new System.Drawing.Size(25, 25);
            this.btnBackPage.TabIndex = 54;
            this.btnBackPage.UseVisualStyleBackColor = false;
            //
            // btnNextPage
            //
            this.btnNextPage.BackColor = System.Drawing.Color.Transparent;
            this.btnNextPage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnNextPage.FlatAppearance.BorderSize = 0;
            this.btnNextPage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextPage.Image = global::TraceabilityProduct.Properties.Resources.right_arrow;
            this.btnNextPage.Location = new System.Drawing.Point(142, 7);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(25, 25);
            this.btnNextPage.TabIndex = 53;
            this.btnNextPage.UseVisualStyleBackColor = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelStatus});
            this.toolStrip1.Location = new System.Drawing.Point(369, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(431, 34);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabelStatus
            // 
            this.toolStripLabelStatus.Name = "toolStripLabelStatus";
            this.toolStripLabelStatus.Size = new System.Drawing.Size(39, 31);
            this.toolStripLabelStatus.Text = "Status";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Interval = 5000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // panelSearch
            // 
            this.panelSearch.Controls.Add(this.ModelSearchTextbox);
            this.panelSearch.Controls.Add(this.lbModel);
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.Location = new System.Drawing.Point(0, 0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(800, 51);
            this.panelSearch.TabIndex = 78;
            //
            // ModelSearchTextbox
            //
            this.ModelSearchTextbox.Depth = 0;
            this.ModelSearchTextbox.Hint = "Select model";
            this.ModelSearchTextbox.Location = new System.Drawing.Point(79, 15);
            this.ModelSearchTextbox.MaxLength = 32767;
            this.ModelSearchTextbox.MouseState = MaterialSkin.MouseState.HOVER;
            this.ModelSearchTextbox.Name = "ModelSearchTextbox";
            this.ModelSearchTextbox.PasswordChar = '\0';
            this.ModelSearchTextbox.SelectedText = "";
            this.ModelSearchTextbox.SelectionLength = 0;
            this.ModelSearchTextbox.SelectionStart = 0;
            this.ModelSearchTextbox.Size = new System.Drawing.Size(234, 23);
            this.ModelSearchTextbox.TabIndex = 78;
            this.ModelSearchTextbox.TabStop = false;
            this.ModelSearchTextbox.UseSystemPasswordChar = false;
            //
            // lbModel
            //
            this.lbModel.AutoSize = true;
            this.lbModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbModel.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lbModel.Location = new System.Drawing.Point(12, 17);
            this.lbModel.Name = "lbModel";
            this.lbModel.Size = new System.Drawing.Size(49, 18);
            this.lbModel.TabIndex = 75;
            this.lbModel.Text = "Model";
            this.lbModel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelChart
            // 
            this.panelChart.Controls.Add(this.cartesianChart1);
            this.panelChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChart.Location = new System.Drawing.Point(0, 51);
            this.panelChart.Name = "panelChart";
            this.panelChart.Size = new System.Drawing.Size(800, 357);
            this.panelChart.TabIndex = 79;
            // 
            // cartesianChart1
            // 
            this.cartesianChart1.ContextMenuStrip = this.contextMenuStrip;
            this.cartesianChart1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cartesianChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cartesianChart1.Location = new System.Drawing.Point(0, 0);
            this.cartesianChart1.Name = "cartesianChart1";
            this.cartesianChart1.Size = new System.Drawing.Size(800, 357);
            this.cartesianChart1.TabIndex = 78;
            this.cartesianChart1.Text = "cartesianChart1";
            // 
            // ucListViewPaging
            // 
            this.ucListViewPaging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucListViewPaging.Location = new System.Drawing.Point(0, 0);
            this.ucListViewPaging.Name = "ucListViewPaging";
            this.ucListViewPaging.Size = new System.Drawing.Size(385, 392);
            this.ucListViewPaging.TabIndex = 79;
            this.ucListViewPaging.ToolStripStatus1 = "toolStripStatusLabel1";
            //
            // panelFind
            //
            this.panelFind.Controls.Add(this.ucListViewPaging);
            this.panelFind.Location = new System.Drawing.Point(435, 94);
            this.panelFind.Name = "panelFind";
            this.panelFind.Size = new System.Drawing.Size(385, 392);
            this.panelFind.TabIndex = 79;
            //
            // FormHome
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.panelFind);
            this.Controls.Add(this.panelChart);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.panelCtrlBot);
            this.Name = "FormHome";
            this.Text = "Home";
            this.Load += new System.EventHandler(this.FormHome_Load);
            this.contextMenuStrip.ResumeLayout(false);
            this.panelCtrlBot.ResumeLayout(false);
            this.panelPage.ResumeLayout(false);
            this.panelPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nbUpdownPage)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            this.panelChart.ResumeLayout(false);
            this.panelFind.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
