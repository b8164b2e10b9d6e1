using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using TraceabilityProduct.Dialogs;

namespace TraceabilityProduct.Lib
{
    public static class MyLib
    {
        /// <summary>
        /// The UI thread and its context: MyLib is first used while the views are built.
        /// </summary>
        private static readonly SynchronizationContext ui_context = SynchronizationContext.Current;
        private static readonly int ui_thread = Thread.CurrentThread.ManagedThreadId;

        public static void ShowDlgError(string message)
        {
            ShowDlg("Error", message);
        }

        public static void ShowDlgWarning(string message)
        {
            ShowDlg("Warning", message);
        }

        /// <summary>
        /// Shows the message dialog on the UI thread; from a worker thread it is queued there.
        /// </summary>
        private static void ShowDlg(string status, string message)
        {
            if (ui_context != null && Thread.CurrentThread.ManagedThreadId != ui_thread)
            {
                ui_context.Post(state => ShowDlg(status, message), null);
                return;
            }
            using (DialogMessage dialog = new DialogMessage(status, message))
            {
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// Fills the ZPL format setting (see CommonParam.zpl_format) with the two serials and
        /// the label print settings.
        /// </summary>
        public static string PrepareZPLData(string main, string front)
        {
            LabelPrintParam label = MyParam.parameter.labelprint_param;
            return string.Format(MyParam.parameter.common_param.zpl_format, main, front, label.user_string, label.split_char,
                label.paper_width, label.paper_height, label.code_width, label.code_height, label.code_left, label.code_top,
                label.code_magnification, label.quantity_label);
        }

        /// <summary>
        /// Sends the ZPL raw to the label printer through the print spooler.
        /// </summary>
        public static bool ZPLPrint(string data)
        {
            ProcessStartInfo info = new ProcessStartInfo("lp", "-d \"" + MyParam.parameter.labelprint_param.printer + "\" -o raw")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true
            };
            try
            {
                using (Process process = Process.Start(info))
                {
                    process.StandardInput.Write(data);
                    process.StandardInput.Close();
                    string error = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode == 0) return true;
                    ShowDlgError("Print: " + error);
                }
            }
            catch (Exception ex)
            {
                ShowDlgError("Print: " + ex.Message);
            }
            return false;
        }

        public static string GetLocalIPAddress()
        {
            foreach (IPAddress ip in Dns.GetHostEntry(Dns.GetHostName()).AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork) return ip.ToString();
            }
            return IPAddress.Loopback.ToString();
        }

        /// <summary>
        /// True for an address written in its plain form, such as 192.168.1.10.
        /// </summary>
        public static bool IsIPAddress(string text)
        {
            return IPAddress.TryParse(text, out IPAddress ip) && ip.ToString() == text;
        }

        public static List<string> Get_List_Printer()
        {
            return PrinterSettings.InstalledPrinters.Cast<string>().ToList();
        }

        /// <summary>
        /// Asks for a file of the given type; returns its path, or null when cancelled.
        /// </summary>
        public static string OpenFileDialog(eTypeFile type, string initial_folder)
        {
            using (System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog())
            {
                switch (type)
                {
                    case eTypeFile.File_ZPL:
                        dialog.Filter = "ZPL files (*.zpl)|*.zpl|All files (*.*)|*.*";
                        break;
                }
                if (!string.IsNullOrEmpty(initial_folder)) dialog.InitialDirectory = initial_folder;
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>
        /// Local time of a Unix timestamp in seconds.
        /// </summary>
        public static DateTime Timestamp_To_Datetime(ulong timestamp)
        {
            return DateTimeOffset.FromUnixTimeSeconds((long)timestamp).LocalDateTime;
        }

        public static bool IsImagePath(string path)
        {
            return path != null && Regex.IsMatch(path, @"\.(jpe?g|png|bmp|gif)(\?.*)?$", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// Downloads an image; null when it cannot be had.
        /// </summary>
        public static Image Download_Image(string url)
        {
            try
            {
                using (WebClient client = new WebClient())
                using (MemoryStream stream = new MemoryStream(client.DownloadData(url)))
                using (Image image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Download_Image " + url + ": " + ex.Message);
                return null;
            }
        }
    }
}
