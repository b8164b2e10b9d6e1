/*
 * Holds the assembly list from a service reply. WebAPIAssy carries the reply's status, message and
 * list of WebAssy rows. Each WebAssy property marked with Fluent.OLVColumn becomes a list-view
 * column, ordered by its DisplayIndex when Generator.GenerateColumns reads the type. Route and
 * action come from WebBase, and the two-argument constructor fills them in. Both PrintInfor
 * methods only write to the console.
 */
using System;
using System.Collections.Generic;

namespace TraceabilityProduct.Sources
{
    /// <summary>
    /// One assembly from the service reply, shown as a row in the list view; route and action
    /// come from WebBase.
    /// </summary>
    public class WebAssy : WebBase
    {
        /// <summary>
        /// These attributes set no title, so Generator.GenerateColumns heads their columns with the
        /// property names; only assy_creat_time gets its own heading, "Create Time".
        /// </summary>
        [Fluent.OLVColumn(IsVisible = true, Width = 100, DisplayIndex = 1)]
        public string assy_id { get; set; }
        [Fluent.OLVColumn(Width = 400, DisplayIndex = 2, TextAlign = System.Windows.Forms.HorizontalAlignment.Left, IsEditable = false)]
        public string assy_serial { get; set; }
        [Fluent.OLVColumn(Width = 150, DisplayIndex = 3, TextAlign = System.Windows.Forms.HorizontalAlignment.Left, IsEditable = false)]
        public string assy_model_id { get; set; }
        [Fluent.OLVColumn(Width = 150, DisplayIndex = 4, TextAlign = System.Windows.Forms.HorizontalAlignment.Left, IsEditable = false)]
        public string assy_user_id { get; set; }
        /// <summary>
        /// Unix seconds as sent by the service; the list shows them as a date.
        /// </summary>
        [Fluent.OLVColumn("Create Time", Width = 200, DisplayIndex = 5, TextAlign = System.Windows.Forms.HorizontalAlignment.Center)]
        public string assy_creat_time { get; set; }

        public WebAssy()
        {
        }

        /// <summary>
        /// The parameterless constructor leaves route and action as WebBase sets them; this one
        /// fills them in.
        /// </summary>
        public WebAssy(string _route, string _action)
        {
            route = _route;
            action = _action;
        }

        public void PrintInfor()
        {
            Console.WriteLine("---WebAssy id=" + assy_id + " Information---");
            Console.WriteLine("assy_serial = " + assy_serial);
            Console.WriteLine("assy_model_id = " + assy_model_id);
            Console.WriteLine("assy_user_id = " + assy_user_id);
            Console.WriteLine("assy_creat_time = " + assy_creat_time);
        }
    }

    public class WebAPIAssy
    {
        public string Msg { get; set; }
        public string Status { get; set; }
        public List<WebAssy> Data { get; set; }

        public void PrintInfor()
        {
            Console.WriteLine("-----------------WebAPIAssy begin--------------------");
            Console.WriteLine("Status = " + Status + ", Message = " + Msg);
            foreach (WebAssy l_item in Data)
            {
                l_item.PrintInfor();
            }
            Console.WriteLine("-----------------WebAPIAssy end--------------------");
        }

        /// <summary>
        /// Data starts as an empty list rather than null, so PrintInfor's loop runs without error
        /// before a reply fills the object.
        /// </summary>
        public WebAPIAssy()
        {
            Status = "";
            Data = new List<WebAssy>();
        }
    }
}
