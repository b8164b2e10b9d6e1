/*
 * A test that image downloads fill the shared image list keyed by URL. A real PNG is stored as
 * itself, a missing file gets a transparent placeholder and repeated requests add no entries. Urls
 * writes a 4 by 4 red PNG into a temporary folder and returns file URLs for it and for a file
 * never written.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using TraceabilityProduct.Lib;
using TraceabilityProduct.UserControlForm;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class ImageDownloadTests
    {
        /// <summary>File URLs of a new small red PNG and of a missing PNG.</summary>
        private static string[] Urls()
        {
            string folder = Views.TempFolder();
            string red = Path.Combine(folder, "red.png");
            using (var image = new Bitmap(4, 4))
            {
                using (Graphics g = Graphics.FromImage(image)) g.Clear(Color.Red);
                image.Save(red, ImageFormat.Png);
            }
            return new[] { new Uri(red).AbsoluteUri, new Uri(Path.Combine(folder, "missing.png")).AbsoluteUri };
        }

        [Fact]
        public void AnImageUrlIsDownloadedOnceAndAFailedOneGetsThePlaceholder()
        {
            Ui.Run(() =>
            {
                string[] urls = Urls();
                var images = MyParam.my_image_list.Images;
                UCListViewPagingAPI.RunTaskDownloadImg(urls[0]);
                UCListViewPagingAPI.RunTaskDownloadImg(urls[1]);
                Ui.WaitFor(() => images.ContainsKey(urls[0]) && images.ContainsKey(urls[1]));
                // The count is taken once both URLs are present. Repeating the requests must not
                // change it.
                int count = images.Count;
                UCListViewPagingAPI.RunTaskDownloadImg(urls[0]);
                UCListViewPagingAPI.RunTaskDownloadImg(urls[1]);
                // Pump gives any repeated download time to finish before the count is compared.
                Ui.Pump(100);
                Assert.Equal(count, images.Count);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)images[urls[0]]).GetPixel(1, 1).ToArgb());
                var placeholder = (Bitmap)images[urls[1]];
                // Every pixel of the placeholder has alpha 0. Index i maps to x = i % width and y
                // = i / width.
                Assert.All(Enumerable.Range(0, placeholder.Width * placeholder.Height), i => Assert.Equal(0, placeholder.GetPixel(i % placeholder.Width, i / placeholder.Width).A));
            });
        }
    }
}
