/*
 * Edits the shared settings object MyParam.parameter and runs an optional TCP server. At
 * construction each Init*Param method fills the controls: some by plain assignment and some by
 * data bindings that write back to the settings on every property change. The Update and Log
 * buttons share handlers that switch on the sender's Name and call the matching Get*Param method,
 * which copies the plain-assigned values back. Save runs UpdateAllParam before persisting, so
 * unsaved edits are included. The Open Server checkbox creates or stops the server held in
 * MyParam.server, and any data it receives is typed into the foreground window with SendKeys.
 */
using MaterialSkin.Controls;
using SimpleTcp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Sources;

namespace TraceabilityProduct.Froms
{
    public partial class FormSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the full template path, while the textbox shows only the file name; GetCommonParam
        /// writes this field back into the settings.
        /// </summary>
        string zpl_template_file = "";
        /// <summary>
        /// Holds the chosen log folder until GetCommonParam copies it into the settings.
        /// </summary>
        string folder_output_log = "";
        public FormSetting()
        {
            InitializeComponent();
            // Must run after InitializeComponent and before InitGui, because InitCommonParam reads
            // both fields to fill the textboxes.
            InitVariables();
            InitGui();
        }

        void InitVariables()
        {
            zpl_template_file = MyParam.parameter.common_param.zpl_template_file;
            folder_output_log = MyParam.parameter.common_param.folder_to_save_log;
        }
        void InitGui()
        {
            // DrawItem is raised only in an owner-draw mode, so this line must come before the
            // handler can paint any tab text.
            tabControlSetting.DrawMode = TabDrawMode.OwnerDrawFixed;
            tabControlSetting.DrawItem += new DrawItemEventHandler(this.TabControlSetting_DrawItem);

            //Add param to gui
            InitParams();

        }
        /// <summary>
        /// Paints each tab caption centred in its tab rectangle, bold for the selected tab and
        /// regular for the others, always in the highlight colour.
        /// </summary>
        private void TabControlSetting_DrawItem(object sender, DrawItemEventArgs e)
        {
            Rectangle _TabRect = tabControlSetting.GetTabRect(e.Index);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            if (e.Index == this.tabControlSetting.SelectedIndex)
            {
                e.Graphics.DrawString(tabControlSetting.TabPages[e.Index].Text,
                    new Font("Microsoft Sans Serif", 10, FontStyle.Bold, GraphicsUnit.Point),
                    System.Drawing.SystemBrushes.FromSystemColor(SystemColors.Highlight),
                    _TabRect,
                    sf);
            }
            else
            {
                e.Graphics.DrawString(tabControlSetting.TabPages[e.Index].Text,
                    new Font("Microsoft Sans Serif", 10, FontStyle.Regular, GraphicsUnit.Point),
                    System.Drawing.SystemBrushes.FromSystemColor(SystemColors.Highlight),
                    _TabRect,
                    sf);
            }
            sf.Dispose();
        }

        /// <summary>
        /// Init parameter to gui
        /// </summary>
        private void InitParams()
        {
            // Fills the API, FTP, label-print and common sections in turn; each method reads only
            // its own part of MyParam.parameter.
            InitAPIParam();
            InitFTPParam();
            InitLabelPrintParam();
            InitCommonParam();

        }

