/*
 * Drives row selection and batch actions for the stock and credit live-order and position grids of
 * the asset view. Header checkboxes (a select-all box plus an invert box) set or flip IsSelected
 * on the grid rows, refresh the grid, and then call the matching DoChange*CKEStatus method. That
 * method recounts the selection and sets the header box, its color and a selection field
 * (stkliveOrder_SelectedType, crtliveOrder_SelectedType, is_stkposition_AllSelected or
 * is_crtposition_AllSelected), detaching the header handlers while it writes. The one-click trade
 * buttons collect selected, cancellable orders that pass the tradability and logged-in-node
 * checks, optionally confirm, and send each one through TradeByMarketPrice behind a busy flag.
 * GetSTKPositionCKEStatus and GetSTKLiveOrderCKEStatus snapshot selection by PrimaryKey, and
 * SetSTKPositionCKEStatus writes a snapshot back onto one position.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 持仓、委托分类 
    /// （1）普通账户 
    /// 券商持仓表- 券商持仓表 
    /// 券商委托表 - 券商委托表  条件单(不存在) 
    /// 全部委托(已撤单+未成交) - 当日委托表  条件单(不存在) 
    /// 未成交委托                  - 登录显示的表 条件单(不存在) 
    /// 
    /// （2）信用账户 
    /// 券商持仓表- 券商持仓表 
    /// 券商委托表 - 券商委托表  券商条件单 - 券商条件单（非追单） 
    /// 全部委托(已撤单+未成交) - 当日委托表 当日条件单 - 当日条件单（非追单） 
    /// 未成交委托                  - 登录显示的表 登录条件单 - 登录条件单（非追单）
    /// （3）跟踪委托（追单）  
    /// 券商追单表中、 当日委托表、 登录显示的表和条件单的跟踪委托一样
    /// </summary>
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Recomputes the stock live-order header from row selection, counting only rows whose
        /// order is Cancellable, so non-cancellable rows never make the header look partial.
        /// </summary>
        private void DoChangeSTKOrderCKEStatus()
        {
            // Setting Checked below would otherwise raise these handlers, which rewrite the
            // selection of every row; they are re-attached at the end.
            ck_STK_Sel_All.CheckedChanged -= ck_STK_Sel_All_CheckedChanged;
            ck_STK_Sel_FX.CheckedChanged -= ck_STK_Sel_FX_CheckedChanged;

            List<AppToraOrderData> orders = new List<AppToraOrderData>();
            var rowHandleCount = gridViewLiveOrder.RowCount;
            for (int handle = 0; handle < rowHandleCount; handle++)
            {
                AppToraOrderData order = (AppToraOrderData)gridViewLiveOrder.GetRow( handle );
                if (order.Cancellable()) orders.Add( order );
            }

            // With no cancellable rows nothing is written, so the header keeps whatever state and
            // color it already had.
            if (orders.Count <= 0)
            {
            }
            else
            {
                int iTotalCount = 0;
                int iTotalSelected = 0;
                int iTotalNotSelected = 0;

                for (int i = 0; i < orders.Count; i++)
                {
                    iTotalCount++;
                    if (orders[i].IsSelected)
                    {
                        iTotalSelected++;
                    }
                    else
                    {
                        iTotalNotSelected++;
                    }
                }

                //部分
                if (iTotalSelected > 0 && iTotalNotSelected > 0)
                {
                    // Partial selection shows select-all checked but gray; e.g. 3 cancellable rows
                    // with 2 selected give iTotalSelected 2 and iTotalNotSelected 1, so only this
                    // branch matches and the type becomes "part".
                    ck_STK_Sel_All.Checked = true;
                    ck_STK_Sel_All.Properties.Appearance.ForeColor = Color.Gray;
                    stkliveOrder_SelectedType = "part";
                }

                //全部
                if (iTotalSelected == iTotalCount)
                {
                    // When every counted row is selected the invert box is also cleared, so the
                    // header reads as a plain gold checked state.
                    ck_STK_Sel_All.Checked = true;
                    ck_STK_Sel_FX.Checked = false;
                    ck_STK_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                    stkliveOrder_SelectedType = "all";
                }

                //全不选
                if (iTotalNotSelected == iTotalCount)
                {
                    ck_STK_Sel_All.Checked = false;
                    ck_STK_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                    stkliveOrder_SelectedType = "none";
                }

            }//end if

            // Re-attaching only after every header write keeps the handlers from reacting to these
            // programmatic changes while leaving them live for user clicks.
            ck_STK_Sel_All.CheckedChanged += ck_STK_Sel_All_CheckedChanged;
            ck_STK_Sel_FX.CheckedChanged += ck_STK_Sel_FX_CheckedChanged;
        }
        /// <summary>
        /// 一键成交
        /// </summary>
        private void Sb_ToraLiveOrderTrade_MouseClick(object sender, MouseEventArgs e)
        {
            // isSTKOneClickTradeDone is false only while an earlier run is in progress; a click in
            // that window is refused with a message.
            if (isSTKOneClickTradeDone == false)
            {
                MessageBox.Show( "请等待上一次处理结束." );
                return;
            }

            List<AppToraOrderData> orders = new List<AppToraOrderData>();
            var gridView = this.gridViewLiveOrder;
            var rowHandleCount = gridView.RowCount;
            for (int handle = 0; handle < rowHandleCount; handle++)
            {
                AppToraOrderData order = (AppToraOrderData)gridView.GetRow(handle);

                //不是沪港通，深港通，科创板，剔除
                if ( STKLiveOrderCanTrade( order ) == false) continue;
                
                //就算已选中，如果不是该机构impersonate过来的单子，剔除
                if (IsSTKNodeLogined(order.ServerId) == false) continue;

                // An order is taken only when it passes STKLiveOrderCanTrade, belongs to a node in
                // StkNodes, is Cancellable and is selected.
                if (order.Cancellable() && order.IsSelected) orders.Add( order );
            }


            if (orders.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }

            // The flag and the disabled button mark the run as busy before any dialog opens.
            isSTKOneClickTradeDone = false;
            this.sb_ToraLiveOrderTrade.Enabled = false;

            // Defaults to Yes, so when TradeAllConfim is off the orders are sent without asking.
            System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.Yes;
            GlobalSettingConfig setting = PrivateSettingConfigManager.PrivateSetting;
            if (setting.Stock.TradeAllConfim)
            {
                dialogResult = MessageBox.Show(string.Format("共计{0}只股票,确认所选委托(不包括策略交易委托)全部市价成交吗？", orders.Count), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {                
                // The same checks run again right before each submission, so an order whose state
                // or node changes while the dialog is open is skipped.
                for (int i = 0; i < orders.Count; i++)
                {
                    AppToraOrderData order = orders[i];

                    //不是沪港通，深港通，科创板，剔除
                    if (STKLiveOrderCanTrade(order) == false) continue;

                    //就算已选中，如果不是该机构impersonate过来的单子，剔除
                    if (IsSTKNodeLogined(order.ServerId) == false) continue;

                    if (order.Cancellable() && order.IsSelected)
                    {
                        TradeByMarketPrice(order); 
                    }                                       
                }//end for
            }//end if
            // Busy state is cleared whether the user confirmed or declined.
            isSTKOneClickTradeDone = true;
            this.sb_ToraLiveOrderTrade.Enabled = true;
          }

        private void Sb_ToraLiveOrderBatch_MouseClick(Object sender, MouseEventArgs e)
        {
            // Does nothing while StkNodes is empty; otherwise each click opens a new, non-modal
            // batch form.
            if (MtpNodeManger.Dft.StkNodes.Count == 0) return;
            BatchStockOrderForm form = new BatchStockOrderForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
        }

        private void repositoryItemCheckEdit9_CheckedChanged(object sender, EventArgs e)
        {
            // Edits to a row checkbox in the stock position grid only recount the header state.
            DoChangeSTKPositionCKEStatus();
        }
        private void ck_STK_CloseAll_CheckedChanged(object sender, EventArgs e)
        {
            // Select-all for stock positions: checked selects every grid row, unchecked clears
            // them all. Clearing ck_STK_ClosePart with its handler attached runs
            // ck_STK_ClosePart_CheckedChanged when it was checked; with Checked now false that
            // handler only recounts.
            bool isAllSlt = true;
            
            if (ck_STK_CloseAll.Checked)
            {
                ck_STK_ClosePart.Checked = false;
                isAllSlt = true;
            }
            else
            {
                ck_STK_ClosePart.Checked = false;
                isAllSlt = false;
            }
            
            // IsSelected is written straight onto the row objects, so RefreshData is needed for
            // the check column to redraw.
            var rowHandleCount = gridViewStkPosition.RowCount;
            for (int handle = 0; handle < rowHandleCount; handle++)
            {
                AppCommonPositionData posData = (AppCommonPositionData)gridViewStkPosition.GetRow(handle);
                posData.IsSelected = isAllSlt;
            }

            gridViewStkPosition.RefreshData();
            DoChangeSTKPositionCKEStatus();
        }

        private void ck_STK_ClosePart_CheckedChanged(object sender, EventArgs e)
        {
            // Invert for stock positions flips IsSelected on every grid row, e.g. [selected, not,
            // not] becomes [not, selected, selected]. Unchecking the box leaves rows alone; both
            // paths recount.
            if (ck_STK_ClosePart.Checked)
            {
                if (ck_STK_CloseAll.Checked)
                {            
                    // Select-all is cleared with its handler detached; otherwise that handler
                    // would first set every row to unselected and the flip would then select them
                    // all.
                    ck_STK_CloseAll.CheckedChanged -= ck_STK_CloseAll_CheckedChanged;
                    ck_STK_CloseAll.Checked = false;
                    ck_STK_CloseAll.CheckedChanged += ck_STK_CloseAll_CheckedChanged;
                }
                
                var rowHandleCount = gridViewStkPosition.RowCount;
                for (int handle = 0; handle < rowHandleCount; handle++)
                {
                    AppCommonPositionData posData = (AppCommonPositionData)gridViewStkPosition.GetRow(handle);
                    posData.IsSelected = !posData.IsSelected;
                }

                gridViewStkPosition.RefreshData();
            }
            DoChangeSTKPositionCKEStatus();
        }

        private void DoChangeSTKPositionCKEStatus()
        {
            // Counts the whole bound list rather than the view's rows, unlike the credit position
            // version.
            ck_STK_CloseAll.CheckedChanged -= ck_STK_CloseAll_CheckedChanged;
            ck_STK_ClosePart.CheckedChanged -= ck_STK_ClosePart_CheckedChanged;

            List<AppCommonPositionData> currPosList = this.appToraPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            
            // A data source that is not a List<AppCommonPositionData> is treated as empty.
            AppCommonPositionData[] currPositions = currPosList != null ? currPosList.ToArray() : new AppCommonPositionData[0];

            int iTotalCount = 0;
            int iTotalSelected = 0;
            int iTotalNotSelected = 0;

            for (int i = 0; i < currPositions.Length; i++)
            {
                iTotalCount++;
                if (currPositions[i].IsSelected)
                {
                    iTotalSelected++;
                }
                else
                {
                    iTotalNotSelected++;
                }
            }

            //部分
            if (iTotalSelected > 0 && iTotalNotSelected > 0)
            {
                // With an empty list both the all and none branches match; the none branch runs
                // last, leaving the box unchecked and gold with is_stkposition_AllSelected false.
                ck_STK_CloseAll.Checked = true;
                ck_STK_CloseAll.Properties.Appearance.ForeColor = Color.Gray;
                // is_stkposition_AllSelected is the default SetSTKPositionCKEStatus gives to
                // positions missing from a snapshot.
                is_stkposition_AllSelected = false;
            }

            //全部
            if (iTotalSelected == iTotalCount)
            {
                ck_STK_CloseAll.Checked = true;
                ck_STK_ClosePart.Checked = false;
                ck_STK_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_stkposition_AllSelected = true;
            }

            //全不选
            if (iTotalNotSelected == iTotalCount)
            {
                ck_STK_CloseAll.Checked = false;
                ck_STK_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_stkposition_AllSelected = false;
            }

            ck_STK_CloseAll.CheckedChanged += ck_STK_CloseAll_CheckedChanged;
            ck_STK_ClosePart.CheckedChanged += ck_STK_ClosePart_CheckedChanged;
        }

        /// <summary>
        /// 获取ck_CloseAll和repositoryItemCheckEdit9的选中状态，当更新表格数据时还原，否则点击更新行情会将两者选中状态丢失
        /// </summary>
        private Dictionary<string, bool> GetSTKPositionCKEStatus()
        {
            // Keys are PrimaryKey values; assigning through the indexer means a repeated key keeps
            // the last row's flag instead of throwing.
            Dictionary<string, bool> t_slts;
            List<AppCommonPositionData> positions = this.appToraPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            if (positions != null) {
                t_slts = new Dictionary<string, bool>( positions.Count );
                positions.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);
            }
            else {
                t_slts = new Dictionary<string, bool>();
            }
            return t_slts;
        }

        private void SetSTKPositionCKEStatus(Dictionary<string, bool> t_slts, AppCommonPositionData positionData)
        {
            // A position whose ServerId yields no market item from DoCntnsMarketItemByNodeId with
            // "1" is deselected, whatever the snapshot holds.
            StandardAuthResponse_MarketItem_SelectedMarketItem mktItem = MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("1", positionData.ServerId);
            if (mktItem == null) { positionData.IsSelected = false; return; }

            bool t_newStatus;
            // A position found in the snapshot gets its old flag back; one that is not there
            // follows is_stkposition_AllSelected, so while every row was selected, newly arrived
            // positions come in selected too.
            if (t_slts.TryGetValue(positionData.PrimaryKey, out t_newStatus)) {
                positionData.IsSelected = t_newStatus;
            } else {
                positionData.IsSelected = is_stkposition_AllSelected;
            }
        }

        private void Sb_STKPositionBatchSell_MouseClick(Object sender, MouseEventArgs e)
        {
            // The reference from EnsureAlive is stored back into batchPositionSellFormStock, and
            // the form receives the instrument dictionary before any positions.
            batchPositionSellFormStock = BatchPositionSellForm.EnsureAlive(batchPositionSellFormStock, AppAssetType.Stock);
            batchPositionSellFormStock.SetStockInstDict( stockInstSrc );

            // Only selected positions whose ServerId is in StkNodes are passed on; a null data
            // source yields none.
            List<AppCommonPositionData> posList = this.appToraPositionDataBindingSource.DataSource as List<AppCommonPositionData>;
            List<AppCommonPositionData> posList2 = new List<AppCommonPositionData>();
            if (posList != null)
            {
                foreach (AppCommonPositionData position in posList)
                {
                    if (position.IsSelected == false) continue;
                    if (IsSTKNodeLogined(position.ServerId) == false) continue;

                    posList2.Add(position);
                }
            }

            // When nothing qualifies the form has already been obtained and given the dictionary,
            // but it is not shown.
            if (posList2.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }
            batchPositionSellFormStock.UpdatePositions( posList2 );            

            batchPositionSellFormStock.StartPosition = FormStartPosition.CenterScreen;
            batchPositionSellFormStock.Activate();
            batchPositionSellFormStock.Show();
        } 

        private bool IsSTKNodeLogined( string ServerId )
        {
            // A node counts as logged in when any StkNodes entry has nodeId equal to ServerId.
            StandardAuthResponse_MarketItem_SelectedMarketItem mktItem = MtpNodeManger.Dft.StkNodes.FirstOrDefault(m => m.nodeId == ServerId);

            if (mktItem == null) return false;
            else return true;
        }

        /// <summary>
        /// Same snapshot as GetSTKPositionCKEStatus, taken from the stock live-order list; a
        /// repeated PrimaryKey keeps the last flag.
        /// </summary>
        private Dictionary<string, bool> GetSTKLiveOrderCKEStatus()
        {
            Dictionary<string, bool> t_slts;

            List<AppToraOrderData> orders = this.appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
            if (orders != null) {
                t_slts = new Dictionary<string, bool>( orders.Count );
                orders.ForEach( x => t_slts[x.PrimaryKey] = x.IsSelected );
            }
            else {
                t_slts = new Dictionary<string, bool>();
            }
            return t_slts;
        }
        /// <summary>
        /// 沪港通，深港通，科创板“暂不支持市价委托”
        /// </summary>
        private bool STKLiveOrderCanTrade(AppToraOrderData pOrder)
        {
            //按照委托代码在缓存的股票列表中查找，无法查询到新股申购委托
            AppInstrumentData inst = PresenterHelper.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            // The lookup key is SecurityID + "." + ExchangeIDStr; when no instrument is found all
            // three market flags stay false and only the order's own fields decide.
            bool isSHHK = false, isSZHK = false, isKCB = false;
            if (inst != null)
            {
                isSHHK = inst.IsSHHK;
                isSZHK = inst.IsSZHK;
                isKCB = (inst.ProductId == '6') || (inst.ProductId == 'c');
            }

            //所有沪港通，深港通暂时不支持市价委托 
            //所有科创板暂时不支持市价委托。

            if ((pOrder.OrderPriceType == '4') ||
              (pOrder.TimeCondition == '4') ||
              isSHHK || isSZHK || isKCB) return false;

            //交易引擎产生的策略交易委托的条件单 条件单不能成交 20171124
            if (pOrder.SInfo.StartsWith("HLX") || pOrder.SInfo.StartsWith("wave") || pOrder.IsSKOrderFuncType() == true) return false;

            // Reached only when price type and time condition are not '4', the instrument is not
            // flagged SHHK, SZHK or KCB, SInfo starts with neither "HLX" nor "wave", and
            // IsSKOrderFuncType is false.
            return true;
        }
        /// <summary>
        /// 对于自动进位委托的市价委托，单独处理
        /// </summary>
        private void TradeByMarketPrice(AppCreditOrderData pOrder)
        {            
            // The quantity sent is pOrder.VolumeUnsettled.
            int volume = pOrder.VolumeUnsettled;

            AppCreditSecurityData creditSecurity = presenter.FindCreditSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            // Without credit security data the order is logged and skipped, and the caller's loop
            // moves on to the next order.
            if (creditSecurity == null)
            {
                TraceHelper.Default.Error("一键交易 - " + pOrder.SecurityID + ":未找到对应行情信息"); return;
            }

            // smartBuyRequestId and newDirction start as the order's own values and change only on
            // the smart-buy path.
            int smartBuyRequestId = pOrder.RequestID;
            ApiCreditDirectionType newDirction = (ApiCreditDirectionType)pOrder.Direction;
            //判断委托的 SInfo 以兼容历史单
            if (newDirction == ApiCreditDirectionType.OfsAutoBuy || newDirction == ApiCreditDirectionType.CollatetalBuy)
            {
                // Only the two buy directions qualify, smart buy must be enabled, and SInfo must
                // be empty or not start with "BTR"; e.g. a CollatetalBuy with SmartBuyType 0 is
                // resent as OfsAutoBuy under request id SMART_BUY.
                if (Jallazo.Common.MetaData.CreditSmartBuyConfig.Cfg.EnableSmartBuy && (String.IsNullOrEmpty(pOrder.SInfo) || pOrder.SInfo.StartsWith("BTR") == false))
                {
                    if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                        newDirction = ApiCreditDirectionType.OfsAutoBuy;
                    else
                        newDirction = ApiCreditDirectionType.CollatetalBuy;

                    smartBuyRequestId = (int)MonitorLegSource.SMART_BUY;
                }
            }

            // priceOpposite stays 0.0 when no cached market data exists or the direction matches
            // no case in the switch.
            double priceOpposite = 0.0;

            AppMarketData marketData = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);

            if (creditSecurity.AllowMarketOrder() == true)
            {
                if (marketData != null)
                {
                    // The switch reads the order's original Direction, not newDirction; buys take
                    // the upper limit price, while sells, stock repayments and exchanges take the
                    // lower limit price.
                    switch (pOrder.Direction)
                    {
                        case (char)ApiCreditDirectionType.MarginBuy:
                        case (char)ApiCreditDirectionType.OfsAutoBuy:
                        case (char)ApiCreditDirectionType.CollatetalBuy:
                            priceOpposite = marketData.UpperLmtPrice;
                            break;

                        case (char)ApiCreditDirectionType.Sell:
                        case (char)ApiCreditDirectionType.RepayStock:
                        case (char)ApiCreditDirectionType.Exchange:
                            priceOpposite = marketData.LowerLmtPrice;
                            break;
                    }//end switch
                }//end if

                // When the security allows market orders, the time condition comes from
                // orderCheckPresenter and the price type is SeatMarketPrice.
                ApiStockTimeConditionType timeCondition = orderCheckPresenter.GetMarketOrderTypeBySecurityForTrade_Credit( creditSecurity );

                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsertV3( pOrder, creditSecurity, newDirction, MonitorPriceType.SeatMarketPrice, timeCondition, ApiStockVolumeConditionType.AnyVolume, volume, priceOpposite, false, smartBuyRequestId );
            }
            else
            {
                // Otherwise the order is sent at the opposite price for its direction, with
                // RollbackIfPartDeal as the time condition.
                if (marketData != null)
                {
                    priceOpposite = orderCheckPresenter.GetOppositePriceWithDirection_Credit( marketData, pOrder.Direction );
                }

                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsertV3( pOrder, creditSecurity, newDirction, MonitorPriceType.OppositePrice, ApiStockTimeConditionType.RollbackIfPartDeal, ApiStockVolumeConditionType.AnyVolume, volume, priceOpposite, false, smartBuyRequestId );
            }

        }

        private void repositoryItemCheckEdit8_CheckedChanged(object sender, EventArgs e)
        {
            // Edits to a row checkbox in the credit live-order grid only recount the header state.
            DoChangeCRTOrderCKEStatus();
        }
        private void ck_CRT_Sel_All_CheckedChanged(object sender, EventArgs e)
        {
            // Credit live-order select-all writes every grid row, non-cancellable ones included,
            // while the recount afterwards looks only at cancellable rows.
            bool isAllSlt = true;
            if (ck_CRT_Sel_All.Checked)
            {
                ck_CRT_Sel_FX.Checked = false;
                isAllSlt = true;
            }
            else
            {
                ck_CRT_Sel_FX.Checked = false;
                isAllSlt = false;
            }

            var rowHandleCount = gridViewCreditLiveOrder.RowCount;
            for (int handle = 0; handle < rowHandleCount; handle++)
            {
                AppCreditOrderData posData = (AppCreditOrderData)gridViewCreditLiveOrder.GetRow(handle);
                posData.IsSelected = isAllSlt;
            }

            gridViewCreditLiveOrder.RefreshData();
            DoChangeCRTOrderCKEStatus();
        }

        private void ck_CRT_Sel_FX_CheckedChanged(object sender, EventArgs e)
        {
            // Credit live-order invert flips every row, non-cancellable ones included; select-all
            // is cleared with its handler detached so it cannot clear all rows before the flip.
            if (ck_CRT_Sel_FX.Checked)
            {
                if (ck_CRT_Sel_All.Checked)
                {
                    ck_CRT_Sel_All.CheckedChanged -= ck_CRT_Sel_All_CheckedChanged;
                    ck_CRT_Sel_All.Checked = false;
                    ck_CRT_Sel_All.CheckedChanged += ck_CRT_Sel_All_CheckedChanged;
                }

                var rowHandleCount = gridViewCreditLiveOrder.RowCount;
                
                for (int handle = 0; handle < rowHandleCount; handle++)
                {
                    AppCreditOrderData posData = (AppCreditOrderData)gridViewCreditLiveOrder.GetRow(handle);
                    posData.IsSelected = !posData.IsSelected;
                }

                gridViewCreditLiveOrder.RefreshData();
            }
            DoChangeCRTOrderCKEStatus();
        }

        private void DoChangeCRTOrderCKEStatus()
        {
            // Unlike the stock order version there is no empty guard: with no cancellable rows all
            // counts are 0, the all branch and then the none branch run, ending unchecked and gold
            // with crtliveOrder_SelectedType "none".
            ck_CRT_Sel_All.CheckedChanged -= ck_CRT_Sel_All_CheckedChanged;
            ck_CRT_Sel_FX.CheckedChanged -= ck_CRT_Sel_FX_CheckedChanged;

            int iTotalCount = 0;
            int iTotalSelected = 0;
            int iTotalNotSelected = 0;
            List<AppCreditOrderData> orders = new List<AppCreditOrderData>();
            var rowHandleCount = gridViewCreditLiveOrder.RowCount;
            for (int handle = 0; handle < rowHandleCount; handle++)
            {
                AppCreditOrderData order = (AppCreditOrderData)gridViewCreditLiveOrder.GetRow(handle);
                if (order.Cancellable()) orders.Add(order);
            }

            for (int i = 0; i < orders.Count; i++)
            {
                iTotalCount++;
                if (orders[i].IsSelected)
                {
                    iTotalSelected++;
                }
                else
                {
                    iTotalNotSelected++;
                }
            }

            //部分
            if (iTotalSelected > 0 && iTotalNotSelected > 0)
            {
                ck_CRT_Sel_All.Checked = true;
                ck_CRT_Sel_All.Properties.Appearance.ForeColor = Color.Gray;
                crtliveOrder_SelectedType = "part";
            }

            //全部
            if (iTotalSelected == iTotalCount)
            {
                ck_CRT_Sel_All.Checked = true;
                ck_CRT_Sel_FX.Checked = false;
                ck_CRT_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                crtliveOrder_SelectedType = "all";
            }

            //全不选
            if (iTotalNotSelected == iTotalCount)
            {
                ck_CRT_Sel_All.Checked = false;
                ck_CRT_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                crtliveOrder_SelectedType = "none";
            }

            ck_CRT_Sel_All.CheckedChanged += ck_CRT_Sel_All_CheckedChanged;
            ck_CRT_Sel_FX.CheckedChanged += ck_CRT_Sel_FX_CheckedChanged;

        }

        private void Sb_CRTLiveOrderBatch_MouseClick(Object sender, MouseEventArgs e)
        {
            // Does nothing while CrtNodes is empty; otherwise each click opens a new, non-modal
            // credit batch form.
            if (MtpNodeManger.Dft.CrtNodes.Count == 0) return;
            BatchCreditOrderForm form = new BatchCreditOrderForm();
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
        }

        private void Sb_CRTLiveOrderTrade_MouseClick(object sender, MouseEventArgs e)
        {
            // isCRTOneClickTradeDone blocks a second run while one is in progress.
            if (isCRTOneClickTradeDone == false)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }

            List<AppCreditOrderData> orders = new List<AppCreditOrderData>();
            var gridView = this.gridViewCreditLiveOrder;
            var rowHandleCount = gridView.RowCount;
            for (int handle = 0; handle < rowHandleCount; handle++)
            {
                AppCreditOrderData order = (AppCreditOrderData)gridView.GetRow(handle);
                //不是沪股通，深股通，A50，科创板，剔除
                if (CRTLiveOrderCanTrade(order) == false) continue;

                //就算已选中，如果不是该机构impersonate过来的单子，剔除
                if (IsCRTNodeLogined(order.ServerId) == false) continue;

                // An order is taken only when it passes CRTLiveOrderCanTrade and IsCRTNodeLogined,
                // is Cancellable and is selected.
                if (order.Cancellable() && order.IsSelected) orders.Add(order);
            }


            if (orders.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }

            // Busy state is set before the confirmation dialog, exactly as in the stock path.
            isCRTOneClickTradeDone = false;

            this.sb_CRTLiveOrderTrade.Enabled = false;

            System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.DialogResult.Yes;
            GlobalSettingConfig setting = PrivateSettingConfigManager.PrivateSetting;
            // Confirmation follows the Credit setting, which is separate from the Stock one.
            if (setting.Credit.TradeAllConfim)
            {
                dialogResult = MessageBox.Show(string.Format("共计{0}只股票,确认所选委托(不包括策略交易、融券卖出委托)全部市价成交吗？", orders.Count), "交易提示", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

            if (dialogResult == System.Windows.Forms.DialogResult.Yes)
            {

                // The checks are repeated before each submission, so an order that changed while
                // the dialog was open is skipped.
                for (int i = 0; i < orders.Count; i++)
                {
                    AppCreditOrderData order = orders[i];

                    //不是沪股通，深股通，A50，科创板，剔除
                    if (CRTLiveOrderCanTrade(order) == false) continue;

                    //就算已选中，如果不是该机构impersonate过来的单子，剔除
                    if (IsCRTNodeLogined(order.ServerId) == false) continue;

                    if (order.Cancellable() && order.IsSelected)
                    {
                        // TradeByMarketPrice may swap a buy direction and request id for smart buy
                        // before resubmitting.
                        this.TradeByMarketPrice(order);                       
                    }
                }//end for
            }//end if
            // Busy state is cleared whether the user confirmed or declined.
            isCRTOneClickTradeDone = true;
            this.sb_CRTLiveOrderTrade.Enabled = true;
        }

        private void repositoryItemCheckEdit10_CheckedChanged(object sender, EventArgs e)
        {
            // Edits to a row checkbox in the credit position grid only recount the header state.
            DoChangeCRTPositionCKEStatus();
        }

        private void ck_CRT_CloseAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isAllSlt = true;

            // Credit position select-all: checked selects every grid row, unchecked clears them;
            // clearing ck_CRT_ClosePart here runs its handler, which, with the box now unchecked,
            // only recounts.
            if (ck_CRT_CloseAll.Checked)
            {
                ck_CRT_ClosePart.Checked = false;
                isAllSlt = true;
            }
            else
            {
                ck_CRT_ClosePart.Checked = false;
                isAllSlt = false;
            }

            CheckEdit checkedEdit = (CheckEdit)sender;
            bool isChecked = checkedEdit.Checked;

            var rowHandleCount = gridViewCreditPosition.RowCount;
            for (int handle = 0; handle < rowHandleCount; handle++)
            {
                AppCreditPositionData posData = (AppCreditPositionData)gridViewCreditPosition.GetRow(handle);
                posData.IsSelected = isAllSlt;
            }

            
            gridViewCreditPosition.RefreshData();
            DoChangeCRTPositionCKEStatus();
        }

        private void ck_CRT_ClosePart_CheckedChanged(object sender, EventArgs e)
        {
            // Credit position invert flips every grid row; select-all is cleared with its handler
            // detached so it cannot first unselect all rows.
            if (ck_CRT_ClosePart.Checked)
            {
                if (ck_CRT_CloseAll.Checked)
                {
                    ck_CRT_CloseAll.CheckedChanged -= ck_CRT_CloseAll_CheckedChanged;
                    ck_CRT_CloseAll.Checked = false;
                    ck_CRT_CloseAll.CheckedChanged += ck_CRT_CloseAll_CheckedChanged;
                }
                
                var rowHandleCount = gridViewCreditPosition.RowCount;
                for (int handle = 0; handle < rowHandleCount; handle++)
                {
                    AppCreditPositionData posData = (AppCreditPositionData)gridViewCreditPosition.GetRow(handle);
                    posData.IsSelected = !posData.IsSelected;
                }


                gridViewCreditPosition.RefreshData();
            }
            DoChangeCRTPositionCKEStatus();
        }

        private void DoChangeCRTPositionCKEStatus()
        {
            // Counts the view's rows, unlike DoChangeSTKPositionCKEStatus, which counts the bound
            // list.
            ck_CRT_CloseAll.CheckedChanged -= ck_CRT_CloseAll_CheckedChanged;
            ck_CRT_ClosePart.CheckedChanged -= ck_CRT_ClosePart_CheckedChanged;

            List<AppCreditPositionData> currPosList = new List<AppCreditPositionData>();
            var rowHandleCount = gridViewCreditPosition.RowCount;

            // With no rows it re-attaches both handlers and returns, leaving the header and
            // is_crtposition_AllSelected unchanged; this early return must keep the re-attach or
            // the header boxes would stop responding to clicks.
            if (rowHandleCount <= 0)
            {
                ck_CRT_CloseAll.CheckedChanged += ck_CRT_CloseAll_CheckedChanged;
                ck_CRT_ClosePart.CheckedChanged += ck_CRT_ClosePart_CheckedChanged;
                return;
            }

            int iTotalCount = 0;
            int iTotalSelected = 0;
            int iTotalNotSelected = 0;
            for (int handle = 0; handle < rowHandleCount; handle++)
            {
                AppCreditPositionData posData = (AppCreditPositionData)gridViewCreditPosition.GetRow(handle);

                iTotalCount++;
                if (posData.IsSelected)
                {
                    iTotalSelected++;
                }
                else
                {
                    iTotalNotSelected++;
                }
            }

            //部分
            if (iTotalSelected > 0 && iTotalNotSelected > 0)
            {
                // Partial selection gives a gray checked box; e.g. 4 rows with 1 selected match
                // only this branch and set is_crtposition_AllSelected to false.
                ck_CRT_CloseAll.Checked = true;
                ck_CRT_CloseAll.Properties.Appearance.ForeColor = Color.Gray;
                is_crtposition_AllSelected = false;
            }

            //全部
            if (iTotalSelected == iTotalCount)
            {
                ck_CRT_CloseAll.Checked = true;
                ck_CRT_ClosePart.Checked = false;
                ck_CRT_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_crtposition_AllSelected = true;
            }

            //全不选
            if (iTotalNotSelected == iTotalCount)
            {
                ck_CRT_CloseAll.Checked = false;
                ck_CRT_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_crtposition_AllSelected = false;
            }

            ck_CRT_CloseAll.CheckedChanged += ck_CRT_CloseAll_CheckedChanged;
            ck_CRT_ClosePart.CheckedChanged += ck_CRT_ClosePart_CheckedChanged;
        }
    }
}
