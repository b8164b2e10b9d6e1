/*
 * Shows PCB model or assembly records in a virtual list view one page at a time, with a quick text
 * filter and an add button. Callers pass the table type and the backing list to InitParam, which
 * relabels the add button, regenerates the columns from the record type and fills the view. Paging
 * state lives in one PagingListview: the items-per-page combo, the page spinner and the four
 * navigation buttons write its fields, and FillListviewData recomputes the totals and loads only
 * the current slice of the list. The filter acts on the rows loaded, so it narrows the current
 * page only. The list is reached through dynamic calls, so it must offer Count, Add and GetRange,
 * as List<T> does.
 */
using Fluent;
using Fluent.Lists;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Sources;

namespace TraceabilityProduct.UserControlForm
{
    public partial class UCListViewPaging : UserControl
    {
        /// <summary>
        /// Chooses the record type, the column layout, the add dialog and the add button's label.
        /// </summary>
        private SQLTable _Type_Table;
        /// <summary>
        /// Backing list of all records, across every page; the view only ever holds a slice of it.
        /// </summary>
        private object _List_Obj;
        /// <summary>
        /// Shared paging counters, written by the paging handlers and read back by
        /// FillListviewData.
        /// </summary>
        private PagingListview _MyPagingListview;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object List_Obj
        {
            get { return _List_Obj; }
            set { _List_Obj = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SQLTable Type_Table
        {
            get { return _Type_Table; }
            set { _Type_Table = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PagingListview MyPagingListview
        {
            get { return _MyPagingListview; }
            set { _MyPagingListview = value; }
        }
        public string ToolStripStatus1
        {
            get { return toolStripStatusLabel.Text; }
            // Update repaints the status label at once instead of waiting for the message loop.
            set { toolStripStatusLabel.Text = value; this.Update(); }
        }
        /// <summary>
        /// Starts as any-text, matching the menu item the designer checks first.
        /// </summary>
        eFilter filter_type = eFilter.Filter_AnyText;
        public UCListViewPaging()
        {
            // InitVariable must run before InitGUI: binding the combo's data source raises
            // SelectedValueChanged, which writes to MyPagingListview, and InitColumn reads
            // Type_Table.
            InitializeComponent();
            InitVariable();
            InitGUI();

        }
        /// <summary>
        /// Both values are swapped together before UpdateGUI, because the column type is taken from
        /// table while the rows come from data; a list of another record type would not match the
        /// columns.
        /// </summary>
        public void InitParam(SQLTable table,object data)
        {
            Type_Table = table;
            List_Obj = data;
            UpdateGUI();
        }
        private void UpdateGUI()
        {
            // Any other table type keeps the previous button text; UpdateColumn then shows its own
            // message.
            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_ASSY:
                    btnAddItem.Text = "Add a new Assy";
                    break;
                case SQLTable.TABLE_WEB_PCBMODEL:
                    btnAddItem.Text = "Add a new Model";
                    break;
            }
            UpdateColumn();
        }
        private void InitVariable()
        {
            Type_Table = SQLTable.TABLE_WEB_PCBMODEL;
            MyPagingListview = new PagingListview();
        }
        private void InitGUI()
        {
            // The combo is bound to the shared parameter list, and the subscription below rebinds
            // it when that list is replaced.
            cbbItemsPerPage.DataSource = MyParam.parameter.common_param.list_items_per_page;
            MyParam.parameter.common_param.PropertyChanged += Common_param_PropertyChanged;
            nbUpdownPage.Minimum = 1;
            nbUpdownPage.Value = 1;

            textBoxFilterFast.CustomButton.Click += CustomButton_Click;
            btnAddItem.Click += BtnAddItem_Click;
            // Builds an empty typed list for the default table, so the view starts empty until
            // InitParam supplies data.
            InitColumn();

        }
       
        /// <summary>
        /// Only a change of list_items_per_page is acted on; other property names are just logged.
        /// </summary>
        private void Common_param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Console.WriteLine(sender?.ToString()+"-"+e.PropertyName);
            switch (e.PropertyName)
            {
                case nameof(MyParam.parameter.common_param.list_items_per_page):
                    cbbItemsPerPage.DataSource = MyParam.parameter.common_param.list_items_per_page;
                    break;
            }
        }
        private void BtnAddItem_Click(object sender, EventArgs e)
        {
            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_PCBMODEL:
                    // The dialog returns the new record in MyData on OK; it is appended to the
                    // backing list through dynamic, so its type must match the list's element
                    // type.
                    var dialog_PCB = new DialogPCBModel(SQLTable.TABLE_WEB_PCBMODEL);
                    if (dialog_PCB.ShowDialog() == DialogResult.OK)
                    {
                        ((dynamic)List_Obj).Add(dialog_PCB.MyData);  
                        fastListView.AddObject(dialog_PCB.MyData); 
                    }
                    // Each dialog is disposed whether it was accepted or cancelled.
                    dialog_PCB.Dispose();
                    break;
                case SQLTable.TABLE_WEB_ASSY:
                    var dialog_assy = new DialogAssy(SQLTable.TABLE_WEB_ASSY);
                    if (dialog_assy.ShowDialog() == DialogResult.OK)
                    {
                        ((dynamic)List_Obj).Add(dialog_assy.MyData);
                        fastListView.AddObject(dialog_assy.MyData);
                    }
                    dialog_assy.Dispose();
                    break;
            }
            // The current page is shown again with the page counters recomputed.
            FillListviewData();
        }
        private void CustomButton_Click(object sender, EventArgs e)
        {
            Console.WriteLine(sender.ToString());
            // Lower-left corner of the text box's custom button, in client coordinates, converted
            // to screen coordinates so the menu opens just under the button.
            Point point = new Point(textBoxFilterFast.Width - textBoxFilterFast.CustomButton.Width, textBoxFilterFast.Height);
            point = textBoxFilterFast.PointToScreen(point);
            contextMenuSearch.Show(point);
        }
        private void contextMenuSearch_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            Console.WriteLine(sender.ToString());
            // The three items act as radio buttons: CheckOnClick toggles the clicked one and the
            // other two are cleared by hand.
            switch (e.ClickedItem.Name)
            {
                case "AnyText":
                    Prefix.Checked = false;
                    Regex.Checked = false;
                    filter_type = eFilter.Filter_AnyText;
                    break;
                case "Prefix":
                    AnyText.Checked = false;
                    Regex.Checked = false;
                    filter_type = eFilter.Filter_Prefix;
                    break;
                case "Regex":
                    Prefix.Checked = false;
                    AnyText.Checked = false;
                    filter_type = eFilter.Filter_Regex;
                    break;
            }
            // The filter is applied again at once, so changing the mode refilters the current text
            // without typing.
            TimedFilter(textBoxFilterFast.Text, filter_type);

        }
        private void SettingColumn()
        {
            // Runs after each GenerateColumns, because the generated columns carry none of these
            // settings; RebuildColumns then pushes them into the view.
            var columns = fastListView.AllColumns;
            foreach (var column in columns)
            {
                column.IsEditable = false; 
                // setting header
                column.ButtonPadding = new Size(10, 10);
                column.CellPadding = new Rectangle(4, 4, 4, 4);
                column.HeaderForeColor = SystemColors.Highlight;
                column.HeaderFont = new Font("Microsoft Sans Serif", 11F, (FontStyle.Bold), GraphicsUnit.Point, 0);
                column.Renderer = highlightTextRenderer;

            }
            fastListView.RebuildColumns();
        }

