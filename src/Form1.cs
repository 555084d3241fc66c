/*
 * Fills the text box with a default run of full-width characters when the form loads. The button
 * draws each character of the text box into fixed cells on a black bitmap shown in the picture
 * box, then saves that bitmap as font.png and the same text as font.txt in Shift_JIS. Cells are
 * fontSize pixels wide and wrap to a new row once the next cell would pass the picture box width.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace FontMaker01
{
    public partial class Form1
    {
        private void Form1_Load(object sender, EventArgs e)
        {
            TextBox1.Text = 
                "　０１２３４５６７８９ＡＢＣＤＥＦＧＨＩＪＫＬＭＮＯＰＱＲＳＴＵＶＷＸＹＺａｂｃｄｅｆｇｈｉｊｋｌｍｎｏｐｑｒｓｔｕｖｗｘｙｚ" +
                "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめもやゆよらりるれろわをんがぎぐげござじずぜぞだぢづでどばびぶべぼぱぴぷぺぽぁぃぅぇぉゃゅょっ" +
                "アイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨラリルレロワヲンガギグゲゴザジズゼゾダヂヅデドバビブベボパピプペポァィゥェォャュョッ" +
                "＊「」！？ー～＋－×÷／・…";
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // The new bitmap is assigned before the old one is disposed, so the picture box never
            // holds a disposed image.
            Image oldImage = PictureBox1.Image;
            PictureBox1.Image = new Bitmap(PictureBox1.ClientRectangle.Width, PictureBox1.ClientRectangle.Height);
            oldImage?.Dispose();
            Graphics g = Graphics.FromImage(PictureBox1.Image);
            g.Clear(Color.Black);

            int fontSize = 12;

            // The font is 3 smaller than the cell pitch, so 12-pixel cells get a 9-point font.
            Font fnt = new Font("ノスタルドット（M+）", fontSize - 3);

            int y = 0;
            StringFormat sf = new StringFormat();

            renderFonts文字列全角(TextBox1.Text, ref y, fontSize, sf, fnt, g);
            sf.Dispose();
            fnt.Dispose();
            g.Dispose();

            y += fontSize;

            PictureBox1.Image.Save("font.png", ImageFormat.Png);

            // Registers the code-page encodings so that Shift_JIS can be resolved by name.
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // ファイル出力するStreamWriterの作成
            StreamWriter sw = new StreamWriter("font.txt", false, Encoding.GetEncoding("Shift_JIS"));
            sw.Write(TextBox1.Text);
            sw.Close();
        }

        /// <summary>
        /// Draws consecutive code points from iAsc, one per cell from x=0 through xmax inclusive;
        /// with fontsize 12 and xmax 24 that gives three cells. When b全角 is set, the code point
        /// steps by 2.
        /// </summary>
        private void renderFonts(int iAsc, int x, int xmax, int y, int fontsize, StringFormat sf, Font fnt, Graphics g, bool b全角)
        {
            for (x = 0; fontsize >= 0 ? x <= xmax : x >= xmax; x = checked(x + fontsize))
            {
                string a = Conversions.ToString(Strings.ChrW(iAsc));
                SizeF o = g.MeasureString(a, fnt, 1000, sf);
                // Centres the glyph in its cell; at x=12, fontsize 12 and a measured width of 10,
                // it is drawn at 13.
                g.DrawString(a, fnt, Brushes.White, (float)(x + fontsize / 2d - o.Width / 2f), y);
                if (b全角)
                {
                    iAsc = checked(iAsc + 2);
                }
                else
                {
                    iAsc = checked(iAsc + 1);
                }
            }
        }

        /// <summary>
    /// 複数文字列を描いていく。
    /// </summary>
        private void renderFonts文字列全角(string text, ref int y, int fontsize, StringFormat sf, Font fnt, Graphics g)
        {
            int x = 0;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            for (int i2 = 1; i2 <= text.Length; i2++)
            {
                // Strings.Mid is 1-based, which is why i2 starts at 1.
                string a = Strings.Mid(text, i2, 1);
                SizeF o = g.MeasureString(a, fnt, 1000, sf);
                g.DrawString(a, fnt, Brushes.White, (float)(x + fontsize / 2d - o.Width / 2f), y);
                x += fontsize;

                // With a width of 480 and fontsize 12, a cell is still drawn at x=468 because 480
                // is not greater than 480. At x=480 the row wraps, giving 40 cells per row.
                if (checked(x + fontsize) > PictureBox1.ClientRectangle.Width)
                {
                    y += fontsize;

                    x = 0;
                }
            }
        }
    }
}
