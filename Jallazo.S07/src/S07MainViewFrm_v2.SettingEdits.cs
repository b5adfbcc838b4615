/*
 * Backs the grid of combined algorithm orders in a credit-trading view. It picks each row's action
 * and quantity editors from the order status, and routes action-button clicks to presenter
 * operations or to parameter editing. Single and batch edits go through BTRStrategySettingFormEx,
 * and ResertCombOrderDataFromBTRSetting copies only the changed settings into S05CombOrderData,
 * optionally re-deriving TWAP+ minimum and maximum order volumes. Every change sets the shared
 * isComberChanged flag. Order feedback either enqueues a task on ProxyQueue or is marshalled onto
 * the UI thread with BeginInvoke, then written into mCombOrderSrc entries and the message list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.S07
{
    public partial class S07MainViewFrm_v2 : XtraUserControl, IS07CreditView<S07CreditPresenter>, IViewDisposeGuiDataSource
    {
        #region  UI

        #region UI事件

        /// <summary>
        /// Chooses the editor per cell, and only for the columns captioned "操作" and "执行数量"; other
        /// columns keep their default editor. In the action column, the row's status letter selects
        /// one of four button editors, and any status not listed falls back to the same editor as
        /// 'C' and 'E'.
        /// </summary>
        private void GridViewCombOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Caption == "操作")
            {
                // Rows are fetched from the sender view here, but from mlgrid_CombOrder.gridView1
                // in the quantity branch below; a null row leaves the default editor in place.
                Object goo = ((sender as GridView).GetRow(e.RowHandle));
                if (goo == null) return;
                S05CombOrderData algoData = goo as S05CombOrderData;

                switch (algoData.iStatus)
                {
                    case 'I'://正常
                    case 'S'://已经运行
                        e.RepositoryItem = run_mlcomborders_editor;
                        break;
                    case 'P'://已经暂停
                        e.RepositoryItem = crt_mlcomborders_editor;
                        break;
                    case 'R'://准备
                    case 'T'://暂停前置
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
                S05CombOrderData algoData = (this.mlgrid_CombOrder.gridView1.GetRow(e.RowHandle) as S05CombOrderData);
                if (algoData == null) return;
                // Paused rows ('P') get RsDT2 in the quantity column and every other status gets
                // RsDT1, so the quantity editor changes as soon as the status does.
                if (algoData.iStatus != 'P')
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
        /// The clicked button's Tag holds an int action code, 0 to 4; any other code does nothing.
        /// The action applies to the grid's selected row rather than to the row whose button was
        /// pressed, so the code first asks for confirmation when that row's IsSecected flag is off.
        /// </summary>
        private void RunActionBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The cast fails if a button's Tag was not set to a boxed int.
                int btnID = (int)e.Button.Tag;
                S05CombOrderData algoData = this.mlgrid_CombOrder.gridView1.GetSelectedData<S05CombOrderData>(mlgrid_CombOrder.bsData);
                if (algoData == null) return;
                if (!algoData.IsSecected &&
                    System.Windows.Forms.MessageBox.Show("当前算法没有选中，请问是否继续操作？", "操作提示", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
                // Run needs the credit trading channel initialised. Only paused orders get the
                // warnings and a local status change; 'I' and 'S' orders are re-sent OE_OPT_RUN
                // directly, and orders in any other status are ignored.
                if (btnID == 0)//BTN_edit_para_tag = 0;
                {
                    //1.先判断交易通道有没有成功
                    if (!presenter.IsSKCreditInit())
                    {
                        MessageBox.Show("交易没有初始化，请在数据初始化后运行！");
                        return;
                    }
                    bool sendExit = false;
                    if (algoData.iStatus == 'P')
                    {
                        // For TWAP and VWAP, CaclcRateRound returns warning text, and an empty or
                        // null result means no prompt is shown.
                        if (algoData.SuanFaMing.Equals("TWAP") || algoData.SuanFaMing.Equals("VWAP"))
                        {
                            string rateTips = CaclcRateRound(algoData);
                            if (!string.IsNullOrEmpty(rateTips))
                            {
                                if (MessageBox.Show(rateTips + "，是否继续？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    return;
                                }
                            }
                        }

                        // A true result from the helper means the order may cancel often enough to
                        // incur fees, so the user must confirm before the order is resumed.
                        if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(algoData))
                        {
                            //改变价格的次数大于阈值
                            if (MessageBox.Show(algoData.szSecurityID + "." + algoData.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The status is set to RELS locally before the run request is sent, and
                        // isComberChanged makes the grid pick up the new status.
                        algoData.SetIStatus(StServerS13CombOrderStatus.RELS);

                        presenter.OprtCombOrder(algoData, SKOperationType.OE_OPT_RUN, sendExit);
                        this.isComberChanged = true;
                    }
                    else if (algoData.iStatus == 'I' || algoData.iStatus == 'S')
                    {
                        presenter.OprtCombOrder(algoData, SKOperationType.OE_OPT_RUN, sendExit);
                    }

                }
                else if (btnID == 1)//BTN_pause_compund_tag = 1;//暂停组合
                {
                    presenter.OprtCombOrder(algoData, SKOperationType.OE_OPT_DROP_COMBORDER, false);
                }
                else if (btnID == 2)//BTN_start_compund_tag = 2;//重置 restert
                {
                    presenter.OprtCombOrder(algoData, SKOperationType.OE_OPT_TASK_URGENT_COMB_REST, false);
                }
                else if (btnID == 3)//BTN_edit_singel_tag = 3;// 修改
                {
                    ModityStockSetting(algoData);
                }
                else if (btnID == 4)//BTN_delete
                {
                    DelCombOrderData(algoData);
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the strategy form in edit mode for one order. The direction list holds only the
        /// order's current direction, and the form is given the instrument's minimum trade volume.
        /// Changes are applied only when the dialog returns OK and yields a non-null myBTRSetting.
        /// </summary>
        private void ModityStockSetting(S05CombOrderData combOrderData)
        {
            int MinOrerQty = PresenterHelper.CalcSTServerMinTradeVolume(combOrderData.szSecurityID, combOrderData.ExchangeID);

            BTRStrategySettingFormEx frmEx = new BTRStrategySettingFormEx(new BTRStrategySetting(combOrderData),
                combOrderData.szSecurityID, true, "修改", TradeMethodType.STOCK_CREDIT, false, false);
            frmEx.RestertDirection(combOrderData.iDirection);
            frmEx.InitExcuteVolumeType(BasketPostionExcuteType.TARGETVOLUME);
            frmEx.InitMarketType(false);
            frmEx.InitMinOrderVolVis(MinOrerQty);

            List<string> direction = new List<string>();
            direction.Add(combOrderData.DirectionStr);//此处，不支持股票算法的方向变更
            frmEx.InitBuyAndSell(direction);

            frmEx.HideDelayTimeVis();
            string fromCaption = combOrderData.SecurityName + "." + combOrderData.szSecurityID;
            frmEx.InitFromCaption(fromCaption);

            if (frmEx.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                BTRStrategySetting setting = frmEx.myBTRSetting;
                if (setting != null)
                {
                    bool autoResertTwap = false;
                    // The recalculation prompt appears only when NeedResertTwapAddMinAndMaxVol
                    // reports that a TWAP+ timing or allocation field changed.
                    if (this.NeedResertTwapAddMinAndMaxVol(setting) && AutoCalcVolConfimed() == System.Windows.Forms.DialogResult.Yes)
                    {
                        autoResertTwap = true;
                    }

                    ResertCombOrderDataFromBTRSetting(combOrderData, setting, autoResertTwap);
                }
            }
        }

        

        /// <summary>
        /// 计算TWAP+加仓的最大加仓量和最小加仓量
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcAutoTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            // The defaults 100 and 200 remain when TwapAddAutoVolIndex is not 0, 1 or 2, so index
            // 3 never reaches the calculation here.
            minVol = 100;
            maxVol = 200;

            // Index 2 and index 1 delegate to the two CalcCHD methods below; only index 0 runs the
            // inline calculation.
            int cAllocateType = gData.TwapAddAutoVolIndex;

            if (cAllocateType == 2)
            {
                this.CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                return;
            }

            if (cAllocateType == 1)
            {
                this.CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                return;
            }

            if (cAllocateType != 0)
            {
                return;
            }

            AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);

            // When the security is not found, leftCnts stays 0, the volumes stay 100 and 200, and
            // they are not clamped to the target.
            int leftVolume = gData.iTarget;
            int leftCnts = 0;
            if (security != null)
            {
                int minOrderVol = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(security);

                minVol = minOrderVol;
                maxVol = 2 * minOrderVol;

                IFormatProvider format = new CultureInfo("zh-CN", true);
                DateTime startTime = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
                DateTime endTime = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);
                // Start and end times must be six-digit "HHmmss" strings; ParseExact throws on
                // anything else.
                leftCnts = PresenterHelper.CalculateLeftRounds(security, startTime, endTime, gData.iInterTime);//根据下单频率计算还可以下多少次单

                

                if (leftVolume > 0 && leftCnts > 0)
                {
                    // The upper bound is 1.5 times the average per round, rounded down to whole
                    // BuyTradingUnit lots. For example, target 10000, 20 rounds, unit 100:
                    // 10000/20 = 500, times 1.5 = 750, which rounds to 700. With a minimum order
                    // volume of 100, maxVol = max(200, 700) = 700.
                    int calcVolUpper = (int)(leftVolume / leftCnts * 1.5 / security.BuyTradingUnit) * security.BuyTradingUnit;
                    if (calcVolUpper < security.MinLimitOrderBuyVolume)
                    {
                        calcVolUpper = security.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, calcVolUpper);
                    // The lower bound is half of maxVol, rounded down to whole lots and raised to
                    // at least MinLimitOrderBuyVolume. Continuing the example, 700 * 0.5 = 350
                    // rounds to 300, so minVol = max(100, 300) = 300.
                    int calcVolLower = (int)(maxVol * 0.5 / security.BuyTradingUnit) * security.BuyTradingUnit;
                    if (calcVolLower < security.MinLimitOrderBuyVolume)
                    {
                        calcVolLower = security.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, calcVolLower);
                }

                // Neither bound may exceed the remaining target, so a small order can end up with
                // minVol equal to maxVol, both equal to iTarget.
                if (minVol > leftVolume)
                {
                    minVol = leftVolume;
                }
                if (maxVol > leftVolume)
                {
                    maxVol = leftVolume;
                }
            }

            // Plausibility check: about a third of the remaining rounds at the average of the two
            // bounds must fit into the target, or the V2 sizing replaces the result. In the
            // example, 20/3 ≈ 6.67 times (300+700)/2 = 500 gives about 3333, which is ≤ 10000, so
            // the result is kept. The average uses integer division.
            double calcCnts = leftCnts / 3.0;
            if (!(calcCnts * ((minVol + maxVol) / 2) <= leftVolume))
            {
                this.CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
            }
        }

        /// <summary>
        /// Sizes each order from the target spread evenly over the remaining rounds, rounded up to
        /// a whole BuyTradingUnit lot. Unlike the other two methods, it reads BuyTradingUnit and
        /// MinLimitOrderBuyVolume from the looked-up security without a null check.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int interval = 100;

            minVol = interval;
            maxVol = 2 * interval;

            AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);

            IFormatProvider format = new CultureInfo("zh-CN", true);
            DateTime startTime = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
            DateTime endTime = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);
            int leftCnts = PresenterHelper.CalculateLeftRounds(security, startTime, endTime, gData.iInterTime);//根据下单频率计算还可以下多少次单

            int totalVol = gData.iTarget;

            if (totalVol > 0 && leftCnts > 0)
            {
                // Example: target 10050, 20 rounds, unit 100. The integer average is 502, which
                // floors to 500 in lots; 502.5 % 100 = 2.5 is above 0, so step becomes 600.
                int step = (int)(totalVol / leftCnts) / security.BuyTradingUnit * security.BuyTradingUnit;

                if ((totalVol / (double)leftCnts) % security.BuyTradingUnit > 0.0)//余数大于0，添加一个余数，向上取最小的BuyTradingUnit整份数
                {
                    step += security.BuyTradingUnit;
                }

                if (step < security.MinLimitOrderBuyVolume)
                {
                    step = security.MinLimitOrderBuyVolume;
                }

                minVol = step;

                // If step times the remaining rounds still falls short of the target, step becomes
                // the maximum and the minimum drops to MinLimitOrderBuyVolume. Otherwise the
                // maximum is twice step; in the example, 600 * 20 = 12000 ≥ 10050, so the bounds
                // are 600 and 1200.
                if (minVol * leftCnts < totalVol)//设置每次成交规模后 小于考核规模 将step赋给max min本次取最低
                {
                    maxVol = minVol;
                    minVol = security.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }
            }


            // Clamping to the target runs even when the rounds or target were zero, so a zero
            // target yields 0 and 0.
            if (minVol > totalVol)
            {
                minVol = totalVol;
            }
            if (maxVol > totalVol)
            {
                maxVol = totalVol;
            }
        }

        /// <summary>
        /// Same 1.5x upper and 0.5x lower lot-rounded bounds as the index-0 path of
        /// CalcAutoTWAPAddMinAndMaxVol, without its later plausibility fallback. If the security is
        /// not found, the result stays at 100 and 200 with no clamping.
        /// </summary>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData, out int minVol, out int maxVol)
        {
            int interval = 100;

            minVol = interval;
            maxVol = 2 * interval;

            AppCreditSecurityData security = PresenterHelper.FindCreditSecurity(gData.szSecurityID + "." + gData.ExchangeID);

            if (security != null)
            {
                interval = PresenterHelper.CalcCreditMinOrderVolumeForMinTrade(security);

                minVol = interval;
                maxVol = 2 * interval;

                IFormatProvider format = new CultureInfo("zh-CN", true);
                DateTime startTime = DateTime.ParseExact(gData.szStartTime, "HHmmss", format);
                DateTime endTime = DateTime.ParseExact(gData.szEndTime, "HHmmss", format);
                int leftCnts = PresenterHelper.CalculateLeftRounds(security, startTime, endTime, gData.iInterTime);//根据下单频率计算还可以下多少次单

                int totalVol = gData.iTarget;

                if (totalVol > 0 && leftCnts > 0)
                {
                    int calcVolUpper = (int)(totalVol / leftCnts * 1.5 / security.BuyTradingUnit) * security.BuyTradingUnit;
                    if (calcVolUpper < security.MinLimitOrderBuyVolume)
                    {
                        calcVolUpper = security.MinLimitOrderBuyVolume;
                    }
                    maxVol = Math.Max(maxVol, calcVolUpper);
                    int calcVolLower = (int)(maxVol * 0.5 / security.BuyTradingUnit) * security.BuyTradingUnit;
                    if (calcVolLower < security.MinLimitOrderBuyVolume)
                    {
                        calcVolLower = security.MinLimitOrderBuyVolume;
                    }
                    minVol = Math.Max(minVol, calcVolLower);
                }

                if (minVol > totalVol)
                {
                    minVol = totalVol;
                }
                if (maxVol > totalVol)
                {
                    maxVol = totalVol;
                }
            }
        }

        /// <summary>
        /// Removes the separator so "09:30:00" becomes "093000", ready for the "HHmmss" parse.
        /// </summary>
        private string GetStandTimeStr(string time, string split = ":")
        {
            return time.Replace(split, "");
        }

        /// <summary>
        /// Copies into the order only the fields whose changed flag the setting has set, then
        /// re-derives dependent values and rebuilds the order parameters. Orders that fail
        /// IsAddAllowed are left untouched. caclVL asks for TWAP+ volume re-sizing, and delayCnt is
        /// this order's position in a batch, used to stagger its time window.
        /// </summary>
        private void ResertCombOrderDataFromBTRSetting(S05CombOrderData record, BTRStrategySetting setting, bool caclVL = false, int delayCnt = 0)
        {
            if (!record.IsAddAllowed())
            {
                return;
            }
            if (setting._VolumeChanged)
            {
                record.iTarget = setting.Volume;
            }
            if (setting.TradeMethod == TradeMethodType.STOCK_CREDIT)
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


            // TWAP+ index 3 takes the minimum and maximum volumes from the form as entered.
            if (setting.TradeMethod == TradeMethodType.TWAP_PLUS && setting._TwapAddAutoVolIndexChanged)
            {
                if (setting._TwapAddAutoVolIndex == 3)
                {
                    record.iMaxVolume = setting.MaxVolume;
                    record.iMinVolume = setting.MinVolume;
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
            // PriceTick and Tick both write iPriceTick; when both flags are set, Tick, assigned
            // later, is what remains.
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

            if (setting._actionTypeChanged)
            {
                record.cActionType = setting.actionType;
            }

            if (setting._pingCangTypeChanged)
            {
                record.iPingCangType = setting.pingCangType;
            }

            if (setting._giveUpVolChanged)
            {
                record.giveUpVol = setting.giveUpVol;
            }

            if (setting._applyVolChanged)
            {
                record.applyVol = setting.applyVol;
            }

            if (setting._cAllocateTypeChanged)
            {
                record.cAllocateType = setting.cAllocateType;
            }

            if (setting._chaoPanTypeChanged)
            {
                record.chaoPanType = setting.chaoPanType;
            }

            if (setting._percentJiaQianChanged)
            {
                record.percentJiaQian = setting.percentJiaQian;
            }

            if (setting._percentJiaHouChanged)
            {
                record.percentJiaHou = setting.percentJiaHou;
            }

            if (setting._chaoPanRangeChanged)
            {
                record.chaoPanJiaQian = setting.chaoPanJiaQian;
                record.chaoPanJiaHou = setting.chaoPanJiaHou;
            }

            // The interval type and the algorithm name are overwritten on every call, whatever
            // their changed flags say.
            record.iInterTimeType = setting.OrderInsertType;
            record.SuanFaMing = setting.tadeMethodStr;
            AppInstrumentData sData = PresenterHelper.FindSecurity(record.szSecurityID + "." + record.ExchangeID);//找到证券，取得相应参数

            // Batch staggering shifts the setting's start and end by delayCnt * TimeDelay seconds.
            // For example, delayCnt 2 and TimeDelay 30 move 09:30:00 to 093100. The end time then
            // passes through CalculateEndDelayTime for the instrument.
            if (setting._TimeDelayChanged && sData!=null)
            {
                string startTime = "";
                string endTime = "";
                DateTime dtStartTime = DateTime.ParseExact(GetStandTimeStr(setting.StartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                DateTime dtEndTime = DateTime.ParseExact(GetStandTimeStr(setting.EndTime), "HHmmss", CultureInfo.CurrentCulture);
                DateTime startDelayTime = dtStartTime.AddSeconds((double)(delayCnt * setting.TimeDelay));
                DateTime endDelayTime = dtEndTime.AddSeconds(delayCnt * setting.TimeDelay);
                endDelayTime = PresenterHelper.CalculateEndDelayTime(sData, endDelayTime);
                startTime = startDelayTime.ToString("HHmmss");
                endTime = endDelayTime.ToString("HHmmss");

                record.szStartTime = startTime;
                record.szEndTime = endTime;
            }

            // Runs after the time fields are applied, so the volume sizing uses the updated window
            // and frequency.
            if (caclVL)
            {
                int minVol;
                int maxVol;
                this.CalcAutoTWAPAddMinAndMaxVol(record, out minVol, out maxVol);
                record.iMinVolume = minVol;
                record.iMaxVolume = maxVol;
            }

            //参数变更时，有效委托间隔 根据下单频率进行变更。
            if (setting._StartTimeChanged || setting._EndTimeChanged || setting._PriceTypeChanged || setting._ActiveOrderRetreatNumChanged)
            {
                // With interval type 1, the interval is recomputed from the order's current
                // window, target and price type. For STOP and ZTHB prices, the retreat price is
                // left out of the calculation, and nothing is recomputed when the instrument
                // lookup failed.
                if (record.iInterTimeType == 1)//有效委托间隔
                {//现在只有TWAP+在用，根据TWAP+获取的数据计算。其它配置界面需要添加
                    if (record.SuanFaMing == "TWAP+" || record.SuanFaMing == "TWAP" ||
                        record.SuanFaMing == "VWAP")
                    {
                        DateTime dtStartTime = DateTime.ParseExact(GetStandTimeStr(record.szStartTime, ":"), "HHmmss", CultureInfo.CurrentCulture);
                        DateTime dtEndTime = DateTime.ParseExact(GetStandTimeStr(record.szEndTime), "HHmmss", CultureInfo.CurrentCulture);
                        S05OrderPriceType priceType = (S05OrderPriceType)record.PriceType;
                        bool cacleRetreat = true;//是否是有撤退价
                        if (priceType == S05OrderPriceType.STOP || priceType == S05OrderPriceType.ZTHB)//最新价
                        {
                            cacleRetreat = false;
                        }

                        if (sData != null)
                        {

                            int iterTime = PresenterHelper.CalculateInterTime(sData, dtStartTime, dtEndTime, record.iTarget, true, cacleRetreat);
                            record.iInterTime = iterTime;
                        }
                    }
                }
            }


            // genCombOrderPara runs last so that it sees every field set above; the flag then
            // marks the grid data as changed.
            record.genCombOrderPara();
            this.isComberChanged = true;
        }

        /// <summary>
        /// Starts a newly added order once. It skips IDs already recorded through PresenterHelper
        /// and IDs missing from mCombOrderSrc, and records the ID after sending run so a repeated
        /// success for the same ID does not re-run it.
        /// </summary>
        private void RunComborderAddSuccess(string szCombOrderID)
        {
            if (!PresenterHelper.CrtContinsCombOrderIDRun(szCombOrderID)
                && this.mCombOrderSrc.ContainsKey(szCombOrderID))
            {

                presenter.OprtCombOrder(mCombOrderSrc[szCombOrderID],  SKOperationType.OE_OPT_RUN, false);
                PresenterHelper.CrtAppendCombOrderID(szCombOrderID);
            }
        }

        #endregion

        #region Event implement 事件实现

        #region 下单反馈

        /// <summary>
        /// Stamps the current time on the failed order if it had none, then hands the event to
        /// ProxyQueue as an UpdateTableCBOT task instead of touching the grid here.
        /// </summary>
        public void CombOrdersFailed(S05CombOrderEventArgs e)
        {
            //处理组合委托失败
            if (e.target != null && e.target.InsertOrderTime == DateTime.MinValue)
            {
                e.target.InsertOrderTime = DateTime.Now;
            }
            S05CombCreditTaskOrderData cRecord = new S05CombCreditTaskOrderData(e, (int)CreditSwingTaskType.UpdateTableCBOT);
            this.ProxyQueue.Enqueue(cRecord);
        }

        /// <summary>
        /// Marshals onto the UI thread. A message of exactly three '|'-separated parts is read as
        /// kind, text and combined-order ID. Both known kinds raise the same add-strategy toast,
        /// and for any three-part message the text is stored on the matching order when that ID is
        /// in mCombOrderSrc. Any other shape, such as a message without separators, is shown in a
        /// message box.
        /// </summary>
        public void ShowErrMsg(string pErrMsg)
        {
            base.BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                String[] errArr = pErrMsg.Split('|');
                if (errArr.Length == 3)
                {
                    if (errArr[0] == "AddComOrder")
                    {
                        ShowToast(AppWorkingFlowType.E_FLOWTYPE_SK05_COMBORDER_COMB_ADD_SMART, errArr[1]);
                    }
                    else if (errArr[0] == "CreditSellComOrder")
                    {
                        ShowToast(AppWorkingFlowType.E_FLOWTYPE_SK05_COMBORDER_COMB_ADD_SMART, errArr[1]);
                    }

                    String szCombOrderId = errArr[2];
                    if (this.mCombOrderSrc.ContainsKey(szCombOrderId))
                    {
                        this.mCombOrderSrc[szCombOrderId].suanfaErroRst = errArr[1];
                        this.isComberChanged = true;
                    }
                }
                else
                {
                    MessageBox.Show(pErrMsg);
                }
            }));

        }

        #endregion

        #region Proxy线程

        /// <summary>
        /// Adds a timestamped row to lv_Message, drawn in the market-down colour, and switches the
        /// tab to the error page. Flow types outside the four listed leave the type column empty.
        /// </summary>
        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            base.BeginInvoke(new EventHandler((object e, EventArgs s) =>
            {
                string msgType = "";
                switch (type)
                {
                    case AppWorkingFlowType.E_FLOWTYPE_SK05_COMBORDER_COMB_ADD_SMART: msgType = "添加算法策略"; break;
                    case AppWorkingFlowType.E_FLOWTYPE_SK05_COMBORDER_COMB_DELETE: msgType = "删除算法策略"; break;
                    case AppWorkingFlowType.E_FLOWTYPE_SK05_COMBORDER_COMB_START: msgType = "运行算法策略"; break;
                    case AppWorkingFlowType.E_FLOWTYPE_SK05_COMBORDER_COMB_PAUSE: msgType = "暂停算法策略"; break;
                }

                ListViewItem item = new ListViewItem(DateTime.Now.ToString("HH:mm:ss"));
                item.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                item.SubItems.Add(msgType);
                item.SubItems.Add(msg);

                this.lv_Message.Items.Add(item);
                this.tradeTabPanel.SelectedPage = this.s5StkErroPage;
            }));

        }

        #endregion

        #endregion

        #region 批量操作

        private void Btn_ALL_MouseClick(object obj, MouseEventArgs e)
        {
            ZhanTAll();
        }

        private void Btn_Basket_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ModityAll();
        }

        /// <summary>
        /// Disables the batch button for the duration and re-enables it in finally, even if editing
        /// throws. It walks row handles 0 to RowCount-1 and collects orders that both pass
        /// IsAddAllowed and are checked; if none qualify, the error text goes through ShowErrMsg,
        /// which shows it in a message box.
        /// </summary>
        void ModityAll()
        {

            Invoke(new EventHandler((object sender, EventArgs e) =>
            {
                this.btn_add_basket.Enabled = false;
            }));

            try
            {
                List<S05CombOrderData> s = new List<S05CombOrderData>();
                int rcnt = this.mlgrid_CombOrder.gridView1.RowCount;

                for (int i = 0; i < rcnt; i++)
                {
                    Object goo = this.mlgrid_CombOrder.gridView1.GetRow(i);
                    if (goo == null) continue;
                    S05CombOrderData ss = (S05CombOrderData)goo;                    
                    if (ss.IsAddAllowed() && ss.IsSecected)
                    {
                        s.Add(ss);
                    }
                }

                if (s != null && s.Count > 0)
                {
                    ChangeStageSetting(s);
                }
                else
                {
                    ShowErrMsg("当前没有可修改的算法单");
                }
            }
            finally
            {
                Invoke(new EventHandler((object sender, EventArgs e) =>
                {
                    this.btn_add_basket.Enabled = true;
                }));
            }
        }

        /// <summary>
        /// Opens one settings dialog for a batch and applies the result to every checked,
        /// add-allowed order in the list. It returns true only when settings were applied, and
        /// false on an empty selection, a cancelled dialog or a declined confirmation.
        /// </summary>
        bool ChangeStageSetting(List<S05CombOrderData> record, bool isModify = true)
        {
            if (record == null)
            {
                MessageBox.Show("当前没有需要参数设置的算法");
                return false;
            }

            S05CombOrderData curPlan = record.Find(delegate (S05CombOrderData x)
            {
                return x.IsAddAllowed() && x.IsSecected;
            });

            if (curPlan == null)
            {
                MessageBox.Show("当前没有需要参数设置的算法");
                return false;
            }

            int StockCount = 0;
            // Counts the distinct algorithm names among orders that are add-allowed and flagged by
            // both IsSecected and bSelected; a count above 1 puts the form into multi-strategy
            // mode and triggers the confirmation below.
            StockCount = record.FindAll(delegate(S05CombOrderData x) { return x.IsAddAllowed() && x.IsSecected && x.bSelected; })?.GroupBy(x=>x.SuanFaMing)?.ToArray().Length??0;
            

            #region 设定初始值

            BTRStrategySetting setting1 = null;
            BTRStrategySetting setting2 = null;
            char directionStr = '0';

            if (curPlan != null)
            {
                directionStr = curPlan.iDirection;
            }
            if (curPlan != null)
            {
                setting1 = new BTRStrategySetting(curPlan);
            }
            // Orders are split by direction code. The first buy order, or else the first 'i'
            // order, seeds setting1 under the buy label, and the first sell order seeds setting2.
            List<S05CombOrderData> buyMutiAlgoData = record.FindAll(delegate (S05CombOrderData x) { return x.iDirection == '0' && x.IsSecected && x.IsAddAllowed(); });//买入
            List<S05CombOrderData> sellMutiAlgoData = record.FindAll(delegate (S05CombOrderData x) { return x.iDirection == '1' && x.IsSecected && x.IsAddAllowed(); });//卖出
            List<S05CombOrderData> buyBackMutiAlgoData = record.FindAll(delegate (S05CombOrderData x) { return x.iDirection == 'i' && x.IsSecected && x.IsAddAllowed(); });
            int buyMutiCnts = buyMutiAlgoData.Count;
            int sellMutiCnts = sellMutiAlgoData.Count;
            int buyBackMutiCnts = buyBackMutiAlgoData.Count;
            List<string> buySell = new List<string>();
            if (buyMutiCnts > 0)
            {
                buySell.Add("买入");
                setting1 = new BTRStrategySetting(buyMutiAlgoData[0]);
            }
            else if (buyBackMutiCnts > 0)
            {
                buySell.Add("买入");
                setting1 = new BTRStrategySetting(buyBackMutiAlgoData[0]);
            }

            if (sellMutiCnts > 0)
            {
                buySell.Add("卖出");
                setting2 = new BTRStrategySetting(sellMutiAlgoData[0]);
            }

            #endregion

            BTRStrategySettingFormEx frmEx = new BTRStrategySettingFormEx(setting1.TradeMethod,
                                         setting1, (StockCount > 1), directionStr, isModify, buyMutiCnts,
                                         sellMutiCnts,false);
            frmEx.InitExcuteDirectionType(directionStr);
            frmEx.InitDelayControlVis(true);
            frmEx.InitMarketType(false);
            frmEx.InitBTRStrategySetting(setting1, setting2);
            frmEx.InitBuyAndSell(buySell);
            frmEx.RestertDirection(curPlan.iDirection);
            if (frmEx.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The form can return separate buy and sell settings; orders whose direction reads
                // "卖出" use the sell settings when present, and all other orders use nw_settings.
                BTRStrategySetting nw_settings = frmEx.myBTRSetting;//newStrategySetting,修改后的各种参数配置;
                BTRStrategySetting nw_sell_settings = frmEx.myBTRSetting_Sell;//newStrategySetting,修改后的各种参数配置;

                if (nw_settings != null)
                {
                    if (StockCount > 1)//修改多股票算法
                    {
                        if (MessageBox.Show(string.Format("算法篮子里存在{0}种交易策略，是否都改成{1}？", StockCount, nw_settings.tadeMethodStr), "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return false;
                        }
                    }

                    bool calcVl = false;
                    if (this.NeedResertTwapAddMinAndMaxVol(nw_settings) && AutoCalcVolConfimed() == System.Windows.Forms.DialogResult.Yes)
                    {
                        calcVl = true;
                    }

                    // delayCnt advances only for orders that are actually modified, so the first
                    // gets 0, the second 1, and so on, which staggers their start and end times by
                    // multiples of TimeDelay.
                    int delayCnt = 0;
                    record.ForEach(delegate (S05CombOrderData x)
                    {
                        BTRStrategySetting sell_right = nw_settings;
                        if (x.DirectionStr.Equals("卖出") && nw_sell_settings!=null)
                        {
                            sell_right = nw_sell_settings;
                        }
                        if (x.IsSecected && x.IsAddAllowed())
                        {                            
                            ResertCombOrderDataFromBTRSetting(x, sell_right, calcVl, delayCnt++);
                        }
                    });
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the user's Yes/No answer; callers re-size volumes only on Yes.
        /// </summary>
        private DialogResult AutoCalcVolConfimed()
        {
            return System.Windows.Forms.MessageBox.Show("参数设置更改会导致最小和最大委托数量变化，是否立即重新计算？", "提示", MessageBoxButtons.YesNo);
        }


        /// <summary>
        /// TWAP+成交快慢机制改动，提示修改批量下单时最大最小委托数量
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public bool NeedResertTwapAddMinAndMaxVol(BTRStrategySetting setting)
        {
            // True only for TWAP+ that is not on manual index 3, and only when the start time, end
            // time, order frequency, allocation type or volume index changed; every other setting
            // returns false, so no recalculation prompt is shown.
            if (setting.TradeMethod == TradeMethodType.TWAP_PLUS)
            {
                if (setting._TwapAddAutoVolIndex != 3)
                {
                    if (setting._StartTimeChanged || setting._EndTimeChanged || setting._OrderInsertFreqChanged || setting._cAllocateTypeChanged || setting._TwapAddAutoVolIndexChanged)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #endregion

    }
}
