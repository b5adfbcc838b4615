/*
 * Runs the one-click ETF arbitrage from the UI. UpdateETFBasket builds the component basket grid
 * and picks which members are ticked for cash replacement. The start button runs RunArbitrageSteps
 * on a background task. That method walks a fixed sequence: buy basket, subscribe, sell ETF in
 * premium mode; or buy ETF, redeem, sell basket in discount mode. Each step places orders and then
 * polls, through WaitStepFinished, until its finished flag becomes 1 or IsStopArbitrage is set.
 * Shared state such as executeLogs, the finished flags and curBasketOrderField is written by the
 * worker thread, and UI changes are marshalled with Invoke/BeginInvoke.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.SharedControls;
using System.Data.SqlTypes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraCharts;
using System.Drawing.Imaging;
using Google.Protobuf.WellKnownTypes;
using Google.Protobuf.Reflection;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        #region 一键套利

        /// <summary>
        /// Persists the cash-replacement and limit-price checkboxes into ArbitrageConfig as the
        /// chars '1' (checked) or '0', then writes the private settings to disk.
        /// </summary>
        private void SaveArbitrageConfig()
        {
            ArbitrageConfig.LowerLmtDntBuy = ceLowerLmtDntBuy.Checked ? '1' : '0';
            ArbitrageConfig.UpperLmtDntSell = ceUpperLmtDntSell.Checked ? '1' : '0';
            ArbitrageConfig.CR_Allow = ceCRAllow.Checked ? '1' : '0';
            ArbitrageConfig.CR_Forbidden = ceCRForbidden.Checked ? '1' : '0';
            ArbitrageConfig.CR_Force = ceCRForce.Checked ? '1' : '0';
            ArbitrageConfig.CR_CB_Allow = ceCRCBAllow.Checked ? '1' : '0';
            ArbitrageConfig.CR_CB_Force = ceCRCBForce.Checked ? '1' : '0';
            PrivateSettingConfigManager.SaveCfgToDrive();
        }
        /// <summary>
        /// 用于股票篮子更新
        /// securityChanged 当合约发生变化时该值为true
        /// orderParmChanged 当委托参数设置变化时该值为true
        /// </summary>
        public void UpdateETFBasket(bool securityChanged, bool orderParmChanged = false)
        {
            // Only one basket band is shown at a time: the buy band in premium mode, the sell band
            // otherwise.
            gbBasketBands.ForEach(x =>
          {
              if ("买入篮子".Equals(x.Caption))
              {
                  x.Visible = IsPreArbitrage ? true : false;
              }
              else if ("卖出篮子".Equals(x.Caption))
              {
                  x.Visible = !IsPreArbitrage;
              }
          });
            // With no ETF selected, the grid is unbound and none of the selection or tooltip work
            // below runs.
            if (LKETFSecurity == null)
            {
                bsETFBasket.DataSource = null;
                return;
            }
            // Rebuilds the basket from the target ETF's component list. If that list is null or
            // empty, etfBasketSrc keeps its previous contents.
            List<AppEtfArbActionMemberData> newBasket = new List<AppEtfArbActionMemberData>();
            AppEtfBasketData[] targetEtfBasket = PresenterHelper.GetTargetEtfBasket(LKETFSecurity);
            if (targetEtfBasket != null && targetEtfBasket.Length > 0)
            {
                for (int i = 0; i < targetEtfBasket.Length; i++)
                {
                    var member = new AppEtfArbActionMemberData(targetEtfBasket[i]);
                    // Carries the user's tick and cash deviation over from the previous basket,
                    // matched by SecurityID and ExchangeID, so rebuilding after a parameter change
                    // does not lose edits.
                    var beforeMember = etfBasketSrc?.Find(x => x.SecurityID == member.SecurityID && x.ExchangeID == member.ExchangeID);
                    if (beforeMember != null)
                    {
                        member.IsSelected = beforeMember.IsSelected;
                        member.CashDeviation = beforeMember.CashDeviation;
                    }
                    var pos = presenter.FindStockPosition(InverstorId, member.SecurityID, member.ExchangeStr, CurrentNodeID);
                    var mkt = PresenterHelper.FindCacheMarket(member.SecurityID, member.ExchangeStr, true);
                    var ins = PresenterHelper.FindSecurity(member.SecurityID + "." + member.ExchangeStr);
                    member.Merge(ins);
                    member.Merge(pos, mkt);
                    // Derives each member's order parameters from the live quote, Share, and the
                    // buy and sell price types and offsets.
                    member.UpdateMemberOrderPara(mkt, Share, BasketBuyPriceType, BasketBuyPriceFloat, BasketSellPriceType, BasketSellPriceFloat);
                    newBasket.Add(member);
                }
                etfBasketSrc = newBasket;
                etfBasketSrc.Sort((x, y) => { return x.SecurityID.CompareTo(y.SecurityID); });
                // A pure order-parameter change only rebinds the grid. It skips the selection
                // reset and tooltip refresh below, so existing ticks survive.
                if (orderParmChanged)
                {
                    bsETFBasket.DataSource = etfBasketSrc;
                    bsETFBasket.ResetBindings(false);
                    return;
                }
            }

            if (securityChanged)
            {
                etfBasketSrc?.ForEach(x => { x.IsSelected = IsCashReplaceChecked(x); });
            }

            // disSH and disSZ force members on exchange '1' or '2' to be unticked. They can only
            // become true when the basket is cross-market.
            bool disSH = false;
            bool disSZ = false;
            bool isCrsMarket = false;

            if (etfBasketSrc != null)
            {
                // The basket is cross-market if any member's ExchangeID differs from the ETF's
                // own.
                etfBasketSrc.ForEach(x =>
                {
                    if (x.ExchangeID != LKETFSecurity.ExchangeID)
                    {
                        isCrsMarket = true;
                    }
                });
            }

            if (isCrsMarket)
            {
                //判断是否默认勾选现金替代
                //沪市成分 和 沪市etf相等， 则 沪市成分不用切换市场，
                //沪市成分 和 沪市etf不等， 则 沪市成分需要切换市场， 需要把沪市成分 全部设为不替代

                //深市成分 和 深市etf相等， 则 深市成分不用切换市场，
                //深市成分 和 深市etf不等， 则 深市成分需要切换市场，
                //需要把深市成分 全部设为不替代

                if (LKETFSecurity.ExchangeID == '1')
                {
                    disSH = false;
                }
                else
                {
                    //要切换为上交所，则将上交所成分设为不替代
                    disSH = true;
                }

                if (LKETFSecurity.ExchangeID == '2')
                {
                    disSZ = false;
                }
                else
                {
                    disSZ = true;
                }
            }

            // Sets IsSelected on every member, replacing both the carried-over ticks and the
            // securityChanged result above. The order of precedence is: ISTPLimit true forces
            // false; otherwise the exchange flags; otherwise InitCashReplaceChecked.
            if (etfBasketSrc != null)
            {
                etfBasketSrc.ForEach(x =>
                {
                    var isReplace = InitCashReplaceChecked(x);
                    if (x.ExchangeID == '1' && disSH)
                    {
                        isReplace = false;
                    }
                    if (x.ExchangeID == '2' && disSZ)
                    {
                        isReplace = false;
                    }

                    var ins = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeStr);
                    if(ins!=null && ISTPLimit(ins))
                    {
                        x.IsSelected = false;
                    }
                    else
                    {
                        x.IsSelected = isReplace;
                    }
                });
            }

            // Rebinds after the selection pass so the grid shows the final ticks. The checkbox
            // handlers then run once for each cash-replacement and ignore checkbox.
            bsETFBasket.DataSource = etfBasketSrc;
            bsETFBasket.ResetBindings(false);

            UpdateTLTip();
            InitParmVisibility();
            Cke_MouseUpMange(ceCRAllow);
            Cke_MouseUpMange(ceCRCBAllow);
            Cke_MouseUpMange(ceCRCBForce);
            Cke_MouseUpMange(ceCRForbidden);
            Cke_MouseUpMange(ceCRForce);
            Cke_MouseUpMange(ceIgnoreSH);
            Cke_MouseUpMange(ceIgnoreSZ);
            Cke_MouseUpMange(ceIgnoreTP);
        }

        /// <summary>
        /// 判断现金替代是否勾选 true 勾 false 不勾
        /// </summary>
        /// <param name="data"></param>
        /// <param name="ignore"></param>
        /// <returns></returns>
        private bool InitCashReplaceChecked(AppEtfArbActionMemberData data, bool ignore = false)
        {
            // Each replacement status char selects exactly one checkbox: '0'→ceCRForbidden,
            // '1'→ceCRAllow, '2'→ceCRForce, '3'→ceCRCBAllow, '4'→ceCRCBForce. Any other status
            // returns false. For example, status '2' with ceCRForce checked returns true.
            var cba = ceCRForbidden.Checked;
            var cb = ceCRAllow.Checked;
            var cc = ceCRForce.Checked;
            var cbb = ceCRCBAllow.Checked;
            var cbbb = ceCRCBForce.Checked;

            switch (data.ETFCurrenceReplaceStatus)
            {
                case '0':
                    if (cba) return true;
                    else return false;
                case '1':
                    if (cb) return true;
                    else return false;
                case '2':
                    if (cc) return true;
                    else return false;
                case '3':
                    if (cbb) return true;
                    else return false;
                case '4':
                    if (cbbb) return true;
                    else return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 用于更新一键套利界面上的提价止盈的tooltip
        /// 根据当前合约的买卖委托价格设置计算tooltip内容
        /// </summary>
        public void UpdateTLTip()
        {
            // The price offset's sign is written as text and its absolute value is printed. A buy
            // offset of -0.01 gives "买入股票以{type}-0.01计算…", and an offset of 0 leaves the offset
            // out entirely.
            string buyPriceTypeStr = BasketBuyPriceType.GetEnumFieldDescription();
            string sellPriceTypeStr = BasketSellPriceType.GetEnumFieldDescription();
            if (BasketBuyPriceFloat > 0d)
            {
                lcYJLRTip.ToolTip = string.Format("买入股票以{0}+{1}计算，卖出ETF以{2}价计算", buyPriceTypeStr, BasketBuyPriceFloat, ETFSellPriceTip);
            }
            else if (BasketBuyPriceFloat < 0d)
            {
                lcYJLRTip.ToolTip = string.Format("买入股票以{0}-{1}计算，卖出ETF以{2}价计算", buyPriceTypeStr, Math.Abs(BasketBuyPriceFloat), ETFSellPriceTip);
            }
            else
            {
                lcYJLRTip.ToolTip = "买入股票以" + buyPriceTypeStr + "计算，卖出ETF以" + ETFSellPriceTip + "价计算";
            }

            // Same three-way formatting for the sell side, paired with the ETF buy price tip.
            if (BasketSellPriceFloat > 0d)
            {
                lcZJLRTip.ToolTip = string.Format("卖出股票以{0}+{1}计算，买入ETF以{2}价计算", sellPriceTypeStr, BasketSellPriceFloat, ETFBuyPriceTip);
            }
            else if (BasketSellPriceFloat < 0d)
            {
                lcZJLRTip.ToolTip = string.Format("卖出股票以{0}-{1}计算，买入ETF以{2}价计算", sellPriceTypeStr, Math.Abs(BasketSellPriceFloat), ETFBuyPriceTip);
            }
            else
            {
                lcZJLRTip.ToolTip = "卖出股票以" + sellPriceTypeStr + "计算，买入ETF以" + ETFBuyPriceTip + "价计算";
            }
        }

        /// <summary>
        /// Builds the order tag used when logged into the Apex system. For ETFSecurityID "123456"
        /// at 09:31:05 it yields "9123456809310500". Orders within the same second share the same
        /// tag.
        /// </summary>
        private string GetApexetfFlag()
        {
            return "9" + LKETFSecurity.ETFSecurityID + "8" + DateTime.Now.ToString("HHmmss") + "00"; ;
        }

        /// <summary>
        /// 开始执行一键套利
        /// </summary>
        private void InputCtrl_OnBtnStartArbitrageClick(object sender, EventArgs e)
        {
            // Validates before any state changes: an ETF must be selected and at least one grid
            // row ticked. All() is true on an empty grid, so an empty basket also shows
            // "未选中篮子成分股".
            if (LKETFSecurity == null)
            {
                MessageBox.Show("无效合约");
                return;
            }
            List<AppEtfArbActionMemberData> etfBasket = new List<AppEtfArbActionMemberData>();
            int rowCount = gridViewETFBasket.RowCount;
            for (int i = 0; i < rowCount; i++)
            {
                // Reads members through the grid view rather than etfBasketSrc, so the check uses
                // the rows the view currently exposes.
                AppEtfArbActionMemberData basketMember = gridViewETFBasket.GetRow(i) as AppEtfArbActionMemberData;
                etfBasket.Add(basketMember);
            }
            if (etfBasket.All(x => !x.IsSelected))
            {
                MessageBox.Show("未选中篮子成分股");
                return;
            }

            if (MessageBox.Show("确定启动一键套利吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // Puts the UI and shared state into running mode before the worker starts.
            // IsStopArbitrage must be false here, or every wait loop would exit immediately.
            tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.OneClickArbitrage);
            arbitrageType = IsPreArbitrage ? "溢价套利" : "折价套利";
            inputCtrl.SetInputControlEnable(false);
            SetInputControlEnable(false);
            IsStopArbitrage = false;
            executeLogs.Clear();
            curOrders.Clear();  // 套利监测界面内信息全部隐藏
            zdcbPresenter.Reset();
            this.BeginInvoke(new Action(() =>
            {
                tradeDispCtrl.SetPositionActionColVisible(false);
            }));
            step = ArbitrageStep.None;
            // Both flow lists are recreated on each run because RunArbitrageSteps removes disabled
            // steps from them.
            PreArbitrageFlow = new List<ArbitrageStep>() { ArbitrageStep.BuyBasket, ArbitrageStep.PurETF, ArbitrageStep.SellETF, ArbitrageStep.Finished };
            DisArbitrageFlow = new List<ArbitrageStep>() { ArbitrageStep.BuyETF, ArbitrageStep.RedETF, ArbitrageStep.SellBasket, ArbitrageStep.Finished };

            // The steps block in polling loops, so they run on a thread-pool task. Any exception
            // is shown to the user and its message is recorded in the finish log.
            Task.Run(() =>
            {
                string errorInfo = "";
                try
                {
                    RunArbitrageSteps();
                }
                catch (Exception ex)
                {
                    errorInfo = ex.Message;
                    this.BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show("一键套利执行异常：" + ex.Message, "提示");
                    }));
                }

                // A "finished" log is written only if at least one step was logged. Exceptions
                // from the steps are caught and reported, so this code always runs.
                if (executeLogs.Count > 0)
                {
                    // Log: 套利结束
                    UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.Finished, ArbitrageStatus.Finished, errorInfo, false);
                }
                // Forces every finished flag to 1 and sets IsStopArbitrage after the run ends,
                // whether normally, by early return or by exception, so no polling loop is left
                // waiting.
                basketOrderFinished = 1;
                etfPurRedFinished = 1;
                etfOrderFinished = 1;
                IsStopArbitrage = true;
                zdcbPresenter.SetZDCBFlag(false, 0);
                // The worker thread cannot touch controls directly, so re-enabling inputs and
                // restoring the order grid columns is posted to the UI thread.
                this.BeginInvoke(new Action(() =>
                {
                    inputCtrl.SetInputControlEnable(true);
                    SetInputControlEnable(true);
                    tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(false);
                    tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(true);
                    tradeDispCtrl.SetPositionActionColVisible(true);
                }));
            });
        }

        /// <summary>
        /// 按套利类型依次执行各步骤，中途结束时直接返回
        /// </summary>
        private void RunArbitrageSteps()
        {
            // Premium mode. The ZDCB flag and grid row visibility are set before the basket buy so
            // they apply to the basket orders.
            if (IsPreArbitrage)
            {
                if (!RunSellETF)
                {
                    PreArbitrageFlow.Remove(ArbitrageStep.SellETF);
                }
                zdcbPresenter.SetZDCBFlag(ZDCBFlag, _Tradepercent);
                this.BeginInvoke(new Action(() =>
                {
                    tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(ZDCBFlag);
                    tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(!ZDCBFlag);
                }));
                // 1. 买篮子
                DoPlaceBasketOrder(ApiToraDirectionType.CTORATstpDirectionType_Buy);
                // An empty curBasketOrderField means nothing was sent: the user declined a
                // confirmation, nothing was ticked, or every member was filtered. The run then
                // ends without any log entries, so no finish log is written either.
                if (curBasketOrderField.Count <= 0)
                {
                    return;
                }
                // Log: 买篮子开始
                UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.BuyBasket, ArbitrageStatus.Running, "", true);
                // Each step sets its flag to 0 only after sending its orders, then polls until
                // something sets it to 1 or the user stops.
                basketOrderFinished = 0;
                while (basketOrderFinished != 1 && !IsStopArbitrage) // 直到买篮子结束
                {
                    WaitStepFinished();
                }
                if (IsStopArbitrage)
                {
                    return;
                }
                // 2. 申购ETF
                // Log: 买篮子结束，ETF申购开始
                UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.PurETF, ArbitrageStatus.Running, "", true);
                // Subscription is a single order for Share creation units; see DoPurRedFund.
                DoPurRedFund(ApiToraDirectionType.CTORATstpDirectionType_Purchase);
                etfPurRedFinished = 0;
                while (etfPurRedFinished != 1 && !IsStopArbitrage) // 直到申购全部完成
                {
                    WaitStepFinished();
                }
                if (IsStopArbitrage)
                {
                    return;
                }
                // 3.卖ETF
                if (RunSellETF)
                {
                    // Log：ETF申购结束，ETF卖出开始
                    UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.SellETF, ArbitrageStatus.Running, "", true);
                    DoPlaceETFOrder(ApiToraDirectionType.CTORATstpDirectionType_Sell);
                    etfOrderFinished = 0;
                    while (etfOrderFinished != 1 && !IsStopArbitrage) // 直到卖ETF结束
                    {
                        WaitStepFinished();
                    }
                }
            }
            else
            {
                // Discount mode. Steps switched off are dropped from DisArbitrageFlow and skipped
                // below, so the run can stop after buying or redeeming the ETF.
                if (!RunRedETF)
                {
                    DisArbitrageFlow.Remove(ArbitrageStep.RedETF);
                }
                if (!RunSellBasket)
                {
                    DisArbitrageFlow.Remove(ArbitrageStep.SellBasket);
                }
                // 1. 买ETF
                // Log：ETF买入开始
                UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.BuyETF, ArbitrageStatus.Running, "", true);
                DoPlaceETFOrder(ApiToraDirectionType.CTORATstpDirectionType_Buy);
                etfOrderFinished = 0;
                while (etfOrderFinished != 1 && !IsStopArbitrage) // 直到买ETF结束
                {
                    WaitStepFinished();
                }
                if (IsStopArbitrage)
                {
                    return;
                }
                // 2. 赎回ETF
                // Log：ETF买入结束，ETF赎回开始
                if (RunRedETF)
                {
                    UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.RedETF, ArbitrageStatus.Running, "", true);
                    DoPurRedFund(ApiToraDirectionType.CTORATstpDirectionType_Redemption);
                    etfPurRedFinished = 0;
                    while (etfPurRedFinished != 1 && !IsStopArbitrage) // 直到赎回全部完成
                    {
                        WaitStepFinished();
                    }
                    if (IsStopArbitrage)
                    {
                        return;
                    }
                }
                // 3.卖篮子
                if (RunSellBasket)
                {
                    // In discount mode the ZDCB flag is only enabled before the basket sell, the
                    // one step here that places basket orders.
                    zdcbPresenter.SetZDCBFlag(ZDCBFlag, _Tradepercent);
                    this.BeginInvoke(new Action(() =>
                    {
                        tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(ZDCBFlag);
                        tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(!ZDCBFlag);
                    }));
                    // Log：赎回ETF结束，卖篮子开始
                    UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.SellBasket, ArbitrageStatus.Running, "", true);
                    DoPlaceBasketOrder(ApiToraDirectionType.CTORATstpDirectionType_Sell);
                    basketOrderFinished = 0;
                    while (basketOrderFinished != 1 && !IsStopArbitrage) // 直到卖篮子结束
                    {
                        WaitStepFinished();
                    }
                }
            }
        }

        /// <summary>
        /// One poll: runs UpdateArbitrageFinishStatus, then sleeps 100 ms, so the step loops check
        /// about ten times a second on the worker thread.
        /// </summary>
        public void WaitStepFinished()
        {
            UpdateArbitrageFinishStatus();
            Thread.Sleep(100);
        }

        /// <summary>
        /// Locks the basket option checkboxes while a run is active so selection rules cannot
        /// change mid-run.
        /// </summary>
        private void SetInputControlEnable(bool enable)
        {
            ceLowerLmtDntBuy.Enabled = enable;
            ceUpperLmtDntSell.Enabled = enable;
            ceIgnoreSH.Enabled = enable;
            ceIgnoreSZ.Enabled = enable;
            ceCRAllow.Enabled = enable;
            ceCRForbidden.Enabled = enable;
            ceCRForce.Enabled = enable;
            ceCRCBAllow.Enabled = enable;
            ceCRCBForce.Enabled = enable;
            ceSelectAll.Enabled = enable;
        }

        /// <summary>
        /// Records the current step and appends a log row. Clearing CanSkip on all earlier rows
        /// leaves only the newest entry skippable. isLogUpdated marks the list as changed.
        /// </summary>
        private void UpdateExcuteLog(DateTime time, string type, ArbitrageStep step, ArbitrageStatus status, string tradeInfo, bool canSkip)
        {
            this.step = step;
            executeLogs.ForEach(x =>
            {
                x.CanSkip = false;
            });
            executeLogs.Add(new OneClickArbitrageExecuteLog(LKETFSecurity.ETFSecurityID, LKETFSecurity.ETFSecurityName, time, type, step, status, tradeInfo, canSkip));
            isLogUpdated = true;
        }
        private void UpdateExcuteLogTradeInfo(string type, ArbitrageStep step, ArbitrageStatus status, string tradeInfo)
        {
            // Updates the first row matching type, step and status. It does nothing when no row
            // matches or the text is unchanged, so isLogUpdated is only raised on a real change.
            var log = executeLogs.Find(x => x.ArbitrageType == type && x.Step == step && x.Status == status);
            if (log != null && log.TradeInfo != tradeInfo)
            {
                log.TradeInfo = tradeInfo;
                isLogUpdated = true;
            }
        }

        private void UpdateExcuteLogFee(string type, ArbitrageStep step, ArbitrageStatus status, double fee)
        {
            // Same match-and-compare rule as the trade info update, applied to the fee.
            var log = executeLogs.Find(x => x.ArbitrageType == type && x.Step == step && x.Status == status);
            if (log != null && log.Fee != fee)
            {
                log.Fee = fee;
                isLogUpdated = true;
            }
        }

        /// <summary>
        /// 结束一键套利
        /// </summary>
        private void InputCtrl_OnBtnStopArbitrageClick(object sender, EventArgs e)
        {
            // Ignored when no run is active. Otherwise the user must confirm before stopping.
            if (!IsStopArbitrage)
            {
                if (MessageBox.Show("确定结束一键套利吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }
                StopArbitrage();
            }
        }

        public void StopArbitrage()
        {
            // Clears ZDCB and the progress counters before the optional cancel prompt. The cancel
            // question is only asked when living orders exist.
            zdcbPresenter.SetZDCBFlag(false, 0);
            _CurentOrderVolume = 0;
            _CurrentTradePer = 0;
            _CurrentTradeSumVolume = 0;
            lblInfo.Text = "";
            if (tradeDispCtrl.LivingOrders.Count > 0 && MessageBox.Show("是否需要撤销未成交委托？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                CancelCurrentLivingOrders();
            }
            // Set last, so the worker's loops exit and its cleanup runs after any cancel requests
            // have been sent.
            IsStopArbitrage = true;
        }

        public void CancelCurrentLivingOrders()
        {
            // Walks AllOrders, not only LivingOrders, and sends a cancel for each order whose
            // Cancellable() is true.
            tradeDispCtrl.AllOrders?.ForEach(x =>
            {
                if (x.Cancellable())
                {
                    OrderInsertTemplatePresenter.Default.RequestOrderCancelV2(x);
                }
            });
        }

        private void DoPlaceBasketOrder(ApiToraDirectionType directionType)
        {
            // Resets the per-step order list and volume counters. An early return below leaves
            // them empty, and RunArbitrageSteps treats that as "no orders sent".
            curBasketOrderField.Clear();
            _CurentOrderVolume = 0;
            _CurrentTradeSumVolume = 0;
            _CurrentTradePer = 0;
            List<AppEtfArbActionMemberData> selectData = new List<AppEtfArbActionMemberData>();

            // Called from the worker thread, so the grid is read on the UI thread through the
            // blocking Invoke.
            this.Invoke(new Action(() =>
            {
                int rowCount = gridViewETFBasket.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    AppEtfArbActionMemberData member = gridViewETFBasket.GetRow(i) as AppEtfArbActionMemberData;
                    if (member.IsSelected)
                    {
                        selectData.Add(member);
                    }
                }
            }));
            double preAssetProfit = 0;
            // Buy-only checks, each of which can abort the step: components whose replacement
            // status is unsupported for physical redemption, a cross-market basket, and a funds
            // estimate.
            if (directionType == ApiToraDirectionType.CTORATstpDirectionType_Buy)
            {
                if (selectData.Count > 0)
                {
                    // 篮子内存在禁止赎回状态标的时提示
                    var prohibited = selectData
                        .Where(x => JxBizRuleHelper.IsUnsupportedPhysicalRedeemStatus(x.ETFCurrenceReplaceStatus))
                        .Select(x => string.IsNullOrWhiteSpace(x.SecurityName) ? x.SecurityID : x.SecurityName);
                    var redeemDftBtn = JxBizRuleHelper.EtfUnsupportedPhysicalRedeemConfirmDefaultNo()
                        ? MessageBoxDefaultButton.Button2
                        : MessageBoxDefaultButton.Button1;
                    if (!JxBizRuleHelper.ConfirmBuyUnsupportedPhysicalRedeemComponents(prohibited,
                        msg => MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, redeemDftBtn) == DialogResult.Yes))
                    {
                        return;
                    }
                }

                if (LKETFSecurity != null)
                {
                    bool isCrossMarket = JxBizRuleHelper.HasCrossMarketExchange(
                        LKETFSecurity.ExchangeID, selectData.Select(x => x.ExchangeID));
                    var dftBtn = JxBizRuleHelper.EtfCrossMarketConfirmDefaultNo()
                        ? MessageBoxDefaultButton.Button2
                        : MessageBoxDefaultButton.Button1;
                    if (!JxBizRuleHelper.ConfirmBuyCrossMarketComponents(
                        isCrossMarket,
                        msg => MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, dftBtn) == DialogResult.Yes))
                    {
                        return;
                    }
                }

                // Sums price × volume over the members that will actually be ordered, skipping
                // limit-down members when IsLowerLmtDntBuy is set.
                foreach (var member in selectData)
                {
                    if (directionType == ApiToraDirectionType.CTORATstpDirectionType_Buy && member.IsLastPriceLowerLimited && IsLowerLmtDntBuy)
                    {
                        // 过滤跌停价委托的股票篮子
                        continue;
                    }
                    preAssetProfit += member.BuyOrderPrice * member.ETFExecuteVolume;
                }
                // Worked example: 10.0×100 + 5.0×200 = 2000, and ×1.05 = 2100. If the node's
                // available asset is below 2100, the user is asked whether to continue.
                preAssetProfit *= 1.05;
                var asset = presenter.GetToraAssetByServerID(CurrentNodeID);
                if (preAssetProfit > asset)
                {
                    DialogResult result = DialogResult.None;
                    this.Invoke(new Action(() =>
                    {
                        result = MessageBox.Show(this, "篮子委托资金可能超过账户可用资金，是否要继续？", "委托提示", MessageBoxButtons.OKCancel);
                    }));
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            foreach (var member in selectData)
            {
                // Members at limit-up on a sell, or limit-down on a buy, are skipped when the
                // matching option is on. They get no order and no sequence increment.
                if (directionType == ApiToraDirectionType.CTORATstpDirectionType_Sell && member.IsLastPriceUpperLimted && IsUpperLmtDntSell)
                {
                    // 过滤涨停价委托的股票篮子
                    continue;
                }
                if (directionType == ApiToraDirectionType.CTORATstpDirectionType_Buy && member.IsLastPriceLowerLimited && IsLowerLmtDntBuy)
                {
                    // 过滤跌停价委托的股票篮子
                    continue;
                }

                // Each member keeps its own running sequence under
                // "yjtl_{SecurityID}_{ExchangeStr}". The first order uses 1 and the next run for
                // the same member uses 2. The value feeds both the ZDCB counter and the order.
                string tl_key = "yjtl_" + member.SecurityID + "_" + member.ExchangeStr;
                if (!(OrderSequence.ContainsKey(tl_key)))
                {
                    OrderSequence.Add(tl_key, 1);
                }
                else
                {
                    OrderSequence[tl_key] += 1;
                }

                var mkt = PresenterHelper.FindCacheMarket(member.SecurityID, member.ExchangeStr, true);
                // Refreshes the member's order price from the latest cached quote just before the
                // order is built.
                member.UpdatePriceByType(mkt);

                zdcbPresenter.DoAddCaclOrderCount(tl_key, OrderSequence[tl_key]);
                var shareholder = ShareHolderId;
                // A per-exchange default shareholder saved in private settings overrides
                // ShareHolderId. The key combines asset type, user, investor, node and exchange.
                string shareholderKey = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Toa, Global.LoginedStockUserIdAll,
                     Global.LoginedStockInvestorID, CurrentNodeID, member.ExchangeID);
                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(shareholderKey))
                    shareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[shareholderKey];

                CTORATstpInputOrderField orderField = member.ToStockOrderInputFldSecquce(directionType, false, InverstorId, shareholder, OrderSequence[tl_key], "");
                // Tags the order with the ETF so it can be linked back to this arbitrage. Under an
                // Apex login the tag is replaced by GetApexetfFlag, and the sequence goes into
                // IInfo.
                orderField.SInfo = "etf.yjtl#" + LKETFSecurity.ETFSecurityID + "." + LKETFSecurity.ExchangeStr;

                if (Global.LoginApexSys)
                {
                    orderField.SInfo = GetApexetfFlag();
                    orderField.IInfo = OrderSequence[tl_key];
                }

                curBasketOrderField.Add(orderField);
                // _CurentOrderVolume accumulates the original volume of every order sent in this
                // step.
                _CurentOrderVolume += orderField.VolumeTotalOriginal;
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(orderField, AppWorkingFlowType.ETFYJTL, CurrentNodeID);
            }
        }
        private void DoPurRedFund(ApiToraDirectionType directionType)
        {
            // One order on the ETF's creation/redemption code. The direction comes from the enum
            // cast to char, and the volume is Share × CreationRedemptionUnit; for example, 2 ×
            // 1,000,000 = 2,000,000.
            var purRedField = new CTORATstpInputOrderField()
            {
                SecurityID = LKETFSecurity.ETFCreRedSecurityID,
                ExchangeID = LKETFSecurity.ExchangeID,
                Direction = (char)directionType,
                VolumeTotalOriginal = Share * LKETFSecurity.CreationRedemptionUnit,
                SInfo = "etf.yjtl#" + LKETFSecurity.ETFSecurityID + "." + LKETFSecurity.ExchangeStr,
                InvestorID = InverstorId,
                ShareholderID = ShareHolderId
            };

            if (Global.LoginApexSys)
            {
                purRedField.SInfo = GetApexetfFlag();
            }

            // Kept in curETFPurRedField so the subscription or redemption in flight can be
            // identified while the step waits.
            curETFPurRedField = purRedField;
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(purRedField, AppWorkingFlowType.ETFYJTL, CurrentNodeID);
        }
        #endregion
    }
}