        private void chbxAutoPrintSKU_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void InitCommonParam()
        {
            chbxAskBeforExit.Checked = MyParam.parameter.common_param.ask_before_exit;
            // Only the file name is shown, for example a stored path ending in labels\box.zpl
            // displays as box.zpl.
            ZPLTemplateFileTextbox.Text = System.IO.Path.GetFileName(zpl_template_file);
            FolderOutputLogTextbox.Text = folder_output_log;
            // With OnPropertyChanged, every edit to the multiline box is written straight into
            // common_param.zpl_format, with no Update click needed.
            Binding bind = new Binding("Text", MyParam.parameter.common_param, "zpl_format", true, DataSourceUpdateMode.OnPropertyChanged);
            ZPLFormatTextbox.DataBindings.Add(bind);

            chbxOpenServer.Checked = MyParam.parameter.common_param.is_open_server;
            // The IP box shows the address that MyLib finds for this machine, not server_param.ip,
            // which is the address the server is actually started on.
            txtIPServer.Text = MyLib.GetLocalIPAddress();
            txtPortServer.Text = MyParam.parameter.common_param.server_param.port.ToString();

            // After this subscription each toggle runs the handler twice; the null and IsListening
            // checks make the second run do nothing.
            chbxOpenServer.CheckedChanged += ChbxOpenServer_CheckedChanged;


            // Formatting is enabled, so the text is parsed into the bound property's type on each
            // change, and text that will not parse is not stored.
            Binding bind1 = new Binding("Text", MyParam.parameter.common_param, "timer_update_chart", true, DataSourceUpdateMode.OnPropertyChanged);
            TimeUpdateChartTextbox.DataBindings.Add(bind1);

            Binding bind2 = new Binding("Text", MyParam.parameter.common_param, "timer_reset_result", true, DataSourceUpdateMode.OnPropertyChanged);
            TimeResetResultTextbox.DataBindings.Add(bind2);
        }

        /// <summary>
        /// Checked creates, wires and starts a server only when none exists. Unchecked stops and
        /// clears it only while it is listening. A server that exists but is not listening stays in
        /// MyParam.server, so checking again will not create a new one.
        /// </summary>
        private void ChbxOpenServer_CheckedChanged(object sender, EventArgs e)
        {
            if (chbxOpenServer.Checked)
            {
                if (MyParam.server == null)
                {
                    // Uses the IP and port already saved in server_param; values typed into the
                    // boxes take effect only after GetCommonParam stores them and the server is
                    // restarted.
                    MyParam.server = new SimpleTcpServer(MyParam.parameter.common_param.server_param.ip, MyParam.parameter.common_param.server_param.port);
                    MyParam.server.Events.ClientConnected += Events_ClientConnected;
                    MyParam.server.Events.ClientDisconnected += Events_ClientDisconnected;
                    MyParam.server.Events.DataReceived += Events_DataReceived;
                    MyParam.server.Start();
                    Console.WriteLine("Server start listening");
                }
            }
            else
            {
                if (MyParam.server != null)
                {
                    if (MyParam.server.IsListening)
                    {
                        MyParam.server.Stop();
                        Console.WriteLine("Server is listening -> stop server");
                        MyParam.server = null;
                    }
                }
            }
        }
        public delegate bool SetForeground();
        /// <summary>
        /// Returns whether SetForegroundWindow succeeded for this form. When called off the UI
        /// thread, it re-invokes itself on the UI thread through the delegate and returns that
        /// result.
        /// </summary>
        private bool SetForegroundGUI()
        {
            if (this.InvokeRequired)
            {

                return (bool)this.Invoke(new SetForeground(SetForegroundGUI));
            }
            else
            {
                return MyDefine.SetForegroundWindow(this.Handle);

            }
        }
        /// <summary>
        /// The message is built as "[host:port]: payload", with the bytes decoded as ASCII, so a
        /// byte above 127 becomes '?'. It is stored in server_param.data and logged, and it is
        /// typed with SendKeys only when the form could be brought to the foreground.
        /// </summary>
        private void Events_DataReceived(object sender, DataReceivedEventArgs e)
        {
            string text = "[" + e.IpPort + "]: " + Encoding.ASCII.GetString(e.Data);
            MyParam.parameter.common_param.server_param.data = text;

            Console.WriteLine(text);
            bool check_foreground = SetForegroundGUI();

            if (check_foreground)
            {
                SendKeys.SendWait(EscapeSendKeys(text));
                Console.WriteLine("send data: " + text);
            }
        }

        /// <summary>
        /// Escape characters that have a special meaning for SendKeys so the data is typed literally.
        /// </summary>
        private static string EscapeSendKeys(string value)
        {
            // Wraps each character that SendKeys treats as special in braces, so "a+b(1)" becomes
            // "a{+}b{(}1{)}" and is typed literally.
            return Regex.Replace(value, @"[+^%~(){}\[\]]", "{$0}");
        }

