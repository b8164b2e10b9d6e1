/*
 * Tests for the development tab of the main form. Its log page reads dated log files and keeps
 * only lines of the checked types. Its API page prints the ZPL template and sends a generated
 * label to a CUPS printer. ShowPage opens a page, Check ticks log types and WriteLog makes a day's
 * file. The tests then click buttons and assert on the grid, the printed output or the printer's
 * file. The log tests run inside Views.WithLogFolder, so the files that WriteLog and MyLog.LogData
 * make are the ones MyLog later lists and loads.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TraceabilityProduct.Froms;
using TraceabilityProduct.Lib;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class DevelopmentTests
    {
        /// <summary>
        /// The outer development tab must be selected before the inner page. DoEvents lets the
        /// forms handle the change before the caller reads their controls.
        /// </summary>
        private static void ShowPage(FormMain main, string page)
        {
            main.tabControlMain.SelectedIndex = (int)VIEW.DEVELOPMENT;
            var pages = Ui.Get<TabControl>(main.formDevelopment, "tabControlDev");
            pages.SelectedTab = pages.TabPages[page];
            Application.DoEvents();
        }

        /// <summary>
        /// Each name is ticked by its index among the list's items, so every name passed must be
        /// one of those items.
        /// </summary>
        private static void Check(CheckedListBox types, params string[] names) => Array.ForEach(names, name => types.SetItemChecked(types.Items.IndexOf(name), true));

        /// <summary>
        /// The name is LOG_ plus the day as yyyyMMdd, so 1 January 2024 gives LOG_20240101.log. The
        /// test lines use the date,time,type,message form that the loader splits.
        /// </summary>
        private static void WriteLog(string folder, DateTime day, params string[] lines) => File.WriteAllLines(Path.Combine(folder, "LOG_" + day.ToString("yyyyMMdd") + ".log"), lines);

        [Fact]
        public void LogTabShowsTheCheckedTypesBetweenTheDates()
        {
            Views.Run(VIEW.HOME, server => { }, (main, server) => Views.WithLogFolder(folder =>
            {
                // These go to today's file. The DEBUG entry is there to be left out, because DEBUG
                // is not checked below.
                MyLog.LogData("sequence today", null, LogType.SEQUENCE);
                MyLog.LogData("error today", null, LogType.ERROR);
                MyLog.LogData("debug today", null, LogType.DEBUG);
                DateTime yesterday = DateTime.Today.AddDays(-1), before = DateTime.Today.AddDays(-2);
                // Yesterday's file lies inside the chosen range. The file from two days ago lies
                // before the start date and must not show.
                WriteLog(folder, yesterday, yesterday.ToString("yyyy-MM-dd") + ",08:00:00.000,ERROR,error yesterday");
                WriteLog(folder, before, before.ToString("yyyy-MM-dd") + ",08:00:00.000,ERROR,error two days ago");
                ShowPage(main, "tabPageLog");
                FormDevelopment dev = main.formDevelopment;
                Ui.Get<DateTimePicker>(dev, "dp_startDate").Value = yesterday;
                // The end date is now, so today's entries fall inside the range.
                Ui.Get<DateTimePicker>(dev, "dp_endDate").Value = DateTime.Now;
                Check(Ui.Get<CheckedListBox>(dev, "cblSelLog"), "ERROR", "SEQUENCE");
                Ui.Get<Button>(dev, "RefreshButton").PerformClick();
                var shown = Ui.Get<DataGridView>(dev, "dg_Log").Rows.Cast<DataGridViewRow>().Select(row => (LogData)row.DataBoundItem);
                // Three rows are expected: today's ERROR and SEQUENCE entries and yesterday's
                // ERROR. The rows are sorted first, so their order is not part of the check.
                Assert.Equal(new[] { "ERROR error today", "ERROR error yesterday", "SEQUENCE sequence today" }, shown.Select(d => d.Type + " " + d.Message).OrderBy(t => t));
            }));
        }

        [Fact]
        public void LogFilesAreChosenByTheDayInTheirNameAndLinesByTheirType()
        {
            Ui.Run(() => Views.WithLogFolder(folder =>
            {
                // Five day files, 1 to 5 January 2024, each holding one DATA line.
                for (int day = 1; day <= 5; day++)
                    WriteLog(folder, new DateTime(2024, 1, day), "2024-01-0" + day + ",10:00:00.000,DATA,day " + day);
                // The 3 January file is rewritten with mixed lines. Only the first and last come
                // back: the line with no commas, the line with three fields, the empty line and
                // the DEBUG line are all dropped.
                WriteLog(folder, new DateTime(2024, 1, 3), "2024-01-03,10:00:00.000,DATA,kept", "no fields here", "2024-01-03,10:00:01.000,DATA",
                    "", "2024-01-03,10:00:02.000,DEBUG,not checked", "2024-01-03,10:00:03.000,ERROR,also kept");
                // None of these names is exactly LOG_yyyyMMdd.log, so none may be picked even
                // though one holds a 3 January line.
                foreach (string name in new[] { "LOG_notes.log", "LOG_20240103_old.log", "readme.log", "LOG_20240103.txt" })
                    File.WriteAllText(Path.Combine(folder, name), "2024-01-03,10:00:00.000,DATA,not a day file");

                // The range covers only the last minute of the 2nd and the first second of the
                // 4th. The files are still chosen by their day, so all three days from the 2nd to
                // the 4th count.
                var files = MyLog.GetLogFileList(new DateTime(2024, 1, 2, 23, 59, 0), new DateTime(2024, 1, 4, 0, 0, 1));
                Assert.Equal(new[] { "LOG_20240102.log", "LOG_20240103.log", "LOG_20240104.log" }, files.Select(Path.GetFileName).OrderBy(f => f));

                var types = new CheckedListBox();
                types.Items.AddRange(Enum.GetNames(typeof(LogType)));
                Check(types, "DATA", "ERROR");
                var lines = MyLog.LoadLog(files.Where(f => f.EndsWith("LOG_20240103.log")).ToList(), types);
                Assert.Equal(new[] { "DATA kept", "ERROR also kept" }, lines.Select(d => d.Type + " " + d.Message));
                // Each line's first two fields come back as Date and Time.
                Assert.Equal("2024-01-03", lines[0].Date);
                Assert.Equal("10:00:03.000", lines[1].Time);
            }));
        }

        [Fact]
        public void ConvertZplPrintsTheTemplateAndGenZplPrintsALabel()
        {
            Views.Run(VIEW.HOME, server => { }, (main, server) =>
            {
                // "device for label-printer: labelfile:/path": CUPS appends each job to that file.
                string device = Process.Start(new ProcessStartInfo("lpstat", "-v label-printer") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
                // The printer's file path is the text after "labelfile:", a prefix of 10
                // characters, with whitespace trimmed.
                string labels = device.Substring(device.IndexOf("labelfile:") + 10).Trim();
                ShowPage(main, "tabPageAPI");
                string template = Path.Combine(MyDefine.PROGRAM_FOLDER, "label_template.zpl");
                MyParam.parameter.common_param.zpl_template_file = template;
                // Views.Printed captures what the click prints. It must include "lineData = "
                // followed by the template's non-empty lines joined with newlines.
                string printed = Views.Printed(() => Ui.Get<Button>(main.formDevelopment, "ConvertZPLButton").PerformClick());
                Assert.Contains("lineData = " + string.Join("\n", File.ReadAllLines(template).Where(line => line != "")), printed);

                MyParam.parameter.labelprint_param.printer = "label-printer";
                // A random user string makes this label unique, so the wait cannot match a job
                // already appended to the same file.
                MyParam.parameter.labelprint_param.user_string = "GEN-" + Guid.NewGuid().ToString("N").Substring(0, 8);
                // The expected ZPL is built from the same parameters the click will use.
                string label = MyLib.PrepareZPLData("main1", "front1");
                Ui.Get<Button>(main.formDevelopment, "GenZPL").PerformClick();
                // The file is polled until it holds the label instead of being read once.
                Ui.WaitFor(() => File.Exists(labels) && File.ReadAllText(labels).Contains(label));
            });
        }
    }
}
