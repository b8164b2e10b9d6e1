namespace TraceabilityProduct.Dialogs
{
    /// <summary>
    /// Shows a status, such as an API reply status, with its message.
    /// </summary>
    public class DialogMessage : DialogBase
    {
        public DialogMessage(string status, string message) : base("Status: " + status)
        {
            Status = status;
            Message = message;
            AddMessage(message);
            btnCancel.Visible = false;
        }

        public string Status { get; }
        public string Message { get; }
    }
}
