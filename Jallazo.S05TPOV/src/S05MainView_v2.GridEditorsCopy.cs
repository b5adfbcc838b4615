/*
 * Wires the view's grid editors and buttons to actions on combination orders and live orders. Grid
 * events pick per-row editors and colours from each row's status and security, and button clicks
 * hand work to the presenter or broadcast cross-DLL messages. Dialog-driven edits flow through
 * ChangeStageSetting or ModityStockSetting into ResertCombOrderDataFromBTRSetting, which copies
 * changed settings onto each record and regenerates its parameters. The RsDT2 spin-editor handlers
 * share spinEditValueDown, spinEditValueLeave and stopChildGuiBasketCord, and they offer a TWAP+
 * volume recalculation when the pointer leaves after an edit. ShowErrMsg and ShowToast post their
 * work to the UI thread with BeginInvoke, so they can be called from worker threads.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using DevExpress.LookAndFeel;
using Jallazo.Common;
using Jallazo.SharedControls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.CrossDllMessage;

using DevExpress.XtraGrid.Views.Grid;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common.structs;
using Jallazo.Framework.CommonPart;
using Google.Protobuf.Collections;
using DevExpress.Data.Filtering;
using Jallazo.Framework;
using Jallazo.Common.GlobalSettings.Impl;
using DevExpress.Utils.Filtering;
using S05TPViewIndex.UserControl.Table;


namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Sends a cross-DLL notification for the deposit form in stock mode, carrying the current
        /// asset data from PresenterHelper; this handler opens no form itself.
        /// </summary>
        void lcYZZZ_Click(object sender, EventArgs e)
        {
            var msg = new NtfyDepositeFormMsg(CrossDllMessageType.NotifyDepositeForm);
            msg.mDepositeType = DepositeType.DepositeStock;
            msg.mAsset = PresenterHelper.GetAssetData();
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// Ends the edit gesture that RsDT2_MouseDown starts. When the selected combination order
        /// is still in status 'P' with algorithm "TWAP+" and the spinner value changed during the
        /// gesture, it offers to recompute the order's minimum and maximum volumes.
        /// </summary>
        private void RsDT2_MouseLeave(object sender, EventArgs e)
        {
            var combo = XtraGridHelper.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);

            if (combo != null)
            {
                if (combo.iStatus == 'P' && combo.SuanFaMing.Equals("TWAP+"))
                {
                    // spinEditValueDown is overwritten on every change, so it holds the value
                    // before the last step, while spinEditValueLeave holds the value after it. For
                    // example, 1000→1100→1200 leaves 1100 and 1200, so they differ whenever an
                    // edit happened since the last reset.
                    if (spinEditValueDown != spinEditValueLeave)
                    {
                        var confim = AutoCalcVolConfimed();
                        if (confim == DialogResult.Yes)
                        {
                            int minV, maxV;
                            presenter.CalcAutoTWAPAddMinAndMaxVol(combo, out minV, out maxV);
                            // The presenter's result is applied only when minV is positive, so a
                            // zero minimum leaves the existing volumes alone; genCombOrderPara
                            // then runs on the updated record.
                            if (minV > 0)
                            {
                                combo.iMinVolume = minV;
                                combo.iMaxVolume = maxV;
                                combo.genCombOrderPara();
                            }
                        }
                    }
                }
            }

            // Both recorded values and the flag are cleared on every leave, whether or not a
            // recalculation happened. The next gesture therefore starts from zero, and
            // stopChildGuiBasketCord stays set only from a press until the pointer leaves.
            spinEditValueDown = 0;
            spinEditValueLeave = 0;
            stopChildGuiBasketCord = false;
        }

        private void RsDT2_MouseDown(object sender, MouseEventArgs e)
        {
            // This flag stays raised until RsDT2_MouseLeave clears it.
            stopChildGuiBasketCord = true; 
        }
        private void RsDT2_EditValueChanged(object sender, EventArgs e)
        {
            // A value that does not parse as an integer becomes 0 through TryParse. That 0 is
            // still recorded and written to iTarget of the selected row, with no status check in
            // this handler.
            string volumeValue = ((SpinEdit)sender).EditValue.ToString();
            int value;
            int.TryParse(volumeValue, out value);
            spinEditValueLeave = value;
            var view = XtraGridHelper.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
            if (view != null)
            {
               view.iTarget = value;
            }
        }
        private void RsDT2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // EditValueChanging fires while the change is pending, so EditValue here is the value
            // before the step; RsDT2_MouseLeave compares it with the later value, and parse
            // failures give 0.
            string volumeValue = ((SpinEdit)sender).EditValue.ToString();
            int value;
            int.TryParse(volumeValue, out value);
            spinEditValueDown = value;
        }

        private void Btn_Refsh_MouseClick(object sender, MouseEventArgs e)
        {
            reloadForCurPage();
        }
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e) 
        {
            // The result defaults to Yes, so when the CancleAllConfim private setting is off,
            // cancellation proceeds without a prompt.
            DialogResult reslut = System.Windows.Forms.DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
            {
                reslut = MessageBox.Show("确认勾选的全部撤单吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (reslut == System.Windows.Forms.DialogResult.Yes)
            {
                List<AppToraOrderData> cancles = new List<AppToraOrderData>(100);
                // Checked rows are first collected from the rows the view currently shows (handles
                // 0 to RowCount-1), then cancelled in a second pass from that fixed list.
                int cnt = gridLiveOrderView.RowCount;
                for (int i = 0; i < cnt; i++)
                {
                    var row = (AppToraOrderData)gridLiveOrderView.GetRow(i);
                    if (row.IsSelected)
                    {
                        cancles.Add(row);
                    }
                }

                for (int i = 0; i < cancles.Count; i++)
                {
                    var livingOrder = cancles[i];
                    // Checked rows that are no longer cancellable are skipped silently, so fewer
                    // cancels can be sent than rows were checked.
                    if (livingOrder.Cancellable())
                    {
                        DoCancelOrder(livingOrder);
                    }
                }
            }
        }
    

        private void BtnQueue_MouseClick(object sender, MouseEventArgs e) 
        {
            // Any data source that is not a List<AppToraOrderData> is treated like an empty list:
            // it shows the message and sends no queue request.
            var tmp = appToraLiveeOrderDataBindingSource.DataSource as List<AppToraOrderData>;
            if (tmp == null || tmp.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托");
                return;
            }

            // The request carries only the queue type QueueBidOnly, not the orders themselves.
            var msg = new CrossDllMessage(CrossDllMessageType.QueueOrderByPriceLevel);
            msg.queueType = QueueOrderType.QueueBidOnly;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void GridLiveOrderView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the action column is customised; every other column keeps its default editor.
            if (e.Column != col_action_livOrder)
                return;
            // Any exception while inspecting the row, such as a null SInfo or a row that is not an
            // AppToraOrderData, is swallowed, leaving whatever editor was assigned so far.
            try
            {
                var order = (AppToraOrderData)gridLiveOrderView.GetRow(e.RowHandle);
                // The lookup key is the security code, a dot, and the exchange string. If no
                // security matches, both flags stay false, and only the order's price type and
                // time condition decide.
                var security = PresenterHelper.FindSecurity(order.SecurityID + '.' + order.ExchangeIDStr);
                bool isSZHK = false;
                bool isQH = false;
                if (security != null)
                {
                    isSZHK = security.IsSZHK;
                    isQH = security.ProductId == '6' || security.ProductId == 'c';
                }
                if (order.OrderPriceType == '4' || order.TimeCondition == '4'
                    || isSZHK || isQH)
                {
                    e.RepositoryItem = mLiveOrderActionCloneEditor;
                }
                // This test runs after the clone-editor test and overrides it. An order whose
                // SInfo starts with "HLX" or "wave", or that is an SK-function order, gets
                // mLiveOrderActionCloneEditorCancel even when the earlier conditions also hold.
                if (order.SInfo.StartsWith("HLX") || order.SInfo.StartsWith("wave") || order.IsSKOrderFuncType())
                {
                    e.RepositoryItem = mLiveOrderActionCloneEditorCancel;
                }

            }
            catch
            { }
        }

        private void GridViewCombOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Columns are matched by caption text, so renaming the 状态, 涨跌幅 or 最新价 captions
            // silently stops the colouring. Statuses not listed keep the appearance the grid
            // supplies.
            if (e.Column.Caption == "状态")
            {
                S05CombOrderData data = ((GridView)sender).GetRow(e.RowHandle) as S05CombOrderData;
                if (data == null)
                {
                    return;
                }
                switch (data.iStatus)
                {
                    case 'R':
                    case 'T':
                        e.Appearance.ForeColor = Color.Green;
                        break;
                    case 'E':
                        e.Appearance.ForeColor = AppConstantString.SunfaEndBtn;
                        break;
                    case 'F':
                        e.Appearance.ForeColor = Color.Red;
                        break;
                    case 'S':
                        e.Appearance.ForeColor = Color.Red;
                        break;
                    default:
                        break;
                }
                
            }else if (e.Column.Caption == "涨跌幅" || e.Column.Caption == "最新价")
            {
                
                S05CombOrderData data = ((GridView)sender).GetRow(e.RowHandle) as S05CombOrderData;
                if (data == null)
                {
                    return;
                }
                // Only the sign of IsUpLimit is used: positive picks the up colour, negative the
                // down colour, and zero white.
                var cal = data.IsUpLimit();
                if (cal > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (cal < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                }
            }

        }
        private void GridViewCombOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The editor is chosen from the 操作 caption and the row's iStatus. Unknown statuses
            // fall back to end_mlcomborders_editor, the same editor used for 'C' and 'E'.
            if (e.Column.Caption == "操作")
            {
                S05CombOrderData data = ((GridView)sender).GetRow(e.RowHandle) as S05CombOrderData;
                if (data == null)
                {
                    return;
                }
                switch (data.iStatus)
                {
                    case 'I':
                    case 'S':
                        e.RepositoryItem = run_mlcomborders_editor;
                        break;
                    case 'P':
                        e.RepositoryItem = crt_mlcomborders_editor;
                        break;
                    case 'R':
                    case 'T':
                        e.RepositoryItem = stp_mlcomborders_editor;
                        break;
                    case 'C':
                    case 'E':
                        e.RepositoryItem = end_mlcomborders_editor;
                        break;
                    default:
                        e.RepositoryItem = end_mlcomborders_editor;
                        break;
                }
            }
            else if (e.Column.Caption == "执行数量")
            {
                // This branch reads the row from mlgrid_CombOrder.gridView1 rather than from
                // sender. Only status 'P' rows get the editable QuantityEditor; all others get
                // QuantityReadOnlyEditor.
                S05CombOrderData data = mlgrid_CombOrder.gridView1.GetRow(e.RowHandle) as S05CombOrderData; 
                if (data == null)
                {
                    return;
                }
                if (data.iStatus != 'P')
                {
                    e.RepositoryItem = QuantityReadOnlyEditor;
                }
                else
                {
                    e.RepositoryItem = QuantityEditor;
                }
            }
        }

        private void RunActionBtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Each button's Tag must hold a boxed int that selects the action: 0 run or start,
                // 1 force pause, 2 the double-click operation, 3 modify settings, 4 delete. Other
                // values do nothing, and a non-int Tag makes the cast throw, which the catch
                // rethrows.
                int btnAction = (int)e.Button.Tag;
                var combOrderData = XtraGridHelper.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
                if (combOrderData == null)
                {
                    return;
                }
                // The action targets the grid's focused row, which may lack the IsSecected flag.
                // In that case the user must confirm, and No aborts before any check or operation.
                if (!combOrderData.IsSecected)
                {
                    var comfirm = MessageBox.Show("当前算法没有选中，请问是否继续操作？", "操作提示", MessageBoxButtons.YesNo);
                    if (comfirm == DialogResult.No)
                    {
                        return;
                    }
                }
                if (btnAction == 0)
                {
                    if (!presenter.IsSKStockInit())
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    // Status 'P' rows are started with tshForceStartComborder after up to two
                    // confirmations. Status 'I' or 'S' rows are resumed with tshRunON, and any
                    // other status does nothing for action 0.
                    if (combOrderData.iStatus == 'P')
                    {
                        if (combOrderData.SuanFaMing.Equals("TWAP") || combOrderData.SuanFaMing.Equals("VWAP"))
                        {
                            // For TWAP and VWAP only, CaclcRateRound returns warning text; a null
                            // or empty result means no prompt.
                            var str = CaclcRateRound(combOrderData);
                            if (!string.IsNullOrEmpty(str))
                            {
                                var msgComf = MessageBox.Show(str + "，是否继续？", "提示", MessageBoxButtons.YesNo);
                                if (msgComf == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(combOrderData))
                        {
                            var comfirm = MessageBox.Show(combOrderData.szSecurityID + '.' + combOrderData.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            if (comfirm == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // The local status is set to executing before the presenter call, and
                        // isComberChanged then marks the orders as modified.
                        combOrderData.SetIStatus(StServerS13CombOrderStatus.tshExecutingFromHand);
                        presenter.OprtCombOrder(combOrderData, SKOperationType.tshForceStartComborder);
                        isComberChanged = true;
                          
                    }
                    else if (combOrderData.iStatus == 'I' || combOrderData.iStatus == 'S')
                    {
                        presenter.OprtCombOrder(combOrderData, SKOperationType.tshRunON);
                    }
                }
                else if (btnAction == 1)
                {

                     presenter.OprtCombOrder(combOrderData, SKOperationType.tshForcePauseComborder);

                }
                else if (btnAction == 2)
                {

          
                     presenter.OprtCombOrder(combOrderData, SKOperationType.tshDBClickComborder);

                }
                else if (btnAction == 3)
                {

                    ModityStockSetting(combOrderData);

           
                }
                else if (btnAction == 4)
                {
                    DelCombOrderData(combOrderData);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        void ModityStockSetting(S05CombOrderData combOrderData)
        {

            var minVoc = PresenterHelper.CalcSTServerMinTradeVolume(combOrderData.szSecurityID, combOrderData.ExchangeID);
            BTRStrategySettingFormEx newSetting = new BTRStrategySettingFormEx(new BTRStrategySetting(combOrderData), combOrderData.szSecurityID, true, "修改");
            newSetting.RestertDirection(combOrderData.iDirection);
            newSetting.InitExcuteVolumeType(BasketPostionExcuteType.CancelOrder);
            newSetting.InitMinOrderVolVis(minVoc);
            // Only the record's own direction is offered here, unlike ChangeStageSetting, which
            // offers every direction present among the selected rows.
            List<string> directions = new List<string>();
            directions.Add(combOrderData.DirectionStr);
            newSetting.InitBuyAndSell(directions);

            var secName = combOrderData.SecurityName + "." + combOrderData.szSecurityID;
            newSetting.InitFromCaption(secName);
            newSetting.InitTwapAddRunParm(combOrderData.iMinVolume, combOrderData.iMaxVolume);
            newSetting.HideDelayTimeVis();
            // Changes apply only on OK with a non-null myBTRSetting. delayCnt stays at its default
            // of 0, so a single edited order gets no time offset.
            if (newSetting.ShowDialog() == DialogResult.OK)
            {
                var newChildSetting = newSetting.myBTRSetting;
                if (newChildSetting != null)
                {
                   
                    bool calcVl = false;
                    if (NeedResertTwapAddMinAndMaxVol(newChildSetting))
                    {
                        var confim = AutoCalcVolConfimed();
                        if (confim == DialogResult.Yes)
                        {
                            calcVl = true;
                        }
                    }
                    ResertCombOrderDataFromBTRSetting(combOrderData, newChildSetting, calcVl);
                    
                }
            }
        }
     
        /// <summary>
        /// Copies every field the setting flags as changed onto record, then recomputes delayed
        /// times, TWAP+ volumes and the insert interval as needed. Nothing happens unless
        /// record.IsAddAllowed(). delayCnt is the record's position in a batch and scales the time
        /// shift, and calcVl requests the volume recalculation.
        /// </summary>
        private void ResertCombOrderDataFromBTRSetting(S05CombOrderData record, BTRStrategySetting setting, bool calcVl = false, int delayCnt = 0)
        {
            if (record.IsAddAllowed())
            {
                if (setting._VolumeChanged)
                {
                    record.iTarget = setting.Volume;
                }
                // For TWAP_ADD, max and min volumes are copied here and again further down under
                // the same flags. When the auto-volume index changed to 3, both are copied
                // regardless of their own change flags.
                if (setting.TradeMethod == TradeMethodType.TWAP_ADD)
                {
                    if (setting._MaxVolumeChanged)
                    {
                        record.iMaxVolume = setting.MaxVolume;
                    }
                    if (setting._MinVolumeChanged)
                    {
                        record.iMinVolume = setting.MinVolume;
                    }
                }
                if (setting.TradeMethod == TradeMethodType.TWAP_ADD)
                {
                    if (setting._TwapAddAutoVolIndexChanged)
                    {
                        if (setting._TwapAddAutoVolIndex == 3)
                        {
                            record.iMaxVolume = setting.MaxVolume;
                            record.iMinVolume = setting.MinVolume;
                        }
                    }
                }
                if (setting._DirectionChanged)
                {
                    record.iDirection = setting.Direction;
                }
                if (setting._TriggerDepthChanged)
                {
                    record.iDepth = setting.TriggerDepth;
                }
                if (setting._ExecutionRatioChanged)
                {
                    record.dRatio = setting.ExecutionRatio;
                }
                if (setting._OrderInsertFreqChanged)
                {
                    record.iInterTime = setting.OrderInsertFreq;
                }


                if (setting._StartTimeChanged)
                {
                    record.szStartTime = setting.StartTime;
                }
                if (setting._EndTimeChanged)
                {
                    record.szEndTime = setting.EndTime;
                }
                if (setting._StartDateChanged)
                {
                    record.szStartDate = setting.StartDate;
                }
                if (setting._EndDateChanged)
                {
                    record.szEndDate = setting.EndDate;
                }

                if (setting._PriceTypeChanged)
                {
                    record.PriceType = setting.PriceType;
                }
                if (setting._PriorityChanged)
                {
                    record.Priority = setting.Priority;
                }
                if (setting._OrderTypeChanged)
                {
                    record.OrderType = setting.OrderType;
                }
                if (setting._VipTypeChanged)
                {
                    record.VIPType = setting.VipType;
                }
                if (setting._sendTypeChanged)
                {
                    record.SendType = setting.sendType;
                }
                if (setting._MaxVolumeChanged)
                {
                    record.iMaxVolume = setting.MaxVolume;
                }
                if (setting._MinVolumeChanged)
                {
                    record.iMinVolume = setting.MinVolume;
                }
                if (setting._PriceTickChanged)
                {
                    record.iPriceTick = setting.PriceTick;
                }
                if (setting._folatChanged)
                {
                    record.dFloatRatio = setting.folat;
                }
                if (setting._cAllocateTypeChanged)
                {
                    record.cAllocateType = setting.cAllocateType;
                }
                if (setting._iErrorNumberChanged)
                {
                    record.iErrorNumber = setting.iErrorNumber;
                }
                // Both _PriceTickChanged and _TickChanged write iPriceTick; because this check
                // comes later, Tick wins when both flags are set.
                if (setting._TickChanged)
                {
                    record.iPriceTick = setting.Tick;
                }
                if (setting._VolumeChanged)
                {
                    record.iTarget = setting.Volume;
                }
                if (setting._DirectionChanged)
                {
                    record.iDirection = setting.Direction;
                }
                if (setting._FinalTradeChanged)
                {
                    record.cFinalOrder = setting.FinalTrade;
                }
                if (setting._TwapAddAutoVolIndexChanged)
                {
                    record.TwapAddAutoVolIndex = setting.TwapAddAutoVolIndex;
                }
                if (setting.__VolumeCheckMinChanged)
                {
                    record.iVolumeMin = setting.VolumeCheckMin;
                }



                // These two fields are overwritten on every call, changed or not, so the record
                // always takes the setting's insert type and algorithm name.
                record.iInterTimeType = setting.OrderInsertType;
                record.SuanFaMing = setting.tadeMethodStr;
    

                var security = PresenterHelper.FindSecurity(record.szSecurityID + '.' + record.ExchangeID);
                // With a changed time delay and a known security, both times are rebuilt from the
                // setting and shifted by delayCnt × TimeDelay seconds, replacing the times copied
                // above. For example, start 093000 with TimeDelay 30 and delayCnt 2 becomes
                // 093100. The end time then also passes through CalculateEndDelayTime.
                if (setting._TimeDelayChanged && security != null)
                {
                    string startTimeStr = "";
                    string endTimeStr = "";

                    // ParseExact with "HHmmss" needs GetStandTimeStr to yield exactly six digits,
                    // or a FormatException escapes. The date part is today and is dropped again
                    // when formatting, so a shift past midnight wraps to early morning.
                    DateTime dtStart = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    DateTime dtEnd = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                    DateTime dtStart1 = dtStart.AddSeconds(delayCnt * setting.TimeDelay);
                    DateTime dtEnd1 = dtEnd.AddSeconds(delayCnt * setting.TimeDelay);
                    dtEnd1 = PresenterHelper.CalculateEndDelayTime(security, dtEnd1);

                    startTimeStr = dtStart1.ToString("HHmmss");
                    endTimeStr = dtEnd1.ToString("HHmmss");

                    record.szStartTime = startTimeStr;
                    record.szEndTime = endTimeStr;
                }
                //运行参数需要自动校正一次
                if (calcVl)
                {
                    // Unlike RsDT2_MouseLeave, this uses the view's own
                    // CalcAutoTWAPAddMinAndMaxVol and writes the results even when they are zero.
                    int minV, maxV;
                    CalcAutoTWAPAddMinAndMaxVol(record, out minV, out maxV);
                    record.iMinVolume = minV;
                    record.iMaxVolume = maxV;
                }
                // After start, end or price-type changes in automatic interval mode, the interval
                // is recomputed for TWAP+, TWAP and VWAP. It uses the record's final, possibly
                // shifted, times and its target volume. S05NearOtherBest and S05BestPrice pass
                // isNotBest as false, and with no matching security iInterTime keeps its earlier
                // value.
                if (setting._StartTimeChanged || setting._EndTimeChanged || setting._PriceTypeChanged)
                {
                    if (record.iInterTimeType == ConstantDefines.COMBORDER_INTER_TIME_TYPE_AUTO)
                    {
                        if (record.SuanFaMing == ConstantDefines.EXCUTE_WAY_TWAP_ADD || record.SuanFaMing == ConstantDefines.EXCUTE_WAY_TWAP || record.SuanFaMing == ConstantDefines.EXCUTE_WAY_VWAP)
                        {
                            DateTime starttime = DateTime.ParseExact(GetStandTimeStr(record.szStartTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                            DateTime endTime = DateTime.ParseExact(GetStandTimeStr(record.szEndTime, ":"), "HHmmss", System.Globalization.CultureInfo.CurrentCulture);
                            var outType = (S05OrderPriceType)record.PriceType;
                            bool isNotBest = true;
                            if (outType == S05OrderPriceType.S05NearOtherBest
                                || outType == S05OrderPriceType.S05BestPrice)
                            {
                                isNotBest = false;
                            }

                            if (security != null)
                            {
                                var interTime = PresenterHelper.CalculateInterTime(security, starttime, endTime, record.iTarget, true, isNotBest);
                                record.iInterTime = interTime;
                            }
                        }
                    }
                }

                // genCombOrderPara runs last, so it sees every field update above; isComberChanged
                // is set for each record that gets here.
                record.genCombOrderPara();
                isComberChanged = true;
            }
        }
        


        /// <summary>
        /// Applies one settings dialog to every selected, modifiable order in record. Returns true
        /// only when settings were applied, and false for a null list, no eligible row, Cancel, a
        /// null setting or a declined method change.
        /// </summary>
        bool ChangeStageSetting(List<S05CombOrderData> record,bool isModify = true)
        {
            if (record == null)
            {
                MessageBox.Show("当前没有需要参数设置的算法");
                return false;
            }
            // The first selected, modifiable row seeds the form's direction and default setting;
            // if there is none, the user is told and no form opens.
            var combOrderData = record.Find(x => x.IsAddAllowed() && x.IsSecected);
            if (combOrderData == null)
            {
                MessageBox.Show("当前没有需要参数设置的算法");
                return false;
            }
            int pandn = 0;
            // pandn counts distinct algorithm names among eligible rows that also have bSelected
            // set; rows with TWAP, TWAP and VWAP give 2. Above 1, the form opens in multi-strategy
            // mode and applying asks whether all rows should switch methods.
            int len = record.FindAll(x => x.IsAddAllowed() && x.IsSecected && x.bSelected == true).GroupBy(x => x.SuanFaMing).ToArray().Length;
            if (len > 0)
            {
                pandn = len;
            }
            BTRStrategySetting nw_settings = null;
            BTRStrategySetting nw_sell_settings = null;
            char direction = '0';
            if (combOrderData != null)
            {
                direction = combOrderData.iDirection;
            }
            if (combOrderData != null)
            {
                nw_settings = new BTRStrategySetting(combOrderData);
            }


            // Separate seeds come from the first eligible buy ('0') and sell ('1') rows. When buys
            // exist, the buy seed replaces the one taken from combOrderData, and btnStr lists only
            // the directions present.
            List<S05CombOrderData> record1 = record.FindAll(x => x.iDirection == '0' && x.IsSecected == true && x.IsAddAllowed() == true);
            List<S05CombOrderData> record2 = record.FindAll(x => x.iDirection == '1' && x.IsSecected == true && x.IsAddAllowed() == true);
            int record1Cnt = record1.Count;
            int record2Cnt = record2.Count;

            List<string> btnStr = new List<string>();
            if (record1Cnt > 0)
            {
                btnStr.Add("买入");
                nw_settings = new BTRStrategySetting(record1[0]);
            }
            if (record2Cnt > 0)
            {
           
                btnStr.Add("卖出");
                nw_sell_settings = new BTRStrategySetting(record2[0]);
            }


            BTRStrategySettingFormEx newSetting = new BTRStrategySettingFormEx(nw_settings.TradeMethod, nw_settings, pandn > 1, direction, isModify, record1Cnt, record2Cnt);
            
            newSetting.InitExcuteDirectionType(direction);
            newSetting.InitDelayControlVis(true);
            newSetting.InitBTRStrategySetting(nw_settings, nw_sell_settings);
            newSetting.InitBuyAndSell(btnStr);
            newSetting.RestertDirection(combOrderData.iDirection);
            if (newSetting.ShowDialog() == DialogResult.OK)
            {

                var newChildSetting = newSetting.myBTRSetting;
                BTRStrategySetting nw_sell_settings_ = newSetting.myBTRSetting_Sell;

                if (newChildSetting != null)
                {
                    if (pandn > 1)
                    {
                        var txtmsg = String.Format(@"算法篮子里存在{0}种交易策略，是否都改成{1}？", pandn, newChildSetting.tadeMethodStr);
                        var answer = MessageBox.Show(txtmsg, "提示", MessageBoxButtons.YesNo);
                        if (answer != DialogResult.Yes)
                        {
                            return false;
                        }
                    }

                    bool calcVl = false;
                    if (NeedResertTwapAddMinAndMaxVol(newChildSetting))
                    {
                        var confim = AutoCalcVolConfimed();
                        if (confim == DialogResult.Yes)
                        {
                            calcVl = true;
                        }
                    }
                    int delayCnt = 0;


                    // Eligible rows are updated in list order. Rows whose direction string is 卖出
                    // take the sell setting when the form returned one, and all others take the
                    // main setting. delayCnt grows per updated row across both directions, so with
                    // TimeDelay 10 the first three rows shift by 0, 10 and 20 seconds.
                    record.ForEach(delegate (S05CombOrderData x)
                    {
                        if (x.IsSecected && x.IsAddAllowed())
                        {
                            var childSetting = newChildSetting;

                            if (x.DirectionStr.Equals("卖出"))
                            {
                                if (nw_sell_settings_ != null)
                                {
                                    childSetting = nw_sell_settings_;
                                }
                            }
                         
                            ResertCombOrderDataFromBTRSetting(x, childSetting, calcVl, delayCnt++);
                        }
                    });
                    return true;

                }
            }
            return false;
                
        }

        DialogResult AutoCalcVolConfimed()
        {
           return MessageBox.Show("参数设置更改会导致最小和最大委托数量变化，是否立即重新计算？", "提示", MessageBoxButtons.YesNo);
        }
        /// <summary>
        /// Recalculation is proposed only for TWAP_ADD when _TwapAddAutoVolIndex is not 3, the
        /// index for which ResertCombOrderDataFromBTRSetting copies MinVolume and MaxVolume
        /// straight from the setting. One of the listed timing or allocation flags must also have
        /// changed.
        /// </summary>
        public bool NeedResertTwapAddMinAndMaxVol(BTRStrategySetting setting)
        {
            if (setting.TradeMethod == TradeMethodType.TWAP_ADD && setting._TwapAddAutoVolIndex != 3)
            {
                if (setting._StartTimeChanged
                  || setting._EndTimeChanged
                  || setting._OrderInsertFreqChanged
                  || setting._cAllocateTypeChanged
                  || setting._TwapAddAutoVolIndexChanged)
                {
                    return true;
                }
            }
            return false;
        }



        #region IS05View<S05Presenter> Members

        public void ShowErrMsg(string pErrMsg)
        {

            // The work is posted to the UI thread, so the call returns before anything is shown.
            // Text with exactly one '|' and prefix "AddComOrder", such as "AddComOrder|msg",
            // becomes a toast. Two-part text with another prefix shows nothing, and anything else
            // goes to a message box.
            BeginInvoke((EventHandler)(delegate
            {
                string[] strAry = pErrMsg.Split(new char[] { '|' });
                if (strAry.Length==2)
                {
                    if (strAry[0] == "AddComOrder")
                    {
                        ShowToast(AppWorkingFlowType.AppAddComOrder, strAry[1]);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(pErrMsg);
                }
            }
            ));
        }
        #endregion

      

        private void SetTradeVisableIndex()
        {

        }


        /// <summary>
        /// Also posted with BeginInvoke: each call appends a row with the time, an action label and
        /// msg to lv_Message, then switches tradeTabPanel to s5StkErroPage. Types outside the four
        /// listed get an empty label.
        /// </summary>
        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            BeginInvoke((EventHandler)(delegate
            {
                string tmp = "";
                switch (type)
                {
                    case AppWorkingFlowType.AppAddComOrder:
                        tmp = "添加算法策略";
                        break;
                    case AppWorkingFlowType.AppDelComOrder:
                        tmp = "删除算法策略";
                        break;
                    case AppWorkingFlowType.AppRunComOrder:
                        tmp = "运行算法策略";
                        break;
                    case AppWorkingFlowType.PauseComOrder:
                        tmp = "暂停算法策略";
                        break;
                }

                var listItem = new ListViewItem(DateTime.Now.ToString("HH:mm:ss"));
                listItem.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                listItem.SubItems.Add(tmp);
                listItem.SubItems.Add(msg);
                lv_Message.Items.Add(listItem);
                tradeTabPanel.SelectedPage = s5StkErroPage;
            }
                                  ));
        }


        private void Btn_NewVWAP_MouseClick(object sender, MouseEventArgs e)
        {
            // The form opens modally with tshForceStartComborder as its operation, and its dialog
            // result is ignored.
            S05NewCombOrderForm comfirm = new S05NewCombOrderForm(presenter, SKOperationType.tshForceStartComborder);
            comfirm.ShowDialog();
        }
        private void Btn_ALL_MouseClick(object obj,MouseEventArgs e)
        {
            // ZhanTAll runs on a thread-pool thread rather than the UI thread, and the click
            // returns at once because the task is not awaited.
            Task.Run(() => this.ZhanTAll());
        }

        public void Btn_BasketClick(object obj, MouseEventArgs e)
        {
        }
       
    }
}
