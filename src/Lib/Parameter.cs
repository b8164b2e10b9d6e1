/*
 * Defines the settings tree that is serialized as one JSON object. Parameter groups the common,
 * label print and FTP upload sections, and each section can dump itself to the console as indented
 * JSON. CommonParam routes every setter through Set, which stores the value and raises
 * PropertyChanged only on a real change. The field initializers are the values left in place when
 * the config file or one of its keys is missing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace TraceabilityProduct.Lib
{
    public class ParamBase
    {
        /// <summary>
        /// Serializes the runtime type, so a subclass prints all of its own properties, not just
        /// those of ParamBase.
        /// </summary>
        public void PrintInfor()
        {
            Console.WriteLine("---" + GetType().Name + "---");
            Console.WriteLine(JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }

    /// <summary>
    /// All settings of the program, saved to and loaded from the config file as one object.
    /// </summary>
    public class Parameter : ParamBase
    {
        /// <summary>
        /// These sections are created here so that populating from JSON fills the existing objects,
        /// and code that already holds them keeps seeing the same instances.
        /// </summary>
        public CommonParam common_param { get; set; } = new CommonParam();
        public LabelPrintParam labelprint_param { get; set; } = new LabelPrintParam();
        public FTPUpload ftp_upload { get; set; } = new FTPUpload();
    }

    /// <summary>
    /// Raises PropertyChanged on every change, so the views bound to it follow a load or an edit.
    /// </summary>
    public class CommonParam : ParamBase, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private string _api_endpoint = "http://127.0.0.1:5000/";
        private bool _ask_before_exit = true;
        private bool _is_using_api = true;
        private bool _is_open_server;
        /// <summary>
        /// Default paths are resolved against the program folder when a CommonParam is created.
        /// </summary>
        private string _zpl_template_file = Path.Combine(MyDefine.PROGRAM_FOLDER, "label_template.zpl");
        private string _zpl_format = "^XA^PW{4}^LL{5}^BY{10}^FO{8},{9}^BCN,{7},Y,N,N^FD{0}{3}{1}^FS^FO{8},{9}^FB{6},1,0,R^A0N,20,20^FD{2}^FS^PQ{11}^XZ";
        private string _folder_to_save_log = Path.Combine(MyDefine.PROGRAM_FOLDER, "Log");
        private int _timer_update_chart = 5;
        private int _timer_reset_result = 10;
        private List<uint> _list_items_per_page = new List<uint> { 10, 20, 50, 100 };
        private ServerParam _server_param = new ServerParam();

        public string api_endpoint { get => _api_endpoint; set => Set(ref _api_endpoint, value); }
        public bool ask_before_exit { get => _ask_before_exit; set => Set(ref _ask_before_exit, value); }
        public bool is_using_api { get => _is_using_api; set => Set(ref _is_using_api, value); }
        public bool is_open_server { get => _is_open_server; set => Set(ref _is_open_server, value); }
        public string zpl_template_file { get => _zpl_template_file; set => Set(ref _zpl_template_file, value); }
        /// <summary>
        /// string.Format pattern of a label: {0} main serial, {1} front serial, {2} user string,
        /// {3} split char, {4} paper width, {5} paper height, {6} code width, {7} code height,
        /// {8} code left, {9} code top, {10} code magnification, {11} quantity.
        /// </summary>
        public string zpl_format { get => _zpl_format; set => Set(ref _zpl_format, value); }
        public string folder_to_save_log { get => _folder_to_save_log; set => Set(ref _folder_to_save_log, value); }
        /// <summary>
        /// Minutes between two chart updates.
        /// </summary>
        public int timer_update_chart { get => _timer_update_chart; set => Set(ref _timer_update_chart, value); }
        public int timer_reset_result { get => _timer_reset_result; set => Set(ref _timer_reset_result, value); }
        /// <summary>
        /// Replace makes loading assign a fresh list through the setter. With the default reuse,
        /// loaded numbers would be appended to the defaults: a file holding [10, 20] would give 10,
        /// 20, 50, 100, 10, 20.
        /// </summary>
        [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<uint> list_items_per_page { get => _list_items_per_page; set => Set(ref _list_items_per_page, value); }
        public ServerParam server_param { get => _server_param; set => Set(ref _server_param, value); }

        /// <summary>
        /// CallerMemberName fills name with the calling property, so setting api_endpoint raises
        /// PropertyChanged for "api_endpoint".
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            // Assigning an equal value raises nothing. The list and ServerParam compare by
            // reference, so changing their items or fields in place raises nothing either.
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    /// <summary>
    /// The TCP server that takes what a wireless reader sends; data is the last text received.
    /// </summary>
    public class ServerParam : ParamBase
    {
        public string ip { get; set; } = "127.0.0.1";
        public int port { get; set; } = 8888;
        /// <summary>
        /// Being a plain property, data is written to the config file along with ip and port.
        /// </summary>
        public string data { get; set; } = "";
    }

    public class LabelPrintParam : ParamBase
    {
        public bool auto_print { get; set; }
        public int quantity_label { get; set; } = 1;
        public string printer { get; set; } = "label-printer";
        public string user_string { get; set; } = "";
        public string split_char { get; set; } = "|";
        public int paper_width { get; set; } = 400;
        public int paper_height { get; set; } = 200;
        public int code_width { get; set; } = 300;
        public int code_height { get; set; } = 80;
        public int code_left { get; set; } = 20;
        public int code_top { get; set; } = 20;
        public int code_magnification { get; set; } = 2;
    }

    public class FTPUpload : ParamBase
    {
        public string url_img { get; set; } = "";
        public string username { get; set; } = "";
        public string password { get; set; } = "";
        public string destination { get; set; } = "";
    }
}
