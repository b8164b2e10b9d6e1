using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Sources;
using TraceabilityProduct.UserControlForm;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class ListViewPagingTests
    {
        /// <summary>
        /// Ids "1".."count"; names "Top board 03" for every third, else "Bottom board 01".
        /// </summary>
        private static List<WebPCBModel> Models(int count)
        {
            return Enumerable.Range(1, count).Select(i => new WebPCBModel
            {
                model_id = i.ToString(),
                model_name = (i % 3 == 0 ? "Top" : "Bottom") + " board " + i.ToString("00"),
                model_code = "C" + i
            }).ToList();
        }

        private static string[] Ids(UCListViewPaging uc) => uc.fastListView.Items.Cast<ListViewItem>().Select(item => ((WebPCBModel)item.Tag).model_id).ToArray();

        private static string[] Range(int from, int to) => Enumerable.Range(from, to - from + 1).Select(i => i.ToString()).ToArray();

        private static void PerPage(UCListViewPaging uc, uint count) => uc.cbbItemsPerPage.SelectedIndex = uc.cbbItemsPerPage.Items.IndexOf(count);

        /// <summary>
        /// A click on an item of the search menu (Mono's PerformClick skips the menu's ItemClicked).
        /// </summary>
        private static void SearchBy(ContextMenuStrip menu, string item)
        {
            Ui.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[item]));
        }

        /// <summary>
        /// The pop-up list on a shown form, 10 a page, holding models 1..count.
        /// </summary>
        private static void Run(int count, Action<UCListViewPaging> body)
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var uc = new UCListViewPaging { Dock = DockStyle.Fill };
                    form.Controls.Add(uc);
                    form.Show();
                    PerPage(uc, 10);
                    uc.InitParam(SQLTable.TABLE_WEB_PCBMODEL, Models(count));
                    body(uc);
                }
            });
        }

        [Fact]
        public void PopUpListPagesFiltersRebuildsAndGroupsLocally()
        {
            Run(23, uc =>
            {
                Assert.Equal(Range(1, 10), Ids(uc));
                Assert.Equal("3", uc.lbNumberPage.Text);
                uc.btnNextPage.PerformClick();
                Assert.Equal(Range(11, 20), Ids(uc));
                uc.btnLastPage.PerformClick();
                Assert.Equal(Range(21, 23), Ids(uc));
                Assert.Equal(3, uc.nbUpdownPage.Value);
                uc.btnBackPage.PerformClick();
                Assert.Equal(Range(11, 20), Ids(uc));
                uc.btnFirstPage.PerformClick();
                Assert.Equal(1, uc.nbUpdownPage.Value);
                PerPage(uc, 50);
                Assert.Equal(Range(1, 23), Ids(uc));
                Assert.Equal("1", uc.lbNumberPage.Text);

                // Any text, then prefix, then regex, through the search menu.
                uc.textBoxFilterFast.Text = "2";
                Assert.Equal(new[] { "2", "12", "20", "21", "22", "23" }, Ids(uc));
                uc.textBoxFilterFast.CustomButton.PerformClick();
                var menu = Ui.Get<ContextMenuStrip>(uc, "contextMenuSearch");
                SearchBy(menu, "Prefix");
                Assert.Equal(new[] { "2", "20", "21", "22", "23" }, Ids(uc));
                SearchBy(menu, "Regex");
                uc.textBoxFilterFast.Text = @"^2\d$|top";
                Assert.Equal(new[] { "3", "6", "9", "12", "15", "18", "20", "21", "22", "23" }, Ids(uc));
                SearchBy(menu, "AnyText");
                Assert.Empty(Ids(uc));
                uc.textBoxFilterFast.Text = "";

                // Rebuild shows the whole list; the group toggle turns groups on and off.
                PerPage(uc, 10);
                Ui.Get<ToolStripMenuItem>(uc, "rebuildToolStripMenuItem").PerformClick();
                Assert.Equal(Range(1, 23), Ids(uc));
                var group = Ui.Get<ToolStripMenuItem>(uc, "groupToolStripMenuItem");
                group.PerformClick();
                Assert.True(uc.fastListView.ShowGroups);
                Assert.Equal(23, uc.fastListView.Groups.Count);
                group.PerformClick();
                Assert.False(uc.fastListView.ShowGroups);
            });
        }

        [Fact]
        public void LocalPagingStaysInBoundsAndTheLastPageHoldsTheRemainder()
        {
            Run(23, uc =>
            {
                uc.btnBackPage.PerformClick();
                Assert.Equal(1, uc.nbUpdownPage.Value);
                Assert.Equal(Range(1, 10), Ids(uc));
                uc.btnLastPage.PerformClick();
                uc.btnNextPage.PerformClick();
                Assert.Equal(3, uc.nbUpdownPage.Value);
                Assert.Equal(Range(21, 23), Ids(uc));
                // More a page while on the last page: the page number falls to the new last page.
                PerPage(uc, 20);
                Assert.Equal("2", uc.lbNumberPage.Text);
                Assert.Equal(2, uc.nbUpdownPage.Value);
                Assert.Equal(Range(21, 23), Ids(uc));
                // 20 records at 10 a page make two full pages.
                PerPage(uc, 10);
                uc.InitParam(SQLTable.TABLE_WEB_PCBMODEL, Models(20));
                Assert.Equal("2", uc.lbNumberPage.Text);
                uc.btnLastPage.PerformClick();
                Assert.Equal(Range(11, 20), Ids(uc));
                // A cancelled add dialog leaves the page as it was.
                uc.btnAddItem.PerformClick();
                Assert.Equal(Range(11, 20), Ids(uc));
            });
        }

        [Fact]
        public void AnEmptyListShowsNoRows()
        {
            // Home fills the pop-up with what the API finds for the typed text, which can be nothing.
            Run(23, uc =>
            {
                uc.InitParam(SQLTable.TABLE_WEB_PCBMODEL, new List<WebPCBModel>());
                Assert.Empty(Ids(uc));
                Assert.Equal("0", uc.lbNumberPage.Text);
            });
        }
    }
}