        private void Events_ClientDisconnected(object sender, ClientDisconnectedEventArgs e)
        {
            Console.WriteLine("[" + e.IpPort + "] client disconnected: " + e.Reason.ToString());
        }

        private void Events_ClientConnected(object sender, ClientConnectedEventArgs e)
        {
            Console.WriteLine("[" + e.IpPort + "] client connected");
        }

        /// <summary>
        /// Get parameter from gui
        /// </summary>
        private void GetCommonParam()
        {

            try
            {
                // These four values are copied without validation; only the IP and port below are
                // checked.
                MyParam.parameter.common_param.ask_before_exit = chbxAskBeforExit.Checked;
                MyParam.parameter.common_param.zpl_template_file = zpl_template_file;
                MyParam.parameter.common_param.folder_to_save_log = folder_output_log;
                MyParam.parameter.common_param.is_open_server = chbxOpenServer.Checked;

                // A port text such as "80a" fails TryParse, and then neither the port nor the IP
                // is written.
                bool check_port = int.TryParse(txtPortServer.Text, out int port);
                bool check_ip = MyLib.IsIPAddress(txtIPServer.Text);

                List<string> input_name = new List<string>();
                if (!check_ip)
                {
                    input_name.Add("Get Ip error");
                }
                if (!check_port)
                {
                    input_name.Add("Get Port error");
                }
                // If both checks fail the warning reads "Get Ip error, Get Port error is empty".
                // The server fields change only when the IP and port are both valid.
                if (input_name.Count > 0)
                {
                    string list_error = string.Join(", ", input_name);
                    MyLib.ShowDlgWarning(list_error + " is empty");
                }
                else
                {
                    MyParam.parameter.common_param.server_param.port = port;
                    MyParam.parameter.common_param.server_param.ip = txtIPServer.Text;
                }

            }
            catch (Exception ex)
            {
                MyLib.ShowDlgError(ex.Message);
            }
        }

        /// <summary>
        /// Init Label Print param to gui 
        /// </summary>
        private void InitLabelPrintParam()
        {
            // Every label-print field is bound with OnPropertyChanged, which is why
            // GetLabelPrintParam needs no copying step and the label-print Log case reads the
            // settings directly.
            Binding bind = new Binding("Checked", MyParam.parameter.labelprint_param, "auto_print", true, DataSourceUpdateMode.OnPropertyChanged);
            chbxAutoPrintSKU.DataBindings.Add(bind);
            Binding bind1 = new Binding("Value", MyParam.parameter.labelprint_param, "quantity_label", true, DataSourceUpdateMode.OnPropertyChanged);
            QuantityLabelUpdowm.DataBindings.Add(bind1);
            cbbLabelPrinter.DataSource = MyParam.list_printer;
            // The stored printer is selected when it is in the list, otherwise the first printer
            // is selected; with an empty list the combo is left with no selection.
            int index = MyParam.list_printer.IndexOf(MyParam.parameter.labelprint_param.printer);
            if (index >= 0)
                cbbLabelPrinter.SelectedIndex = index;
            else if (MyParam.list_printer.Count > 0)
                cbbLabelPrinter.SelectedIndex = 0;


            // The binding is added after the selection is made, so that later choices in the combo
            // flow into labelprint_param.printer.
            Binding bind2 = new Binding("SelectedValue", MyParam.parameter.labelprint_param, "printer", true, DataSourceUpdateMode.OnPropertyChanged);
            cbbLabelPrinter.DataBindings.Add(bind2);

            Binding bind3 = new Binding("Text", MyParam.parameter.labelprint_param, "user_string", true, DataSourceUpdateMode.OnPropertyChanged);
            UserStringTextbox.DataBindings.Add(bind3);
            Binding bind4 = new Binding("Text", MyParam.parameter.labelprint_param, "split_char", true, DataSourceUpdateMode.OnPropertyChanged);
            SplitCharacterTextbox.DataBindings.Add(bind4);
            Binding bind5 = new Binding("Text", MyParam.parameter.labelprint_param, "paper_width", true, DataSourceUpdateMode.OnPropertyChanged);
            PaperWidthTextbox.DataBindings.Add(bind5);

            Binding bind6 = new Binding("Text", MyParam.parameter.labelprint_param, "paper_height", true, DataSourceUpdateMode.OnPropertyChanged);
            PaperHeightTextbox.DataBindings.Add(bind6);

            Binding bind7 = new Binding("Text", MyParam.parameter.labelprint_param, "code_width", true, DataSourceUpdateMode.OnPropertyChanged);
            CodeWidthTextbox.DataBindings.Add(bind7);

            Binding bind8 = new Binding("Text", MyParam.parameter.labelprint_param, "code_height", true, DataSourceUpdateMode.OnPropertyChanged);
            CodeHeightTextbox.DataBindings.Add(bind8);

            Binding bind9 = new Binding("Text", MyParam.parameter.labelprint_param, "code_left", true, DataSourceUpdateMode.OnPropertyChanged);
            CodeLeftTextbox.DataBindings.Add(bind9);

            Binding bind10 = new Binding("Text", MyParam.parameter.labelprint_param, "code_top", true, DataSourceUpdateMode.OnPropertyChanged);
            CodeTopTextbox.DataBindings.Add(bind10);

            Binding bind11 = new Binding("Value", MyParam.parameter.labelprint_param, "code_magnification", true, DataSourceUpdateMode.OnPropertyChanged);
            CodeMagnificationUpdown.DataBindings.Add(bind11);
        }

