/*
 * Sends ETF orders for a hedge view and holds a fixed column layout for its banded grid.
 * UpdateMemberSelection recomputes one member row's selection flag from a view check.
 * EtfOrderContext carries the view, a trade direction and a flag string, and its InsertOrder turns
 * each SetOrderInfo into one CTORATstpInputOrderField for the view's target ETF, sends it through
 * the shared order-insert presenter and counts it. FundHedgeAction_BandedGridCfg keeps a list of
 * bands, each with a caption, a colour string and its columns, and GetAllBands hands that list
 * out.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// ETF现金差/ETF实物差
    /// </summary>
    public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<FundHedgeActionPresenter>
    {

        /// <summary>
        /// Overwrites the row's IsSelected on every call, so any earlier selection on that row is
        /// replaced by the result of isCashReplaceChecked.
        /// </summary>
        private void UpdateMemberSelection(AppEtfArbActionMemberData x)
        {
            x.IsSelected = isCashReplaceChecked(x, false);
        }

        /// <summary>
        /// All fields are public and start unset, so view, directionType and etfFlag must be
        /// assigned before InsertOrder runs; a null view throws on the first member access.
        /// </summary>
        private sealed class EtfOrderContext
        {
            /// <summary>
            /// Supplies the target ETF file, the price spinner, the investor, the shareholder
            /// lookup and the node ID for every order.
            /// </summary>
            public FundHedgeActionView view;
            /// <summary>
            /// Cast straight to char for the order's Direction, so the enum's underlying values
            /// must be the character codes the order field expects.
            /// </summary>
            public ApiToraDirectionType directionType;
            /// <summary>
            /// Default SInfo for each order; it is replaced when Global.LoginApexSys is set.
            /// </summary>
            public string etfFlag;
            /// <summary>
            /// Starts at zero and is never reset here, so reusing one context keeps adding to it.
            /// It rises only after RequestOrderInsert returns, so a request that throws is not
            /// counted.
            /// </summary>
            public int cnt;

            internal void InsertOrder(SetOrderInfo x)
            {
                // Starting from default leaves every field not assigned below at its zero or null
                // value.
                CTORATstpInputOrderField order = default(CTORATstpInputOrderField);
                order.SecurityID = view.TgtETFFile.ETFSecurityID;
                order.ExchangeID = view.TgtETFFile.ExchangeID;
                order.Direction = (char)directionType;
                // Only the volume comes from the item; security, exchange and price are the same
                // for every order this context sends.
                order.VolumeTotalOriginal = x.OrderVolume;
                // Read on each call, so a spinner change part way through a batch gives later
                // orders a different price; the decimal value is converted to double.
                order.LimitPrice = (double)view.spe_etfTrade_price.Value;
                // Price type, time condition and volume condition are fixed codes shared by every
                // order from this context.
                order.OrderPriceType = '2';
                order.TimeCondition = '3';
                order.VolumeCondition = '1';
                order.SInfo = etfFlag;
                // Under Global.LoginApexSys the etfFlag value is replaced by GetApexetfFlag and
                // IInfo is set; otherwise IInfo keeps its default.
                if (Global.LoginApexSys)
                {
                    order.SInfo = view.GetApexetfFlag();
                    order.IInfo = 10550;
                }
                order.InvestorID = view.SelectedInvestor;
                // The shareholder is looked up from the target ETF file on every call rather than
                // stored in the context.
                order.ShareholderID = view.GetShareholderID(view.TgtETFFile);
                // Each request is tagged with AppWorkingFlowType.FundHedgeETF and the view's
                // current node ID.
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(order, AppWorkingFlowType.FundHedgeETF, view.CurrentNodeID);
                cnt++;
            }
        }

    }


    /// <summary>
    /// 这个类用于简化配置:
    /// 1. 实盘用的版本
    /// 2. 策略回测引擎用的版本(可选)
    /// </summary>
    internal sealed class FundHedgeAction_BandedGridCfg
    {

        /// <summary>
        /// Format strings are standard .NET numeric formats. With an en-US culture, "f3" shows
        /// 12.3456 as 12.346, "P2" shows 0.0123 as 1.23 %, and "N2" shows 12345.678 as 12,345.68.
        /// </summary>
        List<BandedGridCfg_Band> allBands = new List<BandedGridCfg_Band>()
        {
            new BandedGridCfg_Band(){
                // The buy and sell bands give backColor as an HTML-style hex string, while this
                // band and the last one leave it empty.
                bandCaption = "成分股信息",
                backColor = "",
                bandCols = new List<BandedGridCfg_BandCol>(){
                    new BandedGridCfg_BandCol(){
                        caption = "代码",
                        field = "SecurityID",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "名称",
                        field = "SecurityName",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "权重数量",
                        field = "Volume",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "现价",
                        field = "LastPrice",
                        format = "f3"
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "涨幅",
                        field = "priceIncrese",
                        format = "P2"
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "现金替代",
                        field = "ETFCurrenceReplaceStatusStr",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "状态",
                        field = "StockStatus",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "必须替代金额",
                        field = "MustReplaceAmount",
                        format = "N2"
                    },
		new BandedGridCfg_BandCol(){
                        caption = "现金偏差",
                        field = "CashDeviation",
                        format = "N2"
                    },
		
		new BandedGridCfg_BandCol(){
                        caption = "...",
                        field = "",
                        format = ""
                    },
		
                } //bandCols
            },


            new BandedGridCfg_Band(){
                bandCaption = "买入篮子",
                backColor = "#D43C40",
                bandCols = new List<BandedGridCfg_BandCol>(){
                    new BandedGridCfg_BandCol(){
                        // Columns here read Buy-prefixed fields, except ETFExecuteVolume, which
                        // the sell band also uses, so both bands show the same order volume.
                        caption = "取价方式",
                        field = "BuyBasketPriceTypeStr",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "浮动",
                        field = "BuyFloatingTx",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "委托价格",
                        field = "BuyOrderPrice",
                        format = "f3"
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "委托数量",
                        field = "ETFExecuteVolume",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "替代",
                        field = "CreationReplaceAmount",
                        format = "N2"
                    }
                }
            },

            new BandedGridCfg_Band(){
                bandCaption = "卖出篮子",
                backColor = "#2EAA69",
                bandCols = new List<BandedGridCfg_BandCol>(){
                    new BandedGridCfg_BandCol(){
                        // Mirrors the buy band with Sell-prefixed fields, and ends with
                        // RedemptionReplaceAmount in place of CreationReplaceAmount.
                        caption = "取价方式",
                        field = "SellBasketPriceTypeStr",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "浮动",
                        field = "SellFloatingTx",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "委托价格",
                        field = "SellOrderPrice",
                        format = "f3"
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "委托数量",
                        field = "ETFExecuteVolume",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "保留",
                        field = "RedemptionReplaceAmount",
                        format = "N2"
                    }
                }
            },

            new BandedGridCfg_Band(){
                bandCaption = "其他",
                backColor = "",
                bandCols = new List<BandedGridCfg_BandCol>(){
                    new BandedGridCfg_BandCol(){
                        // Holding volumes and weighted market value; only the last column carries
                        // a format.
                        caption = "全部持仓",
                        field = "ETFPurchaseableVolume",
                        format = ""
                    },
                    new BandedGridCfg_BandCol(){
                        caption = "可用持仓",
                        field = "SellableVolume",
                        format = ""
                    },

		new BandedGridCfg_BandCol(){
                        caption = "使用库存",
                        field = "UseInvetory",
                        format = ""
                    },
		
                    new BandedGridCfg_BandCol(){
                        caption = "申购可用",
                        field = "ETFPurchaseableVolume",
                        format = ""
                    },

                    new BandedGridCfg_BandCol(){
                        caption = "权重市值",
                        field = "WeightValue",
                        format = "N2"
                    }
                }
            },

        }; //band




        /// <summary>
        /// Returns the field itself, not a copy, so a caller that edits the list changes what later
        /// callers of this instance get.
        /// </summary>
        public List<BandedGridCfg_Band> GetAllBands()
        {
            return allBands;
        }


        /// <summary>
        /// One band: header text, colour string and its ordered column list, all public fields set
        /// through object initializers.
        /// </summary>
        public class BandedGridCfg_Band
        {
            public string bandCaption;
            public string backColor;
            public List<BandedGridCfg_BandCol> bandCols;

        }

        /// <summary>
        /// Plain holder for one column: header text, the row field name and a format string, each
        /// set by the initializers in allBands.
        /// </summary>
        public class BandedGridCfg_BandCol
        {
            public string caption;
            public string field;
            public string format;
        }

    }//end class FundHedgeAction_BandedGridCfg

}
