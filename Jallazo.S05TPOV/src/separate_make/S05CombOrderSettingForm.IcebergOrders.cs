/*
 * Builds and submits iceberg algorithm orders from the combination-order settings form, either for
 * one stock or for every item of a selected basket, and keeps the iceberg and VWAP input panels
 * consistent with the user's choices. Both submission paths start with
 * DoCheckOrderMaxAndMinVolume. They then read the same iceberg controls (start and end time,
 * interval, price type, send type, volume range, percent or tick offset) into S05CombOrderData
 * records, pass them to presenter.OprtCombOrder with SKOperationType.Add, and raise CloseEvent.
 * The single-stock path keeps its record in the shared mEditingOrder field and can stop at several
 * Yes/No dialogs before submitting. The other handlers toggle layout visibility and spin limits,
 * or open an algorithm description window.
 */
using System;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraCharts;

using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;


using System;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region ICE

        // 冰山
        private void ICEStockOrder()
        {
            // The volume range check runs before CheckValidation, so an inverted custom range
            // stops the order before any security or investor fields are read.
            if (!DoCheckOrderMaxAndMinVolume()) return;
            string szSecurityID;
            char iExchangeID, iDirection;
            int iTarget;
            string investorID; string shareHolderId;

            // CheckValidation supplies security, exchange, direction, target volume, investor and
            // shareholder through out parameters; when it returns false this method does nothing
            // more.
            if (CheckValidation(out szSecurityID, out iExchangeID, out iDirection, out iTarget, out investorID, out shareHolderId))
            {
                string startTime, endTime;
                int orderFreq;
                int minVolume, maxVolume; ;
                string errorORwarning;
                // Only direction '0' gets the extra risk prompt, whose caption labels it a buy
                // confirmation; the market data is looked up by mTargetSecurity, not by the
                // szSecurityID returned from validation.
                if (iDirection == '0')
                {
                    AppMarketData marketData = PresenterHelper.FindCacheMarket(this.mTargetSecurity.SecurityId, this.mTargetSecurity.ExchangeId, true);
                    // A null cache result skips the prompt; when NeedWarnRisk is set, any answer
                    // other than Yes, including closing the box, returns before mEditingOrder is
                    // replaced.
                    if (marketData != null && marketData.NeedWarnRisk)
                    {
                        StringBuilder riskMsg = new System.Text.StringBuilder();
                        riskMsg.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        riskMsg.AppendLine("是否继续该委托？");
                        if (System.Windows.Forms.MessageBox.Show(riskMsg.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                // Colons are stripped from the editor text, so a display value of 09:30:00 is sent
                // as "093000".
                startTime = this.timeICEStart.Text.Replace(":", "");
                endTime = this.timeICEEnd.Text.Replace(":", "");
                // Interval mode 0 sends the spin value; mode 1 always sends 0, matching
                // rg_InterTimeType_SelectedIndexChanged, which disables the spin in that mode.
                orderFreq = this.rg_InterTimeType.SelectedIndex == 0 ? (int)this.spinICEFreq.Value : 0;
                // mEditingOrder is a form-wide field that is overwritten on every attempt; the
                // confirmation dialogs below can still return after this point, so the field may
                // hold an order that was never submitted.
                mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = szSecurityID,
                    iExchangeID = iExchangeID,
                    iDirection = iDirection,
                    iTarget = iTarget,
                    SuanFaMing = "Iceberg",
                    szStartTime = startTime,
                    szEndTime = endTime,
                    iInterTime = orderFreq,
                    InvestorID = investorID,
                    ShareHolderID = shareHolderId,
                    szNode = CurrentNodeID + "|" + investorID
                };

                // An index outside 0 to 2, such as -1 with nothing selected, leaves PriceType at
                // whatever the new record starts with; the send type switch below behaves the same
                // for indexes other than 0 and 1.
                switch (this.cbICEPriceType.SelectedIndex)
                {
                    case 0: mEditingOrder.PriceType = (char)LimitPriceType.LimitPrice; break;
                    case 1: mEditingOrder.PriceType = (char)LimitPriceType.BestLimitPrice; break;
                    case 2: mEditingOrder.PriceType = (char)LimitPriceType.SameSidePrice; break;//本方最优
                }

                switch (this.cbICEVolumeType.SelectedIndex)
                {
                    case 0: mEditingOrder.SendType = (int)ICESendType.AllPartFinished; break;
                    case 1: mEditingOrder.SendType = (int)ICESendType.Finished; break;
                }

                // In fixed mode (rg_VolumeType index 0) min and max are equal, so a spin of 500
                // sends 500/500; in custom mode, min 500 and max 2000 send 500/2000. The
                // decimal-to-int casts drop any fraction.
                minVolume = (int)this.spinICEMinVolume.Value;
                maxVolume = minVolume;
                if (this.rg_VolumeType.SelectedIndex == 1)
                {
                    maxVolume = (int)this.spinICEMaxVolume.Value;
                }
                mEditingOrder.iMinVolume = minVolume;
                mEditingOrder.iMaxVolume = maxVolume;

                // Percent mode turns the spin value into a multiplier: 2 becomes 0.02, giving
                // dFloatRatio 1.02 with iPriceTick 0. Tick mode sends the value as iPriceTick with
                // a neutral ratio of 1, and the int cast truncates 2.7 to 2.
                if (this.cmbIceRadioType.SelectedIndex == 0)//百分比
                {
                    var icePersent = (double)this.spinICEPriceTick.Value / 100;
                    mEditingOrder.dFloatRatio = 1 + icePersent;
                    mEditingOrder.iPriceTick = 0;
                }
                else
                {
                    mEditingOrder.iPriceTick = (int)this.spinICEPriceTick.Value;
                    mEditingOrder.dFloatRatio = 1;
                }

                // These three fields are fixed for every single-stock iceberg order; the basket
                // path sets the same fields through named constants.
                mEditingOrder.OrderType = (char)OrderType.TgwOrderOld;
                mEditingOrder.VIPType = 'S';
                mEditingOrder.Priority = 'a';

                // A true result means errorORwarning holds a message to show; unlike the risk
                // prompt, only an explicit No aborts here.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investorID, szSecurityID, iExchangeID, iTarget, iDirection, out errorORwarning, ""))
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    sb.AppendLine(errorORwarning);
                    sb.AppendLine("是否要继续?");
                    if (System.Windows.Forms.MessageBox.Show(sb.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }

                // The status is set before the cancel-frequency check, so PresenterHelper sees the
                // order in its pending state.
                mEditingOrder.iStatus = (char)EntrustStatus.P;
                // When this check returns true, the user is warned that frequent cancellation may
                // incur traffic fees, and No aborts before submission.
                if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(mEditingOrder))
                {
                    if (MessageBox.Show(mEditingOrder.szSecurityID + "." + mEditingOrder.SecurityName + "股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？", "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                    {
                        return;
                    }
                }

                // Only this path passes true as the third argument; basket submissions use the
                // two-argument call. CloseEvent is raised only after the order is handed over, and
                // only when it has a subscriber.
                this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.Add, true);
                if (this.CloseEvent != null)
                {
                    this.CloseEvent();
                }
            }
        }
        #endregion

        /// <summary>
        /// Submits one iceberg order for each item of the basket named by TgtBasketName. All items
        /// share the direction from CheckBasketValidation and the same timing, price and volume
        /// settings, and none of the single-stock confirmation dialogs appear.
        /// </summary>
        private void ICEBasketOrder()
        {
            // ShareholderID is never reassigned, so every basket order carries an empty
            // shareholder.
            char directionId; string ShareholderID = string.Empty;
            string startTime, endTime;
            int orderFreq;
            int icommondId;
            if (!this.DoCheckOrderMaxAndMinVolume())
            {
                return;
            }
            if (this.CheckBasketValidation(out directionId))
            {
                startTime = this.timeICEStart.Text.Replace(":", "");
                endTime = this.timeICEEnd.Text.Replace(":", "");
                orderFreq = this.rg_InterTimeType.SelectedIndex == 0 ? (int)spinICEFreq.Value : 0;
                string InvestorsID;
                // With continsMoreInverst set, the investor comes from cmbInvestors, and an empty
                // choice aborts with an error before anything is sent; otherwise the logged-in
                // stock investor is used.
                if (continsMoreInverst)
                {
                    InvestorsID = this.cmbInvestors.Text;
                    if (String.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedStockInvestorID;
                }
                // One id is taken per submission and written to iCommand on every item, so all
                // orders of one basket run share it.
                icommondId = TimeToIDUtility.NextTimeID();

                // When the basket name is not found, no order is sent, but CloseEvent is still
                // raised below.
                if (basketSrc.TryGetValue(TgtBasketName, out GBasketData basketData))
                {
                    // Each item is submitted separately, in list order.
                    basketData.BasketItems.ForEach(basketItem =>
                    {
                        // iTarget comes from each item's own Volume and the exchange from
                        // GetExchangeId, while the direction, times and interval are shared by
                        // every item.
                        S05CombOrderData basketOrderData = new S05CombOrderData
                        {
                            SuanFaMing = SuanfaType.Iceberg,
                            MarketType = basketItem.MarketType,
                            szSecurityID = basketItem.StockID,
                            SecurityName = basketItem.SecurityName,
                            iTarget = basketItem.Volume,
                            iDirection = Convert.ToChar(directionId),
                            iExchangeID = GetExchangeId(basketItem.ExchangeID),
                            iCommand = icommondId,

                            szStartTime = startTime,
                            szEndTime = endTime,
                            iInterTime = orderFreq,

                            InvestorID = InvestorsID,
                            ShareHolderID = ShareholderID,
                            szNode = CurrentNodeID + "|" + InvestorsID
                        };
                        #region ICE
                        switch (this.cbICEPriceType.SelectedIndex)
                        {
                            case 0: basketOrderData.PriceType = (char)LimitPriceType.LimitPrice; break;
                            case 1: basketOrderData.PriceType = (char)LimitPriceType.BestLimitPrice; break;
                            case 2: basketOrderData.PriceType = (char)LimitPriceType.SameSidePrice; break;
                        }

                        switch (this.cbICEVolumeType.SelectedIndex)
                        {
                            case 0: basketOrderData.SendType = (int)ICESendType.AllPartFinished; break;
                            case 1: basketOrderData.SendType = (int)ICESendType.Finished; break;
                        }

                        // The volume and offset controls are re-read for each item, so every item
                        // gets the same range: fixed 300 gives each item 300/300, whatever its own
                        // iTarget.
                        int minVolume = (int)this.spinICEMinVolume.Value;
                        int maxVolume = minVolume;
                        if (this.rg_VolumeType.SelectedIndex == 1)
                        {
                            maxVolume = (int)this.spinICEMaxVolume.Value;
                        }
                        basketOrderData.iMinVolume = minVolume;
                        basketOrderData.iMaxVolume = maxVolume;

                        if (this.cmbIceRadioType.SelectedIndex == 0)//百分比
                        {
                            var icePersent = (double)this.spinICEPriceTick.Value / 100;
                            basketOrderData.dFloatRatio = 1 + icePersent;
                            basketOrderData.iPriceTick = 0;
                        }
                        else
                        {
                            basketOrderData.iPriceTick = (int)this.spinICEPriceTick.Value;
                            basketOrderData.dFloatRatio = 1;
                        }

                        basketOrderData.OrderType = (char)OrderType.TgwOrderOld;
                        basketOrderData.VIPType = S05OrderVipType.S05_VIP_Yes;
                        basketOrderData.Priority = S05OrderPriorityType.S05_StandardPriority;
                        #endregion
                        // After each item is submitted, its security and exchange are passed to
                        // RecodeInstrumentPushSrcID.
                        presenter.OprtCombOrder(basketOrderData, SKOperationType.Add);
                        PresenterHelper.RecodeInstrumentPushSrcID(basketOrderData.szSecurityID, basketOrderData.iExchangeID);
                    });
                }

                if (this.CloseEvent != null)
                {
                    this.CloseEvent();
                }
            }
        }

        /// <summary>
        /// The interval limits are re-applied first. A selected index of -1 is treated as 0, so the
        /// suanfaPriceType lookup always receives a non-negative index when mapping the choice to
        /// S05OrderPriceType.
        /// </summary>
        private void cbVWAPPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetVWAPOrderInsertFreqTime();
            var priceType = this.cbVWAPPriceType.SelectedIndex == -1 ? 0 : this.cbVWAPPriceType.SelectedIndex;
            S05OrderPriceType suanfaPrice_Type = (S05OrderPriceType)suanfaPriceType[priceType];
            // When RadioTypeShow rejects the price type, the limit combo is reset to its first
            // entry and disabled, all limit, float and ratio rows are hidden, and spVWAPRatio is
            // set to 0. The else branch shows the type, float and ratio rows but leaves the up and
            // down rows as they were.
            if (!this.RadioTypeShow(suanfaPrice_Type))
            {
                this.cmbLimitPriceTypeVWAP.SelectedIndex = 0;
                this.cmbLimitPriceTypeVWAP.Enabled = false;
                this.LciVWAPType.Visibility = this.LciVwap_UP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciVwapTip_Up.Visibility = this.LciVwap_Down.Visibility = LciVwap_Down2.Visibility = this.LciVwapTip_Down.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.LciVWAPDFloat.Visibility = this.LciVWAPDFloatTip.Visibility = this.lciVWAPRadioType.Visibility = this.LciVWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.spVWAPRatio.Value = 0;
            }
            else
            {
                this.cmbLimitPriceTypeVWAP.Enabled = true;
                this.LciVWAPType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.LciVWAPDFloat.Visibility = this.LciVWAPDFloatTip.Visibility = this.lciVWAPRadioType.Visibility = this.LciVWAPRadioTypePencet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // The group box height is recomputed after the visibility changes, and the interval is
            // recalculated only when cbeVwapInterTime is at index 1.
            this.ResertGroupBoxHeight(TradeMethodType.VWAPPLUS);
            if (this.cbeVwapInterTime.SelectedIndex == 1) this.CalcateInterTime(true);
        }
        /// <summary>
        /// The minimum interval is 10 for every price type index except 6, which lowers it to 3;
        /// the maximum is 600 in both cases.
        /// </summary>
        private void SetVWAPOrderInsertFreqTime()
        {
            bool isTogether = true;
            if (cbVWAPPriceType.SelectedIndex == 6)
            {
                isTogether = false;
            }
            if (isTogether)
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 10;
            }
            else
            {
                spinVWAPFreq.Properties.MaxValue = 600;
                spinVWAPFreq.Properties.MinValue = 3;
            }
        }

        /// <summary>
        /// The clicked label's Tag selects the description text, so every label wired to this
        /// handler needs a Tag. A tag matching no case still opens the window, with empty text.
        /// </summary>
        private void labelControl4_Click(object sender, EventArgs e)
        {
            var name = ((LabelControl)sender).Tag.ToString();
            StringBuilder declare = new StringBuilder();
            switch (name)
            {
                case "POV":
                    declare.AppendLine("POV：比例成交算法，根据行情盘口按比例下单。");
                    declare.AppendLine("触发深度：行情对手价触发。");
                    declare.AppendLine("执行比例：触发深度之和*执行比例即每次下单量。");
                    declare.AppendLine("下单间隔：下单的最小间隔。");
                    break;
                case "TWAP":
                    declare.AppendLine("TWAP：时间加权平均价格算法，在设定时间内均匀下单。能在规定时间内完成下单并自动补单。");
                    declare.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    declare.AppendLine("价格类型: 对手价一到对手价五，市价。  目标量类型：全部成交|时间比例。");
                    declare.AppendLine("全部成交：忽略暂停时间，在运行时间内以均值拆分发送目标数量。");
                    declare.AppendLine("计算暂停时间，在运行时间内以均值拆分发送（实际运行时间/（结束时间-开始时间））*目标数量");
                    break;
                case "TWAPPLUS":
                    declare.AppendLine("TWAPPLUS：时间加权平均价格增强算法，在设定时间内均匀下单。相比TWAP，");
                    declare.AppendLine("具有价格优势，但未必能在规定时间内完成下单");
                    declare.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：下单的最小间隔。");
                    break;
                case "VWAP":
                    declare.AppendLine("VWAP：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    declare.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    declare.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");
                    break;
                case "VWAPPLUS":
                    declare.AppendLine("VWAPPLUS：成交量加权平均价格增强算法，在设定时间内根据市场成交量分布预测下单。");
                    declare.AppendLine("相比VWAP具有价格优势，但未必能在规定时间内完成下单。");
                    declare.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  下单间隔：每次下单的间隔。");
                    declare.AppendLine("样本开始日期：样本开始日期。  样本结束日期：样本结束日期。");
                    break;
                case "ICE":
                    declare.AppendLine("ICE：指市场参与者能输入数量较大的订单，但又不希望向市场显示全部委托数量。");
                    declare.AppendLine("把委托拆分成小单，每个小单成交后再提交下一个小单，直到全部完成。");
                    declare.AppendLine("开始时间：算法开始时间。  结束时间：算法结束时间。  撤单间隔：每次撤单的间隔。");
                    declare.AppendLine("价格类型：委托价格。  发单类型：全成即补|部成即补。 每单比例：每次委托的比例");
                    break;
            }
            // Show opens the description window without blocking, so the settings form stays
            // usable while it is open.
            SuanfaDeclareFrm form = new SuanfaDeclareFrm(declare.ToString());
            form.Show();
        }

        /// <summary>
        /// Index 1 writes "0" into the interval spin, disables it and hides its row; index 0
        /// re-enables the spin without restoring any previous value.
        /// </summary>
        private void rg_InterTimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_InterTimeType.SelectedIndex == 1)
            {
                this.spinICEFreq.Text = "0";
                this.spinICEFreq.Enabled = false;
                this.lc_IntertTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.spinICEFreq.Enabled = true;
                this.lc_IntertTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        /// <summary>
        /// Index 0 relabels the minimum field as a fixed quantity and hides the maximum row; index
        /// 1 restores both. The group box is then resized for the iceberg layout.
        /// </summary>
        private void rg_VolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.rg_VolumeType.SelectedIndex == 0)
            {
                this.lc_ICEMinVolume.Text = "      固定数量";
                this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                this.lc_ICEMinVolume.Text = "      最小委托数量";
                this.lc_ICEMaxVolume.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            this.ResertGroupBoxHeight(TradeMethodType.ICEBERG);
        }

        /// <summary>
        /// Only custom mode compares the two spins. For example, min 1000 and max 500 fails with a
        /// message, while equal values pass. In fixed mode a smaller maximum is ignored, because
        /// the maximum is not used there.
        /// </summary>
        private bool DoCheckOrderMaxAndMinVolume()
        {
            int minVolume = (int)this.spinICEMinVolume.Value;
            int maxVolume = (int)this.spinICEMaxVolume.Value;
            if (this.rg_VolumeType.SelectedIndex == 1 && maxVolume < minVolume)
            {
                System.Windows.Forms.MessageBox.Show("自定义数量的最大委托数量应大于最小委托数量");
                return false;
            }
            return true;
        }
    }
}
