using System;
using System.Windows.Forms;

namespace TraceabilityProduct.Lib
{
    public static class MyDefine
    {
        /// <summary>
        /// Status strings of the web API; API_LOSS_CONNECTION is set by the client when no reply
        /// could be read.
        /// </summary>
        public const string API_OK = "200";
        public const string API_LOSS_CONNECTION = "-1";

        /// <summary>
        /// The folder of the program, where its config, label template and logs are kept.
        /// </summary>
        public static readonly string PROGRAM_FOLDER = System.IO.Path.GetDirectoryName(typeof(MyDefine).Assembly.Location);

        /// <summary>
        /// Activates the program's top-level form that holds the control with this handle, so
        /// that typed keys go to its focused control.
        /// </summary>
        public static bool SetForegroundWindow(IntPtr hWnd)
        {
            Form form = Control.FromHandle(hWnd)?.TopLevelControl as Form;
            if (form == null) return false;
            form.Activate();
            return true;
        }
    }
}
