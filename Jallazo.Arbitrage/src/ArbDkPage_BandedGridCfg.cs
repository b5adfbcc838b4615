/*
 * Describes two banded grid layouts, one for futures legs and one for stock legs. Each layout is a
 * list of bands, and each band holds a caption, a background colour string and an ordered list of
 * columns. Each column maps a caption to a data field name and a format string. Both properties
 * are expression-bodied, so every read builds new lists, and a caller can change what it gets
 * without affecting later reads.
 */
using System.Collections.Generic;
namespace Jallazo.Arbitrage
{
    /// <summary>
    /// 段列表属性
    /// </summary>
    internal sealed class ArbDkPage_BandedGridCfg
    {
        /// <summary>
        /// Futures layout with three bands. The middle order band is the only one here with a
        /// non-empty backColor, and it has six columns, including the hedge flag and open/close
        /// columns that the stock layout lacks.
        /// </summary>
        public List<BandedGridCfg_Band> FutBands => new List<BandedGridCfg_Band>()
        {
            new BandedGridCfg_Band()
            {
            // The first band lists the same four quote columns (code, name, last price, change)
            // with the same field names as the first band of StkBands.
            bandCaption = "期货信息",
            backColor = "",  
            bandCols = new List<BandedGridCfg_BandCol>() {

                new BandedGridCfg_BandCol(){caption = "代码", field = "SecurityID" , format = ""},
                new BandedGridCfg_BandCol(){caption = "名称", field = "SecurityName" , format = ""},
                new BandedGridCfg_BandCol(){caption = "现价", field = "LastPriceTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "涨幅", field = "UpDownPercentTx" , format = ""},
            }
            },
            new BandedGridCfg_Band()
            {
            bandCaption = "期货委托",
            backColor = "#39E365",
            bandCols = new List<BandedGridCfg_BandCol>() {

                new BandedGridCfg_BandCol(){caption = "投套", field = "HedgeTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "买卖", field = "DirectionTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "开平", field = "OffsetTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "报价", field = "OrderPriceTypeTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "委托价格", field = "ExePriceTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "委托数量", field = "ExeVol" , format = ""},
            }
            },
            new BandedGridCfg_Band()
            {
            bandCaption = "其他",
            backColor = "",
            bandCols = new List<BandedGridCfg_BandCol>() {

                new BandedGridCfg_BandCol(){caption = "多头持仓", field = "LongVol" , format = ""},
                new BandedGridCfg_BandCol(){caption = "空头持仓", field = "ShortVol" , format = ""},
                new BandedGridCfg_BandCol(){caption = "市值", field = "MarketValueTx" , format = ""},

            }
            },
        };
        /// <summary>
        /// Mirrors FutBands band for band. Its order band drops the hedge and open/close columns,
        /// leaving four columns against six. Its last band shows total and available holdings
        /// instead of long and short holdings.
        /// </summary>
        public List<BandedGridCfg_Band> StkBands => new List<BandedGridCfg_Band>()
        {
            new BandedGridCfg_Band()
            {
            // The last band puts the LongVol field under the total-holdings caption, so one field
            // name appears under different captions in the two layouts.
            bandCaption = "股票信息",
            backColor = "", 
            bandCols = new List<BandedGridCfg_BandCol>() {

                new BandedGridCfg_BandCol(){caption = "代码", field = "SecurityID" , format = ""},
                new BandedGridCfg_BandCol(){caption = "名称", field = "SecurityName" , format = ""},
                new BandedGridCfg_BandCol(){caption = "现价", field = "LastPriceTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "涨幅", field = "UpDownPercentTx" , format = ""},
            }
            },
            new BandedGridCfg_Band()
            {
            bandCaption = "股票委托",
            backColor = "#FF5C5C",
            bandCols = new List<BandedGridCfg_BandCol>() {
                new BandedGridCfg_BandCol(){caption = "买卖", field = "DirectionTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "报价", field = "OrderPriceTypeTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "委托价格", field = "ExePriceTx" , format = ""},
                new BandedGridCfg_BandCol(){caption = "委托数量", field = "ExeVol" , format = ""},
            }
            },
            new BandedGridCfg_Band()
            {
            bandCaption = "其他",
            backColor = "", 
            bandCols = new List<BandedGridCfg_BandCol>() {
                new BandedGridCfg_BandCol(){caption = "全部持仓", field = "LongVol" , format = ""},
                new BandedGridCfg_BandCol(){caption = "可用持仓", field = "UsefulVol" , format = ""},
                new BandedGridCfg_BandCol(){caption = "市值", field = "MarketValueTx" , format = ""},

            }
            },
        };

        /// <summary>
        /// One band: a header caption spanning a group of columns.
        /// </summary>
        public class BandedGridCfg_Band
        {
            /// <summary>
            /// Header text shown above the band's columns.
            /// </summary>
            public string bandCaption;
            /// <summary>
            /// Colour kept as text; in the layouts above it is either empty or a '#' followed by
            /// six hex digits.
            /// </summary>
            public string backColor;
            /// <summary>
            /// Columns are kept in the order they are written in the initializers above.
            /// </summary>
            public List<BandedGridCfg_BandCol> bandCols;
        }
        public class BandedGridCfg_BandCol
        {
            /// <summary>
            /// Column header text.
            /// </summary>
            public string caption;
            /// <summary>
            /// Name of the data member the column shows, such as "SecurityID"; the same name can
            /// carry different captions.
            /// </summary>
            public string field;
            /// <summary>
            /// Format string; every column above leaves it empty.
            /// </summary>
            public string format;
        }
    }
}
