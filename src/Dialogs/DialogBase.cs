using System.Drawing;
using System.Windows.Forms;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Sources;

namespace TraceabilityProduct.Dialogs
{
    /// <summary>
    /// Base of the program's small dialogs: a message or rows of fields above OK and Cancel.
    /// </summary>
    public class DialogBase : Form
    {
        protected readonly TableLayoutPanel panelFields = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true, Padding = new Padding(10) };
        protected readonly Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public DialogBase(string title)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ClientSize = new Size(420, 160);
            FlowLayoutPanel panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            panelButtons.Controls.Add(btnCancel);
            panelButtons.Controls.Add(btnOK);
            Controls.Add(panelFields);
            Controls.Add(panelButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        protected Label AddMessage(string message)
        {
            Label label = new Label { Name = "lbMessage", Text = message, AutoSize = true, MaximumSize = new Size(380, 0) };
            panelFields.Controls.Add(label);
            panelFields.SetColumnSpan(label, 2);
            return label;
        }

        /// <summary>
        /// The record the API returned for the last request that it answered OK.
        /// </summary>
        protected object reply_record;

        /// <summary>
        /// Sends a create or edit request; on the API's OK status keeps the record it returned and
        /// closes with OK, otherwise shows the status and message and stays open.
        /// </summary>
        protected async void SendToAPI(API_Type api_type, object data)
        {
            btnOK.Enabled = false;
            dynamic result = await PrinenoApi.CallAPI(new { api_type = api_type, data = data });
            btnOK.Enabled = true;
            if (result.status == MyDefine.API_OK)
            {
                reply_record = result.list_data[0];
                DialogResult = DialogResult.OK;
            }
            else
            {
                using (DialogMessage dialogMessage = new DialogMessage(result.status, result.message))
                {
                    dialogMessage.ShowDialog();
                }
            }
        }

        protected TextBox AddField(string name, string value)
        {
            panelFields.Controls.Add(new Label { Text = name, AutoSize = true, Anchor = AnchorStyles.Left });
            TextBox textBox = new TextBox { Name = name, Text = value, Width = 280 };
            panelFields.Controls.Add(textBox);
            return textBox;
        }
    }
}
