/*
 * Tests for the home form: its chart of models with Processing, Pass and Fail series, refresh by
 * menu or timer, zoom reset, the search pop-up and paging. Models gives Views.Run a setup that
 * creates the named models on the test server before the form loads. The helpers read the chart's
 * x-axis labels, click menu items and reach the pop-up and the search box. Request counts taken
 * after Views.Settle show when home stays quiet.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.WinForms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Froms;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Sources;
using TraceabilityProduct.UserControlForm;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class HomeTests
    {
        private static string[] Labels(FormHome home) => home.cartesianChart1.AxisX[0].Labels.ToArray();

        private static void Click(FormHome home, string item) => Ui.Get<ToolStripMenuItem>(home, item).PerformClick();

        /// <summary>
        /// Each name is created on the server in the order given, and the chart labels follow that
        /// order.
        /// </summary>
        private static Action<ApiServer> Models(params string[] names) => server =>
        {
            foreach (string name in names) server.CreateModel(name);
        };

        private static UCListViewPaging Popup(FormHome home) => Ui.Get<UCListViewPaging>(home, "ucListViewPaging");

        private static TextBox SearchBox(FormHome home) => Ui.Get<TextBox>(home, "ModelSearchTextbox");

        private static void DoubleClick(UCListViewPaging popup, int row)
        {
            popup.fastListView.Items[row].Selected = true;
            // The row is selected first, then the list's OnDoubleClick is raised, as a user's
            // double-click would do.
            Ui.Call(popup.fastListView, "OnDoubleClick", EventArgs.Empty);
        }

        [Fact]
        public void ChartShowsTheModelsAndFollowsUpdateTimerAndResetZoom()
        {
            Views.Run(VIEW.HOME, Models("Alpha", "Beta"), (main, server) =>
            {
                FormHome home = main.formHome;
                CartesianChart chart = home.cartesianChart1;
                Assert.Equal(new[] { "Alpha", "Beta" }, Labels(home));
                Assert.Equal(new[] { "Processing", "Pass", "Fail" }, chart.Series.Select(s => s.Title));
                // Each series holds one value per model, two here.
                Assert.All(chart.Series, s => Assert.Equal(2, s.Values.Count));

                // A model added on the server shows only after a refresh, here from the update
                // menu.
                server.CreateModel("Gamma");
                Click(home, "updateToolStripMenuItem");
                Ui.WaitFor(() => Labels(home).Length == 3);
                Assert.All(chart.Series, s => Assert.Equal(3, s.Values.Count));

                server.CreateModel("Delta");
                // A short interval lets a timer tick pick up Delta within the wait. The timer is
                // stopped afterwards so it makes no further changes.
                home.timerUpdate.Interval = 100;
                Ui.WaitFor(() => Labels(home).SequenceEqual(new[] { "Alpha", "Beta", "Gamma", "Delta" }));
                home.timerUpdate.Stop();

                var axes = new[] { chart.AxisX[0], chart.AxisY[0] };
                foreach (var axis in axes)
                {
                    axis.MinValue = 1;
                    axis.MaxValue = 2;
                }
                Click(home, "resetZoomToolStripMenuItem");
                // A reset leaves both limits NaN, which lets LiveCharts size the axes itself
                // again.
                Assert.All(axes, axis => Assert.True(double.IsNaN(axis.MinValue) && double.IsNaN(axis.MaxValue)));
            });
        }

        [Fact]
        public void HomeSendsNoRequestWhileAnotherViewIsShown()
        {
            // Starting on the model view means home is not shown.
            Views.Run(VIEW.MODEL, Models("Alpha"), (main, server) =>
            {
                FormHome home = main.formHome;
                server.CreateModel("Beta");
                // Settling first makes the count include all startup requests.
                Views.Settle(server);
                int requests = server.Requests;
                Click(home, "updateToolStripMenuItem");
                // The tick handler is called directly, so the check does not hang on timing.
                Ui.Call(home, "timerUpdate_Tick", home.timerUpdate, EventArgs.Empty);
                Views.Settle(server);
                Assert.Equal(requests, server.Requests);
                // Beta was created after the chart loaded and stays absent.
                Assert.Equal(new[] { "Alpha" }, Labels(home));
            });
        }

        [Fact]
        public void SearchBoxPopupFiltersThroughTheApiAndPicksAModel()
        {
            Views.Run(VIEW.HOME, Models("Alpha", "Beta", "Gamma"), (main, server) =>
            {
                FormHome home = main.formHome;
                TextBox box = SearchBox(home);
                UCListViewPaging popup = Popup(home);
                var panel = Ui.Get<Panel>(home, "panelFind");

                box.Focus();
                // Focusing the box opens the panel, listing all three models.
                Ui.WaitFor(() => panel.Visible && popup.fastListView.GetItemCount() == 3);
                popup.btnHide.PerformClick();
                Assert.False(panel.Visible);

                // Focus moves away and back to open the pop-up a second time.
                home.nbUpdownPage.Focus();
                box.Focus();
                Ui.WaitFor(() => panel.Visible);
                Views.Settle(server);
                // "et" occurs only in "Beta" among Alpha, Beta and Gamma, so one item remains.
                box.Text = "et";
                Ui.WaitFor(() => popup.fastListView.GetItemCount() == 1);
                DoubleClick(popup, 0);
                Assert.False(panel.Visible);
                Assert.Equal("Beta", box.Text);
                // Picking a model narrows the chart to that model alone.
                Ui.WaitFor(() => Labels(home).SequenceEqual(new[] { "Beta" }));
            });
        }

        [Fact]
        public void PagingControlsRequeryTheChart()
        {
            // Five models at two a page give pages of 2, 2 and 1.
            Views.WithItemsPerPage(2, () => Views.Run(VIEW.HOME, Models("M-a", "M-b", "M-c", "M-d", "M-e"), (main, server) =>
            {
                FormHome home = main.formHome;
                Action<string[]> wait = labels => Ui.WaitFor(() => Labels(home).SequenceEqual(labels));
                // The combo box items are uint, so the value is written as 2u.
                home.cbbItemsPerPage.SelectedItem = 2u;
                wait(new[] { "M-a", "M-b" });
                home.btnNextPage.PerformClick();
                wait(new[] { "M-c", "M-d" });
                home.nbUpdownPage.Value = 3;
                wait(new[] { "M-e" });
                home.btnBackPage.PerformClick();
                wait(new[] { "M-c", "M-d" });
                home.btnBackPage.PerformClick();
                wait(new[] { "M-a", "M-b" });

                Views.Settle(server);
                int requests = server.Requests;
                home.btnBackPage.PerformClick();
                Views.Settle(server);
                // Back on the first page, the page stays 1 and no request is sent.
                Assert.Equal(1, home.nbUpdownPage.Value);
                Assert.Equal(requests, server.Requests);
                Assert.Equal(new[] { "M-a", "M-b" }, Labels(home));
            }));
        }

        [Fact]
        public void PopupAddButtonCreatesTheModelOnTheServerAndListsIt()
        {
            Views.Run(VIEW.HOME, Models("Alpha"), (main, server) =>
            {
                UCListViewPaging popup = Popup(main.formHome);
                SearchBox(main.formHome).Focus();
                Ui.WaitFor(() => popup.fastListView.GetItemCount() == 1);
                Assert.Equal("Add a new Model", popup.btnAddItem.Text);

                // The hook fills the create dialog before the click opens it.
                Ui.OnDialog<DialogPCBModel>(d => Views.Fill(d, "Name", "Omega", "Code", "OC"));
                popup.btnAddItem.PerformClick();
                Assert.Contains(server.List("models"), m => (string)m["model_name"] == "Omega" && (string)m["model_code"] == "OC");
                // Omega joins the pop-up list after Alpha.
                Assert.Equal(new[] { "Alpha", "Omega" }, popup.fastListView.Items.Cast<ListViewItem>().Select(i => ((WebPCBModel)i.Tag).model_name));
            });
        }
    }
}
