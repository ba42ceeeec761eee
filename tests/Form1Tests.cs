/*
 * Drives Form1 only through its menu strip, as a user would, and then checks pixels of its
 * WorkBitmap and HistBitmap. Each test writes a synthetic PNG whose pixel (7, 7) lies inside a
 * block of known colour. Load opens that picture through the file dialog, which a timer answers.
 * Further menu clicks, addressed by index paths, then pick a view, a filter or a histogram. The
 * expected values are derived from the block colour (200, 100, 61).
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

// Mono's Windows Forms is not thread-safe, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lab04_1.Tests
{
    public class Form1Tests
    {
        // The picture is (10, 20, 31) but for a 10 x 10 block of (200, 100, 61) at (5, 5).
        static readonly Color Block = Color.FromArgb(200, 100, 61);

        static string SavePicture(int width = 512, int height = 440)
        {
            // A random name gives every call its own file, so a test can load several pictures in
            // a row.
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
            using (Bitmap bmp = new Bitmap(width, height))
            {
                // The block spans i and j from 5 to 14, so it holds 100 pixels. (7, 7) falls
                // inside it and (20, 7) outside.
                for (int i = 0; i < width; i++)
                    for (int j = 0; j < height; j++)
                        bmp.SetPixel(i, j, i >= 5 && i < 15 && j >= 5 && j < 15 ? Block : Color.FromArgb(10, 20, 31));
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// The first index picks a top-level menu and each later one steps into DropDownItems. For
        /// example, (0, 1, 2) is the third item under the second item of the first menu.
        /// </summary>
        static void Click(Form1 form, params int[] path)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)form.MainMenuStrip.Items[path[0]];
            for (int k = 1; k < path.Length; k++)
                item = (ToolStripMenuItem)item.DropDownItems[path[k]];
            item.PerformClick();
        }

        // Изображение → Загрузить изображение, with the accept or cancel button of each dialog pressed.
        static void Load(Form1 form, string file, bool accept)
        {
            // Presetting the dialog's file name means pressing accept chooses this file.
            form.OpenFile.FileName = file;
            // The dialog is modal, so Click does not return until it closes. The timer ticks
            // inside that modal loop, takes the most recently opened form and presses its accept
            // or cancel button unless it is the main form. Disposing the timer after Click returns
            // stops it.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
                    if (dialog != form)
                        (accept ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
                };
                timer.Start();
                Click(form, 0, 0);
            }
        }

        static Form1 Loaded()
        {
            Form1 form = new Form1();
            Load(form, SavePicture(), true);
            return form;
        }

        [Fact]
        public void LoadShowsOriginalAndResetsChoices()
        {
            using (Form1 form = new Form1())
            {
                // Non-zero choices show that loading puts all three back to 0.
                form.ImageFlag = 2;
                form.HistFlag = 3;
                form.FilterFlag = 1;
                Load(form, SavePicture(), true);
                Assert.Equal(Block.ToArgb(), form.WorkBitmap.GetPixel(7, 7).ToArgb());
                Assert.Equal(new[] { 0, 0, 0 }, new[] { form.ImageFlag, form.HistFlag, form.FilterFlag });

                Bitmap shown = form.WorkBitmap;
                // Cancelling must keep the very same bitmap instance, not a copy.
                Load(form, SavePicture(), false);
                Assert.Same(shown, form.WorkBitmap);

                // A file that is not an image is refused with a message, and the picture stays.
                string text = Path.GetTempFileName();
                File.WriteAllText(text, "not an image");
                Load(form, text, true);
                Assert.Same(shown, form.WorkBitmap);

                // A picture smaller than 512 x 440 is drawn up to its edges, the rest black.
                Load(form, SavePicture(20, 20), true);
                Assert.Equal(Block.ToArgb(), form.WorkBitmap.GetPixel(7, 7).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), form.WorkBitmap.GetPixel(20, 7).ToArgb());
            }
        }

        [Fact]
        public void ViewsShowOneChannelOrBrightness()
        {
            using (Form1 form = Loaded())
            {
                // The entries are original, red only, green only, blue only and brightness.
                // Brightness is (200 + 100 + 61) / 3 = 361 / 3, which truncates to 120.
                int[][] expected =
                {
                    new[] { 200, 100, 61 }, new[] { 200, 0, 0 }, new[] { 0, 100, 0 }, new[] { 0, 0, 61 },
                    new[] { 120, 120, 120 },
                };
                for (int view = 0; view < 5; view++)
                {
                    Click(form, 0, 1, view);
                    Color c = form.WorkBitmap.GetPixel(7, 7);
                    Assert.Equal(expected[view], new int[] { c.R, c.G, c.B });
                }
            }
        }

        [Fact]
        public void FilterTurnsChannelGreyAndBack()
        {
            using (Form1 form = Loaded())
            {
                // Choose the green view first, giving (0, 100, 0), so the grey filter spreads 100
                // to all channels and the other filter item restores the green view.
                Click(form, 0, 1, 2);
                Click(form, 2, 1);
                Assert.Equal(Color.FromArgb(100, 100, 100).ToArgb(), form.WorkBitmap.GetPixel(7, 7).ToArgb());
                Click(form, 2, 0);
                Assert.Equal(Color.FromArgb(0, 100, 0).ToArgb(), form.WorkBitmap.GetPixel(7, 7).ToArgb());
            }
        }

        [Fact]
        public void HistogramBarIsCountOverTenPlusOne()
        {
            using (Form1 form = Loaded())
            {
                // The block's 100 pixels fill 100 / 10 + 1 = 11 rows of their value's column.
                Color[] bars =
                {
                    Color.FromArgb(200, 0, 0), Color.FromArgb(0, 100, 0), Color.FromArgb(0, 0, 61),
                    Color.FromArgb(120, 120, 120),
                };
                int[] values = { 200, 100, 61, 120 };
                // The histograms are red, green, blue and brightness. Each bar sits in the column
                // equal to the block's value. Its 11 rows run from the bottom row, 439, up to 429.
                // Row 428 stays fully transparent, so ToArgb is 0.
                for (int hist = 0; hist < 4; hist++)
                {
                    Click(form, 1, hist);
                    int value = values[hist];
                    Assert.Equal(bars[hist].ToArgb(), form.HistBitmap.GetPixel(value, 439).ToArgb());
                    Assert.Equal(bars[hist].ToArgb(), form.HistBitmap.GetPixel(value, 429).ToArgb());
                    Assert.Equal(0, form.HistBitmap.GetPixel(value, 428).ToArgb());
                }
            }
        }

        [Fact]
        public void ChoicesBeforeLoadDrawNothing()
        {
            using (Form1 form = new Form1())
            {
                // With no picture loaded, view, histogram and filter clicks must leave both
                // bitmaps null.
                Click(form, 0, 1, 1);
                Click(form, 1, 3);
                Click(form, 2, 1);
                Assert.Null(form.WorkBitmap);
                Assert.Null(form.HistBitmap);
            }
        }
    }
}
