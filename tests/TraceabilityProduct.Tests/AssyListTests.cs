/*
 * Drives the assy list view (main.ucAssy) of the running program against the ApiServer script.
 * Each test seeds records through the setup action given to Views.Run, then uses buttons, shortcut
 * keys, the filter box and dialogs, and checks both the rows shown and the records on the server.
 * The list refreshes asynchronously, so rows are checked by polling with WaitRows. Dialogs are
 * answered by Ui.OnDialog handlers registered before the action that opens them, and outcomes are
 * read from Ui.Messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Lib;
using TraceabilityProduct.UserControlForm;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class AssyListTests
    {
        /// <summary>
        /// Creates a record straight on the server, as another client would, with fixed model id 7
        /// and user id 9, and returns the new assy_id from Data[0] of the reply.
        /// </summary>
        private static string CreateAssy(ApiServer server, string serial)
        {
            var assy = new { route = "assys", action = "create", assy_serial = serial, assy_model_id = "7", assy_user_id = "9" };
            return (string)server.Post(assy)["Data"][0]["assy_id"];
        }

        private static Action<ApiServer> Assys(params string[] serials) => server =>
        {
            foreach (string serial in serials) CreateAssy(server, serial);
        };

        private static string[] Serials(UCListViewPagingAPI list) => Views.Rows(list, "assy_serial");

        private static string[] OnServer(ApiServer server) => server.List("assys").Select(a => (string)a["assy_serial"]).ToArray();

        /// <summary>
        /// Waits until the shown serials equal the given ones in the same order; an extra, missing
        /// or reordered row keeps it waiting.
        /// </summary>
        private static void WaitRows(UCListViewPagingAPI list, params string[] serials)
        {
            Ui.WaitFor(() => Serials(list).SequenceEqual(serials));
        }

        [Fact]
        public void AssyListPagesSearchesAndSearchesAllPagesThroughTheApi()
        {
            // Five records at two per page give three pages: alpha-x and beta-x, gamma-y and
            // delta-y, then eps-y alone; Ctrl+Right and Ctrl+Left step like the next and back
            // buttons.
            Views.WithItemsPerPage(2, () => Views.Run(VIEW.ASSY, Assys("alpha-x", "beta-x", "gamma-y", "delta-y", "eps-y"), (main, server) =>
            {
                UCListViewPagingAPI list = main.ucAssy;
                Assert.Equal(5, list.fastListView.GetItemCount());

                // 2u, not 2: SelectedItem is matched by equality, and a boxed int never equals a
                // boxed uint.
                list.cbbItemsPerPage.SelectedItem = 2u;
                WaitRows(list, "alpha-x", "beta-x");
                list.btnNextPage.PerformClick();
                WaitRows(list, "gamma-y", "delta-y");
                Assert.True(Views.Key(list, Keys.Control | Keys.Right));
                WaitRows(list, "eps-y");
                Assert.True(Views.Key(list, Keys.Control | Keys.Left));
                WaitRows(list, "gamma-y", "delta-y");
                list.btnBackPage.PerformClick();
                WaitRows(list, "alpha-x", "beta-x");

                // Three records contain -y, yet at two rows per page eps-y stays out; once
                // SearchAllPage is clicked, the filter y shows all three, since no x record
                // contains a y.
                list.textBoxFilterFast.Text = "-y";
                WaitRows(list, "gamma-y", "delta-y");
                Views.Settle(server);
                Ui.Get<ToolStripMenuItem>(list, "SearchAllPage").PerformClick();
                list.textBoxFilterFast.Text = "y";
                WaitRows(list, "gamma-y", "delta-y", "eps-y");
            }));
        }

        [Fact]
        public void AssyCreateEditDeleteGoThroughTheDialogsAndTheServer()
        {
            Views.Run(VIEW.ASSY, Assys("first"), (main, server) => Views.WithLogFolder(temp =>
            {
                UCListViewPagingAPI list = main.ucAssy;
                string shown = null;
                // One handler serves both dialogs: the Create Assy title gets all three fields,
                // and any other title is taken as the edit dialog, whose prefilled values are
                // recorded before only Serial is changed.
                Ui.OnDialog<DialogAssy>(d =>
                {
                    if (d.Text == "Create Assy")
                    {
                        Views.Fill(d, "Serial", "second", "Model id", "3", "User id", "4");
                        return;
                    }
                    shown = Views.Field(d, "Serial") + "," + Views.Field(d, "Model id") + "," + Views.Field(d, "User id");
                    Views.Fill(d, "Serial", "second-b");
                });
                list.btnCreate.PerformClick();
                WaitRows(list, "first", "second");
                Assert.Contains(server.List("assys"), a => (string)a["assy_serial"] == "second" && (string)a["assy_model_id"] == "3" && (string)a["assy_user_id"] == "4");

                Views.Select(list, "assy_serial", "second");
                Assert.True(Views.Key(list, Keys.F2));
                // The edit dialog opened with the selected record's values, 3 and 4 from its
                // creation.
                Assert.Equal("second,3,4", shown);
                WaitRows(list, "first", "second-b");
                Assert.Equal(new[] { "first", "second-b" }, OnServer(server));

                // Index 0 on the server is first, since OnServer just returned first, then
                // second-b.
                string id = (string)server.List("assys")[0]["assy_id"];
                Ui.Messages.Clear();
                Ui.OnDialog<DialogYesNo>(d => d.DialogResult = DialogResult.Yes);
                // Both rows selected; the selection changes while the request is pending.
                foreach (ListViewItem item in list.fastListView.Items) item.Selected = true;
                Assert.True(Views.Key(list, Keys.Delete));
                Views.Select(list, "assy_serial", "second-b");
                // Only first is deleted and only one message follows, though both rows were
                // selected and the selection moved to second-b before the reply.
                WaitRows(list, "second-b");
                Assert.Equal(new[] { "second-b" }, OnServer(server));
                Assert.Equal(new[] { "200: Deleted assy " + id }, Ui.Messages);
                // The log file is named by today's date in the folder WithLogFolder supplies; its
                // last line must end with the deleted id, on either line ending.
                string log = File.ReadAllText(Path.Combine(temp, "LOG_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
                Assert.Matches(@",DATA,Delete assy Serial = " + id + @"\r?\n$", log);
            }));
        }

        [Fact]
        public void ShortcutsActOnTheListAndLogPrintsTheSelectedRow()
        {
            Views.Run(VIEW.ASSY, Assys("first"), (main, server) =>
            {
                UCListViewPagingAPI list = main.ucAssy;
                Ui.Messages.Clear();

                // Without a selected row, Edit and Delete do nothing.
                Assert.True(Views.Key(list, Keys.F2));
                Assert.True(Views.Key(list, Keys.Delete));
                Assert.Empty(Ui.Messages);

                Assert.True(Views.Key(list, Keys.Control | Keys.N));
                // No handler is registered in this test, so the Create Assy dialog is recorded as
                // unanswered.
                Assert.Equal(new[] { "unanswered Create Assy" }, Ui.Messages);

                CreateAssy(server, "by-other-client");
                Views.Settle(server);
                // by-other-client was added on the server only; F5 reloads the list and shows it
                // after first.
                Assert.True(Views.Key(list, Keys.F5));
                WaitRows(list, "first", "by-other-client");

                Assert.True(Views.Key(list, Keys.Control | Keys.F));
                Assert.True(list.textBoxFilterFast.Focused);

                Views.Select(list, "assy_serial", "by-other-client");
                // The log menu item prints only the selected row's fields.
                string printed = Views.Printed(() => Ui.Get<ToolStripMenuItem>(list, "logToolStripMenuItem").PerformClick());
                Assert.Contains("assy_serial = by-other-client", printed);
                Assert.DoesNotContain("assy_serial = first", printed);
            });
        }

        [Fact]
        public void DeleteTheServerRefusesKeepsTheRow()
        {
            string id = null;
            Views.Run(VIEW.ASSY, server => id = CreateAssy(server, "gone"), (main, server) =>
            {
                UCListViewPagingAPI list = main.ucAssy;
                // The record is removed on the server through a generic data route, while the list
                // still shows it.
                server.Post(new { route = "data", action = "delete", table = "assys", id = id });

                Ui.Messages.Clear();
                Ui.OnDialog<DialogYesNo>(d => d.DialogResult = DialogResult.Yes);
                Views.Select(list, "assy_serial", "gone");
                list.btnDel.PerformClick();
                Ui.WaitFor(() => Ui.Messages.Count == 1);
                // The server answers 404, the message carries that status, and the row stays in
                // the list.
                Assert.Equal("404: Assy " + id + " not found", Ui.Messages[0]);
                Assert.Equal(new[] { "gone" }, Serials(list));
            });
        }
    }
}
