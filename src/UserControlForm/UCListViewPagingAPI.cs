/*
 * Shows one page of web assembly or PCB model records, fetched through PrinenoApi, in a virtual
 * FastListView with create, edit, delete, paging and live filtering. Type_Table picks the record
 * type. InitParam sets it, ColumnSetting regenerates the columns for that type, and call_api_get
 * clears the view and requests the page. Paging state lives in MyPagingListview; the page spinner,
 * the arrow buttons and the items-per-page combo box change it, and each reloads through
 * FillListviewData. The constructor runs with Type_Table at TABBLE_NULL, so no columns are
 * generated and the first load returns without a request until InitParam is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Fluent;
using Fluent.Lists;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Properties;
using TraceabilityProduct.Sources;

namespace TraceabilityProduct.UserControlForm

{
    public partial class UCListViewPagingAPI : UserControl
    {
        /// <summary>
        /// Selects the record type, columns, request and dialogs that every switch in this control
        /// uses. Any value other than TABLE_WEB_ASSY or TABLE_WEB_PCBMODEL makes the loads and
        /// deletes return early.
        /// </summary>
        private SQLTable _Type_Table;
        /// <summary>
        /// Records currently loaded. ColumnSetting sets a typed empty list, and a successful
        /// call_api_get replaces it with the API's list_data, so it is dynamic and its Add, Remove
        /// and Clear bind at run time.
        /// </summary>
        private dynamic _List_Obj;
        /// <summary>
        /// Holds a fresh instance of the record type after ColumnSetting, or the last selected
        /// record; each handler that needs the selection reads it again from the list.
        /// </summary>
        private dynamic _Obj;
        /// <summary>
        /// Set to an empty list of the current record type whenever ColumnSetting runs.
        /// </summary>
        private dynamic _List_Temp;
        /// <summary>
        /// Holds cur_page and num_items_per_page, which call_api_get reads when it builds each
        /// request.
        /// </summary>
        private PagingListviewSimplle _MyPagingListview;


        /// <summary>
        /// Status bar text; setting it forces an immediate repaint, so the message shows even while
        /// the UI thread stays busy.
        /// </summary>
        public string ToolStripStatus1
        {
            get => toolStripStatusLabel.Text;
            set
            {
                toolStripStatusLabel.Text = value;
                Update();
            }
        }

        /// <summary>
        /// Hidden keeps the designer from writing these run-time values into InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public dynamic List_Obj { get => _List_Obj; set => _List_Obj = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SQLTable Type_Table { get => _Type_Table; set => _Type_Table = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public PagingListviewSimplle MyPagingListview { get => _MyPagingListview; set => _MyPagingListview = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public dynamic Obj { get => _Obj; set => _Obj = value; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public dynamic List_Temp { get => _List_Temp; set => _List_Temp = value; }

        /// <summary>
        /// The order matters: InitGUI ends in a first load that reads MyPagingListview and
        /// Type_Table, which InitVariable must set first.
        /// </summary>
        public UCListViewPagingAPI()
        {
            InitializeComponent();
            InitVariable();
            InitGUI();
        }

        /// <summary>
        /// Entry point for the host: switches the control to a record type, rebuilds the columns
        /// and loads the current page. Calling it again with another table replaces both columns
        /// and data.
        /// </summary>
        public void InitParam(SQLTable table)
        {
            Type_Table = table;
            UpdateGUI();
        }

        private void UpdateGUI()
        {
            UpdateColumn();
        }

        private void InitVariable()
        {
            // TABBLE_NULL matches no case in the switches, so until InitParam runs no columns are
            // generated and no request is sent.
            Type_Table = SQLTable.TABBLE_NULL;
            MyPagingListview = new PagingListviewSimplle();
        }

        private void InitGUI()
        {
            //datasource combobox
            cbbItemsPerPage.DataSource = MyParam.parameter.common_param.list_items_per_page;

            // Keeps the combo box in step when the shared list of page sizes is replaced; see
            // Common_param_PropertyChanged.
            MyParam.parameter.common_param.PropertyChanged += Common_param_PropertyChanged;

            //config numupdown
            nbUpdownPage.Maximum = 99999;
            // Minimum 1 keeps the page number from reaching zero. The Maximum above also caps
            // btn_ctrl_page, because assigning a Value beyond 99999 throws
            // ArgumentOutOfRangeException. Value is already 1 from the designer, so this
            // assignment raises no ValueChanged.
            nbUpdownPage.Minimum = 1;
            nbUpdownPage.Value = 1;

            //config data filter
            textBoxFilterFast.CustomButton.Click += CustomButton_Click;

            //initialize fastlistview
            InitColumn();
        }

        /// <summary>
        /// Only a change of list_items_per_page rebinds the combo box; other property names are
        /// only written to the console.
        /// </summary>
        private void Common_param_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            Console.WriteLine(sender + "-" + e.PropertyName);
            switch (e.PropertyName)
            {
                case "list_items_per_page":
                    // Rebinding may change the selected value, which runs
                    // cbbItemsPerPage_SelectedValueChanged and reloads the page.
                    cbbItemsPerPage.DataSource = MyParam.parameter.common_param.list_items_per_page;
                    break;
            }
        }

        private void FillListviewData()
        {
            call_api_get();
        }

        /// <summary>
        /// Keeps the Edit and Delete buttons and the status text in line with the selection.
        /// </summary>
        private void fastListView_SelectionChanged(object sender, EventArgs e)
        {
            Obj = fastListView.SelectedObject;
            // With nothing selected the handler stops here and leaves the buttons and the status
            // text as they were.
            if (Obj == null) return;

            // Starts as the selected count, which the two known record types replace with a quoted
            // id or model name. For example, a WebAssy with assy_id A7 among 20 rows gives
            // "Selected 'A7' of 20 items", while any other table gives "Selected 3 of 20 items"
            // for three rows.
            string s_status = fastListView.SelectedIndices.Count.ToString(System.Globalization.CultureInfo.CurrentCulture);
            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_ASSY:
                    // A selected object of another type disables Edit and Delete and leaves the
                    // status text unchanged.
                    if (!(fastListView.SelectedObject is WebAssy obj))
                    {
                        Disable_Button();
                        return;
                    }

                    Enable_Button();
                    s_status = string.Format("'{0}'", obj.assy_id);
                    break;

                case SQLTable.TABLE_WEB_PCBMODEL:
                    if (!(fastListView.SelectedObject is WebPCBModel obj2))
                    {
                        Disable_Button();
                        return;
                    }

                    Enable_Button();
                    s_status = string.Format("'{0}'", obj2.model_name);
                    break;
            }

            ToolStripStatus1 = string.Format("Selected {0} of {1} items", s_status, fastListView.GetItemCount());
        }

        /// <summary>
        /// Prepares the list for the current Type_Table. It resets Obj and both lists to the record
        /// type and generates columns from that type. It then styles every column in AllColumns as
        /// read-only with the shared highlight renderer and replaces the getters of the
        /// creation-time columns.
        /// </summary>
        private void ColumnSetting()
        {
            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_ASSY:
                    Obj = new WebAssy();
                    List_Temp = new List<WebAssy>();
                    List_Obj = new List<WebAssy>();
                    Fluent.Generator.GenerateColumns(fastListView, typeof(WebAssy), true);
                    break;

                case SQLTable.TABLE_WEB_PCBMODEL:
                    Obj = new WebPCBModel();
                    List_Temp = new List<WebPCBModel>();
                    List_Obj = new List<WebPCBModel>();
                    Fluent.Generator.GenerateColumns(fastListView, typeof(WebPCBModel), true);
                    break;
            }

            var columns = fastListView.AllColumns;
            foreach (var column in columns)
            {
                column.IsEditable = false;
                column.ButtonPadding = new Size(10, 10);
                column.CellPadding = new Rectangle(4, 4, 4, 4);
                column.HeaderForeColor = SystemColors.Highlight;
                column.HeaderFont = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold, GraphicsUnit.Point, 0);
                column.Renderer = highlightTextRenderer;

                switch (Type_Table)
                {
                    case SQLTable.TABLE_WEB_ASSY:
                        switch (column.Name)
                        {
                            case "assy_creat_time":
                                // The stored creation time is a numeric string. It is parsed to
                                // ulong, converted by MyLib.Timestamp_To_Datetime and shown with
                                // the "g" short date and time pattern of the current culture. An
                                // empty or non-numeric value fails the parse and leaves id at 0,
                                // so the converted 0 is shown rather than a blank cell.
                                column.AspectGetter = x =>
                                        {
                                            if (x is WebAssy)
                                            { 
                                                ulong.TryParse((x as WebAssy)?.assy_creat_time, out var id);
                                                return MyLib.Timestamp_To_Datetime(id).ToString("g");
                                            }

                                            // Rows of another type get no value in this column.
                                            return null;
                                        }
                                ;
                                break;
                        }
                        break;

                    case SQLTable.TABLE_WEB_PCBMODEL:
                        switch (column.Name)
                        {
                            case "model_creat_time":
                                // Same conversion for PCB models; a failed parse here also falls
                                // back to 0.
                                column.AspectGetter = x =>
                                {
                                    if (x is WebPCBModel obj)
                                    {
                                        ulong.TryParse(obj.model_creat_time, out var id);
                                        return MyLib.Timestamp_To_Datetime(id).ToString("g");
                                    }

                                    return null;
                                }
                                ;
                                break;
                        }
                        break;
                }
            }

            // Rebuilds the view so the regenerated columns and new getters take effect.
            fastListView.RebuildColumns();
        }

        /// <summary>
        /// Runs after a table change. Columns are set up first, so the data that FillListviewData
        /// loads matches the new record type.
        /// </summary>
        private void UpdateColumn()
        {
            ColumnSetting();
            fastListView.RowHeight = 50;

            FillListviewData();
            fastListView.Update();
        }

        /// <summary>
        /// Runs once from the constructor. It sets up columns, tooltips and list options, then
        /// attempts a first load, which returns early while Type_Table is still TABBLE_NULL.
        /// </summary>
        private void InitColumn()
        {
            ColumnSetting();

            //config cell when mouseover on a cell
            fastListView.CellToolTip.BackColor = Color.Red;
            fastListView.CellToolTip.ForeColor = Color.Green;
            fastListView.CellToolTip.SetMaxWidth(500);
            fastListView.CellToolTip.IsBalloon = true;

            fastListView.HeaderToolTip.BackColor = Color.Blue;
            fastListView.HeaderToolTip.ForeColor = Color.Red;
            fastListView.HeaderToolTip.IsBalloon = true;

            //check press ctrl
            fastListView.CellToolTipShowing += (sender, e) =>
            {
                // Works only while Ctrl alone is held: with Shift or Alt added, the key state no
                // longer equals Keys.Control and e.Text is left as the list supplied it.
                if (ModifierKeys != Keys.Control) return;

                var column = e.Column;
                // The tooltip text is the column's string value for the hovered model.
                var value = column.GetStringValue(e.Model);
                e.Text = string.Format("{0}", value);
            };

            //config another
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

        /// <summary>
        /// Builds a two-line task renderer that reads its description from the named property. Only
        /// this variant attaches the shared image list; the others differ only in the description
        /// property.
        /// </summary>
        private DescribedTaskRenderer CreateDescribed_Inventory()
        {
            var details = new DescribedTaskRenderer();
            details.ImageList = MyParam.my_image_list;
            details.DescriptionAspectName = "Product_Description";
            details.TitleFont = new Font("Tahoma", 11F, FontStyle.Bold);
            details.DescriptionFont = new Font("Tahoma", 9F);
            details.ImageTextSpace = 8;
            details.TitleDescriptionSpace = 1;
            details.UseGdiTextRendering = true;
            return details;
        }

        private DescribedTaskRenderer CreateDescribed_Warehouse()
        {
            var details = new DescribedTaskRenderer();
            details.DescriptionAspectName = "Warehouse_Detail";
            details.TitleFont = new Font("Tahoma", 11F, FontStyle.Bold);
            details.DescriptionFont = new Font("Tahoma", 9F);
            details.ImageTextSpace = 8;
            details.TitleDescriptionSpace = 1;
            details.UseGdiTextRendering = true;
            return details;
        }

        private DescribedTaskRenderer CreateDescribed_Customer()
        {
            var details = new DescribedTaskRenderer();
            details.DescriptionAspectName = "Customer_Address";
            details.TitleFont = new Font("Tahoma", 11F, FontStyle.Bold);
            details.DescriptionFont = new Font("Tahoma", 9F);
            details.ImageTextSpace = 8;
            details.TitleDescriptionSpace = 1;
            details.UseGdiTextRendering = true;
            return details;
        }

        private DescribedTaskRenderer CreateDescribed_Brand()
        {
            var details = new DescribedTaskRenderer();
            details.DescriptionAspectName = "Brand_Description";
            details.TitleFont = new Font("Tahoma", 11F, FontStyle.Bold);
            details.DescriptionFont = new Font("Tahoma", 9F);
            details.ImageTextSpace = 8;
            details.TitleDescriptionSpace = 1;
            details.UseGdiTextRendering = true;
            return details;
        }

        private DescribedTaskRenderer CreateDescribed_Category()
        {
            var details = new DescribedTaskRenderer();
            details.DescriptionAspectName = "Category_Description";
            details.TitleFont = new Font("Tahoma", 11F, FontStyle.Bold);
            details.DescriptionFont = new Font("Tahoma", 9F);
            details.ImageTextSpace = 8;
            details.TitleDescriptionSpace = 1;
            details.UseGdiTextRendering = true;
            return details;
        }

        private DescribedTaskRenderer CreateDescribed_User()
        {
            var details = new DescribedTaskRenderer();
            details.DescriptionAspectName = "User_Name";
            details.TitleFont = new Font("Tahoma", 11F, FontStyle.Bold);
            details.DescriptionFont = new Font("Tahoma", 9F);
            details.ImageTextSpace = 8;
            details.TitleDescriptionSpace = 1;
            details.UseGdiTextRendering = true;
            return details;
        }

        private DescribedTaskRenderer CreateDescribed_Unit()
        {
            var details = new DescribedTaskRenderer();
            details.DescriptionAspectName = "Unit_Description";
            details.TitleFont = new Font("Tahoma", 11F, FontStyle.Bold);
            details.DescriptionFont = new Font("Tahoma", 9F);
            details.ImageTextSpace = 8;
            details.TitleDescriptionSpace = 1;
            details.UseGdiTextRendering = true;
            return details;
        }

        /// <summary>
        /// Toggles grouping. In List view it refuses and unchecks the item. Otherwise the check
        /// state flips, groups are built when turning on, and BuildList(true) redraws the rows
        /// either way.
        /// </summary>
        private void groupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fastListView.View == View.List)
            {
                groupToolStripMenuItem.Checked = false;
                MessageBox.Show("ListView's cannot show groups when in List view.");
                return;
            }

            groupToolStripMenuItem.Checked = !groupToolStripMenuItem.Checked;
            if (groupToolStripMenuItem.Checked == true)
            {
                fastListView.ShowGroups = true;
                fastListView.ShowItemCountOnGroups = true;
                if (fastListView.ShowGroups == true) fastListView.BuildGroups();
            }
            else
            {
                fastListView.ShowGroups = false;
            }

            fastListView.BuildList(true);
        }

        private void addNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            add_items();
        }

        private void removeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            remove_items();
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            edit_items();
        }

        /// <summary>
        /// Obj is dynamic, so PrintInfor binds at run time and the selected record type must
        /// provide it.
        /// </summary>
        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Obj = fastListView.SelectedObject;
            if (Obj == null) return;
            Obj.PrintInfor();
        }

        /// <summary>
        /// Reloads the current page, or all pages when the search option is checked, without the
        /// filter text.
        /// </summary>
        private void synchAPIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            call_api_get();
        }

        /// <summary>
        /// Every text change sends a new request with the box's text as search_string; the page
        /// sent still follows the Search All Page option.
        /// </summary>
        private void textBoxFilterFast_TextChanged(object sender, EventArgs e)
        {
            call_api_get(text_search: textBoxFilterFast.Text);
        }

        private void cbbItemsPerPage_SelectedValueChanged(object sender, EventArgs e)
        {
            // The unboxing cast needs the combo box items to be boxed uint values.
            // FillListviewData then reloads at once with the new size and the current page kept.
            MyPagingListview.num_items_per_page = (uint)cbbItemsPerPage.SelectedValue;
            FillListviewData();
        }

        private void nbUpdownPage_ValueChanged(object sender, EventArgs e)
        {
            // The decimal spinner value becomes the page number. This handler also runs when
            // btn_ctrl_page assigns Value, which is how the arrow buttons trigger a reload.
            MyPagingListview.cur_page = (uint)nbUpdownPage.Value;

            FillListviewData();
        }

        /// <summary>
        /// Shared by both arrow buttons and by Ctrl+Left/Right. The switch depends on the designer
        /// names btnNextPage and btnBackPage, and the method only moves cur_page and the spinner,
        /// leaving the load to nbUpdownPage_ValueChanged.
        /// </summary>
        private void btn_ctrl_page(object sender, EventArgs e)
        {
            //Get name button
            var button = sender as Button;
            if (button != null)
                switch (button.Name)
                {
                    case "btnNextPage":
                        MyPagingListview.cur_page++;
                        nbUpdownPage.Value = MyPagingListview.cur_page;
                        break;
                    case "btnBackPage":
                        // On page 1, Back leaves cur_page at 1. Assigning the unchanged Value
                        // raises no ValueChanged, so nothing reloads.
                        if (MyPagingListview.cur_page > 1) MyPagingListview.cur_page--;
                        nbUpdownPage.Value = MyPagingListview.cur_page;
                        break;
                }
        }

        /// <summary>
        /// Deletes the selected record on the server; on success it shows the server message, logs
        /// the delete and takes myData out of the list. Being async void, it returns to
        /// remove_items at the first await, and any later exception surfaces on the UI context
        /// instead of reaching the caller.
        /// </summary>
        private async void call_api_remove(object myData)
        {
            Obj = fastListView.SelectedObject;
            if (Obj == null) return;

            object del_obj = null;
            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_ASSY:
                    //create request
                    var obj_assy = new
                    {
                        route = APIParamCustomer.list_router[3],
                        action = APIParamCustomer.list_action[0],
                        table = "assys",
                        id = (Obj as WebAssy).assy_id
                    };
                    // Wraps the route, action, table name and id under data, next to the API_Type
                    // for an assembly delete.
                    del_obj = new { api_type = API_Type.Del_WebAssy, data = obj_assy };
                    break;
                case SQLTable.TABLE_WEB_PCBMODEL:
                    var obj_pcbmodel = new
                    {
                        route = APIParamCustomer.list_router[3],
                        action = APIParamCustomer.list_action[0],
                        table = "models",
                        id = (Obj as WebPCBModel).model_id
                    };
                    del_obj = new { api_type = API_Type.Del_WebPCBModel, data = obj_pcbmodel };
                    break;
                default:
                    // Other tables return before any request is sent.
                    return;
            }

            //call api
            var result = await PrinenoApi.CallAPI(del_obj);

            //check status
            if (result.status == MyDefine.API_OK)
            {
                //show
                DialogMessage message_Dialog = new DialogMessage(result.status, result.message);
                // The server's status and message are shown before the local list changes.
                message_Dialog.ShowDialog();
                //update
                switch (Type_Table)
                {
                    case SQLTable.TABLE_WEB_ASSY:
                        //cast obj
                        string del_assy = "Delete assy Serial = " + (myData as WebAssy).assy_id;
                        MyLog.LogData(del_assy, null, LogType.DATA);
                        break;
                    case SQLTable.TABLE_WEB_PCBMODEL:
                        string del_model = "Delete model = " + (myData as WebPCBModel).model_id;
                        MyLog.LogData(del_model, null, LogType.DATA);
                        break;
                    default:
                        MessageBox.Show("Not support this type table " + Type_Table);
                        return;
                }

                // Only the record deleted on the server leaves the view and List_Obj, whatever is
                // selected now.
                fastListView.RemoveObject(myData);
                List_Obj.Remove(myData);
            }
            else
            {
                DialogMessage message_Dialog = new DialogMessage(result.status, result.message);
                message_Dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Clears the view, asks the API for one page, or "all" when Search All Page is checked, of
        /// the current record type with the given search text, and shows the returned list. Callers
        /// do not await it, so overlapping calls, as from fast typing in the filter box, each clear
        /// the view, and the response that arrives last decides what is shown.
        /// </summary>
        public async void call_api_get(string text_search = "", string category_search = "", string warehouse_search = "")
        {
            // Clearing first means the list stays empty while the request is in flight, and also
            // after a failed request or with an unknown table.
            if (List_Obj != null) List_Obj.Clear();
            fastListView.ClearObjects();

            // For example, with the option unchecked and cur_page 3 the request carries page "3";
            // with it checked it carries "all" whatever the page.
            string page_search = SearchAllPage.Checked ? "all" : MyPagingListview.cur_page.ToString();

            //Create parameter base on BASE IN VIEW
            object get_obj = null;
            switch (Type_Table)
            {
                // Assemblies and PCB models use different route entries, 1 and 0, but the same
                // action entry and the same paging fields.
                case SQLTable.TABLE_WEB_ASSY:
                    //create request
                    get_obj = new
                    {
                        route = APIParamCustomer.list_router[1],
                        action = APIParamCustomer.list_action[1],
                        api_type = API_Type.Get_WebAssy,
                        page = page_search,
                        item_per_page = MyPagingListview.num_items_per_page,
                        search_string = text_search
                    };
                    break;
                case SQLTable.TABLE_WEB_PCBMODEL:
                    //create request
                    get_obj = new
                    {
                        route = APIParamCustomer.list_router[0],
                        action = APIParamCustomer.list_action[1],
                        api_type = API_Type.Get_WebPCBModel,
                        page = page_search,
                        item_per_page = MyPagingListview.num_items_per_page,
                        search_string = text_search
                    };
                    break;
                default:
                    return;
            }

            //call api
            var result = await PrinenoApi.CallAPI(get_obj);
            if (result.status == MyDefine.API_OK)
            {
                // The returned list replaces List_Obj as a whole, so later Add and Remove calls
                // act on the API's list object.
                List_Obj = result.list_data;
                fastListView.SetObjects(List_Obj);
                fastListView.Update();
            }
            else
            {
                // On failure the view stays cleared and the status and message are shown in a
                // dialog.
                DialogMessage message_Dialog = new DialogMessage(result.status, result.message);
                message_Dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Caches an image in the shared image list under its URL and downloads it on a pool
        /// thread. A failed download stores Resources.heart instead, so the same URL is not fetched
        /// again.
        /// </summary>
        public static async void RunTaskDownloadImg(string url)
        {
            if (!MyLib.IsImagePath(url)) return;
            // URLs already cached, including ones that fell back to the placeholder, return at
            // once.
            if (MyParam.my_image_list.Images.ContainsKey(url)) return;

            // Yielding here lets the caller return first. The download runs on a pool thread and
            // the rest as a continuation on the captured context.
            await Task.Delay(1);

            var img = await Task.Run(() => MyLib.Download_Image(url));
            if (img != null)
            {
                MyParam.my_image_list.Images.Add(url, img);
            }
            else
            {
                MyParam.my_image_list.Images.Add(url, Resources.heart);
            }
        }

        /// <summary>
        /// Opens the dialog for the selected record and, on OK, appends the dialog's MyData to
        /// List_Obj and the view. Whatever the dialog result, FillListviewData then clears the view
        /// and reloads the page from the API, so the appended object shows only until that response
        /// arrives.
        /// </summary>
        private void edit_items()
        {
            Obj = fastListView.SelectedObject;
            // With nothing selected it returns before any dialog and without reloading.
            if (Obj == null) return;

            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_PCBMODEL:
                    // The using block disposes the dialog whether or not it was confirmed.
                    using (DialogPCBModel dialogPCBModel = new DialogPCBModel(SQLTable.TABLE_WEB_PCBMODEL, Obj))
                    {
                        if (dialogPCBModel.ShowDialog() == DialogResult.OK)
                        {
                            List_Obj.Add(dialogPCBModel.MyData);
                            fastListView.AddObject(dialogPCBModel.MyData);
                        }
                    }

                    break;

                case SQLTable.TABLE_WEB_ASSY:
                    using (DialogAssy dialogForm = new DialogAssy(SQLTable.TABLE_WEB_ASSY, Obj))
                    {
                        if (dialogForm.ShowDialog() == DialogResult.OK)
                        {
                            List_Obj.Add(dialogForm.MyData);
                            fastListView.AddObject(dialogForm.MyData);
                        }
                    }

                    break;
                default:
                    MessageBox.Show("Check table type");
                    break;
            }
            FillListviewData();
        }

        /// <summary>
        /// Follows edit_items with an empty dialog. It runs even with nothing selected, and it
        /// always ends with a reload, including after the warning for an unknown table.
        /// </summary>
        private void add_items()
        {
            switch (Type_Table)
            {
                case SQLTable.TABLE_WEB_PCBMODEL:
                    DialogPCBModel dialogPCB = new DialogPCBModel(SQLTable.TABLE_WEB_PCBMODEL);
                    if (dialogPCB.ShowDialog() == DialogResult.OK)
                    {
                        List_Obj.Add(dialogPCB.MyData);
                        fastListView.AddObject(dialogPCB.MyData);
                    }

                    // Disposed explicitly, because a form shown with ShowDialog is only hidden,
                    // not disposed, when it closes.
                    dialogPCB.Dispose();
                    break;

                case SQLTable.TABLE_WEB_ASSY:
                    DialogAssy dialogForm = new DialogAssy(SQLTable.TABLE_WEB_ASSY);
                    if (dialogForm.ShowDialog() == DialogResult.OK)
                    {
                        List_Obj.Add(dialogForm.MyData);
                        fastListView.AddObject(dialogForm.MyData);
                    }

                    dialogForm.Dispose();
                    break;
                default:
                    MessageBox.Show("Check table type");
                    break;
            }
            FillListviewData();
        }

        /// <summary>
        /// Asks for confirmation, then deletes the single SelectedObject, either through the API or
        /// only locally, depending on is_using_api.
        /// </summary>
        private void remove_items()
        {
            using (DialogYesNo dialogYesNo = new DialogYesNo("Delete Item(s)", $"Are you sure want to \ndelele {fastListView.SelectedObjects.Count} item(s)?"))
            {
                // Only Cancel aborts; any other dialog result goes on to delete.
                if (dialogYesNo.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (MyParam.parameter.common_param.is_using_api)
            {
                // call_api_remove is not awaited, so this method returns before the server
                // answers.
                call_api_remove(fastListView.SelectedObject);
            }
            else
            {
                // Without the API, the record leaves only the view and List_Obj; nothing is
                // reloaded.
                object selected = fastListView.SelectedObject;
                fastListView.RemoveObject(selected);
                List_Obj.Remove(selected);
            }
        }

        /// <summary>
        /// Opens the search options menu just below the custom button. The point is the box's width
        /// minus the button width, at the box's bottom, turned into screen coordinates; with the
        /// designer sizes, 143 - 27 gives x 116 and y 32 in box coordinates.
        /// </summary>
        private void CustomButton_Click(object sender, EventArgs e)
        {
            Console.WriteLine(sender.ToString());
            Point pt = new Point(textBoxFilterFast.Width - textBoxFilterFast.CustomButton.Width, textBoxFilterFast.Height);
            pt = textBoxFilterFast.PointToScreen(pt);
            contextMenuSearch.Show(pt);
        }

        /// <summary>
        /// Edit and Delete start disabled in the designer, and within this control only a selection
        /// of the current record type turns them on.
        /// </summary>
        private void Enable_Button()
        {
            btnEdit.Enabled = true;
            btnDel.Enabled = true;
        }

        private void Disable_Button()
        {
            btnEdit.Enabled = false;
            btnDel.Enabled = false;
        }

        /// <summary>
        /// The buttons and the context menu share add_items, edit_items and remove_items, so both
        /// paths behave the same.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            add_items();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            edit_items();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            remove_items();
        }

        //Event
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts are checked before the focused child control sees the key. Returning true
            // consumes the key, so these keys never reach the filter box or the list, except Delete
            // while the filter box has the focus.
            if (keyData == (Keys.N | Keys.Control))
            {
                // PerformClick sends Ctrl+N along the same path as clicking Create; the key is
                // consumed even when the button is hidden.
                if (btnCreate.Visible) btnCreate.PerformClick();
                return true;
            }
            else
            if (keyData == Keys.F2)
            {
                if (btnEdit.Visible) btnEdit.PerformClick();
                return true;
            }
            else
            if (keyData == Keys.Delete && !textBoxFilterFast.ContainsFocus)
            {
                // Delete is left to the filter box while it has focus, so deleting text there does
                // not delete a record.
                if (btnDel.Visible) btnDel.PerformClick();
                return true;
            }
            else
            if (keyData == Keys.F5)
            {
                // F5 reloads without passing the filter text.
                call_api_get();
                return true;
            }
            else
            if (keyData == (Keys.F | Keys.Control))
            {
                textBoxFilterFast.Focus();
                return true;
            }
            else
            if (keyData == (Keys.Control | Keys.Right))
            {
                // PerformClick passes the button as sender, so btn_ctrl_page picks the branch by
                // the button's name.
                btnNextPage.PerformClick();
                return true;
            }
            else
            if (keyData == (Keys.Control | Keys.Left))
            {
                btnBackPage.PerformClick();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
