using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Datastruct;
using Jallazo.Common.MetaData;
using Jallazo.Common.Util;
using Jallazo.Framework;
using Jallazo.UI;
using Jallazo.Common.Mvp;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Jallazo.UI.Util;
using DevExpress.XtraCharts;
using Jallazo.Framework.CommonPart;
using DevExpress.Utils;
using Jallazo.Common.MetaData.Stock;
using Jallazo.BizAdapter.Mvp.Common;
using Jallazo.Common.MetaData.Future;
using Jallazo.BizAdapter.Mvp.Common.History;
using Jallazo.Common.MetaData.Credit;
using Jallazo.BizAdapter.Mvp.Common.RealTime;
using Jallazo.BizAdapter.Mvp.Stock;
using Jallazo.BizAdapter.Mvp.Stock.RealTime;
using Jallazo.BizAdapter.Mvp.Stock.History;
using Jallazo.BizAdapter.Mvp.Future;
using Jallazo.BizAdapter.Mvp.Future.RealTime;
using Jallazo.BizAdapter.Mvp.Future.History;
using Jallazo.BizAdapter.Mvp.Credit;
using Jallazo.BizAdapter.Mvp.Credit.History;
using Jallazo.BizAdapter.Mvp.Credit.RealTime;


namespace Jallazo.MyAsset
{
    public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource
    {
        #region 期货
        private void InitCtpPositionGrid()
        {
            bsCtpPosition = new BindingSource();
            bsCtpPosition.DataSource = new List<AppCommonPositionData>(1000);

            gridCtpPosition.DataSource = bsCtpPosition;
            gridViewCtpPosition.Columns.Clear();

            var fieldsArr = new Tuple<string, string, string>[]
            {
                Tuple.Create<string, string, string>("SecurityID", "期货代码", ""),
                Tuple.Create<string, string, string>("SecurityName", "期货名称", ""),
                Tuple.Create<string, string, string>("CtpExchangeChn", "交易所", ""),
                Tuple.Create<string, string, string>("CtpDirectionStr", "多空", ""),
                Tuple.Create<string, string, string>("FutureHedgeStr", "投机套保", ""),
                Tuple.Create<string, string, string>("FloatingProfit", "浮动盈亏", "f2"),
                Tuple.Create<string, string, string>("FloatingProfitPercentStr", "浮盈比例", ""),
                Tuple.Create<string, string, string>("TdPosition", "今日持仓", ""),
                Tuple.Create<string, string, string>("DispPosition", "可用/持仓", ""),
                Tuple.Create<string, string, string>("UseMargin", "保证金", "f2"),
                Tuple.Create<string, string, string>("PositionCostPrice", "开仓均价", "f2"),
                Tuple.Create<string, string, string>("PositionHoldingCostPrice", "持仓均价", "f2"),
                Tuple.Create<string, string, string>("CurPrice", "当前价格", ""),
                Tuple.Create<string, string, string>("DayPriceChangePercent", "涨跌幅", "P2"),
            };

            var columns = new GridColumn[fieldsArr.Length];
            for (int i = 0; i < fieldsArr.Length; i++)
            {
                columns[i] = new GridColumn();
                gridViewCtpPosition.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = fieldsArr[i].Item1;
                columns[i].Caption = fieldsArr[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                if (!string.IsNullOrEmpty(fieldsArr[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = fieldsArr[i].Item3;
                }
            }

        }

        private void InitCtpDepositeGrid()
        {
            bsCtpDeposite = new BindingSource();
            bsCtpDeposite.DataSource = new List<AppDepositeData>(1000);

            gridCtpDeposite.DataSource = bsCtpDeposite;
            gridViewCtpDeposite.Columns.Clear();

            var fieldsArr = new Tuple<string, string>[]
            {
                Tuple.Create<string, string>("TransferDirectionStr", "操作"),
                Tuple.Create<string, string>("OperateTime", "时间"),
                Tuple.Create<string, string>("AccountId", "资金账户"),
                Tuple.Create<string, string>("TransferAmount", "金额"),
                Tuple.Create<string, string>("ErrorMsg", "备注"),
            };

            var columns = new GridColumn[fieldsArr.Length];
            for (int i = 0; i < fieldsArr.Length; i++)
            {
                columns[i] = new GridColumn();
                gridViewCtpDeposite.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = fieldsArr[i].Item1;
                columns[i].Caption = fieldsArr[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                if (columns[i].FieldName == "OperateTime")
                {
                    columns[i].SortMode = ColumnSortMode.Value;
                    columns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
                }
            }

        }

        private void InitCtpMarginRateGrid()
        {
            bsCtpMarginRate = new BindingSource();
            bsCtpMarginRate.DataSource = typeof(CtpInstrumentMarginRate);

            gridCtpMarginRate.DataSource = bsCtpMarginRate;
            gridViewCtpMarginRate.Columns.Clear();

            var fieldsArr = new Tuple<string, string, string>[]
            {
                Tuple.Create<string, string, string>("InstrumentID", "期货代码", ""),
                Tuple.Create<string, string, string>("InstrumentName", "期货名称", ""),
                Tuple.Create<string, string, string>("ExchangeStr", "交易所", ""),
                Tuple.Create<string, string, string>("LongMarginRatioByMoneyPer", "保证金率(%)", ""),
                Tuple.Create<string, string, string>("Margin", "预估保证金(手)", "f2"),
            };

            var columns = new GridColumn[fieldsArr.Length];
            for (int i = 0; i < fieldsArr.Length; i++)
            {
                columns[i] = new GridColumn();
                gridViewCtpMarginRate.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = fieldsArr[i].Item1;
                columns[i].Caption = fieldsArr[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                if (!string.IsNullOrEmpty(fieldsArr[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = fieldsArr[i].Item3;
                }
            }
        }

        private void InitCtpCommRateGrid()
        {
            bsCtpCommRate = new BindingSource();
            bsCtpCommRate.DataSource = typeof(CtpInstCommissionRate);

            gridCtpCommRate.DataSource = bsCtpCommRate;
            gridViewCtpCommRate.Columns.Clear();

            var fieldsArr = new Tuple<string, string, string>[]
            {
                Tuple.Create<string, string, string>("InstrumentID", "期货代码/产品代码", ""),
                Tuple.Create<string, string, string>("OpenRatioByMoneyPer", "开仓手续费率(%)", ""),
                Tuple.Create<string, string, string>("OpenRatioByVolume", "开仓手续费", ""),
                Tuple.Create<string, string, string>("CloseRatioByMoneyPer", "平仓手续费率(%)", ""),
                Tuple.Create<string, string, string>("CloseRatioByVolume", "平仓手续费", ""),
                Tuple.Create<string, string, string>("CloseTodayRatioByMoneyPer", "平今手续费率(%)", ""),
                Tuple.Create<string, string, string>("CloseTodayRatioByVolume", "平今手续费", ""),
            };

            var columns = new GridColumn[fieldsArr.Length];
            for (int i = 0; i < fieldsArr.Length; i++)
            {
                columns[i] = new GridColumn();
                gridViewCtpCommRate.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = fieldsArr[i].Item1;
                columns[i].Caption = fieldsArr[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

                if (!string.IsNullOrEmpty(fieldsArr[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = fieldsArr[i].Item3;
                }
            }
        }

        private void InitCtpTradePoolGrid()
        {
            bsCtpTradePool = new BindingSource();
            bsCtpTradePool.DataSource = new List<AppCommonFillData>(1000);

            gridCtpTradePool.DataSource = bsCtpTradePool;
            gridViewCtpTradePool.Columns.Clear();

            var fieldsArr = new Tuple<string, string, string>[]
            {
                Tuple.Create<string, string, string>("SecurityId", "期货代码", ""),
                Tuple.Create<string, string, string>("SecurityName", "期货名称", ""),
                Tuple.Create<string, string, string>("CtpExchangeChn", "交易所", ""),
                Tuple.Create<string, string, string>("DirectionStr", "买卖", ""),
                Tuple.Create<string, string, string>("CustOffsetFlag", "开平", ""),
                Tuple.Create<string, string, string>("PriceAvg", "成交均价", "f3"),
                Tuple.Create<string, string, string>("FillAmount", "成交总数量", ""),
                Tuple.Create<string, string, string>("Turnover", "成交总金额", "f2"),
                Tuple.Create<string, string, string>("TradeCount", "成交次数", ""),
            };

            var columns = new GridColumn[fieldsArr.Length];
            for (int i = 0; i < fieldsArr.Length; i++)
            {
                columns[i] = new GridColumn();
                gridViewCtpTradePool.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = fieldsArr[i].Item1;
                columns[i].Caption = fieldsArr[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                if (!string.IsNullOrEmpty(fieldsArr[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = fieldsArr[i].Item3;
                }
            }

        }
        #endregion

        #region 收盘后功能
        private void Btn_Out_Click(object sender, EventArgs e)
        {
            var frm = new ExportForm();
            object objExport = null;
            int gvCount = 0, srcCount = 0;
            switch (selectedPage)
            {
                case "Stock_0":
                    objExport = getDataRows< CurrentDateStockOrderData>(gridViewStockOrder);
                    gvCount = gridViewStockOrder.RowCount;
                    srcCount = toraOrderSrc.Count;
                    frm.Init(ExportType.AtDateTradeStockOrder, objExport);
                    break;
                case "Stock_1":
                    objExport = getDataRows<AppToraOrderActionData>(gridViewStockCancleOrder);
                    gvCount = gridViewStockCancleOrder.RowCount;
                    srcCount = toraOrderActionLst.Count;
                    frm.Init(ExportType.AtDateTradeStockOrderAction, objExport);
                    break;
                case "Stock_2":
                    objExport = getDataRows<AppLiShiStockTradeDataItem>(gridViewStockTrade);
                    gvCount = gridViewStockTrade.RowCount;
                    srcCount = toraTradeSrc.Count;
                    frm.Init(ExportType.AtDateTradeStockTrade, objExport);
                    break;
                case "Stock_3":
                    objExport = getDataRows<AppAssetData>(gridViewStockAsset);
                    gvCount = gridViewStockAsset.RowCount;
                    srcCount = toraAssetSrc.Count;
                    frm.Init(ExportType.AtDateTradeStockAsset, objExport);
                    break;
                case "Stock_4":
                    objExport = getDataRows<AppCommonPositionData>(gridViewStockPosition);
                    gvCount = gridViewStockPosition.RowCount;
                    srcCount = toraPositionSrc.Count;
                    frm.Init(ExportType.AtDateTradeStockPosition, objExport);
                    break;
                case "Stock_5":
                    objExport = getDataRows<AppDepositeData>(gridViewStockDeposite);
                    gvCount = gridViewStockDeposite.RowCount;
                    srcCount = toraDepositeSrc.Count;
                    frm.Init(ExportType.AtDateTradeStockDeposite, objExport);
                    break;
                case "Stock_6":
                    objExport = getDataRows<AppLiShiStockTradeDataItem>(gridViewStockTradePool);
                    gvCount = gridViewStockTradePool.RowCount;
                    srcCount = stockTradePoolSrc.Count;
                    frm.Init(ExportType.AtDateTradeStockTradePool, objExport);
                    break;
                case "Stock_7":
                    objExport = getDataRows<AppStockRealTimeProfitData>(gridViewStockRealTimeProfit);
                    gvCount = gridViewStockRealTimeProfit.RowCount;
                    srcCount = stockProfitSrc.Count;
                    frm.Init(ExportType.AtDateTradeStockProfit, objExport);
                    break;

                case "Credit_0":
                    objExport = getDataRows<CurrentDateCreditOrderData>(gridViewCreditOrder);
                    gvCount = gridViewCreditOrder.RowCount;
                    srcCount = creditOrderSrc.Count;
                    frm.Init(ExportType.AtDateTradeCreditOrder, objExport);
                    break;
                case "Credit_1":
                    objExport = getDataRows<AppToraOrderActionData>(gridViewCreditCancleOrder);
                    gvCount = gridViewCreditCancleOrder.RowCount;
                    srcCount = creditOrderActionLst.Count;
                    frm.Init(ExportType.AtDateTradeCreditOrderAction, objExport);
                    break;
                case "Credit_2":
                    objExport = getDataRows<AppLiShiCreditTradeDataItem>(gridViewCreditTrade);
                    gvCount = gridViewCreditTrade.RowCount;
                    srcCount = creditTradeSrc.Count;
                    frm.Init(ExportType.AtDateTradeCreditTrade, objExport);
                    break;
                case "Credit_3":
                    objExport = getDataRows< CurrentDateCreditAssetData>(gridViewCreditAsset);
                    gvCount = gridViewCreditAsset.RowCount;
                    srcCount = creditAssetData.Count;
                    frm.Init(ExportType.AtDateTradeCreditAsset, objExport);
                    break;
                case "Credit_4":
                    objExport = getDataRows<AppCreditPositionData>(gridViewCreditPosition);
                    gvCount = gridViewCreditPosition.RowCount;
                    srcCount = creditPositionSrc.Count;
                    frm.Init(ExportType.AtDateTradeCreditPosition, objExport);
                    break;
                case "Credit_5":
                    objExport = getDataRows<AppDepositeData>(gridViewCreditDeposite);
                    gvCount = gridViewCreditDeposite.RowCount;
                    srcCount = creditDepositeSrc.Count;
                    frm.Init(ExportType.AtDateTradeCreditDeposite, objExport);
                    break;
                case "Credit_6":
                    objExport = getDataRows<AppCreditCreditDebtData>(gridViewCreditDebt);
                    gvCount = gridViewCreditDebt.RowCount;
                    srcCount = creditDebtSrc.Count;
                    frm.Init(ExportType.AtDateTradeCreditDebt, objExport);
                    break;
                case "Credit_7":
                    objExport = getDataRows<AppCreditRepaymentData>(gridViewCreditRepayment);
                    gvCount = gridViewCreditRepayment.RowCount;
                    srcCount = creditRepaymentSrc.Count;
                    frm.Init(ExportType.AtDateTradeCreditRepayment, objExport);
                    break;
                case "Credit_8":
                    objExport = getDataRows<AppLiShiCreditTradeDataItem>(gridViewCreditTradePool);
                    gvCount = gridViewCreditTradePool.RowCount;
                    srcCount = creditTradePoolSrc.Count;
                    frm.Init(ExportType.AtDateTradeCreditTradePool, objExport);
                    break;
                case "Credit_9":
                    objExport = getDataRows<AppCreditRealTimeProfitData>(gridViewCreditRealTimeProfit);
                    gvCount = gridViewCreditRealTimeProfit.RowCount;
                    srcCount = creditProfitSrc.Count;
                    frm.Init(ExportType.AtDateTradeCreditProfit, objExport);
                    break;
                case "Credit_10":
                    objExport = getDataRows<AppCreditBrokerCreditSecurity>(gridViewCrtBrokerSecuriy);
                    gvCount = gridViewCrtBrokerSecuriy.RowCount;
                    srcCount = (bsCreditBrokerSecuriy.DataSource as List<AppCreditBrokerCreditSecurity>)?.Count ?? 0;
                    frm.Init(ExportType.AtDateTradeCreditBrokerSecurity, objExport);
                    break;
                case "Credit_11":
                    objExport = getDataRows<AppCreditPositionQuotaData>(gridViewCrtPostQuota);
                    gvCount = gridViewCrtPostQuota.RowCount;
                    srcCount = (bsCreditPostQuota.DataSource as List<AppCreditPositionQuotaData>)?.Count ?? 0;
                    frm.Init(ExportType.AtDateTradeCreditPostQuota, objExport);
                    break;

                case "Future_0":
                    objExport = getDataRows<AppCtpOrderData>(gridViewCtpOrder);
                    gvCount = gridViewCtpOrder.RowCount;
                    srcCount = futureOrderSrc.Count;
                    frm.Init(ExportType.AtDateTradeCtpOrder, objExport);
                    break;
                case "Future_1":
                    objExport = getDataRows<AppCommonFillData>(gridViewCtpTrade);
                    gvCount = gridViewCtpTrade.RowCount;
                    srcCount = futureTradeSrc.Count;
                    frm.Init(ExportType.AtDateTradeCtpTrade, objExport);
                    break;
                case "Future_2":
                    objExport = futureAssetData;
                    frm.Init(ExportType.AtDateTradeCtpAsset, objExport);
                    break;
                case "Future_3":
                    objExport = getDataRows<AppCommonPositionData>(gridViewCtpPosition);
                    gvCount = gridViewCtpPosition.RowCount;
                    srcCount = futurePositionSrc.Count;
                    frm.Init(ExportType.AtDateTradeCtpPosition, objExport);
                    break;
                case "Future_4":
                    objExport = getDataRows<AppDepositeData>(gridViewCtpDeposite);
                    gvCount = gridViewCtpDeposite.RowCount;
                    srcCount = futureDepositeSrc.Count;
                    frm.Init(ExportType.AtDateTradeCtpDeposite, objExport);
                    break;
                case "Future_5":
                    objExport = getDataRows<CtpInstrumentMarginRate>(gridViewCtpMarginRate);
                    gvCount = gridViewCtpMarginRate.RowCount;
                    srcCount = futureMarginRateSrc.Count;
                    frm.Init(ExportType.AtDateTradeMarginRate, objExport);
                    break;
                case "Future_6":
                    objExport = getDataRows<CtpInstCommissionRate>(gridViewCtpCommRate);
                    gvCount = gridViewCtpCommRate.RowCount;
                    srcCount = futureCommRateSrc.Count;
                    frm.Init(ExportType.AtDateTradeCommRate, objExport);
                    break;
                case "Future_7":
                    objExport = getDataRows<AppCommonFillData>(gridViewCtpTradePool);
                    gvCount = gridViewCtpTradePool.RowCount;
                    srcCount = futureTradePoolSrc.Count;
                    frm.Init(ExportType.AtDateTradeCtpTradePool, objExport);
                    break;

                case "Option_0":
                case "Option_1":
                case "Option_2":
                case "Option_3":
                case "Option_4":
                case "Option_5":
                    optionVw.Export(frm, out gvCount, out srcCount);
                    break;
                default:
                    break;
            }

            if (gvCount != srcCount)
            {
                if (MessageBox.Show(String.Format("当前显示的记录{0}条，一共有{1}条。确定只导出当前显示记录？", gvCount, srcCount), "导出提示",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
            }
            frm.ShowDialog();
        }

        private List<T> getDataRows<T>(DevExpress.XtraGrid.Views.Grid.GridView gv) where T:class
        {
            var count = gv.RowCount;

            var list = new List<T>(1000);
            for (int i = 0; i < count; i++)
            {
                var row = gv.GetRow(i);
                if (row != null)
                {
                    list.Add((T)row);
                }
            }

            return list;
        }
        #endregion
        #region 绑定数据源

        private void stockTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            selectedPage = string.Format("Stock_{0}", stockTabPanel.SelectedPageIndex);
            updateCountOfRecords();
        }

        private void creditTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            selectedPage = string.Format("Credit_{0}", creditTabPanel.SelectedPageIndex);
            updateCountOfRecords();
        }

        private void futureTabPanel_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            selectedPage = string.Format("Future_{0}", futureTabPanel.SelectedPageIndex);
            updateCountOfRecords();
        }

        private void tabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            switch (tabPane1.SelectedPageIndex)
            {
                case 0:
                    selectedPage = string.Format("Stock_{0}", stockTabPanel.SelectedPageIndex);
                    break;
                case 1:
                    selectedPage = string.Format("Credit_{0}", creditTabPanel.SelectedPageIndex);
                    break;
                case 2:
                    selectedPage = string.Format("Future_{0}", futureTabPanel.SelectedPageIndex);
                    break;
                case 3:
                    selectedPage = string.Format("Option_{0}", optionVw.SelectedPageID);
                    break;
            }

            updateCountOfRecords();
        }
        #endregion


        #region 刷新数据
        public void UpdateCreditAsset(List<AppCreditRealTimeCreditInfoData> data)
        {
        }

        public void UpdateCreditAsset(AppCreditTradingAccountData data)
        {
        }

        public void UpdateCreditRepayment(List<AppCreditRepaymentData> data)
        {
        }

        private void ck_CheckedChanged(object sender, EventArgs e)
        {
            if (creditTradePoolTempSrc != null)
            {
                //复制
                var tradeItmList = new List<AppLiShiCreditTradeDataItem>();
                creditTradePoolTempSrc.ForEach(x => tradeItmList.Add(x.CoptyData(x)));

                CalcCreditTradePool(tradeItmList);

                var l = (List<AppLiShiCreditTradeDataItem>)bsCreditTradePool.DataSource;
                l.Clear();
                l.AddRange(creditTradePoolSrc);
                gridViewCreditTradePool.RefreshData();
            }

        }
        #endregion

        #region 行情刷新
        public void UpdateToraMarket(AppMarketData data)
        {
            var tmpS = presenter.LoadPositions(false);
            if (tmpS != null)
            {
                if (tmpS.Any(x => x.DispPrmKey == data.PrmKey))
                {
                    isStockProfitUpdated = true;
                }
            }

            var tmpC = presenter.LoadCreditPositions();
            if (tmpC != null)
            {
                if (tmpC.Any(x => x.DispPrmKey == data.PrmKey))
                {
                    isCreditProfitUpdated = true;
                }
            }

        }
        public void UpdateCtpMarket(AppMarketData data)
        {
            var marginRate = futureMarginRateSrc.Values.FirstOrDefault(x => x.InstrumentID == data.SecurityId);
            if (marginRate != null)
            {
                var sec = PresenterHelper.FindFutureSecurityById(marginRate.InstrumentID);
                if (sec != null)
                {
                    marginRate.Margin = marginRate.LongMarginRatioByMoney * data.LastPrice * sec.VolumeMultiple;
                    isCtpMarginRateUpdated = true;
                }
            }
        }
        #endregion
        #region ctp数据回调
        public void UpdateCtpOrders(List<AppCtpOrderData> data)
        {
        }

        public void UpdateCtpTrades(List<AppCommonFillData> data)
        {
        }

        public void UpdateCtpAsset(AppAssetData ctpAsset)
        {
        }

        public void UpdateCtpPositions(List<AppCommonPositionData> data)
        {
        }

        public void UpdateCtpDeposite(List<AppDepositeData> data)
        {
            if (data != null)
            {
                futureDepositeSrc.Clear();
                futureDepositeSrc.AddRange(data);
                BeginInvoke(new EventHandler((c,e) =>
                {
                    bsCtpDeposite.DataSource = data.OrderByDescending(s => s.OperateDate + s.OperateTime).ToList();
                    bsCtpDeposite.ResetBindings(false);
                }));

            }
        }
        #endregion
    }
}
