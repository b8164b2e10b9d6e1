using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TraceabilityProduct.Froms;
using TraceabilityProduct.Lib;
using TraceabilityProduct.UserControlForm;

namespace TraceabilityProduct.Tests
{
    /// <summary>
    /// Opens and closes the program's main window against an ApiServer, with helpers to drive
    /// its views.
    /// </summary>
    public static class Views
    {
        static Views()
        {
            // Each API call blocks a pool thread and Mono completes it on another: a window's three
            // start calls could stall for seconds while Mono adds threads one by one.
            ThreadPool.SetMinThreads(32, 32);
        }

        /// <summary>
        /// On the UI thread: starts a server, seeds it, shows the main window on the view and runs
        /// the body; the window is closed even when the body fails (one left open keeps the test
        /// run from ending).
        /// </summary>
        public static void Run(VIEW view, Action<ApiServer> seed, Action<FormMain, ApiServer> body)
        {
            Ui.Run(() =>
            {
                using (var server = new ApiServer())
                {
                    seed(server);
                    FormMain main = Open(server, view);
                    try { body(main, server); }
                    finally { Close(main, server); }
                }
            });
        }

        /// <summary>
        /// The main window as it starts with no config file, shown on the view once its start
        /// requests are answered.
        /// </summary>
        public static FormMain Open(ApiServer server, VIEW view = VIEW.HOME)
        {
            SaveLoadParameter.config_file = Path.Combine(Path.GetTempPath(), "no-config-" + Guid.NewGuid() + ".json");
            MyParam.parameter.common_param.ask_before_exit = false;
            MyParam.parameter.common_param.is_using_api = true;
            int before = server.Requests;
            var main = new FormMain();
            main.Show();
            Ui.WaitFor(() => server.Requests >= before + 3);
            Settle(server);
            main.tabControlMain.SelectedIndex = (int)view;
            Settle(server);
            return main;
        }

        /// <summary>
        /// Pumps until the server has answered no new request for a while, so every reply the
        /// program waits for has reached it.
        /// </summary>
        public static void Settle(ApiServer server)
        {
            int answered;
            do
            {
                answered = server.Requests;
                Ui.Pump(300);
            } while (server.Requests != answered);
        }

        private static void Close(FormMain main, ApiServer server)
        {
            main.formHome.timerUpdate.Stop();
            Settle(server);
            MyParam.parameter.common_param.ask_before_exit = false;
            if (!main.IsDisposed) main.Close();
            main.Dispose();
            ForgetClosedViews();
        }

        /// <summary>
        /// Views never unsubscribe from the shared parameters; closed windows' lists would still
        /// query the API on a change.
        /// </summary>
        private static void ForgetClosedViews()
        {
            CommonParam common = MyParam.parameter.common_param;
            var handlers = (PropertyChangedEventHandler)typeof(CommonParam).GetField("PropertyChanged", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(common);
            foreach (PropertyChangedEventHandler handler in handlers?.GetInvocationList() ?? new Delegate[0])
            {
                if (handler.Target is Control view && view.IsDisposed) common.PropertyChanged -= handler;
            }
        }

        public static bool Key(Control control, Keys keys)
        {
            return (bool)Ui.Call(control, "ProcessCmdKey", new Message(), keys);
        }

        /// <summary>
        /// The rows the list shows, each as the value of the named property of its record.
        /// </summary>
        public static string[] Rows(UCListViewPagingAPI list, string property)
        {
            return list.fastListView.Items.Cast<ListViewItem>()
                .Select(item => (string)item.Tag.GetType().GetProperty(property).GetValue(item.Tag)).ToArray();
        }

        public static void Select(UCListViewPagingAPI list, string property, string value)
        {
            foreach (ListViewItem item in list.fastListView.Items)
                item.Selected = (string)item.Tag.GetType().GetProperty(property).GetValue(item.Tag) == value;
        }

        /// <summary>
        /// Fills the named text boxes of a dialog and clicks its OK button.
        /// </summary>
        public static void Fill(Form dialog, params string[] nameValues)
        {
            for (int i = 0; i < nameValues.Length; i += 2)
                dialog.Controls.Find(nameValues[i], true)[0].Text = nameValues[i + 1];
            ((Button)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
        }

        public static string Field(Form dialog, string name)
        {
            return dialog.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// Runs the action with Console.Out captured and returns what was written.
        /// </summary>
        public static string Printed(Action action)
        {
            TextWriter original = Console.Out;
            var text = new StringWriter();
            Console.SetOut(TextWriter.Synchronized(text));
            try { action(); }
            finally { Console.SetOut(original); }
            return text.ToString();
        }

        /// <summary>
        /// Points the log folder at a new empty folder for the action.
        /// </summary>
        public static void WithLogFolder(Action<string> action)
        {
            CommonParam common = MyParam.parameter.common_param;
            string shipped = common.folder_to_save_log;
            common.folder_to_save_log = TempFolder();
            try { action(common.folder_to_save_log); }
            finally { common.folder_to_save_log = shipped; }
        }

        /// <summary>
        /// Runs the action with one more items-per-page choice offered.
        /// </summary>
        public static void WithItemsPerPage(uint count, Action action)
        {
            Ui.Run(() => MyParam.parameter.common_param.list_items_per_page.Add(count));
            try { action(); }
            finally { Ui.Run(() => MyParam.parameter.common_param.list_items_per_page.Remove(count)); }
        }

        public static string TempFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "tp-" + Guid.NewGuid().ToString("N"))).FullName;
    }
}
