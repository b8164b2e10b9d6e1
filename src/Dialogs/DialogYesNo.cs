using System.Windows.Forms;

namespace TraceabilityProduct.Dialogs
{
    /// <summary>
    /// Asks a question; Yes closes with DialogResult.Yes, No with DialogResult.Cancel.
    /// </summary>
    public class DialogYesNo : DialogBase
    {
        public DialogYesNo(string title, string message) : base(title)
        {
            AddMessage(message);
            btnOK.Text = "Yes";
            btnOK.DialogResult = DialogResult.Yes;
            btnCancel.Text = "No";
        }
    }
}
