/*
 * xUnit tests that drive the real forms: program start-up, Form1 cutting a picture into GIF tiles,
 * savebitmap at an image edge, and the Names dialog. Each test that writes files gets a fresh
 * folder under the temp path from NewFolder. Results are compared as sorted bare file names. Calls
 * that would block are released by closing forms from Application.Idle or BeginInvoke handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MapResizer.My;
using Xunit;

namespace MapResizer.Tests {
    public class MapResizerTests {

        private static string NewFolder() {
            string dir = Path.Combine(Path.GetTempPath(), "MapResizer.Tests", Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static string[] FileNames(string dir) {
            // Sorted so the comparison never depends on the order the file system returns.
            return Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n).ToArray();
        }

        private static Bitmap Filled(int width, int height, Color color) {
            var img = new Bitmap(width, height);
            using (var g = Graphics.FromImage(img)) {
                g.Clear(color);
            }
            return img;
        }

        // GIF keeps a palette of its own, so a colour is only compared within a margin.
        private static void AssertNear(Color expected, Color actual) {
            Assert.True(Math.Abs(expected.R - actual.R) < 40 && Math.Abs(expected.G - actual.G) < 40 && Math.Abs(expected.B - actual.B) < 40, actual.ToString());
        }

        /// <summary>
        /// Uses the default Form1 instance that all callers share, so an image and folder set by
        /// one test are still present in the next.
        /// </summary>
        private static Form1 CutInto(string dir, Bitmap img, object width, object height) {
            Form1 form = MyProject.Forms.Form1;
            form.PictureBox1.Image = img;
            form.dir = dir;
            form.cutmap(width, height);
            return form;
        }

        [Fact]
        public void StartShowsForm1AndEndsWhenItCloses() {
            Form shown = null;
            // Run blocks, so the first idle moment closes every visible form; closing Form1 then
            // ends Run.
            EventHandler close = (sender, e) => {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray()) {
                    shown = form;
                    form.Close();
                }
            };
            Application.Idle += close;
            try {
                MyProject.Application.Run(new string[0]);
            }
            finally {
                // Detached so this handler does not close forms in later tests' message loops.
                Application.Idle -= close;
            }
            Assert.IsType<Form1>(shown);
        }

        [Fact]
        public void CutWritesEveryTileInsideTheFolder() {
            string dir = NewFolder();
            Bitmap img = Filled(1000, 700, Color.Blue);
            using (var g = Graphics.FromImage(img)) {
                g.FillRectangle(Brushes.Red, 300, 300, 10, 10);
            }

            Form1 form = CutInto(dir, img, 256.0, 256.0);

            // 1000 by 700 cut into 256 tiles gives ceil(1000/256) = 4 columns and ceil(700/256) =
            // 3 rows, so the names run from map 0-0 to map 3-2.
            var expected = from x in Enumerable.Range(0, 4) from y in Enumerable.Range(0, 3) select "map " + x + "-" + y + ".gif";
            Assert.Equal(expected.OrderBy(n => n), FileNames(dir));
            // The title is expected to read width|height of the source image.
            Assert.Equal("1000|700", form.Text);
            using (var tile = new Bitmap(Path.Combine(dir, "map 1-1.gif"))) {
                // Tile 1-1 starts at (256,256), so the red square at (300,300) lands at (44,44);
                // its centre (49,49) must be red, while (40,40) lies outside it.
                AssertNear(Color.Red, tile.GetPixel(44 + 5, 44 + 5));
                AssertNear(Color.Blue, tile.GetPixel(40, 40));
            }
        }

        [Fact]
        public void CutWithoutAnImageOrATileSizeSaysSoAndAsksForNoFolder() {
            var form = new Form1();
            var shown = new List<string>();
            EventHandler close = (sender, e) => {
                // Any visible form other than the one under test has its caption recorded, then it
                // is closed.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != form).ToArray()) {
                    shown.Add(dialog.Text);
                    dialog.Close();
                }
            };
            Application.Idle += close;
            try {
                form.Show();
                form.TextBox1.Text = "256";
                form.TextBox2.Text = "256";
                // The first click has tile sizes but no image; the second has an image but an
                // empty width. Exactly two captions must follow, so no other dialog may appear.
                form.Button2.PerformClick();
                form.PictureBox1.Image = Filled(10, 10, Color.Blue);
                form.TextBox1.Text = "";
                form.Button2.PerformClick();
            }
            finally {
                Application.Idle -= close;
                form.Close();
            }
            Assert.Equal(new[] { "Cut", "Cut" }, shown);
        }

        [Fact]
        public void CutOfAnEvenlyDividedImageAddsNoBlankTiles() {
            string dir = NewFolder();

            // 512 is exactly two 256 tiles each way, so a 2 by 2 grid is expected, with no extra
            // row or column.
            CutInto(dir, Filled(512, 512, Color.Blue), 256.0, 256.0);

            Assert.Equal(new[] { "map 0-0.gif", "map 0-1.gif", "map 1-0.gif", "map 1-1.gif" }, FileNames(dir));
        }

        [Fact]
        public void TileAcrossTheEdgeIsWrittenBlackBeyondIt() {
            string dir = NewFolder();
            var form = new Form1 { dir = dir };

            // With 5, 5, 10, 10 on a 10 by 10 white image, the checks expect white at (4,4) and
            // black at (5,0), (0,5) and (9,9): only the top-left 5 by 5 of the tile comes from the
            // image.
            form.savebitmap(Filled(10, 10, Color.White), 5, 5, 10, 10);

            using (var tile = new Bitmap(Path.Combine(dir, "map 0-0.gif"))) {
                AssertNear(Color.White, tile.GetPixel(4, 4));
                foreach (var p in new[] { new Point(5, 0), new Point(0, 5), new Point(9, 9) }) {
                    AssertNear(Color.Black, tile.GetPixel(p.X, p.Y));
                }
            }
        }

        [Fact]
        public void NamesListsTheFilesOfTheFolderEachTimeItIsShown() {
            string first = NewFolder();
            string second = NewFolder();
            File.WriteAllText(Path.Combine(first, "map 0-0.gif"), "");
            File.WriteAllText(Path.Combine(second, "map 0-0.gif"), "");
            File.WriteAllText(Path.Combine(second, "map 1-0.gif"), "");
            // The default instance is reused, so the second ShowDialog runs on the same form and
            // the same handler.
            Names names = MyProject.Forms.Names;
            string[] listed = null;
            names.VisibleChanged += (sender, e) => {
                if (names.Visible) {
                    listed = names.ListBox1.Items.Cast<string>().OrderBy(n => n).ToArray();
                    // BeginInvoke defers the close until ShowDialog's loop is running; listed is
                    // captured while the list is filled.
                    names.BeginInvoke(new MethodInvoker(names.Close));
                }
            };

            names.currentfolder = first;
            names.ShowDialog();
            Assert.Equal(new[] { "map 0-0.gif" }, listed);

            // Closing a modal dialog hides it without disposing it, so the same instance must come
            // back.
            Assert.Same(names, MyProject.Forms.Names);
            names.currentfolder = second;
            names.ShowDialog();
            // The second folder holds two files, so a list left over from the first showing would
            // fail here.
            Assert.Equal(FileNames(second), listed);
        }
    }
}