        private void btnReloadListPrinter_Click(object sender, EventArgs e)
        {
            // Replaces the combo's source with a freshly queried list; MyParam.list_printer itself
            // is not changed.
            cbbLabelPrinter.DataSource = MyLib.Get_List_Printer();
        }

        /// <summary>
        /// Get label print param from gui
        /// </summary>
        private void GetLabelPrintParam()
        {
            try
            {

            }
            catch (Exception ex)
            {
                MyLib.ShowDlgError(ex.Message);
            }
        }

        /// <summary>
        /// Init FTP param to gui 
        /// </summary>
        private void InitFTPParam()
        {
            // These boxes are filled by plain assignment, so edits reach ftp_upload only when
            // GetFTPParam runs.
            txtFtpUrlImage.Text = MyParam.parameter.ftp_upload.url_img;
            txtFtpUsername.Text = MyParam.parameter.ftp_upload.username;
            txtFtpPassword.Text = MyParam.parameter.ftp_upload.password;
            txtFtpDestination.Text = MyParam.parameter.ftp_upload.destination;
        }

        /// <summary>
        /// Get FTP param from gui
        /// </summary>
        private void GetFTPParam()
        {
            try
            {
                MyParam.parameter.ftp_upload.url_img = txtFtpUrlImage.Text;
                MyParam.parameter.ftp_upload.username = txtFtpUsername.Text;
                MyParam.parameter.ftp_upload.password = txtFtpPassword.Text;
                MyParam.parameter.ftp_upload.destination = txtFtpDestination.Text;
            }
            catch (Exception ex)
            {
                MyLib.ShowDlgError(ex.Message);
            }
        }

        /// <summary>
        /// Init API param to gui 
        /// </summary>
        private void InitAPIParam()
        {
            txtAPIEndpoint.Text = MyParam.parameter.common_param.api_endpoint;
            // DataSource replaces the items listed in the designer. Setting SelectedIndex to 0
            // requires each list to have at least one entry, or the combo throws.
            cbbRouter.DataSource = APIParamCustomer.list_router;
            cbbRouter.SelectedIndex = 0;

            cbbAction.DataSource = APIParamCustomer.list_action;
            cbbAction.SelectedIndex = 0;
        }

        /// <summary>
        /// Get API param from gui
        /// </summary>
        private void GetAPIParam()
        {
            // Only the endpoint is stored; the router and action selections are not written to the
            // settings here.
            MyParam.parameter.common_param.api_endpoint = txtAPIEndpoint.Text;
        }

        private void btnSaveConfig_Click(object sender, EventArgs e)
        {

            // Copies the plain-assigned GUI values into MyParam.parameter first, so the saved data
            // matches what is on screen. A warning from GetCommonParam does not stop the save.
            UpdateAllParam();
            SaveLoadParameter.Save_Parameter(MyParam.parameter);

        }

