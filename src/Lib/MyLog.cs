/*
 * Writes log text and images through SvLogger and reads the day-stamped .log files back for
 * display. LogData sends a message to the logger category chosen by its LogType and can also
 * append a timestamped copy to a ListBox on the UI thread. GetLogList first picks the files whose
 * day falls in the requested range with GetLogFileList, then LoadLog parses their comma-separated
 * lines. It keeps only the lines whose type is checked in the CheckedListBox and advances the
 * shared progress bar as it goes.
 */
using OpenCvSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TraceabilityProduct.Lib
{
    public static class MyLog
    {
        const int MaxShowLogCount = 100;

        public static void LogImage(Mat image, LogImageType logImageType = LogImageType.PASS)
        {
            // Only PASS and FAIL are handled, so any other value logs nothing.
            switch (logImageType)
            {
                case LogImageType.PASS:
                    SvLogger.Log.Image(image);
                    break;
                case LogImageType.FAIL:
                    SvLogger.Log.ErrorImage(image);
                    break;
            }
        }

        public static void LogData(string logData, ListBox log_listbox, LogType logType = LogType.DEBUG)
        {
            switch (logType)
            {
                case LogType.ERROR:
                    SvLogger.Log.Error(logData); break;
                case LogType.SEQUENCE:
                    SvLogger.Log.Sequence(logData); break;
                case LogType.DEBUG:
                    SvLogger.Log.Debug(logData); break;
                case LogType.DATA:
                    // Only the DATA category is given the current time along with the text.
                    SvLogger.Log.Data(logData, DateTime.Now); break;
                case LogType.RECIPE:
                    SvLogger.Log.Recipe(logData); break;
                default:
                    SvLogger.Log.Sequence(logData);
                    break;
            }

            if (log_listbox != null)
            {
                // The timestamp goes only on the on-screen copy; the logger received the raw text
                // above.
                logData = DateTime.Now.ToString("HH:mm:ss.fff: ") + logData;
                try
                {
                    // BeginInvoke queues the update on the control's UI thread and returns without
                    // waiting, so this method can be called from worker threads. The catch shows a
                    // dialog if posting fails, for example when the control has no window handle
                    // yet.
                    log_listbox.BeginInvoke(new Action(() =>
                    {
                        // Removing the oldest line first keeps the list at no more than
                        // MaxShowLogCount entries.
                        if (log_listbox.Items.Count >= MaxShowLogCount)
                            log_listbox.Items.RemoveAt(0);

                        log_listbox.Items.Add(logData);
                        log_listbox.SelectedIndex = log_listbox.Items.Count - 1;
                    }));
                }
                catch (Exception e)
                {
                    MyLib.ShowDlgError(e.Message);
                }
            }
        }

        public static List<LogData> GetLogList(DateTime startDateTime, DateTime stopDateTime, CheckedListBox checkedListBox)
        {
            return LoadLog(GetLogFileList(startDateTime, stopDateTime), checkedListBox);
        }
        public static List<string> GetLogFileList(DateTime startDateTime, DateTime stopDateTime)
        {
            // Creating the folder lets GetFiles return an empty array instead of throwing the
            // first time.
            if (!Directory.Exists(SvLogger.m_strLog)) Directory.CreateDirectory(SvLogger.m_strLog);
            string[] logFileList = Directory.GetFiles(SvLogger.m_strLog, "*.log", SearchOption.TopDirectoryOnly);
            List<string> logFile = new List<string>();
            for (int i = 0; i < logFileList.Length; i++)
            {
                try
                {
                    // Everything after the first four characters of the name must parse as a
                    // yyyyMMdd number. Otherwise Parse or Substring throws, and the empty catch
                    // skips that file. The range check is inclusive at both ends, by day.
                    long nFile = long.Parse(Path.GetFileNameWithoutExtension(logFileList[i]).Substring(4));
                    long nStartDate = long.Parse(startDateTime.ToString("yyyyMMdd"));
                    long nStopDate = long.Parse(stopDateTime.ToString("yyyyMMdd"));
                    if (nStartDate <= nFile && nStopDate >= nFile) logFile.Add(logFileList[i]);
                }
                catch { }
            }
            return logFile;
        }
        public static List<LogData> LoadLog(List<string> logFile, CheckedListBox checkedListBox)
        {
            StringBuilder sbMessage = new StringBuilder();
            StreamReader sr = null;
            List<LogData> logData = new List<LogData>();
            MyParam.pbar.pBar.Maximum = logFile.Count + 1; MyParam.pbar.pBar.Value = 0;
            int nCount = 0;
            for (int i = 0; i < logFile.Count; i++)
            {
                MyParam.pbar.pBar.Value = i;
                using (sr = new StreamReader(new FileStream(logFile[i], FileMode.Open, FileAccess.Read, FileShare.Read)))
                {
                    while (!sr.EndOfStream)
                    {
                        try
                        {
                            string[] split = sr.ReadLine().Split(',');
                            // A line with fewer than four fields throws here and is dropped by the
                            // empty catch below.
                            if (split.Length < 4) throw new Exception("로그 형식 잘못됨");
                            LogData data = new LogData();
                            // The count rises before the type filter and runs across all files, so
                            // the numbers of the returned rows can have gaps.
                            data.No = ++nCount;
                            data.Date = split[0];
                            data.Time = split[1];
                            data.Type = split[2];
                            bool isCheck = false;
                            for (int j = 0; j < checkedListBox.CheckedItems.Count; j++)
                            {
                                // Items that are not strings never match, and with nothing checked
                                // every line is skipped.
                                if (checkedListBox.CheckedItems[j] as string == data.Type)
                                {
                                    isCheck = true;
                                    break;
                                }
                            }
                            if (!isCheck) continue;
                            // Fields after the third are joined with their commas again, so a
                            // message that contained commas comes back whole.
                            for (int j = 3; j < split.Length; j++)
                                sbMessage.Append(j > 3 ? "," + split[j] : split[j]);
                            data.Message = sbMessage.ToString();
                            sbMessage.Clear();

                            logData.Add(data);
                        }
                        catch { }
                    }
                }
            }
            return logData;
        }
    }
}
