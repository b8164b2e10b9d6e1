/*
 * Data models for a web listing of PCB models: WebPCBModel carries one model's id, name, ASCII
 * name, code and creation time, and WebAPIPCBModel wraps a list of them with a status and message.
 * Each WebPCBModel inherits route and action fields from WebBase. Column attributes describe how
 * each property appears in a list view. PrintInfor on the wrapper writes a banner, the status line
 * and then calls each item's own PrintInfor in list order.
 */
using System;
using System.Collections.Generic;
using System.Security.Policy;

namespace TraceabilityProduct.Sources
{
    public class WebPCBModel : WebBase
    {
        /// <summary>
        /// Column attributes fix display order by DisplayIndex 1 to 5 and set widths and alignment;
        /// model_name_ascii is hidden, and only model_creat_time sets its own header, "Create
        /// Time".
        /// </summary>
        [Fluent.OLVColumn(IsVisible = true   , Width = 100 , DisplayIndex = 1)]
        public string model_id { get; set; }
        [Fluent.OLVColumn(Width = 1200, DisplayIndex = 2, TextAlign = System.Windows.Forms.HorizontalAlignment.Left, IsEditable = false)]
        public string model_name { get; set; }
        [Fluent.OLVColumn(IsVisible = false, Width = 150, DisplayIndex = 3, TextAlign = System.Windows.Forms.HorizontalAlignment.Left, IsEditable = false)]
        public string model_name_ascii { get; set; }
        [Fluent.OLVColumn(Width = 150, DisplayIndex = 4, TextAlign = System.Windows.Forms.HorizontalAlignment.Left, IsEditable = false)]
        public string model_code { get; set; }
        [Fluent.OLVColumn("Create Time", Width = 200, DisplayIndex = 5, TextAlign = System.Windows.Forms.HorizontalAlignment.Center)]
        public string model_creat_time { get; set; }

        // Constructor
        public WebPCBModel()
        {
        }

        /// <summary>
        /// Replaces the inherited route and action defaults ("assys", "listing"); the parameterless
        /// constructor keeps those defaults.
        /// </summary>
        public WebPCBModel(string _route, string _action)
        {
            route = _route;
            action = _action;
        }

        public void PrintInfor()
        {
            Console.WriteLine("---WebAssy id=" + model_id + " Information---");
            Console.WriteLine("model_name = " + model_name);
            Console.WriteLine("model_name_ascii = " + model_name_ascii);
            Console.WriteLine("model_code = " + model_code);
            Console.WriteLine("model_creat_time = " + model_creat_time);
        }
    }

    public class WebAPIPCBModel
    {
        public string Msg { get; set; }
        public string Status { get; set; }
        public List<WebPCBModel> Data { get; set; }

        // Print out
        public void PrintInfor()
        {
            Console.WriteLine("-----------------WebAPIPCBModel begin--------------------");
            Console.WriteLine("Status = " + Status + ", Message = " + Msg);
            // Data must not be null here or foreach throws; the constructor starts it empty, so a
            // fresh instance prints only the two banners and the status line.
            foreach (WebPCBModel l_item in Data)
            {
                l_item.PrintInfor();
            }
            Console.WriteLine("-----------------WebAPIPCBModel end--------------------");
        }
        // Constructor
        public WebAPIPCBModel()
        {
            // Status starts empty rather than null; Msg stays null, which string concatenation in
            // PrintInfor prints as empty text.
            Status = "";
            Data = new List<WebPCBModel>();
        }
    }
}
