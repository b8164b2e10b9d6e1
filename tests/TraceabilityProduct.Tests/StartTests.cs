/*
 * Starts the main window from a small config file and checks its five tabs and what each tab
 * holds. It also checks that the file's values were loaded and that MyParam.cur_view follows the
 * selected tab. It uses Ui.Run directly rather than Views.Run, so it sets config_file and closes
 * the window itself.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Froms;
using TraceabilityProduct.Lib;
using TraceabilityProduct.UserControlForm;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowHoldsTheFiveViewsAndFollowsTheShownOne()
        {
            Ui.Run(() =>
            {
                using (var server = new ApiServer())
                {
                    SaveLoadParameter.config_file = Path.GetTempFileName();
                    // Only three common_param fields are written; timer_reset_result 42 is checked
                    // later to prove the file was read.
                    File.WriteAllText(SaveLoadParameter.config_file, "{\"common_param\":{\"ask_before_exit\":false,\"timer_reset_result\":42,\"api_endpoint\":\"" + server.Url + "\"}}");
                    using (var main = new FormMain())
                    {
                        main.Show();
                        // Waiting for the three start-up requests keeps the asserts from running
                        // while their replies are still pending.
                        Ui.WaitFor(() => server.Requests >= 3);
                        Assert.Equal(new[] { "Home", "Assy", "Model", "Setting", "Development" }, main.tabControlMain.TabPages.Cast<TabPage>().Select(p => p.Text));
                        Assert.IsType<FormHome>(main.tabControlMain.TabPages[0].Controls[0]);
                        Assert.Equal(SQLTable.TABLE_WEB_ASSY, ((UCListViewPagingAPI)main.tabControlMain.TabPages[1].Controls[0]).Type_Table);
                        Assert.Equal(SQLTable.TABLE_WEB_PCBMODEL, ((UCListViewPagingAPI)main.tabControlMain.TabPages[2].Controls[0]).Type_Table);
                        Assert.IsType<FormSetting>(main.tabControlMain.TabPages[3].Controls[0]);
                        Assert.IsType<FormDevelopment>(main.tabControlMain.TabPages[4].Controls[0]);
                        Assert.Equal(42, MyParam.parameter.common_param.timer_reset_result);
                        Assert.Equal(VIEW.HOME, MyParam.cur_view);
                        // Index 2 is the Model tab, so cur_view must become VIEW.MODEL.
                        main.tabControlMain.SelectedIndex = 2;
                        Assert.Equal(VIEW.MODEL, MyParam.cur_view);
                        main.Close();
                    }
                    File.Delete(SaveLoadParameter.config_file);
                }
            });
        }
    }
}
