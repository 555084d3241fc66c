/*
 * Drives Form1 through its exposed controls. One test shows the window and checks the default
 * character text; the other sets its own text, clicks the button, and checks the image and text
 * files that appear in a new temporary directory. The image is checked by probing 12-pixel squares
 * with HasWhite.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using Xunit;

namespace FontMaker01
{
    public class Form1Tests
    {
        [Fact]
        public void OpeningTheWindowFillsTheDefaultCharacterSet()
        {
            using (var form = new Form1())
            {
                form.Show();

                string text = form.TextBox1.Text;
                Assert.StartsWith("　０１２", text);
                Assert.EndsWith("…", text);
                Assert.Contains("あいうえお", text);
                Assert.Contains("アイウエオ", text);
            }
        }

        [Fact]
        public void ButtonDrawsTheSheetFortyToARowAndWritesTheText()
        {
            // 「　」 then 39 kana fill the first row; 「ア」 is the 41st character.
            string text = "　あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめもやゆよらアイウ";
            // Checks that index 40 really is the first character of the second row before the
            // pixel checks depend on it.
            Assert.Equal("ア", text.Substring(40, 1));
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // font.png and font.txt are read back from this directory, so it becomes the current
            // directory first.
            Environment.CurrentDirectory = dir;

            using (var form = new Form1())
            {
                form.Show();
                form.TextBox1.Text = text;
                form.Button1.PerformClick();

                using (var sheet = new Bitmap(Path.Combine(dir, "font.png")))
                {
                    // Cells are 12 pixels square, so (12,0) is the second cell and (0,12) starts
                    // row two.
                    Assert.Equal(form.PictureBox1.ClientRectangle.Size, sheet.Size);
                    Assert.False(HasWhite(sheet, 0, 0), "the full-width space's cell should stay black");
                    Assert.True(HasWhite(sheet, 12, 0), "the second character should be drawn in the next cell");
                    Assert.True(HasWhite(sheet, 0, 12), "the 41st character should start the second row");
                }
            }

            Assert.Equal(text, File.ReadAllText(Path.Combine(dir, "font.txt"), Encoding.GetEncoding("Shift_JIS")));
        }

        /// <summary>
        /// Returns true once any pixel in the 12x12 square at (left, top) is brighter than 0.5, and
        /// false if the whole square stays dark.
        /// </summary>
        private static bool HasWhite(Bitmap sheet, int left, int top)
        {
            for (int y = top; y < top + 12; y++)
            {
                for (int x = left; x < left + 12; x++)
                {
                    if (sheet.GetPixel(x, y).GetBrightness() > 0.5f)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
