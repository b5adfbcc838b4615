/*
 * Writes an export's CSV in two kinds of call: CreateCSVFile replaces any file at the path with
 * the caption row, and AppendToCSVFile adds each batch of records after it. The two field filters
 * say whether a column is written for a list or an option export, and both return true for every
 * input. ExportField pairs the current check map with the last saved one. The two enums name the
 * list and business types used when filtering fields.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Jallazo.Framework.CommonPart
{
    // 导出: CSV文件写入与字段筛选
    public partial class ExportForm : XtraForm
    {
        /// <summary>
        /// 新建(覆盖)CSV文件并写入内容(表头)，UTF-8带BOM以便Excel识别中文
        /// </summary>
        private void CreateCSVFile(string path, StringBuilder content)
        {
            File.WriteAllText(path, content.ToString(), Encoding.UTF8);
        }

        /// <summary>
        /// 在CSV文件末尾追加内容(数据行)
        /// </summary>
        private void AppendToCSVFile(string path, StringBuilder content)
        {
            // This encoding has no preamble, so each batch adds only text bytes after the header.
            File.AppendAllText(path, content.ToString(), new UTF8Encoding(false));
        }

        /// <summary>
        /// 某列表的某字段是否写出。勾选的字段都写出，保证每行与表头列数一致
        /// </summary>
        private bool IsNeedWriteFileds(int listType, string fieldName)
        {
            return true;
        }

        /// <summary>
        /// 期权导出某字段是否写出。勾选的字段都写出，保证每行与表头列数一致
        /// </summary>
        private bool IsNeedWriteOptionFields(ExportType exportType, string fieldName)
        {
            return true;
        }
    }

    /// <summary>
    /// 导出字段: 当前字段勾选表与上次保存的勾选表
    /// </summary>
    internal class ExportField
    {
        public Dictionary<string, bool> CurrentField { get; set; }
        public Dictionary<string, bool> LastField { get; set; }
    }

    /// <summary>
    /// 导出字段筛选时的列表类型(证券)
    /// </summary>
    internal enum AppOrderDev
    {
        StockTrade,
        StockTradeHistroy,
        StockPosition,
        StockTradeCapital,
        StockTradeFundFlow,
        StockTradeHoldPosition,
        StockTradeProfit
    }

    /// <summary>
    /// 导出字段筛选时的业务类型: 历史委托、资金流水
    /// </summary>
    internal enum PortalWndType
    {
        YWLX_LSWT,
        YWLX_ZJLS
    }
}