        private void btnLoadConfig_Click(object sender, EventArgs e)
        {

            // Reloads into the same settings object. Controls filled by plain assignment are not
            // refreshed by this handler.
            SaveLoadParameter.Load_Parameter(MyParam.parameter);

        }

        /// <summary>
        /// Update all param from gui.
        /// </summary>
        public void UpdateAllParam()
        {
            // GetCommonParam runs last, so its IP or port warning appears after the other sections
            // have already been copied.
            GetAPIParam();
            GetFTPParam();
            GetLabelPrintParam();
            GetCommonParam();
        }

        /// <summary>
        /// Get param from gui of all tabpage and update.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UpdateParam(object sender, EventArgs e)
        {
            // Dispatches on the control's Name. A button whose name is not listed, such as
            // btnUpdateInventoryParam, reaches the default case and only shows its name in a
            // warning.
            string button_name = (sender as Button).Name;
            switch (button_name)
            {
                case "btnUpdateAPIParam":
                    GetAPIParam();
                    break;
                case "btnUpdateFTPParam":
                    GetFTPParam();
                    break;
                case "btnUpdateLabelPrintParam":
                    GetLabelPrintParam();
                    break;
                case "btnUpdateCommonParam":
                case "btnUpdateServerParam":
                    GetCommonParam();
                    break;
                default:
                    MyLib.ShowDlgWarning(button_name);
                    break;
            }
        }

        /// <summary>
        /// Log param of tabpage.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LogParam(object sender, EventArgs e)
        {
            // Each case refreshes the settings from the GUI where needed before printing them.
            // Unlisted names, such as btnLogServerParam or btnLogInventoryParam, show a warning
            // and then print the whole parameter set.
            string button_name = (sender as Button).Name;
            switch (button_name)
            {
                case "btnLogAPIParam":
                    GetAPIParam();
                    APIParamCustomer.Log();
                    break;
                case "btnLogFTPParam":
                    GetFTPParam();
                    MyParam.parameter.ftp_upload.PrintInfor();
                    break;
                case "btnLogLabelPrintParam":

                    MyParam.parameter.labelprint_param.PrintInfor();
                    break;
                case "btnLogCommonParam":
                    GetCommonParam();
                    MyParam.parameter.common_param.PrintInfor();
                    break;
                case "btnLogConfig":
                    MyParam.parameter.PrintInfor();
                    break;
                default:
                    MyLib.ShowDlgWarning(button_name);
                    MyParam.parameter.PrintInfor();
                    break;
            }
        }

        /// <summary>
        /// Change ZPL file label.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeFile(object sender, EventArgs e)
        {
            // Only the ZPL button is handled: the picked path is kept in the field and written to
            // the settings by GetCommonParam. An empty result, for example after a cancelled
            // dialog, leaves everything unchanged. btnChangeLabelFile reaches the default case.
            string button_name = (sender as Button).Name;
            switch (button_name)
            {
                case "btnChangeZPLFile":
                    string new_f = MyLib.OpenFileDialog(eTypeFile.File_ZPL, null);
                    if (!string.IsNullOrEmpty(new_f))
                    {
                        zpl_template_file = new_f;
                        ZPLTemplateFileTextbox.Text = System.IO.Path.GetFileName(zpl_template_file);

                    }
                    break;
                default:
                    MyLib.ShowDlgWarning(button_name);
                    MyParam.parameter.PrintInfor();
                    break;
            }
        }

        private void btnChangeFolderOutput_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current log folder. Unlike the ZPL file, a confirmed choice
            // is written to the settings at once as well as to the field and textbox.
            folderBrowserDlg.SelectedPath = MyParam.parameter.common_param.folder_to_save_log;
            if (folderBrowserDlg.ShowDialog() == DialogResult.OK)
            {
                MyParam.parameter.common_param.folder_to_save_log = folderBrowserDlg.SelectedPath;
                folder_output_log = folderBrowserDlg.SelectedPath;
                FolderOutputLogTextbox.Text = folderBrowserDlg.SelectedPath;
            }
        }
    }
}
