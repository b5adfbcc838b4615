/*
 * Maps a charset name, detected by the Ude CharsetDetector over a file's bytes, onto a .NET
 * Encoding. The path overload opens the file read-only and hands the stream to the stream
 * overload. That overload feeds the stream to the detector and rewinds it. It then matches the
 * charset name by prefix. When the name is not in its table, or detection fails, it prints a
 * console message and returns Encoding.Default.
 */
using System;
using System.IO;
using System.Text;
using Ude;

namespace Jallazo.Common.Utility
{
    public class EncodingHelper
    {
        public static Encoding DetectEncodingByUDE(string filePath)
        {
            // The stream is disposed once detection returns, so the Encoding is the only result
            // this overload yields.
            using (FileStream fs = File.OpenRead(filePath))
            {
                return DetectEncodingByUDE(fs);
            }
        }

        /// <summary>
        /// 调用这个方法后，fs会重新设置到开始位置
        /// </summary>
        /// <param name="fs"></param>
        /// <returns></returns>
        public static Encoding DetectEncodingByUDE(FileStream fs)
        {
            CharsetDetector cdet = new CharsetDetector();
            // Feeding consumes the stream's bytes. That is why the position is reset below:
            // callers such as JsonConfigHelper.ReadConfig then read the same stream from the
            // start.
            cdet.Feed(fs);
            cdet.DataEnd();

            fs.Seek(0, SeekOrigin.Begin);

            if (cdet.Charset != null)
            {

                // StartsWith here is case-sensitive, so only names spelled with this exact casing
                // match. For example, a detected "UTF-16LE" returns Encoding.Unicode, which is
                // little-endian UTF-16.
                if (cdet.Charset.StartsWith("ASCII"))
                {
                    return Encoding.ASCII;
                }
                else if (cdet.Charset.StartsWith("UTF-8"))
                {
                    return Encoding.UTF8;
                }
                else if (cdet.Charset.StartsWith("UTF-16BE"))
                {
                    return Encoding.BigEndianUnicode;
                }
                else if (cdet.Charset.StartsWith("UTF-16LE"))
                {
                    return Encoding.Unicode;
                }
                else if (cdet.Charset.StartsWith("UTF-32LE"))
                {
                    // Only the little-endian UTF-32 name is mapped; a big-endian UTF-32 result
                    // falls through to Encoding.Default.
                    return Encoding.UTF32;
                }
                else if (cdet.Charset.StartsWith("gb18030"))
                {
                    return Encoding.GetEncoding("gb18030");
                }
                else
                {
                    Console.WriteLine("暂不支持的文本编码,将使用默认编码");
                    return Encoding.Default;
                }
            }
            else
            {
                Console.WriteLine("未能成功检测出文本编码,将使用默认编码");
                return Encoding.Default;
            }
        }


    }
}
