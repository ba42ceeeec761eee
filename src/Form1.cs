/*
 * Loads an image file, copies its top-left 512 by 440 region into per-channel arrays, and redraws
 * both the picture and a histogram from them whenever a menu choice changes. Three integer fields
 * hold the menu state: ImageFlag picks the picture, FilterFlag picks colour or grey for a single
 * channel, and HistFlag picks the histogram. Each menu handler sets one flag and calls
 * Computation. Computation reads the source pixels again on every call, so the flags can be
 * changed in any order once a file is loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lab04_1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Reused for every load; its Filter is set again on each LoadFile_Click.
        /// </summary>
        public OpenFileDialog OpenFile;
        /// <summary>
        /// 0 leaves the histogram panel as it is; 1, 2 and 3 draw the red, green or blue histogram,
        /// and 4 draws the brightness histogram.
        /// </summary>
        public int HistFlag;
        /// <summary>
        /// 0 shows the original, 1 to 3 show one channel and 4 shows brightness; any other value
        /// builds WorkBitmap but does not put it on screen.
        /// </summary>
        public int ImageFlag;
        /// <summary>
        /// Read only when ImageFlag is 1 to 3: 0 keeps the channel in its own colour, and any other
        /// value copies it into all three components to give a grey picture.
        /// </summary>
        public int FilterFlag;
        /// <summary>
        /// The loaded source, disposed when a new file replaces it; while it is null, Computation
        /// does nothing.
        /// </summary>
        public Bitmap ImageBitmap;
        public Bitmap WorkBitmap;
        /// <summary>
        /// 256 columns, one for each intensity level, and 440 rows of bar height.
        /// </summary>
        public Bitmap HistBitmap;
        public Form1()
        {
            InitializeComponent();
            OpenFile = new OpenFileDialog();
        }
        /// <summary>
        /// Works in three stages: it reads the source into four 512 by 440 arrays indexed [x][y],
        /// builds the picture chosen by ImageFlag, and then builds the histogram chosen by HistFlag
        /// from the same arrays.
        /// </summary>
        public void Computation()
        {
            if (ImageBitmap == null)
            {
                return;
            }
            Color pixelColor;
            WorkBitmap?.Dispose();
            // The width is 520 but only columns 0 to 511 are written, so columns 512 to 519 keep
            // the new bitmap's initial contents.
            WorkBitmap = new Bitmap(520, 440);
            // New int arrays start at zero, so any cell not read from the source stays 0 in every
            // channel.
            int[][] posR = new int[512][];
            for (int i = 0; i < 512; i++)posR[i] = new int[440];
            int[][] posG = new int[512][];
            for (int i = 0; i < 512; i++) posG[i] = new int[440];
            int[][] posB = new int[512][];
            for (int i = 0; i < 512; i++) posB[i] = new int[440];
            int[][] BrightnessMatrix = new int[512][];
            for (int i = 0; i < 512; i++) BrightnessMatrix[i] = new int[440];
            // GetPixel throws for coordinates outside the bitmap, so a smaller source is read only
            // up to its edges and the rest of the region stays black.
            for (int i = 0; i < 512 && i < ImageBitmap.Width; i++)
            {
                for (int j = 0; j < 440 && j < ImageBitmap.Height; j++)
                {
                    pixelColor = ImageBitmap.GetPixel(i, j);
                    posR[i][j] = pixelColor.R;
                    posG[i][j] = pixelColor.G;
                    posB[i][j] = pixelColor.B;
                    // An integer average that always falls in 0..255, so it can index the 256-bin
                    // histogram; for R=255, G=128, B=0 the sum is 383, which divides to 127.
                    BrightnessMatrix[i][j] = (posB[i][j] + posG[i][j] + posR[i][j]) / 3;
                }
            }
            Color pixel;
            // Every case writes all 512 by 440 cells, including the zeroed cells outside a smaller
            // source.
            switch (ImageFlag)
            {
                case 0:
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            pixel = Color.FromArgb(posR[i][j], posG[i][j], posB[i][j]);
                            WorkBitmap.SetPixel(i, j, pixel);
                        }
                    }
                    PictureWindow.Image = WorkBitmap;
                    break;
                case 1:
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            // Grey mode repeats the red value in all three components, while
                            // colour mode keeps only red.
                            if (FilterFlag != 0)
                            {
                                pixel = Color.FromArgb(posR[i][j], posR[i][j], posR[i][j]);
                                WorkBitmap.SetPixel(i, j, pixel);
                            }
                            else
                            {
                                pixel = Color.FromArgb(posR[i][j], 0, 0);
                                WorkBitmap.SetPixel(i, j, pixel);
                            }
                        }
                    }
                    PictureWindow.Image = WorkBitmap;
                    break;
                case 2:
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            if (FilterFlag != 0)
                            {
                                pixel = Color.FromArgb(posG[i][j], posG[i][j], posG[i][j]);
                                WorkBitmap.SetPixel(i, j, pixel);
                            }
                            else
                            {
                                pixel = Color.FromArgb(0, posG[i][j], 0);
                                WorkBitmap.SetPixel(i, j, pixel);
                            }
                        }
                    }
                    PictureWindow.Image = WorkBitmap;
                    break;
                case 3:
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            if (FilterFlag != 0)
                            {
                                pixel = Color.FromArgb(posB[i][j], posB[i][j], posB[i][j]);
                                WorkBitmap.SetPixel(i, j, pixel);
                            }
                            else
                            {
                                pixel = Color.FromArgb(0, 0, posB[i][j]);
                                WorkBitmap.SetPixel(i, j, pixel);
                            }
                        }
                    }
                    PictureWindow.Image = WorkBitmap;
                    break;
                // Shows the brightness average as grey; FilterFlag plays no part here.
                case 4:
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            pixel = Color.FromArgb(BrightnessMatrix[i][j], BrightnessMatrix[i][j], BrightnessMatrix[i][j]);
                            WorkBitmap.SetPixel(i, j, pixel);
                        }
                    }
                    PictureWindow.Image = WorkBitmap;
                    break;
            }
            // The histogram on show stays while HistFlag is 0; a bitmap that is replaced or was
            // never shown is released.
            if (HistFlag != 0) HistWindow.Image?.Dispose();
            // The comparison stops the shown bitmap from being disposed a second time after the
            // line above has already released it.
            if (HistBitmap != HistWindow.Image) HistBitmap?.Dispose();
            // A blank bitmap is made even when HistFlag is 0; it is not shown and is released on
            // the next call.
            HistBitmap = new Bitmap(256, 440);
            int[] pos = new int[256];
            for (int i = 0; i < 256; i++)
            {
                pos[i] = 0;
            }
            // Subtracting one maps HistFlag 1..4 onto cases 0..3; HistFlag 0 becomes -1, matches
            // no case, and draws no histogram.
            switch (HistFlag-1)
            {
                case 0:
                    // Counts all 225,280 cells of the region, so a source smaller than 512 by 440
                    // adds its unread cells to bin 0.
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            pos[posR[i][j]]++;
                        }
                    }
                    // Each count is scaled down to a bar height in pixels; 1,234 pixels with red
                    // value 200 give pos[200] = 123.
                    for (int i = 0; i < 256; i++)
                    {
                        pos[i] = pos[i] / 10;
                    }
                    // Bars grow upward from row 439. k counts the painted pixels, and the loop
                    // stops after pos[i]+1 of them, so an empty bin still shows one pixel and row
                    // 0 is never reached. For pos[i]=25, rows 439 down to 414 are painted.
                    for (int i = 0; i < 256; i++)
                    {
                        int k = 0;
                        for (int j = 439; j > 0; j--)
                        {
                            // Bin i is drawn in its own shade of red, (i, 0, 0).
                            Color color = Color.FromArgb(i, 0, 0);
                            HistBitmap.SetPixel(i, j, color);
                            k++;
                            if (k > pos[i])
                            {
                                j = 0;
                            }
                        }
                    }
                    HistWindow.Image = HistBitmap;
                    break;
                // Follows the same steps as case 0, using the green values and green bars.
                case 1:
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            pos[posG[i][j]]++;
                        }
                    }
                    for (int i = 0; i < 256; i++)
                    {
                        pos[i] = pos[i] / 10;
                    }
                    for (int i = 0; i < 256; i++)
                    {
                        int k = 0;
                        for (int j = 439; j > 0; j--)
                        {
                            Color color = Color.FromArgb(0, i, 0);
                            HistBitmap.SetPixel(i, j, color);
                            k++;
                            if (k > pos[i])
                            {
                                j = 0;
                            }
                        }
                    }
                    HistWindow.Image = HistBitmap;
                    break;
                // Follows the same steps as case 0, using the blue values and blue bars.
                case 2:
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            pos[posB[i][j]]++;
                        }
                    }
                    for (int i = 0; i < 256; i++)
                    {
                        pos[i] = pos[i] / 10;
                    }
                    for (int i = 0; i < 256; i++)
                    {
                        int k = 0;
                        for (int j = 439; j > 0; j--)
                        {
                            Color color = Color.FromArgb(0, 0, i);
                            HistBitmap.SetPixel(i, j, color);
                            k++;
                            if (k > pos[i])
                            {
                                j = 0;
                            }
                        }
                    }
                    HistWindow.Image = HistBitmap;
                    break;
                case 3:
                    for (int i = 0; i < 512; i++)
                    {
                        for (int j = 0; j < 440; j++)
                        {
                            pos[BrightnessMatrix[i][j]]++;
                        }
                    }
                    for (int i = 0; i < 256; i++)
                    {
                        pos[i] = pos[i] / 10;
                    }
                    for (int i = 0; i < 256; i++)
                    {
                        int k = 0;
                        for (int j = 439; j > 0; j--)
                        {
                            // Brightness bins are drawn in grey, (i, i, i).
                            Color color = Color.FromArgb(i, i, i);
                            HistBitmap.SetPixel(i, j, color);
                            k++;
                            if (k > pos[i])
                            {
                                j = 0;
                            }
                        }
                    }
                    HistWindow.Image = HistBitmap;
                    break;
            }
        }
        private void Form1_Load(object sender, EventArgs e)
        {

        }
        private void ImageMenu_Click(object sender, EventArgs e)
        {

        }

        private void LoadFile_Click(object sender, EventArgs e)
        {
            // The flags are reset before the dialog opens, so they return to the original picture,
            // no histogram and colour mode even when the dialog is cancelled.
            ImageFlag = 0;
            HistFlag = 0;
            FilterFlag = 0;
            // Each pair is a description followed by a pattern; the last pair lets any file be
            // picked, and the catch below handles a file that is not an image.
            OpenFile.Filter = "JPG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp|PNG (*.png)|*.png|All files (*.*)|*.*";
            if (OpenFile.ShowDialog() == DialogResult.OK)
            {
                Bitmap LoadedBitmap;
                try
                {
                    // The Bitmap constructor throws ArgumentException when it cannot decode the
                    // file as an image.
                    LoadedBitmap = new Bitmap(OpenFile.FileName);
                }
                catch (ArgumentException)
                {
                    // A file that is not an image leaves the current picture as it was.
                    MessageBox.Show("Файл не является изображением.", Text);
                    return;
                }

                // The old source is released and replaced only after a load succeeds.
                ImageBitmap?.Dispose();
                ImageBitmap = LoadedBitmap;
                // The old histogram described the previous image, and with HistFlag now 0,
                // Computation would leave it on screen.
                HistWindow.Image?.Dispose();
                HistWindow.Image = null;
                PictureWindow.Image = LoadedBitmap;
                // With ImageFlag at 0, this replaces the loaded bitmap on screen with WorkBitmap,
                // a copy of the file's top-left 512 by 440 region.
                Computation();

            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each histogram item sets only HistFlag, so the picture is rebuilt unchanged next to the
        /// new histogram.
        /// </summary>
        private void HistRed_Click(object sender, EventArgs e)
        {
            HistFlag = 1;
            Computation();
        }

        private void HistGreen_Click(object sender, EventArgs e)
        {
            HistFlag = 2;
            Computation();
        }

        private void HistBlue_Click(object sender, EventArgs e)
        {
            HistFlag = 3;
            Computation();
        }

        private void HistAll_Click(object sender, EventArgs e)
        {
            HistFlag = 4;
            Computation();
        }

        /// <summary>
        /// Each picture item sets only ImageFlag, so the currently selected histogram is drawn
        /// again alongside it.
        /// </summary>
        private void IOoriginal_Click(object sender, EventArgs e)
        {
            ImageFlag = 0;
            Computation();
        }

        private void IOred_Click(object sender, EventArgs e)
        {
            ImageFlag = 1;
            Computation();
        }

        private void IOgreen_Click(object sender, EventArgs e)
        {
            ImageFlag = 2;
            Computation();
        }

        private void IOblue_Click(object sender, EventArgs e)
        {
            ImageFlag = 3;
            Computation();
        }

        private void IOblack_Click(object sender, EventArgs e)
        {
            ImageFlag = 4;
            Computation();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// FilterFlag changes only what ImageFlag 1 to 3 produce; with ImageFlag 0 or 4 the picture
        /// stays the same after the redraw.
        /// </summary>
        private void цветToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilterFlag = 0;
            Computation();
        }

        private void градацииСерогоToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FilterFlag = 1;
            Computation();
        }

        private void ColorIndicator_Click(object sender, EventArgs e)
        {

        }
    }
}
