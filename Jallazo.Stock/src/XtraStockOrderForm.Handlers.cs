/*
 * Handlers and routines for the stock order form: grid styling and editors, tab, label and toolbar
 * actions, exports, asset and cost-column setup, and the public entry points that prefill the
 * order input from a position or order row. The two Perform methods set stockOrderInputVw,
 * monitorSecurity and monitorMarket together. They run inline on the UI thread or are queued there
 * with BeginInvoke. SetupAssetDisplay and InitCostPriceType configure columns and layout groups
 * from login state and private settings. DisposeGuiDataSource resets every grid and status caption
 * after logout.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;

namespace Jallazo.Stock
{
    // 各部分挂接或调用、却没有一份定义的方法: 表格样式/编辑器、页签、置顶、导出、定时单入口、
    // 资产显示、成本价列, 以及模块从委托/持仓行打开下单的入口. 写法同信用下单窗体 (XtraCreditOrderForm)
    // 与火流星 (HLXOrderForm_V2) 中的同名方法.
    public partial class XtraStockOrderForm
    {
        /// <summary>
        /// 打开委托页时刷新撤单次数
        /// </summary>
        private void TabPane1_SelectedPageIndexChanged(object sender, EventArgs e)
        {
            // Refreshes only when the page just selected is tabNavigationPage1.
            if (tabPane1.SelectedPage == tabNavigationPage1)
            {
                DoRefreshOrderActCount();
            }
        }

        private void Ct_lbl_refOrderActCount_MouseClick(object sender, MouseEventArgs e)
        {
            DoRefreshOrderActCount();
        }

        /// <summary>
        /// 悬停时放大加粗并显示手形, 离开时恢复
        /// </summary>
        private void LblZoom_MouseEnter(object sender, EventArgs e)
        {
            // A new 12pt bold font is created on each hover; leaving switches back to 9pt regular.
            lblZoom.Font = new Font("宋体", 12, FontStyle.Bold);
            lblZoom.Cursor = Cursors.Hand;
        }

        private void LblZoom_MouseLeave(object sender, EventArgs e)
        {
            lblZoom.Font = new Font("宋体", 9, FontStyle.Regular);
            lblZoom.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 未成委托变色 (设置打开时): 名称、数量、方向列
        /// </summary>
        private void GridViewLiveOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The setting is read on every cell paint, so toggling it takes effect at the next
            // repaint without rebinding.
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowUnfilledOrderInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
                return;
            }
            if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                return;
            }
            if (e.Column.FieldName == "DirectionStr")
            {
                // Bold direction text. Buy rows get the market-up colour, and every other
                // direction gets the market-down colour, so a sell row shows in the down colour.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                AppToraOrderData order = gridViewLiveOrder.GetRow(e.RowHandle) as AppToraOrderData;
                if (order == null)
                {
                    return;
                }
                e.Appearance.ForeColor = order.Direction == (char)TTORATstpDirectionType.TORA_TSTP_D_Buy
                    ? AppConstantString.AppGridMarketUpForeColor
                    : AppConstantString.AppGridMarketDownForeColor;
            }
        }

        private void GridViewLiveOrder_ColumnFilterChanged(object sender, EventArgs e)
        {
            // A filter change re-evaluates the order checkbox state for the rows now visible.
            this.DoChangeOrderCKEStatus();
        }

        /// <summary>
        /// 成交表操作列: 买入行用列的编辑器, 卖出行用 trade_clone, 其它行不显示按钮
        /// </summary>
        private void GridViewTjd_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column != colTradeAction)
            {
                return;
            }
            AppCommonFillData row = gridViewTrade.GetRow(e.RowHandle) as AppCommonFillData;
            // A null row or a buy row keeps the column's own editor.
            if (row == null || row.IsBuy())
            {
                return;
            }
            // Sell rows get trade_clone. Rows that are neither buy nor sell get mInVsbEditor.
            e.RepositoryItem = row.Direction == (char)TTORATstpDirectionType.TORA_TSTP_D_Sell ? trade_clone : mInVsbEditor;
        }

        /// <summary>
        /// 置顶/取消置顶; Tag 为下一次点击要切换到的状态
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A null Tag counts as "topmost". The first click therefore turns TopMost off and
            // stores "normal", and the next click turns it on. Any other Tag value changes
            // nothing.
            if (barButtonItem1.Tag == null || (string)barButtonItem1.Tag == "topmost")
            {
                barButtonItem1.ImageOptions.Image = imgs_topmost.Images[0];
                barButtonItem1.Tag = "normal";
                barButtonItem1.Caption = "置顶";
                this.TopMost = false;
            }
            else if ((string)barButtonItem1.Tag == "normal")
            {
                barButtonItem1.ImageOptions.Image = imgs_topmost.Images[1];
                barButtonItem1.Tag = "topmost";
                barButtonItem1.Caption = "取消置顶";
                this.TopMost = true;
            }
        }

        /// <summary>
        /// 成交导出
        /// </summary>
        private void Btn_exportTrade_MouseClick(object sender, MouseEventArgs e)
        {
            ExportForm form = new ExportForm();
            // Exports a snapshot list of the trade dictionary's values.
            form.Init(ExportType.基础成交, tradeMapSrc.Values.ToList());
            form.ShowDialog();
        }

        /// <summary>
        /// 持仓导出
        /// </summary>
        private void Btn_exportPosition_MouseClick(object sender, MouseEventArgs e)
        {
            ExportForm form = new ExportForm();
            // Passes whatever object the position binding source currently holds.
            form.Init(ExportType.基础持仓, appCommonPositionDataBindingSource.DataSource);
            form.ShowDialog();
        }

        /// <summary>
        /// 定时单: 由证券模块打开定时单页
        /// </summary>
        private void BtnPositionManagement_MouseClick(object sender, MouseEventArgs e)
        {
            // The form opens nothing itself; it sends a CMD_SHOW_SK message with CMD_POS_MAN to
            // the cross-DLL handler.
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.CMD_SHOW_SK);
            msg.showType = CmdtShowType.CMD_POS_MAN;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// 多股东时显示各表的客户号列; 多节点时按节点数显示资产组
        /// </summary>
        private void SetupAssetDisplay()
        {
            // isMtAccount is stored and also drives the investor column in all four grids.
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);
            colLiveOrderInvestor.Visible = isMtAccount;
            colOrderInvestor.Visible = isMtAccount;
            colTradeInvestor.Visible = isMtAccount;
            colPositionInvestor.Visible = isMtAccount;

            layoutControlGroup100.Visibility = LayoutVisibility.Always;
            // One node counts unless the stock side is multi-node. With 3 nodes, groups 100 to 300
            // show and 400 and 500 hide; more than 5 nodes still show only five groups.
            int nodeCount = Global.IsSTKMultiNode ? MtpNodeManger.Dft.StkNodes.Count : 1;
            layoutControlGroup200.Visibility = nodeCount > 1 ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlGroup300.Visibility = nodeCount > 2 ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlGroup400.Visibility = nodeCount > 3 ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlGroup500.Visibility = nodeCount > 4 ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// 成本价列只在盈亏计算设为自设成本 (CostType 2) 时可编辑
        /// </summary>
        private void InitCostPriceType()
        {
            // A null config, or any CostType other than 2, makes the column read-only.
            GlobalTradeProfitCalcConfig calc = PrivateSettingConfigManager.PrivateSetting.TradeProfitCalc_Stock;
            if (calc != null && calc.CostType == 2)
            {
                this.colPostionHoldingCost.OptionsColumn.AllowEdit = true;
                this.colPostionHoldingCost.ColumnEdit = this.constTypeSpinEdit;
            }
            else
            {
                this.colPostionHoldingCost.OptionsColumn.AllowEdit = false;
                // Clearing ColumnEdit returns the column to its default display editor.
                this.colPostionHoldingCost.ColumnEdit = null;
            }
        }

        /// <summary>
        /// 从持仓行打开: 卖出方向, 持仓的证券、股东, 最新价, 可用数量为上限与数量
        /// </summary>
        public void PerformPositionRowDoubleClick(AppCommonPositionData pPosition)
        {
            if (pPosition == null)
            {
                return;
            }
            MethodInvoker d = delegate ()
            {
                // The direction switches to sell before the security lookup, so it stays sell even
                // when the lookup fails and nothing else is filled.
                this.doSwitchDirection(TTORATstpDirectionType.TORA_TSTP_D_Sell);
                // The lookup key is the security ID and the exchange string joined by a dot.
                AppInstrumentData security = PresenterHelper.FindSecurity(pPosition.SecurityID + "." + pPosition.ExchangeIdStr);
                if (security == null)
                {
                    return;
                }
                stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                stockOrderInputVw.UpdateInvestorAndShareholder(pPosition.InvestorID, pPosition.ShareHolderID);
                // The position's available quantity becomes both the sell limit here and the
                // volume set at the end.
                stockOrderInputVw.UpdateMaxVolumeForPositionClick(pPosition.AvailablePosition, TTORATstpDirectionType.TORA_TSTP_D_Sell, false);
                // Set before UpdatePriceTick and before any use of GetTargetPosition, which
                // dereferences monitorSecurity.
                monitorSecurity = security;
                UpdatePriceTick();
                // On a cache hit the price input takes the last price. On a miss, monitorMarket
                // becomes a stub carrying only the IDs, so it is never null after this point.
                AppMarketData market = PresenterHelper.FindCacheMarket(pPosition.SecurityID, pPosition.ExchangeIdStr, true);
                if (market != null)
                {
                    UpdatePriceInput(market, market.LastPrice);
                    monitorMarket = market;
                    // Writes ExchangeChar onto the cached market object itself, not onto a copy.
                    monitorMarket.ExchangeChar = security.exchangeId;
                }
                else
                {
                    monitorMarket = new AppMarketData()
                    {
                        SecurityId = security.SecurityId,
                        ExchangeId = security.ExchangeId,
                        ExchangeChar = security.exchangeId,
                    };
                }
                // Both flags are set before UpdateMarket, which is called even when market is
                // null.
                isLimitPriceTypeChanaged = true;
                IsGetLastPrice = false;
                UpdateMarket(market);
                // The price type is forced to limit after the price is filled. The node comes from
                // the position's server.
                stockOrderInputVw.UpdatePriceType("限价");
                stockOrderInputVw.SetNodeValue(pPosition.ServerId);
                stockOrderInputVw.UpdateVolume(pPosition.AvailablePosition.ToString());
            };
            // Called from another thread, the body is queued with BeginInvoke; on the UI thread it
            // runs immediately.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(d);
            }
            else
            {
                d();
            }
        }

        /// <summary>
        /// 从委托行打开 (改单): 委托的方向、证券、股东、数量; 限价单用委托价, 其它价格类型用涨停/跌停价
        /// </summary>
        public void PerformOrderRowDoubleClick(AppToraOrderData pOrder)
        {
            if (pOrder == null)
            {
                return;
            }
            MethodInvoker d = delegate ()
            {
                TTORATstpDirectionType direction;
                // Only buy and sell orders prefill; any other direction returns before anything
                // changes.
                if (pOrder.Direction == (char)TTORATstpDirectionType.TORA_TSTP_D_Buy)
                {
                    direction = TTORATstpDirectionType.TORA_TSTP_D_Buy;
                }
                else if (pOrder.Direction == (char)TTORATstpDirectionType.TORA_TSTP_D_Sell)
                {
                    direction = TTORATstpDirectionType.TORA_TSTP_D_Sell;
                }
                else
                {
                    return;
                }
                this.doSwitchDirection(direction);

                // Looks the security up by the order's DispPrmKey.
                AppInstrumentData security = PresenterHelper.FindSecurity(pOrder.DispPrmKey);
                if (security == null)
                {
                    return;
                }
                stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
                stockOrderInputVw.UpdateInvestorAndShareholder(pOrder.InvestorID, pOrder.ShareholderID);
                // The original order volume is used as the limit and, at the end, as the volume.
                stockOrderInputVw.UpdateMaxVolumeForPositionClick(pOrder.VolumeTotalOriginal, direction, false);
                monitorSecurity = security;
                UpdatePriceTick();

                // The price defaults to the order's own limit price.
                double price = (double)pOrder.LimitPrice;
                AppMarketData market = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
                if (market != null)
                {
                    // Type '2' keeps the order's price. Any other type uses the upper limit for
                    // buys and the lower limit for sells; for example, a buy with an upper limit
                    // of 11.00 gets 11.00. Without cached market data, no price is written to the
                    // input.
                    if (pOrder.OrderPriceType != '2')
                    {
                        price = direction == TTORATstpDirectionType.TORA_TSTP_D_Buy ? market.UpperLmtPrice : market.LowerLmtPrice;
                    }
                    UpdatePriceInput(market, price);
                    monitorMarket = market;
                    monitorMarket.ExchangeChar = security.exchangeId;
                }
                else
                {
                    monitorMarket = new AppMarketData()
                    {
                        SecurityId = security.SecurityId,
                        ExchangeId = security.ExchangeId,
                        ExchangeChar = security.exchangeId,
                    };
                }
                isLimitPriceTypeChanaged = true;
                IsGetLastPrice = false;
                UpdateMarket(market);
                stockOrderInputVw.UpdatePriceType("限价");
                stockOrderInputVw.SetNodeValue(pOrder.ServerId);
                stockOrderInputVw.UpdateVolume(pOrder.VolumeTotalOriginal.ToString());
            };
            if (this.InvokeRequired)
            {
                this.BeginInvoke(d);
            }
            else
            {
                d();
            }
        }

        /// <summary>
        /// 账户登出: 清空各表与资产, 状态栏复位为 NA (经 BeginInvoke, 未建句柄时不做)
        /// </summary>
        public void DisposeGuiDataSource()
        {
            // Dictionaries are cleared in place. The binding sources get fresh empty lists, and
            // the asset source is set to null.
            MethodInvoker clear = () =>
            {
                this.tradeMapSrc.Clear();
                this.assestDataSrc.Clear();
                this.appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>();
                this.appToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>();
                this.appLiveToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>();
                this.appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>();
                this.appToraAssestDataBingSource.DataSource = null;

                // Explicit refreshes make the views drop rows already drawn from the old lists.
                this.gridViewOrder.RefreshData();
                this.gridViewPosition.RefreshData();
                this.gridViewLiveOrder.RefreshData();
                this.gridViewTrade.RefreshData();

                // The title and the status-bar items go back to their placeholder texts.
                this.Text = "普通账户";
                this.bsiTotAsset.Caption = "总资产:NA";
                this.bsiTotValue.Caption = "总市值:NA";
                this.bsiPositionRate.Caption = "仓位:NA";
                this.bsiUsefulMny.Caption = "可用:NA";
                this.bsiFrozenMny.Caption = "冻结资金:NA";
            };
            // BeginInvoke needs a window handle, so before the handle exists nothing is cleared.
            // When it does exist, the clear is always queued, never run inline, even on the UI
            // thread.
            if (IsHandleCreated)
            {
                BeginInvoke(clear);
            }
        }
    }
}
