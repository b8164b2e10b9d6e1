using System;
using System.Windows.Forms;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Sources;

namespace TraceabilityProduct.Dialogs
{
    /// <summary>
    /// Creates a PCB model, or edits the one given, through the web API. Closes with OK only when
    /// the API answers OK; MyData is then the record the API returned.
    /// </summary>
    public class DialogPCBModel : DialogBase
    {
        private readonly WebPCBModel record;
        private readonly TextBox txtName;
        private readonly TextBox txtCode;

        public SQLTable Type_Table { get; }
        public WebPCBModel MyData => (WebPCBModel)reply_record;

        public DialogPCBModel(SQLTable table, object record = null) : base(record == null ? "Create Model" : "Edit Model")
        {
            Type_Table = table;
            this.record = record as WebPCBModel;
            txtName = AddField("Name", this.record?.model_name);
            txtCode = AddField("Code", this.record?.model_code);
            btnOK.DialogResult = DialogResult.None;
            btnOK.Click += btnOK_Click;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            bool is_edit = record != null;
            WebPCBModel data = new WebPCBModel(APIParamCustomer.list_router[0], APIParamCustomer.list_action[is_edit ? 3 : 2])
            {
                model_id = record?.model_id,
                model_name = txtName.Text,
                model_code = txtCode.Text
            };
            SendToAPI(is_edit ? API_Type.Edit_WebPCBModel : API_Type.Create_WebPCBModel, data);
        }
    }
}
