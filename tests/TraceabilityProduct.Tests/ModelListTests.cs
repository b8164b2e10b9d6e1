/*
 * Tests for the model list view, which creates, edits and deletes models through dialogs against
 * the test server. Each step is checked in both the list's rows and the server's stored models.
 * The second test has the server reject a create. The dialog must then stay open after its error
 * message, and nothing may change.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Lib;
using TraceabilityProduct.UserControlForm;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class ModelListTests
    {
        private static string[] Names(UCListViewPagingAPI list) => Views.Rows(list, "model_name");

        private static string[] OnServer(ApiServer server) => server.List("models").Select(m => (string)m["model_name"]).ToArray();

        [Fact]
        public void ModelListCreatesEditsAndDeletesThroughTheServer()
        {
            Views.Run(VIEW.MODEL, server => server.CreateModel("Alpha", "A"), (main, server) =>
            {
                UCListViewPagingAPI list = main.ucModel;
                Assert.Equal(new[] { "Alpha" }, Names(list));

                // Holds the edit dialog's prefilled name and code, joined with a comma.
                string shown = null;
                Ui.OnDialog<DialogPCBModel>(d =>
                {
                    // One hook serves both the create and the edit dialog, told apart by their
                    // title.
                    if (d.Text == "Create Model")
                    {
                        Views.Fill(d, "Name", "Beta", "Code", "B");
                        return;
                    }
                    shown = Views.Field(d, "Name") + "," + Views.Field(d, "Code");
                    Views.Fill(d, "Name", "Beta-2", "Code", "B2");
                });
                list.btnCreate.PerformClick();
                Ui.WaitFor(() => Names(list).SequenceEqual(new[] { "Alpha", "Beta" }));
                Assert.Contains(server.List("models"), m => (string)m["model_name"] == "Beta" && (string)m["model_code"] == "B");

                // A row must be selected before edit or delete acts on it.
                Views.Select(list, "model_name", "Beta");
                list.btnEdit.PerformClick();
                Assert.Equal("Beta,B", shown);
                Ui.WaitFor(() => Names(list).SequenceEqual(new[] { "Alpha", "Beta-2" }));
                Assert.Contains(server.List("models"), m => (string)m["model_name"] == "Beta-2" && (string)m["model_code"] == "B2");

                // Earlier messages are cleared, so only the delete's message remains.
                Ui.Messages.Clear();
                Ui.OnDialog<DialogYesNo>(d => ((Button)d.Controls.Find("btnOK", true)[0]).PerformClick());
                Views.Select(list, "model_name", "Alpha");
                list.btnDel.PerformClick();
                Ui.WaitFor(() => Names(list).SequenceEqual(new[] { "Beta-2" }));
                Assert.Equal(new[] { "Beta-2" }, OnServer(server));
                // Exactly one message is shown, the server's status and text for the delete.
                Assert.Equal(new[] { "200: Deleted model 1" }, Ui.Messages);
            });
        }

        [Fact]
        public void ErrorStatusFromTheServerKeepsTheDialogOpenAndTheListAsItWas()
        {
            Views.Run(VIEW.MODEL, server => server.CreateModel("Alpha"), (main, server) =>
            {
                DialogPCBModel dialog = null;
                DialogMessage shown = null;
                bool open_after_error = false;
                // Cancels the dialog once its message has closed: closing both modal loops in one
                // tick can leave Mono's loops waiting.
                var cancel = new Timer { Interval = 20 };
                cancel.Tick += (sender, e) =>
                {
                    if (shown == null || !shown.IsDisposed) return;
                    cancel.Stop();
                    // Taken before cancelling: a visible dialog with no result means the error did
                    // not close it.
                    open_after_error = dialog.Visible && dialog.DialogResult == DialogResult.None;
                    dialog.DialogResult = DialogResult.Cancel;
                };
                Ui.OnDialog<DialogPCBModel>(d =>
                {
                    dialog = d;
                    // An empty name makes the server answer with a 400 status.
                    Views.Fill(d, "Name", "", "Code", "X");
                    cancel.Start();
                });
                Ui.OnDialog<DialogMessage>(m =>
                {
                    shown = m;
                    m.Close();
                });
                // Ctrl+N opens the create dialog, and Key reports that the list handled the keys.
                Assert.True(Views.Key(main.ucModel, Keys.Control | Keys.N));
                // Both modal loops have ended by now, so the timer is no longer needed.
                cancel.Dispose();
                Assert.Equal("400: Missing field model_name", shown.Status + ": " + shown.Message);
                Assert.True(open_after_error);
                // Settling before the checks makes sure no late request changes the list or the
                // server.
                Views.Settle(server);
                Assert.Equal(new[] { "Alpha" }, Names(main.ucModel));
                Assert.Equal(new[] { "Alpha" }, OnServer(server));
            });
        }
    }
}
