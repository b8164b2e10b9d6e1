/*
 * Tests for MyLog. A text entry goes both to a list box and to the day's file, and an image goes
 * to the Image or ErrorImage folder by pass or fail. X64FactAttribute lets the image test run only
 * where OpenCvSharp can load.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using OpenCvSharp;
using TraceabilityProduct.Lib;
using Xunit;

namespace TraceabilityProduct.Tests
{
    /// <summary>
    /// OpenCvSharp's runtime is served for x64 only; elsewhere the test is skipped.
    /// </summary>
    public sealed class X64FactAttribute : FactAttribute
    {
        /// <summary>
        /// Setting Skip makes xUnit report the test as skipped instead of running it.
        /// </summary>
        public X64FactAttribute()
        {
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
                Skip = "no OpenCvSharp runtime for " + RuntimeInformation.ProcessArchitecture;
        }
    }

    public class LogTests
    {
        [Fact]
        public void LogDataWritesTheDaysFileAndTheListBox()
        {
            Ui.Run(() => Views.WithLogFolder(folder =>
            {
                using (var form = new Form())
                {
                    var box = new ListBox();
                    form.Controls.Add(box);
                    form.Show();
                    MyLog.LogData("recipe loaded", box, LogType.RECIPE);
                    MyLog.LogData("board 7, passed", box, LogType.DATA);
                    // The box is polled rather than checked at once.
                    Ui.WaitFor(() => box.Items.Count == 2);
                    // The box shows the time with milliseconds, a colon and the message. The file
                    // line adds the date and the type as comma-separated fields. The comma inside
                    // "board 7, passed" is kept as written.
                    Assert.Matches(@"^\d\d:\d\d:\d\d\.\d{3}: recipe loaded$", (string)box.Items[0]);
                    Assert.Matches(@"^\d\d:\d\d:\d\d\.\d{3}: board 7, passed$", (string)box.Items[1]);
                }
                string[] lines = File.ReadAllLines(Path.Combine(folder, "LOG_" + DateTime.Now.ToString("yyyyMMdd") + ".log"));
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                Assert.Equal(2, lines.Length);
                Assert.Matches("^" + today + @",\d\d:\d\d:\d\d\.\d{3},RECIPE,recipe loaded$", lines[0]);
                Assert.Matches("^" + today + @",\d\d:\d\d:\d\d\.\d{3},DATA,board 7, passed$", lines[1]);
            }));
        }

        [X64Fact]
        public void LogImageSavesPassAndFailImagesInTheirFolders()
        {
            Ui.Run(() => Views.WithLogFolder(folder =>
            {
                // A Mat of 6 rows by 8 columns. OpenCV orders channels as blue, green, red, so (0,
                // 0, 255) is red.
                using (var red = new Mat(6, 8, MatType.CV_8UC3, new Scalar(0, 0, 255)))
                {
                    MyLog.LogImage(red, LogImageType.PASS);
                    MyLog.LogImage(red, LogImageType.FAIL);
                }
                string pass = Assert.Single(Directory.GetFiles(Path.Combine(folder, "Image")));
                Assert.Single(Directory.GetFiles(Path.Combine(folder, "ErrorImage")));
                using (Mat saved = Cv2.ImRead(pass))
                {
                    // Size is width by height, so the 6 by 8 Mat reads back as 8 by 6.
                    Assert.Equal(new OpenCvSharp.Size(8, 6), saved.Size());
                    // The first pixel reads back exactly red, so the saved file keeps the colour
                    // unchanged.
                    Assert.Equal(new Vec3b(0, 0, 255), saved.At<Vec3b>(0, 0));
                }
            }));
        }
    }
}
