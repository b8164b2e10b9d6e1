/*
 * A test that closing the main form asks a yes/no question only while ask_before_exit is set, and
 * that the answer decides whether the form closes. The dialog hook counts each question and clicks
 * the button named by answer, which the test changes between closes.
 */
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Froms;
using TraceabilityProduct.Lib;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class ExitTests
    {
        [Fact]
        public void ClosingAsksFirstWhenAskBeforeExitIsSet()
        {
            Views.Run(VIEW.HOME, server => { }, (main, server) =>
            {
                int asked = 0;
                string answer = "btnCancel";
                Ui.OnDialog<DialogYesNo>(dialog =>
                {
                    asked++;
                    ((Button)dialog.Controls.Find(answer, true)[0]).PerformClick();
                });
                MyParam.parameter.common_param.ask_before_exit = true;
                main.Close();
                Assert.Equal(1, asked);
                // Cancel leaves the form shown and not disposed.
                Assert.True(main.Visible && !main.IsDisposed);
                answer = "btnOK";
                main.Close();
                Assert.Equal(2, asked);
                Assert.True(main.IsDisposed);

                // The first form is disposed, so a new main form is opened on the same server.
                FormMain other = Views.Open(server);
                MyParam.parameter.common_param.ask_before_exit = false;
                other.Close();
                // The count stays at 2 because no question was asked.
                Assert.Equal(2, asked);
                Assert.True(other.IsDisposed);
            });
        }
    }
}
