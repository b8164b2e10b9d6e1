/*
 * Builds the main window. The saved settings are loaded into the shared MyParam.parameter, each
 * view is placed in its own tab, and MyParam.cur_view follows the selected tab. Closing can be
 * made to ask for confirmation first. The order of the AddView calls must match the VIEW enum,
 * because ShowView casts the tab index straight to VIEW.
 */
using System.Drawing;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Lib;
using TraceabilityProduct.UserControlForm;

namespace TraceabilityProduct.Froms
{
    /// <summary>
    /// The program's window: one tab for each view, in the order of VIEW.
    /// </summary>
    public class FormMain : Form
    {
        public TabControl tabControlMain = new TabControl { Dock = DockStyle.Fill };
        public FormHome formHome;
        public UCListViewPagingAPI ucAssy = new UCListViewPagingAPI();
        public UCListViewPagingAPI ucModel = new UCListViewPagingAPI();
        public FormSetting formSetting;
        public FormDevelopment formDevelopment;

        public FormMain()
        {
            Text = "Traceability Product";
            ClientSize = new Size(1200, 800);
            // Runs before the views below are built, so the loaded values are already in place
            // when they are made.
            SaveLoadParameter.Load_Parameter(MyParam.parameter);
            formHome = new FormHome();
            formSetting = new FormSetting();
            formDevelopment = new FormDevelopment();
            ucAssy.InitParam(SQLTable.TABLE_WEB_ASSY);
            ucModel.InitParam(SQLTable.TABLE_WEB_PCBMODEL);
            AddView("Home", formHome);
            AddView("Assy", ucAssy);
            AddView("Model", ucModel);
            AddView("Setting", formSetting);
            AddView("Development", formDevelopment);
            Controls.Add(tabControlMain);
            tabControlMain.SelectedIndexChanged += (sender, e) => ShowView();
            FormClosing += FormMain_FormClosing;
            // The handler above was attached after the tabs were added, so this call sets cur_view
            // for the first tab, which is shown at start.
            ShowView();
        }

        private void AddView(string title, Control view)
        {
            // A Form can sit inside another control only when it is not top level. Removing the
            // border lets it fill the tab like a panel.
            if (view is Form form)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
            }
            view.Dock = DockStyle.Fill;
            view.Visible = true;
            TabPage page = new TabPage(title);
            page.Controls.Add(view);
            tabControlMain.TabPages.Add(page);
        }

        /// <summary>
        /// Keeps MyParam.cur_view on the shown view; Home is refreshed each time it is shown.
        /// </summary>
        private void ShowView()
        {
            MyParam.cur_view = (VIEW)tabControlMain.SelectedIndex;
            if (MyParam.cur_view == VIEW.HOME && ViewPermision.home.view) formHome.search_model_from_DB();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!MyParam.parameter.common_param.ask_before_exit) return;
            using (DialogYesNo dialog = new DialogYesNo("Exit", "Do you want to close the program?"))
            {
                // Closing is cancelled only when the answer is Cancel, which is what No or
                // dismissing the dialog returns. Yes lets the window close.
                e.Cancel = dialog.ShowDialog() == DialogResult.Cancel;
            }
        }
    }
}
