/*
 * Appends timestamped entries to daily log files and saves OpenCV images as PNG files. Both go
 * under the log folder, which is read from the current settings on every call, so changing that
 * setting redirects later entries. A single shared instance is reached through SvLogger.Log, and
 * each level method only supplies its LogType and time.
 */
using System;
using System.Globalization;
using System.IO;
using OpenCvSharp;

namespace TraceabilityProduct.Lib
{
    /// <summary>
    /// Writes the log files that MyLog reads back: one file a day named LOG_yyyyMMdd.log in the
    /// log folder, one line per entry as date,time,TYPE,message. Images go to sub-folders.
    /// </summary>
    public class SvLogger
    {
        public static SvLogger Log = new SvLogger();
        private readonly object file_lock = new object();

        public static string m_strLog => MyParam.parameter.common_param.folder_to_save_log;

        public void Error(string message) => Write(LogType.ERROR, message, DateTime.Now);
        public void Sequence(string message) => Write(LogType.SEQUENCE, message, DateTime.Now);
        public void Debug(string message) => Write(LogType.DEBUG, message, DateTime.Now);
        public void Data(string message, DateTime time) => Write(LogType.DATA, message, time);
        public void Recipe(string message) => Write(LogType.RECIPE, message, DateTime.Now);
        public string Image(Mat image) => SaveImage("Image", image);
        public string ErrorImage(Mat image) => SaveImage("ErrorImage", image);

        private void Write(LogType type, string message, DateTime time)
        {
            // InvariantCulture keeps the separators fixed: a DATA entry at 14:05:09.250 gets the
            // time field 14:05:09.250 and the type field DATA. The message is written as it is.
            string line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd},{0:HH:mm:ss.fff},{1},{2}{3}", time, type, message, Environment.NewLine);
            // The lock keeps lines from several threads using this instance from interleaving. The
            // file name comes from the entry's own time, so a Data entry given an earlier time
            // goes to that day's file.
            lock (file_lock)
            {
                Directory.CreateDirectory(m_strLog);
                File.AppendAllText(Path.Combine(m_strLog, "LOG_" + time.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + ".log"), line);
            }
        }

        private string SaveImage(string folder, Mat image)
        {
            string dir = Path.Combine(m_strLog, folder);
            Directory.CreateDirectory(dir);
            // The full path is returned so the caller can record where the image was saved.
            string file = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd_HHmmss_fff", CultureInfo.InvariantCulture) + ".png");
            image.SaveImage(file);
            return file;
        }
    }
}
