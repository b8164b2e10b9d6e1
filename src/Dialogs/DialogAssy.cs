/*
 * Builds a form with three fields (serial, model id and user id), prefilled from the given record.
 * On OK it packs the typed values into a new WebAssy and hands it to the base class's SendToAPI,
 * which decides whether the dialog closes.
 */
using System;
using System.Windows.Forms;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Sources;

namespace TraceabilityProduct.Dialogs
{
    /// <summary>
    /// Creates an assembly, or edits the one given, through the web API. Closes with OK only when
    /// the API answers OK; MyData is then the record the API returned.
    /// </summary>
    public class DialogAssy : DialogBase
    {
        private readonly WebAssy record;
        private readonly TextBox txtSerial;
        private readonly TextBox txtModelId;
        private readonly TextBox txtUserId;

        public SQLTable Type_Table { get; }
        /// <summary>
        /// Casts the base's reply_record, so this is null until a request has been answered OK.
        /// </summary>
        public WebAssy MyData => (WebAssy)reply_record;

        public DialogAssy(SQLTable table, object record = null) : base(record == null ? "Create Assy" : "Edit Assy")
        {
            Type_Table = table;
            this.record = record as WebAssy;
            txtSerial = AddField("Serial", this.record?.assy_serial);
            txtModelId = AddField("Model id", this.record?.assy_model_id);
            txtUserId = AddField("User id", this.record?.assy_user_id);
            // With DialogResult.None, OK no longer closes the form by itself. Only SendToAPI
            // closes it after the API's OK status, so a failed reply leaves the typed fields in
            // place for another try.
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += btnOK_Click;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool is_edit = record != null;
            // list_router[1] is "assys". list_action[3] is "edit" and list_action[2] is "create".
            // An edit request therefore carries the record's assy_id, and a create request carries
            // null.
            WebAssy data = new WebAssy(APIParamCustomer.list_router[1], APIParamCustomer.list_action[is_edit ? 3 : 2])
            {
                assy_id = record?.assy_id,
                assy_serial = txtSerial.Text,
                assy_model_id = txtModelId.Text,
                assy_user_id = txtUserId.Text
            };
            SendToAPI(is_edit ? API_Type.Edit_WebAssy : API_Type.Create_WebAssy, data);
        }
    }
}
