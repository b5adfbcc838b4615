/*
 * Event handlers and helpers for the live order grid and the combination order grid of this view.
 * The RowCellStyle handlers color cells by order direction, combination status or limit state. The
 * CustomRowCellEdit handlers swap each row's repository editor according to the order's type or
 * status. The RsDT2 spin editor handlers work as one sequence (MouseDown, EditValueChanging,
 * EditValueChanged, MouseLeave) so that the user can recompute TWAP+ minimum and maximum volumes
 * after a change. Settings edits go through BTRStrategySettingFormEx and then
 * ResertCombOrderDataFromBTRSetting, which copies only the flagged fields, regenerates the order
 * parameters and sets isComberChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using DevExpress.XtraEditors;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors.ViewInfo;
using Jallazo.Framework;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.SharedControls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using System.Globalization;
using Jallazo.Common.structs;
using Jallazo.Common.CrossDllMessage;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : DevExpress.XtraEditors.XtraUserControl, IS05View<S05Presenter>, IViewDisposeGuiDataSource
    {

        /// <summary>
        /// Colors live order cells only while the private "show unfilled orders in a different
        /// color" setting is on. The name and volume columns get fixed colors. Direction cells are
        /// bolded, then use the up color for buys and the down color for sells. A row that is
        /// neither a buy nor a sell keeps its default color.
        /// </summary>
        private void GridLiveOrderView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowUnfilledOrderInDifferentColor)
                return;
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
                // A null row ends the handler after the bold font is already set, so such a cell
                // is bold but not recolored.
                object obj = gridLiveOrderView.GetRow(e.RowHandle);
                if (obj == null)
                    return;
                // The cast requires the grid's data rows to be AppToraOrderData.
                AppToraOrderData toraOrderData = (AppToraOrderData)obj;
                if (toraOrderData.IsABuyOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (toraOrderData.IsASellOrder())
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        /// <summary>
        /// Fills the group's content area with the grid background color and sets Handled so the
        /// default background is not drawn over it.
        /// </summary>
        private void LayoutControlGroup_CustomDrawBackground(object sender, DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs e)
        {
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
            e.Handled = true;
        }
        /// <summary>
        /// Sends a cross-DLL notification carrying only its message type, so a handler in another
        /// module can show the order form.
        /// </summary>
        private void lblGuozhai_Click(object sender, EventArgs e)
        {
            NtfyOrderFormMsg ntfyOrder = new NtfyOrderFormMsg(CrossDllMessageType.MessageNotifyOrderFormByCall);
            CrossDllMessageHandler.Instance.SendMessage(ntfyOrder);
        }
        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            // Same message pattern as the order form, but the deposit type is set before sending
            // so the receiver knows which deposit view to open.
            NtfyDepositeFormMsg depositeFormMsg = new NtfyDepositeFormMsg(CrossDllMessageType.MessageNotifyDepositeForm);
            depositeFormMsg.mDepositeType = DepositeType.DepositeFundDetail;
            CrossDllMessageHandler.Instance.SendMessage(depositeFormMsg);
        }
        
        /// <summary>
        /// Ends an RsDT2 spin edit. spinEditValueDown holds the value before the most recent change
        /// and spinEditValueLeave holds the value after it. For example, spinning 100→200→300
        /// leaves 200 and 300, which differ, so the user is asked. If nothing changed, both are
        /// still 0 and no prompt appears. The check runs only for a selected running TWAP+ order.
        /// </summary>
        private void RsDT2_MouseLeave(object sender, EventArgs e)
        {
            S05CombOrderData mFirstSelect = XtraGridHelper.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
            if (mFirstSelect != null)
            {
                if (mFirstSelect.iStatus == (char)StServerS13CombOrderStatus.S13OStatusRunning)
                {
                    if (mFirstSelect.SuanFaMing.Equals("TWAP+"))
                    {
                        if (spinEditValueDown != spinEditValueLeave)
                        {
                            if (AutoCalcVolConfimed() == DialogResult.Yes)
                            {
                                int minVol, maxVol;
                                // A minVol of 0 or less is treated as no result, and the record
                                // keeps its current volumes.
                                presenter.CalcAutoTWAPAddMinAndMaxVol(mFirstSelect, out minVol, out maxVol);
                                if (minVol > 0)
                                {
                                    mFirstSelect.iMinVolume = minVol;
                                    mFirstSelect.iMaxVolume = maxVol;
                                    // Rebuilds the record's parameter data from the updated
                                    // volumes.
                                    mFirstSelect.genCombOrderPara();
                                }
                            }
                        }
                    }
                }
            }
            // Both values and the flag are reset whatever happened above, so the next edit starts
            // from 0 and the flag set in MouseDown is cleared.
            spinEditValueDown = 0;
            spinEditValueLeave = 0;
            stopChildGuiBasketCord = false;
        }

        private void RsDT2_MouseDown(object sender, MouseEventArgs e)
        {
            // Set for the whole time the pointer interacts with the spin editor; it is cleared
            // again in RsDT2_MouseLeave.
            stopChildGuiBasketCord = true;
        }

        /// <summary>
        /// Records the new value for the MouseLeave comparison and writes it straight into the
        /// selected record's iTarget, without waiting for any confirmation. TryParse leaves 0 when
        /// the text is not an integer.
        /// </summary>
        private void RsDT2_EditValueChanged(object sender, EventArgs e)
        {
            int mValue;
            int.TryParse((((SpinEdit)sender).EditValue.ToString()),out mValue);
            spinEditValueLeave = mValue;
            S05CombOrderData mFirstSelect = XtraGridHelper.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
            if (mFirstSelect != null)
            {
                mFirstSelect.iTarget = mValue;
            }
        }

        private void RsDT2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int mValue;
            // Reads EditValue before the change is committed, so this holds the previous value.
            int.TryParse((((SpinEdit)sender).EditValue.ToString()), out mValue);
            spinEditValueDown = mValue;
        }

        private void Btn_Refsh_MouseClick(object sender, MouseEventArgs e)
        {
            // Reloads the data for the page currently shown.
            reloadForCurPage();
        }
        private void BtnCancle_MouseClick(object sender, MouseEventArgs e)
        {
            // Defaults to Yes, so without the confirm-all-cancels setting the cancel runs without
            // a prompt.
            System.Windows.Forms.DialogResult mdlgRst = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleAllConfim)
            {
                mdlgRst = MessageBox.Show("确认勾选的全部撤单吗？", "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (mdlgRst == DialogResult.Yes)
            {
                // The checked rows are gathered first, so the cancel calls run over a fixed list
                // rather than while the grid rows are being read.
                List<AppToraOrderData> idTbl = new List<AppToraOrderData>(100);
                for (int t = 0, sz = gridLiveOrderView.RowCount; t < sz; t++)
                {
                    // Row handles 0..RowCount-1 are read as AppToraOrderData; IsSelected is the
                    // row's own check flag, not the grid selection.
                    AppToraOrderData row = (AppToraOrderData)gridLiveOrderView.GetRow(t); 
                    if (row.IsSelected)
                        idTbl.Add(row);
                }
                for (int t = 0; t < idTbl.Count; t++)
                {
                    AppToraOrderData toraOrderData = idTbl[t];
                    // Rows that cannot be cancelled are skipped without a message.
                    if (!toraOrderData.Cancellable())
                        continue;
                    this.DoCancelOrder(toraOrderData);
                }
            } 
        }

        private void BtnQueue_MouseClick(object sender, MouseEventArgs e)
        {
            // If the data source is not a List<AppToraOrderData>, `as` yields null and the case
            // counts as "no valid unfilled orders".
            List<AppToraOrderData> jobDataSourceTot1 = this.appToraLiveeOrderDataBindingSource.DataSource as List<AppToraOrderData>;
            if (jobDataSourceTot1 == null || jobDataSourceTot1.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托");
            }
            else
            {
                CrossDllMessage crossDllMessage = new CrossDllMessage(CrossDllMessageType.MessageStsAppEnbleQueue);
                // Asks the receiving module to enable queueing for SK orders only.
                crossDllMessage.queueType = QueueOrderType.SKOrders;
                CrossDllMessageHandler.Instance.SendMessage(crossDllMessage);
            }
        }

        /// <summary>
        /// Chooses the action editor per live order row. Market-best price, best-counter time
        /// condition, SZHK instruments and KZZ/CB products get the clone editor. SInfo starting
        /// with "HLX" or "wave", or an SK function type, then overrides that with the Cancel
        /// editor. Any exception leaves whichever editor was already assigned.
        /// </summary>
        private void GridLiveOrderView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column != this.col_action_livOrder)
                return;
            try
            {
                AppToraOrderData mToraOrderData = (AppToraOrderData)gridLiveOrderView.GetRow(e.RowHandle);
                // The instrument key has the form "SecurityID.ExchangeIDStr"; if the lookup fails,
                // mMV and mSK stay false.
                AppInstrumentData mInstrument = PresenterHelper.FindSecurity(mToraOrderData.SecurityID + "." + mToraOrderData.ExchangeIDStr);
                bool mMV = false;
                bool mSK = false;
                if (mInstrument != null)
                {
                    mMV = mInstrument.IsSZHK;
                    mSK = (char)mInstrument.ProductId == (char)ProductClass.KZZ || (char)mInstrument.ProductId == (char)ProductClass.CB;
                }
                if (mToraOrderData.OrderPriceType == (char)PriceType.S05OrderPriceType_MarketBest || mToraOrderData.TimeCondition == (char)TimeConditionType.S05TimeConditionType_BestCounter || mMV || mSK)
                    e.RepositoryItem = this.mLiveOrderActionCloneEditor;
                if (mToraOrderData.SInfo.StartsWith("HLX") || mToraOrderData.SInfo.StartsWith("wave"))
                    e.RepositoryItem = this.mLiveOrderActionCloneEditorCancel;
                else if (mToraOrderData.IsSKOrderFuncType())
                    e.RepositoryItem = this.mLiveOrderActionCloneEditorCancel;
            }
            catch { }
        }
        /// <summary>
        /// Columns are matched by caption text, so renaming a caption turns its coloring off.
        /// Status colors: run-request and trading are green, finished uses SunfaEndBtn, stopped and
        /// stop-failed are red, and any other status keeps its default.
        /// </summary>
        private void GridViewCombOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.Caption == "状态")
            {
                var grid = sender as GridView;
                object theRow = grid.GetRow(e.RowHandle);
                if (theRow == null)
                    return;
                S05CombOrderData theData = theRow as S05CombOrderData;
                switch (theData.iStatus)
                {
                    case (char)StServerS13CombOrderStatus.S13OStatusRuningReq:
                    case (char)StServerS13CombOrderStatus.S13OStatusTrading:
                        e.Appearance.ForeColor = System.Drawing.Color.Green;
                        break;
                    case (char)StServerS13CombOrderStatus.S13OStatusFinished:
                        e.Appearance.ForeColor = AppConstantString.SunfaEndBtn;
                        break;
                    case (char)StServerS13CombOrderStatus.S13OStatusStopped:
                    case (char)StServerS13CombOrderStatus.S13OStatusStopFailed:
                        e.Appearance.ForeColor = System.Drawing.Color.Red;
                        break;
                    default:
                        break;
                }
            }
            else if (e.Column.Caption == "涨跌幅" || e.Column.Caption == "最新价")
            {
                var grid = sender as GridView;
                object theRow = grid.GetRow(e.RowHandle);
                if (theRow == null)
                    return;

                S05CombOrderData theData = theRow as S05CombOrderData;
                // Only the sign of IsUpLimit matters: positive gives the up color, negative the
                // down color and zero white.
                var upLimit = theData.IsUpLimit();
                if (upLimit > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else
                {
                    if (upLimit < 0)
                    {
                        e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    else
                    {
                        e.Appearance.ForeColor = Color.White;
                    }
                }
            }
        }
        /// <summary>
        /// Operation-column editors by status: Init/Stopped get run, Running gets crt,
        /// RunReq/Trading get stop, and Pauseing, Finished and any unknown status get end.
        /// Execution-quantity cells get the RsDT2 spin editor only on Running rows, so the RsDT2
        /// handlers above only ever see running orders.
        /// </summary>
        private void GridViewCombOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Caption == "操作")
            {
                var grid = sender as GridView;
                object theRow = grid.GetRow(e.RowHandle);
                if (theRow == null)
                    return;
                S05CombOrderData theData = theRow as S05CombOrderData;
                switch (theData.iStatus)
                {
                    case (char)StServerS13CombOrderStatus.S13OStatusInit:
                    case (char)StServerS13CombOrderStatus.S13OStatusStopped:
                        e.RepositoryItem = run_mlcomborders_editor;
                        break;
                    case (char)StServerS13CombOrderStatus.S13OStatusRunning:
                        e.RepositoryItem = crt_mlcomborders_editor;
                        break;
                    case (char)StServerS13CombOrderStatus.S13OStatusRuningReq:
                    case (char)StServerS13CombOrderStatus.S13OStatusTrading:
                        e.RepositoryItem = stp_mlcomborders_editor;
                        break;
                    case (char)StServerS13CombOrderStatus.S13OStatusPauseing:
                    case (char)StServerS13CombOrderStatus.S13OStatusFinished:
                        e.RepositoryItem = end_mlcomborders_editor;
                        break;
                    default:
                        e.RepositoryItem = end_mlcomborders_editor;
                        break;
                }
                return;
            }
            if (e.Column.Caption == "执行数量")
            {
                // Reads the row from mlgrid_CombOrder.gridView1 rather than from sender.
                S05CombOrderData rec = mlgrid_CombOrder.gridView1.GetRow(e.RowHandle) as S05CombOrderData;
                if (rec == null)
                    return;
                if (rec.iStatus != (char)StServerS13CombOrderStatus.S13OStatusRunning)
                {
                    e.RepositoryItem = RsDT1;
                }
                else
                {
                    e.RepositoryItem = RsDT2;
                }
            }
        }
        /// <summary>
        /// Dispatches on the pressed button's Tag: 0 toggles run/stop, 1 cancels, 2 queries the
        /// queue ahead, 3 opens the settings dialog and 4 deletes. The target is the selected
        /// record; if its check flag is off, the user must confirm first.
        /// </summary>
        private void RunActionBtnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The Tag must be a boxed Int32, otherwise the cast throws.
                int index = (System.Int32)e.Button.Tag;

                S05CombOrderData theReCord1 = XtraGridHelper.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.gridView1, mlgrid_CombOrder.bsData);
                if (theReCord1 == null)
                    return;

                if (!theReCord1.IsSecected)
                {
                    DialogResult dr = MessageBox.Show("当前算法没有选中，请问是否继续操作？","操作提示",MessageBoxButtons.YesNo);
                    if (dr == DialogResult.No)
                        return;
                } 
                if (index == 0)
                {
                    // Running or stopping needs either SK stock initialised for the record's
                    // server or an Apex login; with neither, the action stops with a message.
                    if (!presenter.IsSKStockInit(theReCord1.ServerId))
                    {
                        if (!Global.LoginApexSys)
                        {
                            MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                            return;
                        }
                    }


                    // A running order is stopped and an Init or Stopped order is started; any
                    // other status makes index 0 do nothing.
                    if (theReCord1.iStatus == (char)StServerS13CombOrderStatus.S13OStatusRunning)
                    {
                        if (theReCord1.SuanFaMing.Equals("TWAP") || theReCord1.SuanFaMing.Equals("VWAP"))
                        {
                            // For TWAP/VWAP, a non-empty message from CaclcRateRound becomes a
                            // Yes/No prompt, and No aborts the stop.
                            string msg = CaclcRateRound(theReCord1);
                            if (!string.IsNullOrEmpty(msg))
                            {
                                msg = msg + "，是否继续？";
                                if (MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                    return;
                            }
                        }

                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(theReCord1))
                        {
                            if (MessageBox.Show(theReCord1.szSecurityID + "." + theReCord1.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                                return;
                        }
                        // The status is set to Pauseing locally before the stop request, so the
                        // operation column shows the end editor while the server responds.
                        theReCord1.SetIStatus(StServerS13CombOrderStatus.S13OStatusPauseing);
                        presenter.OprtCombOrder(theReCord1,SKOperationType.TSKStopCombOrder, false);
                        this.isComberChanged = true;
                    }
                    else if (theReCord1.iStatus == (char)StServerS13CombOrderStatus.S13OStatusInit ||
                     theReCord1.iStatus == (char)StServerS13CombOrderStatus.S13OStatusStopped)
                    {
                        presenter.OprtCombOrder(theReCord1, SKOperationType.TSKRunCombOrder, false);
                    }
                }
                else if (index == 1)
                {
                    presenter.OprtCombOrder(theReCord1, SKOperationType.TSKCancelCombOrder, false);
                }
                else if (index == 2)
                {
                    presenter.OprtCombOrder(theReCord1, SKOperationType.TSKQryStockAheadQueue, false);
                }
                else if (index == 3)
                {
                    ModityStockSetting(theReCord1);
                }
                else if (index == 4)
                {
                    this.DelCombOrderData(theReCord1);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Edits one combination order. The dialog is prefilled with the record's settings,
        /// direction, minimum trade volume, a "name.code" caption and the TWAP+ min/max volumes. On
        /// OK with a non-null setting it may ask to recalculate volumes, then applies the setting
        /// with delayCnt 0, which leaves the times unshifted.
        /// </summary>
        private void ModityStockSetting(S05CombOrderData combOrderData)
        {
            int mMinVol = PresenterHelper.CalcSTServerMinTradeVolume(combOrderData.szSecurityID, combOrderData.ExchangeID);
            BTRStrategySettingFormEx frm = new BTRStrategySettingFormEx(new BTRStrategySetting(combOrderData), combOrderData.szSecurityID, true, "修改", TradeMethodType.TradeMethodTypeStock, false, false);
            frm.RestertDirection(combOrderData.iDirection);
            frm.InitExcuteVolumeType(BasketPostionExcuteType.DirectionsVolIsMarket);
            frm.InitMinOrderVolVis(mMinVol);
            List<string> mSimullateDrct = new List<string>();
            mSimullateDrct.Add(combOrderData.DirectionStr);
            frm.InitBuyAndSell(mSimullateDrct);
            string fromCtl = combOrderData.SecurityName + "." + combOrderData.szSecurityID;
            frm.InitFromCaption(fromCtl);
            frm.InitTwapAddRunParm(combOrderData.iMinVolume,combOrderData.iMaxVolume);
            frm.HideDelayTimeVis();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                BTRStrategySetting setting = frm.myBTRSetting;
                if (setting != null)
                {
                    bool calcVl = false;
                    if (NeedResertTwapAddMinAndMaxVol(setting))
                    {
                        if (AutoCalcVolConfimed() == DialogResult.Yes)
                            calcVl = true;
                    }
                    ResertCombOrderDataFromBTRSetting(combOrderData, setting,calcVl,0);
                }
            }
        }

        /// <summary>
        /// Applies a dialog result to one record, but only if IsAddAllowed. Each field is copied
        /// only when its _Changed flag is set. When both _PriceTickChanged and _TickChanged are
        /// set, Tick is written last and wins. iInterTimeType and SuanFaMing are always
        /// overwritten.
        /// </summary>
        private void ResertCombOrderDataFromBTRSetting(S05CombOrderData record, BTRStrategySetting setting, bool calcVl = false, int delayCnt = 0)
        {
            if (record.IsAddAllowed())
            {
                if (setting._VolumeChanged)
                    record.iTarget = setting.Volume;
                if (setting.TradeMethod == TradeMethodType.TradeMethodIceberg)
                {
                    // Iceberg orders take the flagged max/min volumes here. The general max/min
                    // assignments further down write the same values again.
                    if (setting._MaxVolumeChanged)
                        record.iMaxVolume = setting.MaxVolume;
                    if (setting._MinVolumeChanged)
                        record.iMinVolume = setting.MinVolume;
                }
                // When TWAP+ auto volume is switched to DoNone, the form's max/min are taken even
                // if their own change flags are clear.
                if (setting.TradeMethod == TradeMethodType.TradeMethodTwapPlus && setting._TwapAddAutoVolIndexChanged && setting._TwapAddAutoVolIndex == (int)VolumeCalcType.DoNone)
                {
                    record.iMaxVolume = setting.MaxVolume;
                    record.iMinVolume = setting.MinVolume;
                }
                if (setting._DirectionChanged)
                    record.iDirection = setting.Direction;
                if (setting._TriggerDepthChanged)
                    record.iDepth = setting.TriggerDepth;
                if (setting._ExecutionRatioChanged)
                    record.dRatio = setting.ExecutionRatio;
                if (setting._OrderInsertFreqChanged)
                    record.iInterTime = setting.OrderInsertFreq;
                if (setting._StartTimeChanged)
                    record.szStartTime = setting.StartTime;
                if (setting._EndTimeChanged)
                    record.szEndTime = setting.EndTime;
                if (setting._StartDateChanged)
                    record.szStartDate = setting.StartDate;
                if (setting._EndDateChanged)
                    record.szEndDate = setting.EndDate;
                if (setting._PriceTypeChanged)
                    record.PriceType = setting.PriceType;
                if (setting._PriorityChanged)
                    record.Priority = setting.Priority;
                if (setting._OrderTypeChanged)
                    record.OrderType = setting.OrderType;
                if (setting._VipTypeChanged)
                    record.VIPType = setting.VipType;
                if (setting._sendTypeChanged)
                    record.SendType = setting.sendType;
                if (setting._MaxVolumeChanged)
                    record.iMaxVolume = setting.MaxVolume;
                if (setting._MinVolumeChanged)
                    record.iMinVolume = setting.MinVolume;
                if (setting._PriceTickChanged)
                    record.iPriceTick = setting.PriceTick;
                if (setting._folatChanged)
                    record.dFloatRatio = setting.folat;
                if (setting._cAllocateTypeChanged)
                    record.cAllocateType = setting.cAllocateType;
                if (setting._iErrorNumberChanged)
                    record.iErrorNumber = setting.iErrorNumber;
                if (setting._TickChanged)
                    record.iPriceTick = setting.Tick;
                if (setting._VolumeChanged)
                    record.iTarget = setting.Volume;
                if (setting._DirectionChanged)
                    record.iDirection = setting.Direction;
                if (setting._FinalTradeChanged)
                    record.cFinalOrder = setting.FinalTrade;
                if (setting._TwapAddAutoVolIndexChanged)
                    record.TwapAddAutoVolIndex = setting.TwapAddAutoVolIndex;
                if (setting.__VolumeCheckMinChanged)
                    record.iVolumeMin = setting.VolumeCheckMin;
                record.iInterTimeType = setting.OrderInsertType;
                record.SuanFaMing = setting.tadeMethodStr;

                // Looked up with "szSecurityID.ExchangeID". A missing instrument skips the time
                // shift and the interval recalculation below.
                AppInstrumentData mInstrument = PresenterHelper.FindSecurity(record.szSecurityID + "." + record.ExchangeID);
                // Shifts the setting's start and end times by delayCnt × TimeDelay seconds. For
                // example, a start of 093000 with TimeDelay 5 and delayCnt 3 becomes 093015. The
                // end time also passes through CalculateEndDelayTime. The times are reformatted to
                // HHmmss before ParseExact.
                if (setting._TimeDelayChanged && mInstrument != null)
                {
                    DateTime startTime = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                    DateTime endTime = DateTime.ParseExact(GetStandTimeStr(setting.EndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                    DateTime delayStart = startTime.AddSeconds(delayCnt * setting.TimeDelay);
                    DateTime delayEnd = endTime.AddSeconds(delayCnt * setting.TimeDelay);
                    delayEnd = PresenterHelper.CalculateEndDelayTime(mInstrument, delayEnd);
                    record.szStartTime = delayStart.ToString("HHmmss");
                    record.szEndTime = delayEnd.ToString("HHmmss");
                }
                // A recalculated min/max replaces the stored volumes unconditionally, unlike the
                // MouseLeave path, which requires minVol > 0.
                if (calcVl)
                {
                    int minVol, maxVol;
                    CalcAutoTWAPAddMinAndMaxVol(record, out minVol, out maxVol);
                    record.iMinVolume = minVol;
                    record.iMaxVolume = maxVol;
                }
                // After start, end or price type changes, TWAP+/TWAP/VWAP orders with
                // iInterTimeType 1 get a new order interval. It is computed from the record's
                // (possibly shifted) times and target, with Market and AnyPrice treated as
                // non-limit prices.
                if (setting._StartTimeChanged || setting._EndTimeChanged || setting._PriceTypeChanged)
                {
                    if (record.iInterTimeType == 1)
                    {
                        if (record.SuanFaMing == "TWAP+" || record.SuanFaMing == "TWAP" || record.SuanFaMing == "VWAP")
                        {
                            DateTime startTime = DateTime.ParseExact(GetStandTimeStr(record.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                            DateTime endTime = DateTime.ParseExact(GetStandTimeStr(record.szEndTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                            S05OrderPriceType mPriceType = (S05OrderPriceType)record.PriceType;
                            bool isLimitPrice = true;
                            if (mPriceType == S05OrderPriceType.S05OrderPriceType_Market || mPriceType == S05OrderPriceType.S05OrderPriceType_AnyPrice)
                                isLimitPrice = false;
                            if (mInstrument != null)
                            {
                                record.iInterTime = PresenterHelper.CalculateInterTime(mInstrument, startTime, endTime, record.iTarget, true, isLimitPrice);
                            }
                        }
                    }
                }
                // Regenerates the order parameters and marks the combination data as changed.
                record.genCombOrderPara();
                isComberChanged = true;
            }
        }

        /// <summary>
        /// Batch-edits the checked, add-allowed records with one dialog. Returns true only when the
        /// dialog is confirmed with a setting and applied; a null list, no eligible record, Cancel,
        /// or refusing the mixed-strategy prompt returns false.
        /// </summary>
        private bool ChangeStageSetting(List<S05CombOrderData> mStageDatas, bool isModify = true)
        {
            if (mStageDatas==null)
            {
                MessageBox.Show("当前没有需要参数设置的算法");
                return false;
            }
            var mFirstSelect = mStageDatas.Find(x => 
            { 
                return x.IsAddAllowed() && x.IsSecected;
            });
            if (mFirstSelect == null)
            {
                MessageBox.Show("当前没有需要参数设置的算法");
                return false;
            }

            int diffSFMiingCnt = 0;
            // Counts the distinct algorithm names among records that are also bSelected. For
            // example, three TWAP and one VWAP give 2, which opens the form in mixed mode and
            // later asks whether to switch them all.
            List<S05CombOrderData> mSelItems = mStageDatas.FindAll(x =>
            {
                return x.IsAddAllowed() == true && x.IsSecected == true && x.bSelected == true;
            });
            var mGroups = mSelItems?.GroupBy(x => x.SuanFaMing);
            if (mGroups!=null)
            {
                diffSFMiingCnt = mGroups.ToArray().Length;
            }

            BTRStrategySetting mBuyBTRSettings = null;
            BTRStrategySetting mSellBTRSettings = null;
            char executeType = '0';
            executeType = mFirstSelect !=null ? mFirstSelect.iDirection : '0';
            // Primary settings start from the first eligible record and are replaced by the first
            // buy if there is one. With only sells, they come from a sell record.
            if (mFirstSelect != null)
                mBuyBTRSettings = new BTRStrategySetting(mFirstSelect);
            // Direction '0' is a buy and '1' a sell; records with any other value fall into
            // neither list.
            var mBuys = mStageDatas.FindAll(x => {
                return x.iDirection == '0' && x.IsSecected && x.IsAddAllowed();
            });
            var mSells = mStageDatas.FindAll(x => {
                return x.iDirection == '1' && x.IsSecected && x.IsAddAllowed();
            });
            int mBuyCnt = mBuys.Count;
            int mSellCnt = mSells.Count;
            List<string> mSimullateDrct = new List<string>();
            if (mBuyCnt > 0)
            {
                mSimullateDrct.Add("买入");
                mBuyBTRSettings = new BTRStrategySetting(mBuys[0]);
            }
            if (mSellCnt > 0)
            {
                mSimullateDrct.Add("卖出");
                mSellBTRSettings = new BTRStrategySetting(mSells[0]);
            }
            // The form's trade method comes from the primary settings, and the buy/sell counts let
            // it show both sides.
            BTRStrategySettingFormEx frm = new BTRStrategySettingFormEx(mBuyBTRSettings.TradeMethod, mBuyBTRSettings, diffSFMiingCnt > 1, executeType, isModify,mBuyCnt,mSellCnt, false);
            frm.InitExcuteDirectionType(executeType);
            frm.InitDelayControlVis(true);
            frm.InitBTRStrategySetting(mBuyBTRSettings, mSellBTRSettings);
            frm.InitBuyAndSell(mSimullateDrct);
            frm.RestertDirection(mFirstSelect.iDirection);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BTRStrategySetting mBuySetting = frm.myBTRSetting;
                BTRStrategySetting mSellSettings = frm.myBTRSetting_Sell;
                if (mBuySetting != null)
                {
                    if (diffSFMiingCnt>1)
                    {
                        if (MessageBox.Show(string.Format("算法篮子里存在{0}种交易策略，是否都改成{1}？", diffSFMiingCnt, mBuySetting.tadeMethodStr), "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return false;
                        }
                    }

                    bool calcVl = false;
                    if (NeedResertTwapAddMinAndMaxVol(mBuySetting))
                    {
                        if (AutoCalcVolConfimed() == DialogResult.Yes)
                            calcVl = true;
                    }
                    int delayCnt = 0;
                    // delayCnt rises once per applied record in list order, so with TimeDelay 10
                    // three records are shifted 0, 10 and 20 seconds.
                    mStageDatas.ForEach(x =>
                    {
                        if (x.IsSecected && x.IsAddAllowed())
                        {
                            var mSetting = mBuySetting;
                            // Sell records use the sell-side setting when the form returned one,
                            // otherwise the buy-side setting.
                            if (x.DirectionStr.Equals("卖出") && mSellSettings != null)
                            {
                                mSetting = mSellSettings;
                            }
                            ResertCombOrderDataFromBTRSetting(x, mSetting, calcVl,delayCnt);
                            delayCnt++;
                        }
                    });
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Yes/No prompt saying the change alters the minimum and maximum order volumes and asking
        /// whether to recalculate now.
        /// </summary>
        private System.Windows.Forms.DialogResult AutoCalcVolConfimed()
        {
            return MessageBox.Show("参数设置更改会导致最小和最大委托数量变化，是否立即重新计算？", "提示", MessageBoxButtons.YesNo);
        }

        /// <summary>
        /// True only for TWAP+ with an auto volume mode other than DoNone, and only when start
        /// time, end time, insert frequency, allocation type or the auto volume index was changed.
        /// </summary>
        public bool NeedResertTwapAddMinAndMaxVol(BTRStrategySetting setting)
        {
            if (setting.TradeMethod == TradeMethodType.TradeMethodTwapPlus && setting._TwapAddAutoVolIndex != (int)VolumeCalcType.DoNone)
            {
                if(setting._StartTimeChanged || setting._EndTimeChanged || setting._OrderInsertFreqChanged || setting._cAllocateTypeChanged || setting._TwapAddAutoVolIndexChanged)
                    return true;
            }
            return false;
        }

        public  void ShowErrMsg(string pErrMsg)
        {
            // Marshals to the UI thread. "AddComOrder|text" becomes a toast showing "text". Any
            // other two-part message shows nothing, and a message with any other number of parts
            // is shown whole in a message box.
            this.BeginInvoke(new EventHandler(delegate
            {
                string[] mArr = pErrMsg.Split(new char[] { '|' });
                if (mArr.Length == 2)
                {
                    if (mArr[0] == "AddComOrder")
                    {
                        this.ShowToast(AppWorkingFlowType.AddCombOrder, mArr[1]);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(pErrMsg);
                }
                
            }));
        }
        private void SetTradeVisableIndex()
        {

            
        }


    }
}