        private void UpdateColumn()
        {
            // Unlike InitColumn, this keeps List_Obj as set by InitParam and only replaces the
            // columns.
            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_ASSY:       
                    Generator.GenerateColumns(fastListView, typeof(WebAssy), true);
                    break;
                case SQLTable.TABLE_WEB_PCBMODEL:
                    Generator.GenerateColumns(fastListView, typeof(WebPCBModel), true);
                    break;
                default:
                    MessageBox.Show("Check table type");
                    break;
            }

            SettingColumn();
            fastListView.RowHeight = 50;
            FillListviewData();

            fastListView.Update();
        }
        private void InitColumn()
        {
            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_ASSY:
                    List_Obj = new List<WebAssy>();
                    Generator.GenerateColumns(fastListView, typeof(WebAssy), true);
                    break;
                case SQLTable.TABLE_WEB_PCBMODEL:
                    List_Obj = new List<WebPCBModel>();
                    Generator.GenerateColumns(fastListView, typeof(WebPCBModel), true);                    
                    break;
                default:
                    MessageBox.Show("Check table type");
                    break;
            }  

            // The tooltip handler below is attached here, in the one-time setup, rather than in
            // UpdateColumn, so regenerating columns does not add a second handler.
            SettingColumn();
            // Theo dõi các biến cell, column hovering
            fastListView.CellToolTip.BackColor = Color.Red;
            fastListView.CellToolTip.ForeColor = Color.Green;
            fastListView.CellToolTip.SetMaxWidth(500);
            fastListView.CellToolTip.IsBalloon = true;
            fastListView.HeaderToolTip.BackColor = Color.Blue;
            fastListView.HeaderToolTip.ForeColor = Color.Red;
            fastListView.HeaderToolTip.IsBalloon = true;
            fastListView.CellToolTipShowing += (object sender, ToolTipShowingEventArgs e) =>
            {
                // With any key combination other than Control alone, the handler returns and the
                // default tooltip text is left unchanged.
                if (ModifierKeys != Keys.Control)
                    return;
                OLVColumn column = e.Column;
                // Uses the column's string value for the row's model, so the tooltip shows the
                // cell's own formatted text.
                var val =  column.GetStringValue(e.Model);
                e.Text = string.Format("{0}", val);
            };
            // drawing background in alternate color
            fastListView.UseAlternatingBackColors = true;
            fastListView.UseNotifyPropertyChanged = true;
            fastListView.UseTranslucentHotItem = true;
            fastListView.ShowGroups = false;
            fastListView.ShowItemCountOnGroups = false;
            fastListView.CheckBoxes = false;
            fastListView.RowHeight = 50;
            FillListviewData();

