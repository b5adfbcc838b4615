/*
 * Spreadsheet and document file helpers built on NPOI. ImportBasketItems reads the first sheet of
 * an .xls or .xlsx file and finds the security-code and weight-volume columns by their header text
 * in the first row. It turns each later row into a basket item and reports problems through errMsg
 * rather than by throwing. ExportDataToExcel writes a DataTable to a new workbook whose format
 * follows the file extension. ReadWord collects the non-blank paragraph text of a .docx, and
 * SaveCSVFile writes text in the application's system encoding.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;
using ICell = NPOI.SS.UserModel.ICell;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Jallazo.Common.Utility
{
    public class ExcelHelper
    {
        /// <summary>
        /// Header texts that are matched exactly against first-row cells to locate the two columns
        /// ImportBasketItems needs.
        /// </summary>
        public const string SecurityIdHeaderStr = "证券代码";

        public const string WeightVolumeHeaderStr = "权重数量";

        /// <summary>
        /// 导入现货篮子文件中的成份数据
        /// </summary>
        /// <param name="exlPath"></param>
        /// <param name="errMsg"></param>
        /// <param name="basketItems"></param>
        public static void ImportBasketItems(string exlPath, out string errMsg, out List<S01SpotBasketItemData> basketItems)
        {
            basketItems = new List<S01SpotBasketItemData>();
            errMsg = string.Empty;

            // The stream is opened before the try, so a missing or locked file throws to the
            // caller instead of filling errMsg; FileShare.ReadWrite lets the file be read while
            // another program holds it open.
            FileStream file = new FileStream(exlPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            IWorkbook workbook = null;
            ISheet m_sheetData = null;

            try
            {
                // IndexOf is case-sensitive, and .xlsx is tested first because any path containing
                // .xlsx also contains .xls; any other path returns an empty list with an empty
                // errMsg.
                if (exlPath.IndexOf(".xlsx") > 0)
                {
                    workbook = new XSSFWorkbook(file);
                }
                else if (exlPath.IndexOf(".xls") > 0)
                {
                    workbook = new HSSFWorkbook(file);
                }
                else
                {
                    return;
                }
                m_sheetData = workbook.GetSheetAt(0);
                var rowCnt = m_sheetData.LastRowNum;

                // The first physical row is the header, and its LastCellNum bounds the column
                // scan.
                var fstRow = m_sheetData.GetRow(m_sheetData.FirstRowNum);
                var colCount = fstRow.LastCellNum;

                var securityIdIndex = int.MinValue;
                var volumeIndex = int.MinValue;

                for (var ci = 0; ci < colCount; ci++)
                {
                    // Header cells that are missing or do not hold text are ignored.
                    var colCell = fstRow.GetCell(ci);
                    var colCellValue = (colCell == null || colCell.CellType != CellType.String) ? null : colCell.StringCellValue;
                    if (string.Compare(colCellValue, SecurityIdHeaderStr) == 0)
                        securityIdIndex = ci;
                    else if (string.Compare(colCellValue, WeightVolumeHeaderStr) == 0)
                        volumeIndex = ci;
                }

                // Both indexes start at int.MinValue as a not-found mark, so a file lacking either
                // header stops here with no items.
                if (securityIdIndex < 0 || volumeIndex < 0)
                {
                    errMsg = "解析现货导入文件时出错，未检测到列[证券代码]和[权重数量]";
                    return;
                }

                // Data rows run from the row after the header through LastRowNum inclusive.
                for (int i = m_sheetData.FirstRowNum + 1; i <= rowCnt; i++)
                {
                    // A missing row makes GetRow return null; such rows are skipped.
                    var curRow = m_sheetData.GetRow(i);
                    if (curRow == null) continue;

                    var securityId = string.Empty;
                    var volume = int.MinValue;

                    var securityIdCell = curRow.GetCell(securityIdIndex);
                    if (securityIdCell == null) continue;

                    if (securityIdCell.CellType == CellType.Numeric)
                    {
                        // A numeric code is truncated to int and left-padded to six digits, e.g. 1
                        // becomes "000001"; a cell that is neither numeric nor text leaves the
                        // code empty, and the row is skipped below.
                        var value = (int)securityIdCell.NumericCellValue;
                        securityId = string.Format("{0}", value).PadLeft(6, '0');
                    }
                    else if (securityIdCell.CellType == CellType.String)
                    {
                        securityId = securityIdCell.StringCellValue;
                    }

                    if (string.IsNullOrEmpty(securityId)) continue;

                    var volumeCell = curRow.GetCell(volumeIndex);
                    if (volumeCell == null) continue;

                    if (volumeCell.CellType == CellType.Numeric)
                    {
                        volume = (int)volumeCell.NumericCellValue;
                    }
                    else if (volumeCell.CellType == CellType.String)
                    {
                        var strVol = volumeCell.StringCellValue;
                        // Text that does not parse leaves volume at 0, because TryParse writes 0
                        // on failure, so such a row is kept with zero volume.
                        int.TryParse(strVol, out volume);
                    }
                    // A volume cell that is neither numeric nor text keeps the int.MinValue mark,
                    // so its row is dropped here along with negative volumes.
                    if (volume < 0) continue;

                    var basketItem = new S01SpotBasketItemData
                    {
                        SecurityId = securityId,
                        Volume = volume
                    };
                    basketItems.Add(basketItem);
                }
            }
            catch (Exception ex)
            {
                // Any NPOI or parsing error ends the import, and items added before the failing
                // row stay in basketItems.
                errMsg = "解析现货导入文件时出错，" + ex.Message;
                TraceHelper.Default.Error(ex.Message);
            }
            finally
            {
                // The workbook and the stream are closed on every path, including the early
                // returns inside the try.
                if (workbook != null) workbook.Close();
                file.Close();

                workbook = null;
            }
        }

        /// <summary>
        /// 导出数据
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Tuple<bool, string> ExportDataToExcel(DataTable dt, string fileName)
        {
            IWorkbook workbook;
            // Here the extension match is case-insensitive, unlike the import; any other extension
            // returns false before a file is written.
            string fileExt = Path.GetExtension(fileName).ToLower();
            if (fileExt == ".xlsx") { workbook = new XSSFWorkbook(); }
            else if (fileExt == ".xls") { workbook = new HSSFWorkbook(); }
            else { workbook = null; }
            if (workbook == null) { return Tuple.Create(false, "打开Excel出错"); }

            var sheet = workbook.CreateSheet("Sheet1");

            try
            {
                IRow row0 = sheet.CreateRow(0);
                for (int col = 0; col < dt.Columns.Count; col++)
                {
                    ICell cell = row0.CreateCell(col);
                    cell.SetCellValue(dt.Columns[col].ColumnName);
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var row = sheet.CreateRow(i + 1);
                    // Each row's first column holds one comma-joined string, which is split into
                    // the cells; a row with fewer parts than the table has columns throws, and the
                    // method returns false with the exception message.
                    var strs = dt.Rows[i][0].ToString().Split(',');
                    for (int col = 0; col < dt.Columns.Count; col++)
                    {
                        ICell cell = row.CreateCell(col);
                        cell.SetCellValue(strs[col]);
                    }
                }

                // The workbook is serialized to memory first, so the target file is created only
                // after serialization succeeds.
                using (var ms = new MemoryStream())
                {
                    workbook.Write(ms);
                    byte[] bytes = ms.ToArray();
                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Flush();
                        fs.Close();
                    }
                }
                return Tuple.Create(true, "");
            }
            catch (Exception ex)
            {
                return Tuple.Create(false, ex.Message);
            }
        }

        /// <summary>
        /// 读取Word文件中的文本
        /// </summary>
        /// <param name="wordFile"></param>
        /// <returns></returns>
        public static string ReadWord(string wordFile)
        {
            try
            {
                StringBuilder textBuilder = new StringBuilder();
                Stream fss = File.OpenRead(wordFile);
                XWPFDocument xwpf = new XWPFDocument(fss);
                foreach (XWPFParagraph paragraph in xwpf.Paragraphs)
                {
                    string docText = paragraph.ParagraphText;
                    // Paragraphs that are empty or only whitespace are dropped, and each kept
                    // paragraph ends with a line break.
                    if (docText.Trim() != "") textBuilder.AppendLine(docText);
                }
                fss.Close();

                return textBuilder.ToString();
            }
            catch
            {
                // Any failure, including a missing file, returns an empty string, the same result
                // as a document with no text.
                return "";
            }
        }

        public static bool SaveCSVFile(string path, string content)
        {
            StreamWriter sw = null;
            try
            {
                // Passing false overwrites any existing file instead of appending to it.
                sw = new StreamWriter(path, false, AppConstantString.SystemEncoding);
                sw.Write(content);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                if (sw != null) sw.Close();
            }
        }
    }
}
