/*
 * Builds a random code from the chosen character set, keeps it in CheckCode, and draws it into a
 * PNG returned as a stream. Each call to CreateCheckCodeImage replaces CheckCode, so input has to
 * be compared with the code from the image the user actually saw. One static Random serves every
 * instance.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Jallazo.Framework.LoginV2
{
    /// <summary>
    /// 登录验证码: 生成指定长度的验证码及其图片
    /// </summary>
    public class ValidCode
    {
        public enum CodeType
        {
            Number,
            Letter,
            NumberAndLetter
        }

        private const string Numbers = "0123456789";
        private const string Letters = "ABCDEFGHJKLMNPQRSTUVWXYZ";
        private static readonly Random random = new Random();

        private readonly int length;
        private readonly CodeType codeType;
        private readonly int height;
        private readonly int width;

        /// <summary>
        /// 最近一次生成的验证码
        /// </summary>
        public string CheckCode { get; private set; }

        public ValidCode(int length, CodeType codeType, int height, int width)
        {
            this.length = length;
            this.codeType = codeType;
            // Height and width are raised to at least 10 pixels, so a height of 4 becomes 10 and
            // gives a 5-pixel font. Length is not clamped: 0 gives an empty code and an image with
            // only noise lines.
            this.height = Math.Max(height, 10);
            this.width = Math.Max(width, 10);
        }

        /// <summary>
        /// 生成新的验证码，返回其PNG图片流(调用方关闭)
        /// </summary>
        public Stream CreateCheckCodeImage()
        {
            // Any CodeType other than Number or Letter, including NumberAndLetter, takes the
            // combined set.
            string chars = codeType == CodeType.Number ? Numbers : codeType == CodeType.Letter ? Letters : Numbers + Letters;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < length; i++)
            {
                sb.Append(chars[random.Next(chars.Length)]);
            }
            CheckCode = sb.ToString();

            MemoryStream stream = new MemoryStream();
            using (Bitmap bmp = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font("Arial", height * 0.5f, FontStyle.Bold, GraphicsUnit.Pixel))
            {
                g.Clear(Color.White);
                // The six silver lines with random endpoints are drawn first, so the characters
                // are painted over them.
                for (int i = 0; i < 6; i++)
                {
                    g.DrawLine(Pens.Silver, random.Next(width), random.Next(height), random.Next(width), random.Next(height));
                }
                // Each character gets a slot width/(length+1) wide and starts at step*(i+0.5). For
                // width 100 and length 4, step is 20 and the x positions are 10, 30, 50 and 70,
                // which leaves room on the right for the last glyph.
                float step = (float)width / (length + 1);
                for (int i = 0; i < CheckCode.Length; i++)
                {
                    // The font is half the height in pixels and text starts at 20% of the height,
                    // so with height 40 the 20-pixel glyphs start at y 8.
                    g.DrawString(CheckCode[i].ToString(), font, Brushes.DarkBlue, step * (i + 0.5f), height * 0.2f);
                }
                bmp.Save(stream, ImageFormat.Png);
            }
            // Save leaves the position at the end of the data, so it is rewound for the reader.
            stream.Position = 0;
            return stream;
        }
    }
}