            fastListView.Update();
        }
        private DescribedTaskRenderer CreateDescribed_Inventory()
        {
            // Builds a renderer whose description line is read from each row object's
            // Product_Description property, with images from the shared image list.
            DescribedTaskRenderer dtr = new DescribedTaskRenderer();
            dtr.ImageList = MyParam.my_image_list;
            dtr.DescriptionAspectName = "Product_Description";
            dtr.TitleFont = new Font("Tahoma", 11, FontStyle.Bold);
            dtr.DescriptionFont = new Font("Tahoma", 9);
            dtr.ImageTextSpace = 8;
            dtr.TitleDescriptionSpace = 1;
            dtr.UseGdiTextRendering = true;
            return dtr;
        }

        private void groupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Grouping is refused in List view, and the menu check is cleared so it cannot show as
            // on.
            if (fastListView.View == View.List)
            {
                groupToolStripMenuItem.Checked = false;
                MessageBox.Show("ListView's cannot show groups when in List view.");
                return;
            }
            // Toggles the menu check first, then shows or hides groups to match it; BuildList
            // redraws the rows either way.
            groupToolStripMenuItem.Checked = !groupToolStripMenuItem.Checked;
            if (groupToolStripMenuItem.Checked)
            {
                fastListView.ShowGroups = true;
                fastListView.ShowItemCountOnGroups = true;
                if(fastListView.ShowGroups)
                    fastListView.BuildGroups();

            }
            else fastListView.ShowGroups = false;
            fastListView.BuildList();

        }

        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void rebuildToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the whole backing list, not the current page, into the view.
            TimedRebuildList();
        }

        private void textBoxFilterFast_TextChanged(object sender, EventArgs e)
        {
            TimedFilter(textBoxFilterFast.Text, filter_type);
        }
        public void TimedRebuildList() 
        {
            var sw = new Stopwatch();
            try
            {
                sw.Start();
                // SetObjects is given the full list and asked to keep the current state; the
                // stopwatch in finally is stopped even if this throws.
                fastListView.SetObjects((dynamic)List_Obj, true);
            }
            finally
            {
                sw.Stop();
            }
            // The average divides total milliseconds by the number of rows shown, for example 200
            // ms over 400 rows gives 0.50 ms.
            ToolStripStatus1 = String.Format("Build time: {0} items in {1}ms, average per item: {2:F}ms",
                 fastListView.Items.Count, sw.ElapsedMilliseconds, (float)sw.ElapsedMilliseconds / fastListView.Items.Count);
        }
        public void TimedFilter(string txt,eFilter matchKind)
        {

            TextMatchFilter filter = null;
            // With empty text the filter stays null, so assigning it below removes any filter.
            if (!String.IsNullOrEmpty(txt))
            {
                switch (matchKind)
                {
                    case eFilter.Filter_AnyText:
                        filter = TextMatchFilter.Contains(fastListView, txt);
                        break;
                    case eFilter.Filter_Prefix:
                        filter = TextMatchFilter.Prefix(fastListView, txt);
                        break;
                    case eFilter.Filter_Regex:
                        filter = TextMatchFilter.Regex(fastListView, txt);
                        break;
                }
            }
            // The highlight renderer is created only when the view has no default renderer; later
            // calls do not replace it with the new filter.
            if (fastListView.DefaultRenderer == null)
            {
                fastListView.DefaultRenderer = new HighlightTextRenderer(filter);
                Console.WriteLine("fastListView.DefaultRenderer == null, filter = {0}", filter.ToString());
            }

            // Time how long it take to perform the filtering
            Stopwatch sw = new Stopwatch();
            sw.Start();
            fastListView.AdditionalFilter = filter;
            sw.Stop();

            // Report on the results of the filtering
            IList all = fastListView.Objects as IList;
            // Objects holds the rows loaded into the view, which after FillListviewData is the
            // current page, so the first count is the page size, not the whole list.
            if (all == null)
                ToolStripStatus1 = string.Format("Filtered in {0}ms", sw.ElapsedMilliseconds);
            else
                ToolStripStatus1 = string.Format("Filtered {0} items down to {1} items in {2}ms",
                    all.Count, fastListView.Items.Count, sw.ElapsedMilliseconds);
        }
        #region EVENT PAGING CONTROL
        private void cbbItemsPerPage_SelectedValueChanged(object sender, EventArgs e)
        {
            // The cast unboxes the selected value, so list_items_per_page must hold uint values.
            MyPagingListview.num_items_per_page = (uint)cbbItemsPerPage.SelectedValue;
            // Do not reset page number when item per page changed
            FillListviewData();
        }       
        private void nbUpdownPage_ValueChanged(object sender, EventArgs e)
        {
            // Every page change goes through here: the navigation buttons only set the spinner,
            // and this handler reloads the slice.
            MyPagingListview.cur_page = (uint)nbUpdownPage.Value;
            FillListviewData();
            Console.WriteLine("nbUpdownPage_ValueChanged");
        }
        private void btn_ctrl_page(object sender, EventArgs e)
        {
            // The buttons are told apart by their designer names, so renaming a button breaks this
            // switch.
            string button_name = (sender as Button).Name;
            switch(button_name)
            {
                case "btnFirstPage":
                    MyPagingListview.cur_page = 1;
                    nbUpdownPage.Value = MyPagingListview.cur_page;
                    return;
                case "btnLastPage":
                    // With total_page still zero (no data loaded yet), this would set the spinner
                    // to 0, below its minimum of 1.
                    MyPagingListview.cur_page = MyPagingListview.total_page;
                    nbUpdownPage.Value = MyPagingListview.cur_page;
                    return;
                case "btnNextPage":
                    if (MyPagingListview.cur_page < MyPagingListview.total_page )
                        MyPagingListview.cur_page++;
                    // Setting the spinner to the same value raises no ValueChanged, so at the last
                    // page nothing is reloaded.
                    nbUpdownPage.Value = MyPagingListview.cur_page;
                    return;
                case "btnBackPage":
                    if (MyPagingListview.cur_page > 1)
                        MyPagingListview.cur_page--;
                    nbUpdownPage.Value = MyPagingListview.cur_page;
                    break;
            }
        }
        private void FillListviewData()
        {
            // With a null or empty list the view is emptied and no page is counted.
            if((List_Obj == null) || (((dynamic)List_Obj).Count == 0))
            {
                // With a null or empty list, lbNumberPage is set to "0" and the paging counters
                // keep their old values.
                fastListView.ClearObjects();
                lbNumberPage.Text = "0";
                return;
            }
            fastListView.ClearObjects(); 

            MyPagingListview.total_record = (uint)((dynamic)List_Obj).Count;
            // Ceiling division: 23 records at 10 per page gives 23 / 10 = 2, and the remainder 3
            // raises it to 3 pages.
            MyPagingListview.total_page = MyPagingListview.total_record / MyPagingListview.num_items_per_page;
            if (MyPagingListview.total_record % MyPagingListview.num_items_per_page != 0)
            {
                MyPagingListview.total_page++;// ITEMS/NUMBER_PER_PAGE
            }
            // The spinner's upper bound follows the page count, and a value beyond it is clamped
            // to the last page.
            nbUpdownPage.Maximum = MyPagingListview.total_page;
            if (nbUpdownPage.Value > nbUpdownPage.Maximum)
                nbUpdownPage.Value = nbUpdownPage.Maximum;
            lbNumberPage.Text = MyPagingListview.total_page.ToString();

            // Calc array index values in range [index1, index2]
            uint index1 = (MyPagingListview.cur_page - 1) * MyPagingListview.num_items_per_page;
            // One past the last index of the page: page 3 at 10 per page gives index1 = 20 and
            // index2 = 30.
            uint index2 = (MyPagingListview.cur_page) * MyPagingListview.num_items_per_page;
            MyPagingListview.record_start = index1;
            // The end is cut at the record count, so with 23 records page 3 becomes [20, 23).
            if (index2 > MyPagingListview.total_record)
            {
                MyPagingListview.record_end = MyPagingListview.total_record;
            }
            else
            {
                MyPagingListview.record_end = index2;
            }
            Console.WriteLine(string.Format("total items/records = {0}, number items per page = {1}, number page {2}",
                MyPagingListview.total_record, MyPagingListview.num_items_per_page, MyPagingListview.total_page));
            Console.WriteLine(string.Format("current page = {0}, start with = {1}, end =  {2}",
                MyPagingListview.cur_page, MyPagingListview.record_start, MyPagingListview.record_end));
            // When cur_page lies past the last page, record_start is greater than record_end and
            // the view stays empty.
            if (MyPagingListview.record_start > MyPagingListview.record_end)
            {
                return;
            }

            if (((dynamic)List_Obj).Count >= MyPagingListview.record_end)
            {
                // GetRange takes a start and a count, so page 3 of 23 records loads GetRange(20,
                // 3).
                fastListView.SetObjects(((dynamic)List_Obj).GetRange((int)MyPagingListview.record_start,
                    (int)(MyPagingListview.record_end - MyPagingListview.record_start)));
            }
            fastListView.Update();
        }

 
        #endregion
    }
}
