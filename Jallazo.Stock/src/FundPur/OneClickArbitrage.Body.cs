/*
 * Runs one-click ETF arbitrage for the selected ETF: it builds the basket member list, decides
 * which members are ticked from the cash-replacement checkboxes, and on start runs a background
 * sequence of order steps. The premium flow buys the basket, purchases the ETF and can then sell
 * the ETF. The discount flow buys the ETF, can redeem it and can then sell the basket. Each step
 * places its orders and then polls a completion flag every 100 ms until it reads 1 or
 * IsStopArbitrage is set. The worker thread and the UI thread share etfBasketSrc, the current
 * order fields, executeLogs and these flags, and grid, dialog and control access from the worker
 * goes through Invoke or BeginInvoke.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
        #region 一键套利配置

        /// <summary>
        /// 一键套利配置保存到配置文件
        /// </summary>
        private void SaveArbitrageConfig()
        {
            // Each option is stored as the char '1' for checked and '0' for unchecked.
            // InitArbitrageConfig reads the two limit-price options back with the same encoding.
            ArbitrageConfig.LowerLmtDntBuy = ceLowerLmtDntBuy.Checked ? '1' : '0';
            ArbitrageConfig.UpperLmtDntSell = ceUpperLmtDntSell.Checked ? '1' : '0';

            // The five cash-replacement checkboxes map one-to-one onto ETFCurrenceReplaceStatus
            // codes '0' to '4' in InitCashReplaceChecked, so saving them keeps the selection rule
            // for the next session.
            ArbitrageConfig.CR_Allow = ceCRAllow.Checked ? '1' : '0';
            ArbitrageConfig.CR_Forbidden = ceCRForbidden.Checked ? '1' : '0';
            ArbitrageConfig.CR_Force = ceCRForce.Checked ? '1' : '0';
            ArbitrageConfig.CR_CB_Allow = ceCRCBAllow.Checked ? '1' : '0';
            ArbitrageConfig.CR_CB_Force = ceCRCBForce.Checked ? '1' : '0';

            // The values set above are changed in memory first and only reach storage through this
            // call.
            PrivateSettingConfigManager.SaveCfgToDrive();
        }
        #endregion

        #region 一键套利Ctrl

        /// <summary>
        /// 请求查询获取篮子信息返回后，更新视图
        /// </summary>
        public void UpdateETFBasket(bool securityChanged, bool orderParmChanged = false)
        {

            // Only one of the two basket bands is shown: the buy band for premium arbitrage and
            // the sell band otherwise. Bands are matched by caption text, so renaming a caption
            // stops it from toggling.
            this.gbBasketBands.ForEach(x =>
            {
                if ("买入篮子".Equals(x.Caption))
                {
                    x.Visible = IsPreArbitrage ? true : false;
                }
                else if ("卖出篮子".Equals(x.Caption))
                {
                    x.Visible = IsPreArbitrage ? false : true;
                }
            });

            // With no ETF chosen, the grid is unbound and none of the selection or checkbox
            // handling below runs.
            if (LKETFSecurity == null)
            {
                this.bsETFBasket.DataSource = null;
                return;
            }

            List<AppEtfArbActionMemberData> srcData = new List<AppEtfArbActionMemberData>();
            // If the basket is null or empty, etfBasketSrc is left as it was, so the previous list
            // is still rebound further down.
            var basket = PresenterHelper.GetTargetEtfBasket(LKETFSecurity);
            if (basket != null && basket.Length > 0)
            {
                for (int i = 0; i < basket.Length; i++)
                {
                    var member = new AppEtfArbActionMemberData(basket[i]);

                    // Matching on SecurityID plus ExchangeID carries the user's tick and
                    // CashDeviation over from the previous list into the fresh member object.
                    var oldMember = etfBasketSrc == null ? null : etfBasketSrc.Find(x => x.SecurityID == member.SecurityID && x.ExchangeID == member.ExchangeID);

                    if (oldMember != null)
                    {
                        member.IsSelected = oldMember.IsSelected;
                        member.CashDeviation = oldMember.CashDeviation;
                    }

                    var position = presenter.FindStockPosition(InverstorId, member.SecurityID, member.ExchangeStr);
                    var stkMarket = PresenterHelper.FindCacheMarket(member.SecurityID, member.ExchangeStr);
                    var instrument = PresenterHelper.FindSecurity(member.SecurityID + "." + member.ExchangeStr);

                    // The member is filled from instrument data first and then from position and
                    // market data, and only after that are order price and volume derived from the
                    // current share count and basket price type and float.
                    member.Merge(instrument);
                    member.Merge(position, stkMarket);

                    member.UpdateMemberOrderPara(stkMarket,
                                                 Share,
                                                 BasketBuyPriceType,
                                                 BasketBuyPriceFloat,
                                                 BasketSellPriceType,
                                                 BasketSellPriceFloat);
                    srcData.Add(member);
                }
                // The new list replaces the old one and is sorted by SecurityID, so grid row order
                // does not depend on the order the basket was returned in.
                etfBasketSrc = srcData;
                etfBasketSrc.Sort((x, y) => x.SecurityID.CompareTo(y.SecurityID));

                // An order-parameter change only needs recomputed prices and volumes. It rebinds
                // here and returns before selection is recomputed, so the ticks preserved above
                // survive.
                if (orderParmChanged)
                {
                    this.bsETFBasket.DataSource = etfBasketSrc;
                    this.bsETFBasket.ResetBindings(false);
                    return;
                }
            }

            //成分股下载完成后联动处理成分股替代标志
            if (securityChanged)
                etfBasketSrc?.ForEach(x => x.IsSelected = IsCashReplaceChecked(x));

            // disSH and disSZ force members of that exchange to be unticked. They are only set
            // when the basket spans more than one exchange.
            bool disSH = false; //不包含上海标的禁用原因
            bool disSZ = false; //不包含深圳标的禁用原因
            bool isCrsMarket = false; //是否是跨市场的
            if (etfBasketSrc != null)
            {
                etfBasketSrc.ForEach(x =>
                {
                    // The return only ends this element's lambda; isCrsMarket stays true once any
                    // member's exchange differs from the ETF's.
                    if (x.ExchangeID != LKETFSecurity.ExchangeID)
                    {
                        isCrsMarket = true;
                        return;
                    }
                });
            }

            if (isCrsMarket)
            {
                // The code pairs ETF exchange '1' with the SH flag and '2' with the SZ flag: the
                // flag of the ETF's own exchange is cleared and the other is set. With ETF
                // exchange '1' in a cross-market basket, disSZ is true and every '2' member
                // becomes unticked.
                if (LKETFSecurity.ExchangeID == '1')
                    disSH = false;
                else
                    disSH = true;

                if (LKETFSecurity.ExchangeID == '2')
                    disSZ = false;
                else
                    disSZ = true;
            }
            if (etfBasketSrc != null)
            {
                etfBasketSrc.ForEach(x =>
                {
                    // The final tick starts from the cash-replacement rule and is then forced off
                    // by the exchange flags or by ISTPLimit. This overwrites both the ticks
                    // preserved at the top and those set when securityChanged is true.
                    bool result = InitCashReplaceChecked(x);
                    if (x.ExchangeID == '1' && disSH)
                        result = false;

                    if (x.ExchangeID == '2' && disSZ)
                        result = false;

                    var curSecurity = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeStr);
                    if(curSecurity != null && ISTPLimit(curSecurity))
                    {
                        result = false;
                    }

                    x.IsSelected = result;
                });
            }



            // Rebinding after the list is built means the grid shows the final ticks in one
            // refresh.
            this.bsETFBasket.DataSource = etfBasketSrc;
            this.bsETFBasket.ResetBindings(false);

            // The tooltips are rebuilt here because basket price type and float may have changed
            // with the new basket.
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
        ///  初始化替换金额是否需要勾选
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool InitCashReplaceChecked(AppEtfArbActionMemberData data, bool ignore = false)
        {
            //股票金额替代标志	1	ETFCurrenceReplaceStatus	char(‘0’,’1’,’2’,’3’,’4’)	可选标志	0：禁止替代；1：可以替代；2：必须替代；3：可以替代但不能主动替代；4：必须替代但不能主动替代
            bool forebidden = ceCRForbidden.Checked;
            // The checkbox states are read once and then picked by the member's replacement status
            // code. For example, status '2' returns true only when ceCRForce is checked. Codes
            // outside '0' to '4' always return false.
            bool allow = ceCRAllow.Checked;
            bool force = ceCRForce.Checked;
            bool CB_allow = ceCRCBAllow.Checked;
            bool CB_force = ceCRCBForce.Checked;

            switch (data.ETFCurrenceReplaceStatus)
            {
                case '0':
                    if (forebidden)
                    {
                        return true;
                    }
                    return false;
                case '1':
                    if (allow)
                    {
                        return true;
                    }
                    return false;
                case '2':
                    if (force)
                    {
                        return true;
                    }
                    return false;
                case '3':
                    if (CB_allow)
                    {
                        return true;
                    }
                    return false;
                case '4':
                    if (CB_force)
                    {
                        return true;
                    }
                    return false;
                default:
                    return false;
            }
        }
        /// <summary>
        /// 更新盈价止损明细提示
        /// </summary>
        public void UpdateTLTip()
        {
            // The sign of each price float picks the tooltip form. A float of 0.02 gives
            // "type+0.02", a float of -0.02 gives "type-0.02" using Math.Abs, and 0 gives the
            // price type alone.
            string buyPriceTypeStr = DescriptionHelper.GetEnumFieldDescription(this.BasketBuyPriceType);
            string sellPriceTypeStr = DescriptionHelper.GetEnumFieldDescription(this.BasketSellPriceType);
            if (this.BasketBuyPriceFloat > 0)
                lcYJLRTip.ToolTip = string.Format("买入股票以{0}+{1}计算，卖出ETF以{2}价计算", buyPriceTypeStr, this.BasketBuyPriceFloat, ETFSellPriceTip);
            else if (this.BasketBuyPriceFloat < 0)
                lcYJLRTip.ToolTip = string.Format("买入股票以{0}-{1}计算，卖出ETF以{2}价计算", buyPriceTypeStr, Math.Abs(this.BasketBuyPriceFloat), ETFSellPriceTip);
            else
                lcYJLRTip.ToolTip = "买入股票以" + buyPriceTypeStr + "计算，卖出ETF以" + ETFSellPriceTip + "价计算";

            if (this.BasketSellPriceFloat > 0)
                lcZJLRTip.ToolTip = string.Format("卖出股票以{0}+{1}计算，买入ETF以{2}价计算", sellPriceTypeStr, this.BasketSellPriceFloat, ETFBuyPriceTip);
            else if (this.BasketSellPriceFloat < 0)
                lcZJLRTip.ToolTip = string.Format("卖出股票以{0}-{1}计算，买入ETF以{2}价计算", sellPriceTypeStr, Math.Abs(this.BasketSellPriceFloat), ETFBuyPriceTip);
            else
                lcZJLRTip.ToolTip = "卖出股票以" + sellPriceTypeStr + "计算，买入ETF以" + ETFBuyPriceTip + "价计算";
        }

        /// <summary>
        /// Builds a tag from "9", the ETF security id, "8", the current time as HHmmss and "00". At
        /// 09:31:05 it ends in "809310500" after the id. The result depends on the clock, so two
        /// calls in the same second give equal tags.
        /// </summary>
        private string GetApexetfFlag()
        {
            return "9" +
                LKETFSecurity.ETFSecurityID +
               "8" + DateTime.Now.ToString("HHmmss")
               + "00";
        }

        #region 启动一键套利
        private void InputCtrl_OnBtnStartArbitrageClick(object sender, EventArgs e)
        {

            // The checks run on the UI thread before anything is locked or sent.
            if (LKETFSecurity == null)
            {
                MessageBox.Show("无效合约");
                return;
            }

            //检查无效数据
            List<AppEtfArbActionMemberData> curChecked = new List<AppEtfArbActionMemberData>();
            // Rows are read from the grid view, so only rows currently in the view are checked. An
            // empty grid makes All return true, so "未选中篮子成分股" is shown.
            for (int i = 0; i < gridViewETFBasket.RowCount; i++)
            {
                var member = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(i);
                curChecked.Add(member);
            }

            if (curChecked.All(x => x.IsSelected == false))
            {
                MessageBox.Show("未选中篮子成分股");
                return;
            }

            DialogResult res = System.Windows.Forms.MessageBox.Show("确定启动一键套利吗？", "提示", MessageBoxButtons.OKCancel);
            if (res != DialogResult.OK)
            {
                return;
            }

            tradeDispCtrl.SetDataPageFocus(TradeDataDisplayPageType.StockFundPur);
            // arbitrageType is used as the type key on every log entry written by this run, and
            // the log update methods below look entries up by it.
            arbitrageType = IsPreArbitrage ? "溢价套利" : "折价套利";

            // Inputs are disabled and per-run state is cleared before the worker starts. Leftover
            // logs, orders or completion flags would otherwise mix with the new run.
            inputCtrl.SetInputControlEnable(false);
            SetInputControlEnable(false);
            IsStopArbitrage = false;
            executeLogs.Clear();
            curOrders.Clear();
            zdcbPresenter.Reset();

            this.BeginInvoke(new Action(() =>
            {
                tradeDispCtrl.SetPositionActionColVisible(false);
            }));

            // The two step lists hold the planned order of steps for each mode. Steps turned off
            // by the run options are removed from them inside the worker, while the worker's own
            // branches check the same options again.
            step = ArbitrageStep.None;

            //溢价套利执行流程
            PreArbitrageFlow = new List<ArbitrageStep>()
            {
                ArbitrageStep.BuyBasket,
                ArbitrageStep.PurETF,
                ArbitrageStep.SellETF,
                ArbitrageStep.Finished,
            };

            //折价套利执行流程
            DisArbitrageFlow = new List<ArbitrageStep>()
            {
                ArbitrageStep.BuyETF,
                ArbitrageStep.RedETF,
                ArbitrageStep.SellBasket,
                ArbitrageStep.Finished,
            };

            // The whole sequence runs on a pool thread, so the waits below do not block the UI.
            // Any UI work inside goes through Invoke or BeginInvoke.
            Task.Run(() =>
            {
                try
                {
                    if (IsPreArbitrage)//溢价套利
                    {
                        if (!RunSellETF)
                            PreArbitrageFlow.Remove(ArbitrageStep.SellETF);

                        // The ZDCB settings are applied before the basket orders go out, and the
                        // live order grid switches between its custom rows and its one-click
                        // operation column to match.
                        zdcbPresenter.SetZDCBFlag(ZDCBFlag, _Tradepercent);
                        this.BeginInvoke(new Action(() =>
                        {
                            tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(ZDCBFlag);
                            tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(!ZDCBFlag);
                        }));

                        //买入篮子
                        DoPlaceBasketOrder(ApiToraDirectionType.ApiToraDirectionTypeBuy);

                        // An empty curBasketOrderField means no basket order was sent, either
                        // because the funds prompt was cancelled or because every member was
                        // skipped. The rest of the premium flow is then skipped and only the final
                        // cleanup runs.
                        if (curBasketOrderField.Count > 0)
                        {
                            UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.BuyBasket, ArbitrageStatus.Running, "", true);
                            // The flag is reset to 0 after the orders are sent. The loop then
                            // polls through WaitStepFinished until the flag becomes 1 or a stop is
                            // requested.
                            basketOrderFinished = 0;
                            while (basketOrderFinished != 1 && !IsStopArbitrage)
                            {
                                WaitStepFinished();
                            }
                            if (!IsStopArbitrage)
                            {
                                UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.PurETF, ArbitrageStatus.Running, "", true);
                                //申购ETF
                                DoPurRedFund(ApiToraDirectionType.ApiToraDirectionTypePurFund);
                                // Purchase waits on its own flag, etfPurRedFinished, so a basket
                                // completion cannot end this wait.
                                etfPurRedFinished = 0;
                                while (etfPurRedFinished != 1 && !IsStopArbitrage)
                                {
                                    WaitStepFinished();
                                }
                                //卖出ETF
                                if (!IsStopArbitrage && RunSellETF)
                                {
                                    UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.SellETF, ArbitrageStatus.Running, "", true);
                                    DoPlaceETFOrder(ApiToraDirectionType.ApiToraDirectionTypeSell);
                                    etfOrderFinished = 0;
                                    while (etfOrderFinished != 1 && !IsStopArbitrage)
                                    {
                                        WaitStepFinished();
                                    }
                                }
                            }
                        }
                    }
                    else//折价套利
                    {
                        // In discount mode, redeeming and selling the basket are optional, while
                        // buying the ETF always runs first.
                        if (!RunRedETF)
                            DisArbitrageFlow.Remove(ArbitrageStep.RedETF);
                        if (!RunSellBasket)
                            DisArbitrageFlow.Remove(ArbitrageStep.SellBasket);

                        UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.BuyETF, ArbitrageStatus.Running, "", true);
                        //买入ETF
                        DoPlaceETFOrder(ApiToraDirectionType.ApiToraDirectionTypeBuy);
                        etfOrderFinished = 0;
                        while (etfOrderFinished != 1 && !IsStopArbitrage)
                        {
                            WaitStepFinished();
                        }
                        // After the ETF buy completes, each later step still checks
                        // IsStopArbitrage, so a stop requested during a wait ends the run at the
                        // next step boundary.
                        if (!IsStopArbitrage)
                        {
                            //赎回ETF
                            if (RunRedETF)
                            {
                                UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.RedETF, ArbitrageStatus.Running, "", true);
                                DoPurRedFund(ApiToraDirectionType.ApiToraDirectionTypeRedFund);
                                etfPurRedFinished = 0;
                                while (etfPurRedFinished != 1 && !IsStopArbitrage)
                                {
                                    WaitStepFinished();
                                }
                            }

                            //卖出篮子
                            if (!IsStopArbitrage && RunSellBasket)
                            {
                                // The ZDCB settings are applied before the basket sell, in the
                                // same way as before the premium basket buy.
                                zdcbPresenter.SetZDCBFlag(ZDCBFlag, _Tradepercent);
                                this.BeginInvoke(new Action(() =>
                                {
                                    tradeDispCtrl.livingOrderDisplayControl.SetGridCustomRowVisable(ZDCBFlag);
                                    tradeDispCtrl.livingOrderDisplayControl.SetOneClickOperateVisible(!ZDCBFlag);
                                }));
                                UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.SellBasket, ArbitrageStatus.Running, "", true);
                                DoPlaceBasketOrder(ApiToraDirectionType.ApiToraDirectionTypeSell);
                                basketOrderFinished = 0;
                                while (basketOrderFinished != 1 && !IsStopArbitrage)
                                {
                                    WaitStepFinished();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are reported on the UI thread, and the cleanup below runs in
                    // either case.
                    this.BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show("一键套利执行异常：" + ex.Message);
                    }));
                }

                // A Finished entry is only logged when the run logged anything. A run that never
                // reached a step adds no entry.
                if (executeLogs.Count > 0)
                {
                    UpdateExcuteLog(DateTime.Now, arbitrageType, ArbitrageStep.Finished, ArbitrageStatus.Finished, "", false);
                }

                // All completion flags are set to 1 and the stop flag is raised, so any loop still
                // polling them exits, the ZDCB settings are cleared and the UI controls disabled
                // at start are turned back on.
                basketOrderFinished = 1;
                etfPurRedFinished = 1;
                etfOrderFinished = 1;

                IsStopArbitrage = true;
                zdcbPresenter.SetZDCBFlag(false, 0);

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

        public void WaitStepFinished()
        {
            // UpdateArbitrageFinishStatus is what moves the completion flags forward. Sleep blocks
            // the calling thread for 100 ms, so this is only called from the worker thread here.
            UpdateArbitrageFinishStatus();
            System.Threading.Thread.Sleep(100);
        }
        #endregion
        private void SetInputControlEnable(bool enable)
        {
            // These controls are disabled while a run is active so the selection and limit options
            // cannot change mid-run.
            ceLowerLmtDntBuy.Enabled = ceUpperLmtDntSell.Enabled = enable;
            ceIgnoreSH.Enabled = ceIgnoreSZ.Enabled = enable;
            ceCRAllow.Enabled = ceCRForbidden.Enabled = ceCRForce.Enabled = ceCRCBAllow.Enabled = ceCRCBForce.Enabled = enable;
            ceSelectAll.Enabled = enable;
        }
        /// <summary>
        /// 更新执行日志
        /// </summary>
        /// <param name="step"></param>
        /// <param name="status"></param>
        /// <param name="tradeInfo"></param>
        /// <param name="canSkip"></param>
        private void UpdateExcuteLog(DateTime time, string type, ArbitrageStep step, ArbitrageStatus status, string tradeInfo, bool canSkip)
        {
            // The current step is recorded, and CanSkip is cleared on all earlier entries. Only
            // the newest entry can keep CanSkip, and only when canSkip is true.
            this.step = step;
            executeLogs.ForEach(x => x.CanSkip = false);
            executeLogs.Add(new OneClickArbitrageExecuteLog(LKETFSecurity.ETFSecurityID, LKETFSecurity.ETFSecurityName, time, type, step, status, tradeInfo, canSkip));
            isLogUpdated = true;
        }
        /// <summary>
        /// 更新执行日志交易相关信息
        /// </summary>
        /// <param name="step"></param>
        /// <param name="status"></param>
        /// <param name="tradeInfo"></param>
        private void UpdateExcuteLogTradeInfo(string type, ArbitrageStep step, ArbitrageStatus status, string tradeInfo)
        {
            // Finds the first entry with matching type, step and status. isLogUpdated is raised
            // only when the trade info actually changes, and nothing happens when no entry
            // matches.
            var executeLog = executeLogs.Find(x => x.ArbitrageType == type && x.Step == step && x.Status == status);
            if (executeLog != null && executeLog.TradeInfo != tradeInfo)
            {
                executeLog.TradeInfo = tradeInfo;
                isLogUpdated = true;
            }
        }
        /// <summary>
        /// 更新执行日志交易费用
        /// </summary>
        /// <param name="type"></param>
        /// <param name="step"></param>
        /// <param name="status"></param>
        /// <param name="fee"></param>
        private void UpdateExcuteLogFee(string type, ArbitrageStep step, ArbitrageStatus status, double fee)
        {
            // Uses the same lookup as the trade info update. A fee equal to the stored value
            // leaves isLogUpdated untouched.
            var executeLog = executeLogs.Find(x => x.ArbitrageType == type && x.Step == step && x.Status == status);
            if (executeLog != null && executeLog.Fee != fee)
            {
                executeLog.Fee = fee;
                isLogUpdated = true;
            }
        }
        private void InputCtrl_OnBtnStopArbitrageClick(object sender, EventArgs e)
        {
            // Stopping is offered only while a run is active and only after confirmation.
            if (!IsStopArbitrage)
            {
                DialogResult res = System.Windows.Forms.MessageBox.Show("确定结束一键套利吗？", "提示", MessageBoxButtons.OKCancel);
                if (res != DialogResult.OK)
                {
                    return;
                }
                StopArbitrage();
            }
        }

        public void StopArbitrage()
        {
            // Clears ZDCB and the volume counters, and empties the info label, before the cancel
            // prompt.
            zdcbPresenter.SetZDCBFlag(false, 0);

            _CurentOrderVolume = 0;
            _CurrentTradePer = 0;
            _CurrentTradeSumVolume = 0;
            lblInfo.Text = "";

            // The cancel prompt appears only when live orders exist. The stop flag is set only
            // after the prompt is answered, so the worker keeps polling until then.
            if (tradeDispCtrl.LivingOrders.Count > 0)
            {
                DialogResult res =
                    MessageBox.Show("是否需要撤销未成交委托？", "提示", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    CancelCurrentLivingOrders();
                }
            }

            IsStopArbitrage = true;
        }

        public void CancelCurrentLivingOrders()
        {
            // Walks all orders rather than only live ones, and sends a cancel request for each
            // order that reports itself cancellable.
            tradeDispCtrl.AllOrders?.ForEach(x =>
            {
                if (x.Cancellable())
                {
                    OrderInsertTemplatePresenter.Default.RequestOrderCancel(x);
                }
            });
        }
        #region 篮子操作



        /// <summary>
        /// 启动篮子报单
        /// </summary>
        /// <param name="directionType"></param>
        private void DoPlaceBasketOrder(ApiToraDirectionType directionType)
        {
            // The order list and volume counters are reset on every call, so curBasketOrderField
            // only ever holds the orders of the current basket step.
            curBasketOrderField.Clear();
            _CurentOrderVolume = 0;
            _CurrentTradeSumVolume = 0;
            _CurrentTradePer = 0;
            List<AppEtfArbActionMemberData> selectedData = new List<AppEtfArbActionMemberData>();
            // Invoke runs the grid read on the UI thread and waits for it, so selectedData is
            // complete before the funds check starts.
            this.Invoke(new Action(() =>
            {
                int rowCount = gridViewETFBasket.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var member = (AppEtfArbActionMemberData)this.gridViewETFBasket.GetRow(i);
                    if (member.IsSelected)
                    {
                        selectedData.Add(member);
                    }
                }
            }));
            double totalBuyAmount = 0;

            //超过账户可用资金提示
            if (directionType == ApiToraDirectionType.ApiToraDirectionTypeBuy)
            {
                foreach (AppEtfArbActionMemberData member in selectedData)
                {
                    // The funds estimate skips the same lower-limit members that the order loop
                    // skips, so it covers only orders that will actually be sent.
                    if (directionType == ApiToraDirectionType.ApiToraDirectionTypeBuy && member.IsLastPriceLowerLimited && IsLowerLmtDntBuy)
                        continue;

                    totalBuyAmount += member.BuyOrderPrice * member.ETFExecuteVolume;
                }
                // A 5% margin is added to the estimate. For example, 10000 grows to 10500, and the
                // prompt appears if available assets are below that.
                totalBuyAmount *= 1.05;

                double res;
                res = presenter.GetGetToraAsset();

                if (totalBuyAmount > res)
                {
                    // The prompt is shown on the UI thread through Invoke, and its result is
                    // returned to this worker thread. Cancel returns before any order is sent.
                    DialogResult res2 = (DialogResult)this.Invoke(new Func<DialogResult>(() => MessageBox.Show("篮子委托资金可能超过账户可用资金，是否要继续？", "委托提示",
                            MessageBoxButtons.OKCancel)));

                    if (res2 == DialogResult.Cancel)
                        return;
                }
            }



            foreach (AppEtfArbActionMemberData member in selectedData)
            {
                // Members whose last price is at the upper limit are not sold, and members at the
                // lower limit are not bought, when the matching option is on.
                if (directionType == ApiToraDirectionType.ApiToraDirectionTypeSell && member.IsLastPriceUpperLimted && IsUpperLmtDntSell)
                    continue;

                if (directionType == ApiToraDirectionType.ApiToraDirectionTypeBuy && member.IsLastPriceLowerLimited && IsLowerLmtDntBuy)
                    continue;

                // The per-security counter grows by one for every order placed. The first buy of a
                // member in a session gets sequence 1 and the next gets 2, and the sequence goes
                // both to ZDCB and to the order.
                var key = "yjtl_" + member.SecurityID + "_" + member.ExchangeStr;
                if (!OrderSequence.ContainsKey(key))
                {
                    OrderSequence.Add(key, 1);
                }
                else
                {
                    OrderSequence[key] = OrderSequence[key] + 1;
                }

                var localMarket = PresenterHelper.FindCacheMarket(member.SecurityID, member.ExchangeStr);
                member.UpdatePriceByType(localMarket);

                zdcbPresenter.DoAddCaclOrderCount(key, OrderSequence[key]);

                string shareHolderId = ShareHolderId;

                // The default-shareholder override is keyed by asset type, user, investor, current
                // node and the ETF's exchange. When no entry exists, ShareHolderId is used.
                string reqookieKey = string.Format("{0}_{1}_{2}_{3}_{4}",
                                    AppAssetType.Stk,
                                    Global.LoginedStockUserId,
                                    Global.LoginedStockInvestorID,
                                    MtpNodeManger.Dft.CurSTKNode.nodeId,
                                    LKETFSecurity.ExchangeID);

                if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(reqookieKey))
                {
                    shareHolderId = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.
                                    ShareholderDict[reqookieKey];
                }

                var targetFiled = member.ToStockOrderInputFldSecquce(directionType: directionType,
                                                                     isOpen: false,
                                                                     investorId: InverstorId,
                                                                     shareholderId: shareHolderId,
                                                                     seq: OrderSequence[key]);
                // Each order gets the "etf.yjtl#" tag with the ETF id and exchange. When logged in
                // to the Apex system, the GetApexetfFlag tag and the sequence number in IInfo are
                // used instead.
                targetFiled.SInfo = "etf.yjtl#" + this.LKETFSecurity.ETFSecurityID + "."
                    + this.LKETFSecurity.ExchangeStr;
                if (Global.LoginApexSys)
                {
                    targetFiled.SInfo = GetApexetfFlag();
                    targetFiled.IInfo = OrderSequence[key];
                }

                // Each order is recorded and its volume added to _CurentOrderVolume before the
                // insert request is sent.
                this.curBasketOrderField.Add(targetFiled);
                _CurentOrderVolume += targetFiled.VolumeTotalOriginal;
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(targetFiled, AppWorkingFlowType.OneClickArbitrage);
            }
        }
        #endregion


        #region 申赎基金

        /// <summary>
        /// 启动ETF申购/赎回报单
        /// </summary>
        /// <param name="directionType"></param>
        private void DoPurRedFund(ApiToraDirectionType directionType)
        {
            CTORATstpInputOrderField targetFiled = new CTORATstpInputOrderField();
            // The order uses the ETF's creation/redemption code and sets no price. The volume is
            // the share count times the creation unit, so 2 shares with a unit of 1000000 gives
            // 2000000.
            targetFiled.SecurityID = LKETFSecurity.ETFCreRedSecurityID;
            targetFiled.ExchangeID = LKETFSecurity.ExchangeID;
            targetFiled.Direction = (char)directionType;
            targetFiled.VolumeTotalOriginal = this.Share * LKETFSecurity.CreationRedemptionUnit;
            targetFiled.SInfo = "etf.yjtl#" + this.LKETFSecurity.ETFSecurityID + "." + this.LKETFSecurity.ExchangeStr;
            targetFiled.InvestorID = this.InverstorId;
            targetFiled.ShareholderID = this.ShareHolderId;
            if (Global.LoginApexSys)
            {
                targetFiled.SInfo = GetApexetfFlag();
            }

            // The order is stored in curETFPurRedField before it is sent.
            this.curETFPurRedField = targetFiled;
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(targetFiled, AppWorkingFlowType.OneClickArbitrage);

        }
        #endregion

        #region ETF操作
        /// <summary>
        /// 启动ETF报单
        /// </summary>
        /// <param name="directionType"></param>
        private void DoPlaceETFOrder(ApiToraDirectionType directionType)
        {

            double targetPrice = 0;
            int targetQty = 0;
            // The direction picks which of the preset ETF price and volume pairs the order uses.
            if (directionType == ApiToraDirectionType.ApiToraDirectionTypeBuy)
            {
                targetPrice = this.ETFBuyPrice;
                targetQty = this.ETFBuyVolume;
            }
            else
            {
                targetPrice = this.ETFSellPrice;
                targetQty = this.ETFSellVolume;
            }

            CTORATstpInputOrderField p = new CTORATstpInputOrderField();
            p.SecurityID = LKETFSecurity.ETFSecurityID;
            p.ExchangeID = LKETFSecurity.ExchangeID;
            p.Direction = (char)directionType;
            p.VolumeTotalOriginal = targetQty;
            p.LimitPrice = targetPrice;
            // The order price type, time condition and volume condition are fixed codes, so every
            // ETF order in this flow uses the same limit-order settings.
            p.OrderPriceType = '2';
            p.TimeCondition = '3';
            p.VolumeCondition = '1';
            p.SInfo = "etf.yjtl#" + this.LKETFSecurity.ETFSecurityID + "." + this.LKETFSecurity.ExchangeStr;
            if (Global.LoginApexSys)
            {
                p.SInfo = GetApexetfFlag();
            }
            p.InvestorID = this.InverstorId;
            p.ShareholderID = this.ShareHolderId;

            this.curETFOrderField = p;

            // maxVolume stays 0 when the instrument is not found or has no per-order cap, and the
            // order is then sent once whole.
            int maxVolume = 0;
            var instrument = PresenterHelper.FindSecurity(LKETFSecurity.ETFSecurityID + "."
                + this.LKETFSecurity.ExchangeStr);
            if (instrument != null)
            {
                maxVolume = directionType == ApiToraDirectionType.ApiToraDirectionTypeBuy ?
                    instrument.MaxLimitOrderBuyVolume : instrument.MaxLimitOrderSellVolume;
            }

            //仅在最大单笔下单数量大于0且当前委托数量大于最大单笔委托数量时触发
            if (targetQty > maxVolume && maxVolume > 0)
            {
                // The quantity is split into orders of maxVolume, with the remainder in the last
                // one. With 2500 and a cap of 1000, three orders of 1000, 1000 and 500 are sent,
                // 10 ms apart.
                int orderCount = targetQty % maxVolume == 0 ? targetQty / maxVolume :
                    (targetQty / maxVolume) + 1;
                int orderVolume = 0;
                for (int i = 0; i < orderCount; i++)
                {
                    if (i == orderCount - 1)
                    {
                        orderVolume = targetQty - (maxVolume * (orderCount - 1));
                    }
                    else
                    {
                        orderVolume = maxVolume;
                    }

                    // The same field object is changed and sent for each part, while
                    // curETFOrderField points to that object.
                    p.VolumeTotalOriginal = orderVolume;
                    OrderInsertTemplatePresenter.Default.RequestOrderInsert(p, AppWorkingFlowType.OneClickArbitrage);
                    System.Threading.Thread.Sleep(10);
                }
            }
            else
            {
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(p, AppWorkingFlowType.OneClickArbitrage);
            }

        }

        #endregion

        #region 一键套利配置界面相关

        /// <summary>
        /// 加载产品配置
        /// </summary>
        private void InitArbitrageConfig()
        {
            // Only the two limit-price options are restored here; the cash-replacement checkboxes
            // are not set by this method.
            this.ceLowerLmtDntBuy.Checked = ArbitrageConfig.LowerLmtDntBuy == '1';
            this.ceUpperLmtDntSell.Checked = ArbitrageConfig.UpperLmtDntSell == '1';

        }


        #endregion



        private void GridViewETFBasket_TopRowChanged(object sender, EventArgs e)
        {
            // The grid's top visible row is saved in topRowIndex each time it scrolls.
            topRowIndex = gridViewETFBasket.TopRowIndex;
        }
    }

    #endregion
}
