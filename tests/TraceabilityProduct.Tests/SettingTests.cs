/*
 * Drives the Setting view of the main window through its on-screen controls and checks what
 * reaches the shared MyParam.parameter. Each test runs inside Views.Run, which opens the window
 * against an ApiServer. The helpers Field, Type and Click find a control by name, select every tab
 * page around it so it is shown, and then act on it as a user would. Dialogs that a click opens
 * are answered by Ui's timer, and their messages are read back from Ui.Messages. Some steps put
 * api_endpoint back because MyParam is shared by later tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using TraceabilityProduct.Froms;
using TraceabilityProduct.Lib;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class SettingTests
    {
        /// <summary>
        /// The named control of the Setting view, brought on screen (its tab pages selected).
        /// </summary>
        private static T Field<T>(FormMain main, string name) where T : Control
        {
            // Find searches nested controls, and Single throws if the name matches no control or
            // more than one, so a renamed or duplicated control fails the test here.
            T control = (T)main.formSetting.Controls.Find(name, true).Single();
            // Walks every ancestor, so a control inside tab pages nested at several levels becomes
            // visible; a control on an unselected page reports Visible as false.
            for (Control c = control; c != null; c = c.Parent)
            {
                if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
            }
            // Lets the tab switch be processed before the caller reads or clicks the control.
            Application.DoEvents();
            return control;
        }

        private static void Type(FormMain main, string name, string text) => Field<TextBox>(main, name).Text = text;

        private static void Click(FormMain main, string name)
        {
            Button button = Field<Button>(main, name);
            // A hidden or disabled button fails here by name, instead of the click passing
            // unnoticed.
            Assert.True(button.Visible && button.Enabled, name + " is not on screen");
            button.PerformClick();
        }

        /// <summary>
        /// Types the address into the Server group, clicks its Update and returns server_param's.
        /// </summary>
        private static string UpdateServer(FormMain main, string ip, string port)
        {
            Type(main, "txtIPServer", ip);
            Type(main, "txtPortServer", port);
            Click(main, "btnUpdateServerParam");
            // Reads back from the shared parameter rather than from the text boxes, so the result
            // shows whether Update accepted the input.
            return MyParam.parameter.common_param.server_param.ip + ":" + MyParam.parameter.common_param.server_param.port;
        }

        [Fact]
        public void SettingShowsEveryParameterAndReloadListsTheLabelPrinter()
        {
            // The seed runs before the window opens, so the view fills its boxes from these values
            // at start.
            Views.Run(VIEW.SETTING, server =>
            {
                MyParam.parameter.labelprint_param = new LabelPrintParam { user_string = "LINE-7", code_height = 90, quantity_label = 2 };
                // ip is left unset, and the test expects txtIPServer to show
                // MyLib.GetLocalIPAddress() instead.
                MyParam.parameter.common_param.server_param = new ServerParam { port = 9123 };
                MyParam.parameter.common_param.timer_reset_result = 11;
            }, (main, server) =>
            {
                Parameter p = MyParam.parameter;
                var shown = new Dictionary<string, string>
                {
                    { "txtAPIEndpoint", server.Url },
                    { "UserStringTextbox", "LINE-7" },
                    { "CodeHeightTextbox", "90" },
                    { "QuantityLabelUpdowm", "2" },
                    { "cbbLabelPrinter", "label-printer" },
                    { "ZPLTemplateFileTextbox", Path.GetFileName(p.common_param.zpl_template_file) },
                    { "FolderOutputLogTextbox", p.common_param.folder_to_save_log },
                    { "ZPLFormatTextbox", p.common_param.zpl_format },
                    { "TimeResetResultTextbox", "11" },
                    { "txtPortServer", "9123" },
                    { "txtIPServer", MyLib.GetLocalIPAddress() }
                };
                foreach (var field in shown)
                {
                    Control control = Field<Control>(main, field.Key);
                    Assert.True(control.Visible, field.Key + " is not shown");
                    Assert.Equal(field.Value, control.Text);
                }
                // A checkbox has no text to compare, so its Checked state is matched against
                // ask_before_exit separately.
                Assert.Equal(p.common_param.ask_before_exit, Field<CheckBox>(main, "chbxAskBeforExit").Checked);

                var printers = Field<ComboBox>(main, "cbbLabelPrinter");
                // Emptying the list first means the Contains below can pass only if Reload filled
                // it again.
                printers.DataSource = new List<string>();
                Click(main, "btnReloadListPrinter");
                Assert.Contains("label-printer", printers.Items.Cast<string>());
            });
        }

        [Fact]
        public void UpdateButtonsCopyTheirGroupAndAWrongAddressIsNamed()
        {
            Views.Run(VIEW.SETTING, server => { }, (main, server) =>
            {
                // localhost names the same server but gives a different string, so the equality
                // proves Update copied the box.
                string endpoint = server.Url.Replace("127.0.0.1", "localhost");
                Type(main, "txtAPIEndpoint", endpoint);
                Click(main, "btnUpdateAPIParam");
                Assert.Equal(endpoint, MyParam.parameter.common_param.api_endpoint);
                // Put back so later requests use the original URL.
                MyParam.parameter.common_param.api_endpoint = server.Url;

                Assert.True(MyLib.IsIPAddress("192.168.1.10"));
                // Each of these must be rejected: three parts, an octet above 255, empty, null, a
                // leading space and a host name.
                Assert.DoesNotContain(new[] { "1.2.3", "256.1.1.1", "", null, " 127.0.0.1", "localhost" }, MyLib.IsIPAddress);
                MyParam.parameter.common_param.server_param = new ServerParam { ip = "127.0.0.1", port = 8888 };
                // Cleared so the checks below count only the warnings from these updates.
                Ui.Messages.Clear();
                Assert.Equal("127.0.0.1:8888", UpdateServer(main, "127.0.0", "7001"));
                // The ip is valid, but "70o1" is not a number, and again nothing changes: one bad
                // field blocks the whole group.
                Assert.Equal("127.0.0.1:8888", UpdateServer(main, "127.0.0.2", "70o1"));
                // One warning per rejected update, in the order they were made.
                Assert.Equal(new[] { "Warning: Get Ip error is empty", "Warning: Get Port error is empty" }, Ui.Messages);
                Assert.Equal("127.0.0.2:7001", UpdateServer(main, "127.0.0.2", "7001"));
                // The valid update adds no message, so the count stays at two.
                Assert.Equal(2, Ui.Messages.Count);

                // A folder picked in the dialog is kept by the next Update.
                Views.WithLogFolder(shown =>
                {
                    string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    // The handler ignores other forms by title, then selects the Personal node and
                    // presses OK as a user would.
                    Ui.OnDialog<Form>(f =>
                    {
                        if (f.Text != "Browse For Folder") return;
                        var tree = f.Controls.OfType<TreeView>().Single();
                        tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
                        f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    });
                    Click(main, "btnChangeFolderOutput");
                    Click(main, "btnUpdateCommonParam");
                    Assert.Equal(home, MyParam.parameter.common_param.folder_to_save_log);
                });
            });
        }

        [Fact]
        public void LogButtonsPrintTheirGroup()
        {
            Views.Run(VIEW.SETTING, server => { }, (main, server) =>
            {
                Ui.Messages.Clear();
                Type(main, "UserStringTextbox", "LOGGED");
                // Printed captures console output during the click, so the log buttons are judged
                // by what they write.
                string label = Views.Printed(() => Click(main, "btnLogLabelPrintParam"));
                Assert.Contains("---LabelPrintParam---", label);
                // The typed value must appear in the printed JSON without any Update click.
                Assert.Contains("\"user_string\": \"LOGGED\"", label);
                Assert.Contains("endpoint = " + server.Url, Views.Printed(() => Click(main, "btnLogAPIParam")));
                Type(main, "TimeResetResultTextbox", "17");
                string common = Views.Printed(() => Click(main, "btnLogCommonParam"));
                Assert.Contains("---CommonParam---", common);
                Assert.Contains("\"timer_reset_result\": 17", common);
                Assert.Contains("---Parameter---", Views.Printed(() => Click(main, "btnLogConfig")));
                // None of the log buttons may open a message dialog.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void SaveWritesTheConfigFileAndLoadReadsItBack()
        {
            Views.Run(VIEW.SETTING, server => { }, (main, server) =>
            {
                CommonParam common = MyParam.parameter.common_param;
                // A copy is taken before the list is replaced, so the comparison after Load is
                // against what was saved.
                List<uint> saved = common.list_items_per_page.ToList();
                string endpoint = server.Url.Replace("127.0.0.1", "localhost");
                Type(main, "txtAPIEndpoint", endpoint);
                Type(main, "UserStringTextbox", "SAVED");
                Click(main, "btnSaveConfig");
                // Views.Open points config_file at a fresh temp path, so this text can come only
                // from this Save.
                Assert.Contains(endpoint, File.ReadAllText(SaveLoadParameter.config_file));

                // Each value is moved away from what was saved, so Load must bring each one back.
                common.api_endpoint = server.Url;
                MyParam.parameter.labelprint_param.user_string = "CHANGED";
                common.list_items_per_page = new List<uint> { 7 };
                Click(main, "btnLoadConfig");
                // Deleted before the asserts so a failing assertion leaves no file behind.
                File.Delete(SaveLoadParameter.config_file);
                Assert.Equal(endpoint, common.api_endpoint);
                Assert.Equal("SAVED", MyParam.parameter.labelprint_param.user_string);
                Assert.Equal(saved, common.list_items_per_page);
                // Load must also refill the Home view's items-per-page choices from the loaded
                // list.
                Assert.Equal(saved, main.formHome.cbbItemsPerPage.Items.Cast<uint>());
                // Restored because the loaded endpoint is the localhost form.
                common.api_endpoint = server.Url;
            });
        }

        [Fact]
        public void OpenServerTypesWhatAClientSendsIntoTheFocusedBox()
        {
            Views.Run(VIEW.SETTING, server => { }, (main, server) =>
            {
                // The port was free a moment ago, so the server can bind it.
                int port = Ui.FreePort();
                MyParam.parameter.common_param.server_param = new ServerParam { ip = "127.0.0.1", port = port };
                var open = Field<CheckBox>(main, "chbxOpenServer");
                try
                {
                    // Checking the box is expected to start MyParam.server listening on
                    // server_param's address.
                    open.Checked = true;
                    Assert.True(MyParam.server.IsListening);
                    var box = Field<TextBox>(main, "txtAPIEndpoint");
                    box.Text = "";
                    // Activate and Focus make this text box the focused control, where the
                    // received text is expected to land.
                    main.Activate();
                    box.Focus();
                    using (var client = new TcpClient("127.0.0.1", port))
                    {
                        byte[] data = Encoding.ASCII.GetBytes("Serial 42 AB");
                        client.GetStream().Write(data, 0, data.Length);
                        // WaitFor pumps messages so the text can reach the box; Pump then lets
                        // further pending messages run before the client closes.
                        Ui.WaitFor(() => box.Text.EndsWith("Serial 42 AB"));
                        Ui.Pump(200);
                    }
                    // The typed text starts with the client's address (Mono types no brackets).
                    Assert.EndsWith("Serial 42 AB", box.Text);
                    Assert.EndsWith("Serial 42 AB", MyParam.parameter.common_param.server_param.data);
                }
                finally
                {
                    // In finally so the listener stops even when an assert fails, freeing the
                    // port.
                    open.Checked = false;
                }
                Assert.Null(MyParam.server);
                // Once the box is unchecked, connecting to the same port must be refused.
                Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port).Dispose());
            });
        }
    }
}
