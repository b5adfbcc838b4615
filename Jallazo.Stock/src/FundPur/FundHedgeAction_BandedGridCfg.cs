/*
 * Builds a fixed, in-memory layout for a banded grid of index-fund constituents: four captioned
 * bands, each with an optional background colour and a list of columns that pair a header caption
 * with a data field name and a display format. The constructor fills the layout once, and
 * GetAllBands hands it out unchanged. Nothing here reads data or touches a grid; callers are
 * expected to map each column's field onto their row objects.
 */
using System.Collections.Generic;

namespace Jallazo.Stock.FundPur
{
    internal sealed class FundHedgeAction_BandedGridCfg
    {
        /// <summary>
        /// Built only in the constructor; bands and columns stay in the order they are declared
        /// below, since nothing sorts them.
        /// </summary>
        List<BandedGridCfg_Band> allBands;
        public FundHedgeAction_BandedGridCfg()
        {
            // backColor is either a hex RGB string or empty; the first and last bands leave it
            // empty, while the buy and sell bands get their own colours.
            allBands = new List<BandedGridCfg_Band>()
            {
                new BandedGridCfg_Band(){
                    bandCaption = "成分股信息", backColor = "", bandCols = new List<BandedGridCfg_BandCol>()
                    {
                        new BandedGridCfg_BandCol(){caption = "代码", field="SecurityID", format=""},
                        new BandedGridCfg_BandCol(){caption = "名称", field="SecurityName", format=""},
                        new BandedGridCfg_BandCol(){caption = "权重数量", field="Volume", format=""},
                        new BandedGridCfg_BandCol(){caption = "现价", field="LastPrice", format="f3"},
                        new BandedGridCfg_BandCol(){caption = "涨幅", field="priceIncrese", format="P2"},
                        new BandedGridCfg_BandCol(){caption = "现金替代", field="ETFCurrenceReplaceStatusStr", format=""},
                        new BandedGridCfg_BandCol(){caption = "状态", field="StockStatus", format=""},
                        new BandedGridCfg_BandCol(){caption = "必须替代金额", field="MustReplaceAmount", format="N2"},
                        new BandedGridCfg_BandCol(){caption = "现金偏差", field="CashDeviation", format="N2"},
                        new BandedGridCfg_BandCol(){caption = "...", field="", format=""},
                    }
                },
                new BandedGridCfg_Band(){
                    bandCaption = "买入篮子", backColor = "#D43C40", bandCols = new List<BandedGridCfg_BandCol>()
                    {
                        new BandedGridCfg_BandCol(){caption = "取价方式", field="BuyBasketPriceTypeStr", format=""},
                        new BandedGridCfg_BandCol(){caption = "浮动", field="BuyFloatingTx", format=""},
                        new BandedGridCfg_BandCol(){caption = "委托价格", field="BuyOrderPrice", format="f3"},
                        new BandedGridCfg_BandCol(){caption = "委托数量", field="ETFExecuteVolume", format=""},
                        new BandedGridCfg_BandCol(){caption = "替代", field="CreationReplaceAmount", format="N2"},
                    }
                },
                new BandedGridCfg_Band(){
                    bandCaption = "卖出篮子", backColor = "#2EAA69", bandCols = new List<BandedGridCfg_BandCol>()
                    {
                        new BandedGridCfg_BandCol(){caption = "取价方式", field="SellBasketPriceTypeStr", format=""},
                        new BandedGridCfg_BandCol(){caption = "浮动", field="SellFloatingTx", format=""},
                        new BandedGridCfg_BandCol(){caption = "委托价格", field="SellOrderPrice", format="f3"},
                        new BandedGridCfg_BandCol(){caption = "委托数量", field="ETFExecuteVolume", format=""},
                        new BandedGridCfg_BandCol(){caption = "保留", field="RedemptionReplaceAmount", format="N2"},
                    }
                },
                new BandedGridCfg_Band(){
                    bandCaption = "其他", backColor = "", bandCols = new List<BandedGridCfg_BandCol>()
                    {
                        new BandedGridCfg_BandCol(){caption = "全部持仓", field="ETFPurchaseableVolume", format=""},
                        new BandedGridCfg_BandCol(){caption = "可用持仓", field="SellableVolume", format=""},
                        new BandedGridCfg_BandCol(){caption = "使用库存", field="UseInvetory", format=""},
                        new BandedGridCfg_BandCol(){caption = "申购可用", field="ETFPurchaseableVolume", format=""},
                        new BandedGridCfg_BandCol(){caption = "权重市值", field="WeightValue", format="N2"},
                    }
                }
                };
        }

        public List<BandedGridCfg_Band> GetAllBands()
        {
            // Returns the stored list itself, not a copy, so a caller's edits are seen by later
            // callers of the same instance.
            return this.allBands;
        }

        /// <summary>
        /// Plain public fields with no checks; bandCols is only guaranteed non-null for bands built
        /// in the constructor above.
        /// </summary>
        public class BandedGridCfg_Band
        {
            public string bandCaption;
            public string backColor;
            public List<BandedGridCfg_BandCol> bandCols;
        }

        public class BandedGridCfg_BandCol
        {
            public string caption;
            public string field;
            public string format;
        }
    }
}
