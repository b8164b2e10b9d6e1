using System.Collections.Generic;
using System.Windows.Forms;
using SimpleTcp;
using TraceabilityProduct.Froms;
using TraceabilityProduct.Sources;

namespace TraceabilityProduct.Lib
{
    /// <summary>
    /// State shared by all views of the program.
    /// </summary>
    public static class MyParam
    {
        public static Parameter parameter = new Parameter();
        public static FormProgress pbar = new FormProgress();
        public static List<WebPCBModel> list_pcbmodel = new List<WebPCBModel>();
        /// <summary>
        /// The view the main window shows now.
        /// </summary>
        public static VIEW cur_view = VIEW.HOME;
        public static SimpleTcpServer server;
        public static List<string> list_printer = MyLib.Get_List_Printer();
        /// <summary>
        /// Images downloaded for the lists, keyed by their URL.
        /// </summary>
        public static ImageList my_image_list = new ImageList();
    }
}
