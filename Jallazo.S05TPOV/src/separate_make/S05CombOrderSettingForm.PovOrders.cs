/*
 * Lets a user build combined algorithmic orders, either for one stock or for every item of a
 * basket, and sends each one to the presenter through OprtCombOrder. The single-stock POV path
 * validates the inputs, may warn about risk, sets a price limit type, runs the odd-lot check and
 * submits one order. The basket POV path turns each usable basket item into its own
 * S05CombOrderData. All of these orders share one iCommand id, and each gets its own volume and a
 * price limit derived from percentages. LoadBasketContent fills basketSrc, the shared dictionary
 * the basket path reads by TgtBasketName. Several view methods and message callbacks reach the
 * controls through Invoke or BeginInvoke so the work runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework.CommonPart;
using DevExpress.XtraBars.Navigation;
using Jallazo.Common.CrossDllMessage;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl,IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        private void CmbInvestors_SelectedIndexChanged1(object sender, EventArgs e)
        {
            // Reloads basket data through InitBasketData whenever the investor selection changes.
            InitBasketData();
        }

        private void Delay_EditValueChanged(object sender, EventArgs e)
        {
            // The tooltip text is fixed, but it is rebuilt on every value change and assigned to
            // the TWAP, VWAP and TWAP+ delay labels in one chained assignment.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("50只股票为一组，依次后推1秒");
            sb.AppendLine("避免同一时间触发，确保交易平滑执行");

            string hint = sb.ToString();

            this.lbl_Twap_Delay.ToolTip = this.lbl_Vwap_Delay.ToolTip = this.lbl_TwapAdd_Delay.ToolTip = hint;
        }

        public string GetDelayInfoMessgae(SpinEdit spt)
        {
            // Only the first line embeds spt.Value. The start and end times in the following lines
            // are fixed text and stay the same whatever the spinner holds.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("时间间隔相同的一篮子算法单，开始时间13：25：00，结束时间14：25：00，如果依次后推{0}秒，则", spt.Value));
            sb.AppendLine("第一支票的开始时间为 13：25：00，结束时间14：25：00；");
            sb.AppendLine("第二支票的开始时间为 13：25：01，结束时间14：25：01；");
            sb.AppendLine("第三支票的开始时间为 13：25：02，结束时间14：25：02；");
            sb.AppendLine("避免同一时间触发，确保交易平滑执行");

            return sb.ToString();
        }

        private void BtnManage_MouseClick(object sender, MouseEventArgs e)
        {
            // Any answer other than OK leaves the baskets untouched and sends nothing.
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "全局篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }

            // The same guid value goes into the outgoing request and is compared with the reply,
            // so only a reply carrying it triggers a reload.
            Guid  guid = new Guid();

            // The handler variable is declared before it is assigned so that the anonymous method
            // can refer to itself when it unsubscribes.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = new HandleCrossDllMessage(delegate (CrossDllMessage rstMsg)
            {
                if (rstMsg.mMessageType == CrossDllMessageType.ImportGBasketDone)
                {
                    NtfyImportGBasketMsg rspMsg = rstMsg as NtfyImportGBasketMsg;
                    if (rspMsg.guid == guid)
                    {
                        // Invoke runs the reload on the UI thread that owns the basket combo box.
                        this.Invoke(new EventHandler(delegate (Object x, EventArgs y)
                        {
                            this.InitBasketData();
                        }));
                    }

                    // Unsubscribes on the first ImportGBasketDone message, whether or not its guid
                    // matched, so each click handles at most one completion message.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            });

            // The handler is attached before SendMessage so that a completion raised during the
            // send is still seen.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg msgBody = new NtfyImportGBasketMsg(CrossDllMessageType.ImportGBasket, guid);
            CrossDllMessageHandler.Instance.SendMessage(msgBody);
        }

        /// <summary>
        /// Rebuilds basketSrc and the basket combo. The holdings entry is always listed first,
        /// followed by the presenter's existing baskets in their returned order; for example,
        /// baskets A and B give the items 我的持仓, A, B.
        /// </summary>
        private void LoadBasketContent()
        {
            basketSrc.Clear();
            List<string> lkSource = new List<string>();
            GBasketData gBasketData = presenter.GenStockPositionBasket(true, TgtInvestor);
            if (gBasketData != null)
            {
                basketSrc[gBasketData.BasketName] = gBasketData;
            }
            else
            {
                // When no holdings basket is produced, an empty placeholder under the fixed name
                // keeps that entry selectable. Add cannot collide here because basketSrc was just
                // cleared.
                basketSrc.Add("我的持仓", new GBasketData("我的持仓"));
            }
            lkSource.Add("我的持仓");

            List<GBasketData> gBasketDataLst = presenter.GetExistingBaskets(true);
            if (gBasketDataLst != null)
            {
                // The indexer assignment lets a later basket with a repeated name replace the
                // earlier dictionary entry, while lkSource still receives the name twice.
                gBasketDataLst.ToArray().ToList().ForEach(delegate (GBasketData x)
                {
                    basketSrc[x.BasketName] = x;
                    lkSource.Add(x.BasketName);
                });
            }

            // BeginUpdate and EndUpdate batch the clear and all the adds into one refresh of the
            // combo.
            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            lkSource.ForEach((x) => cbeBaskets.Properties.Items.Add(x));
            cbeBaskets.Properties.EndUpdate();

            // The first entry is selected only when at least one of the two presenter calls
            // returned data.
            if (gBasketData != null || gBasketDataLst != null)
            {
                cbeBaskets.SelectedIndex = 0;
            }
        }

        private void UpdateInputControl()
        {
            // Index 0 makes seBasketVolume a count of basket copies, defaulting to 1. Any other
            // index makes it a per-stock quantity, defaulting to 100. The reset on every switch
            // keeps a value typed under one meaning from being reused under the other.
            if (cbeBasketOrderPolicy.SelectedIndex == 0)
            {
                lciBasketVol.Text = "篮子份数";
                seBasketVolume.Value = decimal.One;
            }
            else
            {
                lciBasketVol.Text = "每股数量";
                seBasketVolume.Value = 100m;
            }
        }
        #region 辅助计算交易时间
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is manual entry: the frequency resets to 30 and the manual items are shown.
            // Any other index hides them and recomputes with confim set to true, so a missing
            // security or volume raises a message.
            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                spinTWAPFreq.Value = 30;
                lcTwapInterTime.Visibility = clTwapInterSecond.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lcTwapInterTime.Visibility = clTwapInterSecond.Visibility = LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }

        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike the TWAP handler, this one also disables the spinner outside manual mode, so
            // a computed value cannot be edited by hand.
            spinVWAPFreq.Enabled = cbeVwapInterTime.SelectedIndex == 0;
            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                spinVWAPFreq.Value = 30;
                layoutControlItem13.Visibility = clVwapInterSecond.Visibility = LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem13.Visibility = clVwapInterSecond.Visibility = LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }

        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Follows the same pattern as the VWAP handler, with the TWAP+ editors.
            spinTWAPAddFreq.Enabled = cbeTwapAddInterTime.SelectedIndex == 0;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
            {
                spinTWAPAddFreq.Value = 30;
                this.layoutControlItem81.Visibility = clTwapAddInterSecond.Visibility = LayoutVisibility.Always;
            }
            else
            {
                this.layoutControlItem81.Visibility = clTwapAddInterSecond.Visibility = LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }

        public void CalcateInterTime(bool confim = false)
        {
            // Returns at once for basket orders. Otherwise it fills the active page's frequency
            // spinner when that page is in computed mode (index 1). The page is recognised by its
            // caption text, so a caption that matches no case changes nothing.
            if (BasketOrder) return;
            string selectPages = PPLUSStart.SelectedPage.Caption;
            // Without a security no interval can be computed, so a page in computed mode is
            // switched back to manual (index 0). The error box appears only when confim is true.
            if (mTargetSecurity == null)
            {
                if (confim)
                {
                    ShowErrMsg("无效合约");
                }
                switch (selectPages)
                {
                    case "TWAP":
                        if (cbeTwapInterTime.SelectedIndex != 1)
                            return;
                        cbeTwapInterTime.SelectedIndex = 0;
                        break;
                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex != 1)
                            return;
                        cbeVwapInterTime.SelectedIndex = 0;
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex != 1)
                            return;
                        cbeTwapAddInterTime.SelectedIndex = 0;
                        break;
                }
            }
            else
            {
                // The spinner value is truncated to int. A volume of zero or less also forces
                // manual mode, shows the error only when confirmed, and returns without computing.
                int pVolume = (int)spinVolume.Value;
                if (pVolume <= 0)
                {
                    switch (selectPages)
                    {
                        case "TWAP":
                            if (cbeTwapInterTime.SelectedIndex != 1)
                                break;
                            cbeTwapInterTime.SelectedIndex = 0;
                            break;
                        case "VWAP":
                            if (cbeVwapInterTime.SelectedIndex != 1)
                                break;
                            cbeVwapInterTime.SelectedIndex = 0;
                            break;
                        case "TWAP+":
                            if (cbeTwapAddInterTime.SelectedIndex != 1)
                                break;
                            cbeTwapAddInterTime.SelectedIndex = 0;
                            break;
                    }
                    if (confim)
                    {
                        ShowErrMsg("无效数量");
                    }
                    return;
                }
                // Index 0 of rdDirection is treated as buy when the interval is computed.
                bool isbuy = rdDirection.SelectedIndex == 0;
                switch (selectPages)
                {
                    case "TWAP":
                        {
                            if (cbeTwapInterTime.SelectedIndex != 1)
                                break;
                            // Only the TWAP branch maps an unselected price type (-1) to index 0.
                            // cancelRule is false only when the selected suanfaPriceType entry is
                            // ClosingPrice.
                            int index = cbTwapPriceType.SelectedIndex == -1 ? 0 : cbTwapPriceType.SelectedIndex;
                            bool cancelRule = (S05OrderPriceType)suanfaPriceType[index] != S05OrderPriceType.ClosingPrice;
                            int interTime_TWAP = PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPStart.Time, timeTWAPEnd.Time, pVolume, isbuy, cancelRule);
                            spinTWAPFreq.Value = interTime_TWAP;
                        }
                        break;

                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex != 1)
                            break;
                        bool cancelRule2 = (S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex] != S05OrderPriceType.ClosingPrice;
                        int interTime_VWAP = PresenterHelper.CalculateInterTime(mTargetSecurity, timeVWAPStart.Time, timeVWAPEnd.Time, pVolume, isbuy, cancelRule2);
                        spinVWAPFreq.Value = interTime_VWAP;
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex != 1)
                            break;
                        bool cancelRule3 = (S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex] != S05OrderPriceType.ClosingPrice;
                        int interTime_TWAPADD = PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, pVolume, isbuy, cancelRule3);
                        spinTWAPAddFreq.Value = interTime_TWAPADD;
                        break;
                }
            }
        }


        /// <summary>
        /// 计算篮子单
        /// </summary>
        /// <param name="prmkey">ID.Exchangeid</param>
        /// <param name="caption">算法单名称</param> 
        public int GetCalcateInterTime(string prmkey, string caption, int pVolume, bool isbuy)
        {
            // The local mTargetSecurity hides the form's field, so this lookup by the
            // "ID.Exchangeid" key never changes the form's selected security. The fallback value
            // 30 matches the manual default that the interval combo handlers set.
            var mTargetSecurity = PresenterHelper.FindSecurity(prmkey);
            if (mTargetSecurity == null)
            {
                return 30;
            }
            // Returns 30 when the page for the caption is in manual mode or the caption is
            // unknown. Otherwise it computes the interval from that page's start time, end time
            // and price type together with the given volume and direction.
            switch (caption)
            {
                case "TWAP":
                    if (cbeTwapInterTime.SelectedIndex == 1)
                    {
                        bool cancelRule = ((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]) != S05OrderPriceType.ClosingPrice;
                        return PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPStart.Time, timeTWAPEnd.Time, pVolume, isbuy, cancelRule);
                    }
                    else { return 30; }

                case "VWAP":
                    if (cbeVwapInterTime.SelectedIndex == 1)
                    {
                        bool cancelRule = ((S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex]) != S05OrderPriceType.ClosingPrice;
                        return PresenterHelper.CalculateInterTime(mTargetSecurity, timeVWAPStart.Time, timeVWAPEnd.Time, pVolume, isbuy, cancelRule);
                    }
                    else { return 30; }
                case "TWAP+":
                    if (cbeTwapAddInterTime.SelectedIndex == 1)
                    {
                        bool cancelRule = ((S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex]) != S05OrderPriceType.ClosingPrice;
                        return PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, pVolume, isbuy, cancelRule);
                    }
                    else { return 30; }
                default:
                    return 30;
            }
        }

        #endregion
        private void LayoutControlGroup21_CustomDrawCaption(object sender, GroupCaptionCustomDrawEventArgs e)
        {
            // Fills the caption area with AppBackColor and sets Handled so the default caption
            // drawing is skipped.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppBackColor), e.CaptionBounds);
            e.Handled = true;
        }

        private void LayoutControlGroup21_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            // Does the same for the group's content area, so the whole group takes the application
            // background colour.
            e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppBackColor), e.Content);
            e.Handled = true;
        }

        public void ShowErrMsg(string pErrMsg)
        {
            // Shows a modal message box on the calling thread and blocks until it is dismissed.
            MessageBox.Show(pErrMsg);
        }

        public void ShowToast(AppWorkingFlowType type, String msg)
        {
            // BeginInvoke posts the toast without waiting. The toast is placed using this
            // control's Bounds, and the control is then brought to the front.
            this.BeginInvoke(new EventHandler(delegate
            {
                Toast.Show(msg, this.Bounds);
                this.BringToFront();
            }));
        }


        public void OperCombOrderDone()
        {
        }

        public void DisposeGuiDataSource()
        {
        }

        public void FillLkSecuritys(List<AppInstrumentData> data)
        {
            // Replaces the cached lookup list on the UI thread, then reapplies the direction
            // filter to it.
            BeginInvoke(new EventHandler(delegate
            {
                mLkSecuritySrc.Clear();
                mLkSecuritySrc.AddRange(data);
                ApplySecurityLookupSource();
            }));
        }

        private void ApplySecurityLookupSource()
        {
            // A sell (any index other than 0) offers the full cached list. A buy offers only the
            // securities that FilterBuySecurityList keeps for CurrentNodeID.
            IList<AppInstrumentData> finalSecuritys = mLkSecuritySrc;

            //只能买
            if (rdDirection.SelectedIndex == 0)
            {
                finalSecuritys = JxBizRuleHelper.FilterBuySecurityList(mLkSecuritySrc, CurrentNodeID);
            }

            // The as/?? pair passes a List through as it is and calls ToList only for other IList
            // types.
            lueSecurity.InitDataSource(finalSecuritys as List<AppInstrumentData> ?? finalSecuritys.ToList());
        }

        private string GetBasketName(string name)
        {
            // Appends the current time as HHmmss, then limits the result to fewer than 23 bytes,
            // counting a char above 127 as two. For example, a 20-char ASCII name plus "_123456"
            // gives 27 bytes. The loop counts 22 chars before the 23rd reaches 23 and breaks, so
            // the first 22 chars are kept and the time is cut short.
            string miaodong = DateTime.Now.ToString("HHmmss");
            string modify_name = name + "_" + miaodong;
            int length = Encoding.Default.GetBytes(modify_name.ToCharArray()).Length;
            if (length > 23)
            {
                int len = 0;
                int lennum = 0;
                foreach (char v in modify_name.ToCharArray())
                {
                    if (v > 127)
                        len += 2;
                    else
                        len += 1;

                    if (len >= 23)
                    { break; }
                    lennum++;
                }
                modify_name = modify_name.Substring(0, lennum);
            }

            return modify_name;
        }

        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            // A basket order makes one presenter call per item. Both run on the UI thread, since
            // they read the editors and close the form.
            if (BasketOrder)
            {
                // Picks the basket path or the single-stock path from BasketOrder.
                TPOVBasketOrder();
            }
            else
            {
                TPOVStockOrder();
            }
        }

        private void TPOVStockOrder()
        {
            string secId;
            char exId;
            char directionId;
            int target;
            string investors;
            string shareHolderId;
            // CheckValidation supplies the security, exchange, direction, target volume, investor
            // and shareholder. A failed check ends the handler without building an order.
            if (CheckValidation(out secId, out exId, out directionId, out target, out investors, out shareHolderId))
            {
                // Direction '0' is treated as buy. The risk warning appears only for buys whose
                // cached market sets NeedWarnRisk, and any answer other than Yes aborts.
                if (directionId == '0')
                {
                    var market = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                    if (market != null && market.NeedWarnRisk)
                    {
                        var sBuidler = new StringBuilder();
                        sBuidler.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        sBuidler.AppendLine("是否继续该委托？");
                        if (MessageBox.Show(sBuidler.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                // Depth is the combo index plus one, so index 0 gives depth 1. The ratio spinner
                // holds a percentage, so 15 becomes 0.15.
                var depth = cmbTPOVDepth.SelectedIndex + 1;
                var ratio = (double)spinTPOVRatio.Value / 100.0;
                int orderfreq = (int)spinTPOVFreq.Value;

                // Start and end times are left empty for POV. iInterTime comes from the TPOV
                // frequency spinner, and szNode joins the node id and the investor with '|'.
                mEditingOrder = new S05CombOrderData()
                {
                    szSecurityID = secId,
                    iExchangeID = exId,
                    iDirection = directionId,
                    iTarget = target,
                    iDepth = depth,
                    dRatio = ratio,
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = orderfreq,
                    SuanFaMing = "POV",
                    InvestorID = investors,
                    ShareHolderID = shareHolderId,
                    PriceType = 'a',
                    Priority = 'a',
                    VIPType = 'S',
                    OrderType = 'c',
                    szNode = this.CurrentNodeID + "|" + investors

                };
                // The limit type letter follows the combo index: 0 gives 'a' (none), 1 gives 'b'
                // (upper), 2 gives 'c' (lower) and 3 gives 'd' (range). Here the text boxes are
                // read as absolute prices, and a failed parse aborts before anything is sent.
                int selectedType = cmbLimitPriceTypeTPOV.SelectedIndex;
                switch (selectedType)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';
                        break;

                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';//有上限价
                        if (!double.TryParse(txtTPOVUPPrice.Text, out var upPrice1)) { ShowErrMsg("无效价格"); return; }
                        mEditingOrder.dPriceUpperLimit = upPrice1;
                        break;

                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';//有下限价
                        if (!double.TryParse(txtTPOVDOWNPrice.Text, out var downPrice2)) { ShowErrMsg("无效价格"); return; }
                        mEditingOrder.dPriceLowerLimit = downPrice2;
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';//有限价区间
                        if (!double.TryParse(txtTPOVUPPrice.Text, out var upPrice3) || !double.TryParse(txtTPOVDOWNPrice.Text, out var downPrice3)) { ShowErrMsg("无效价格"); return; }
                        mEditingOrder.dPriceUpperLimit = upPrice3;
                        mEditingOrder.dPriceLowerLimit = downPrice3;
                        break;
                }

                string msg;
                // When the odd-lot check returns true, its message is shown with a Yes/No choice,
                // and No aborts the order.
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(investors, secId, exId, target, directionId, out msg, ""))
                {
                    StringBuilder sBuidler = new StringBuilder();
                    sBuidler.AppendLine(msg);
                    sBuidler.AppendLine("是否要继续?");
                    DialogResult ret = MessageBox.Show(sBuidler.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (ret == DialogResult.No)
                    {
                        return;
                    }
                }
                // The status is set to 'P' just before the single presenter call. CloseEvent then
                // closes the view once the order has been handed over.
                mEditingOrder.iStatus = 'P';
                this.presenter.OprtCombOrder(mEditingOrder, SKOperationType.ADD, true);

                if (CloseEvent != null)
                {
                    CloseEvent();
                }
            }
        }

        private void TPOVBasketOrder()
        {
            string investors;
            // The shareholder id stays empty for every basket item.
            string shareHolderId = String.Empty;
            char direction;
            if (!CheckBasketValidation(out direction))
            {
                return;
            }
            // Depth, ratio and frequency are derived the same way as for a single stock and are
            // shared by all items.
            int depth = cmbTPOVDepth.SelectedIndex + 1;
            double ratio = (double)spinTPOVRatio.Value / 100;
            int orderfreq = (int)spinTPOVFreq.Value;

            int limitPriceType = cmbLimitPriceTypeTPOV.SelectedIndex;
            double PriceUpperLimit = 0;
            double PriceLowerLimit = 0;

            // In the basket path the text boxes hold percentages relative to the previous close,
            // and CalcLimitUpAndLowerPrice converts them for each item. A range needs upper >=
            // lower, so 5 and -3 pass while -3 and 5 are rejected.
            switch (limitPriceType)
            {
                case 1:
                    if (!double.TryParse(txtTPOVUPPrice.Text, out PriceUpperLimit)) { ShowErrMsg("无效价格"); return; }
                    break;

                case 2:
                    if (!double.TryParse(txtTPOVDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                    break;
                case 3:
                    if (!double.TryParse(txtTPOVUPPrice.Text, out PriceUpperLimit) || !double.TryParse(txtTPOVDOWNPrice.Text, out PriceLowerLimit)) { ShowErrMsg("无效价格"); return; }
                    if (PriceUpperLimit < PriceLowerLimit)
                    {
                        ShowErrMsg("区间上限应大于区间下限");
                        return;
                    }
                    break;
            }

            // With several investors the investor typed or chosen in cmbInvestors is used, and an
            // empty value aborts. Otherwise the logged-in stock investor is used.
            if (continsMoreInverst)
            {
                investors = cmbInvestors.Text;
                if (string.IsNullOrEmpty(investors))
                {
                    ShowErrMsg("请选择客户号");
                    return;
                }
            }
            else
            {
                investors = Global.LoginedStockInvestorID;
            }            

            //取消单子批量提交，逐笔提交,所以此处提出循环
            int icommondId = TimeToIDUtility.NextTimeID();
            GBasketData data;
            // When TgtBasketName is not in basketSrc, no order is sent, but CloseEvent still fires
            // below.
            if (basketSrc.TryGetValue(TgtBasketName, out data))
            {
                data.BasketItems.ForEach(delegate (GBasketItemData x)
                {                   
                    // Items with zero volume, or whose exchange translates to '0', are skipped
                    // silently.
                    char exId = GetExchangeId(x.ExchangeID);
                    if (x.Volume != 0 && exId != '0')
                    {
                        var comOrder = new S05CombOrderData()
                        {
                            szSecurityID = x.StockID,
                            iExchangeID = exId,
                            iDirection = direction,
                            iDepth = depth,
                            dRatio = ratio,
                            szStartTime = "",
                            szEndTime = "",
                            iInterTime = orderfreq,
                            iCommand = icommondId,
                            SuanFaMing = "POV",
                            InvestorID = investors,
                            ShareHolderID = shareHolderId,
                            PriceType = 'a',
                            Priority = 'a',
                            VIPType = 'S',
                            OrderType = 'c',
                            szBasket = TgtBasketName,//单子生成必须
                            iStatus = 'P',                            
                            szNode = this.CurrentNodeID + "|" + investors,
                        };
                        // iTarget is set before the limit calculation, and
                        // CalcLimitUpAndLowerPrice reads szSecurityID and ExchangeID from the same
                        // order.
                        comOrder.iTarget = GetBasketOrderVol((int)x.Volume, comOrder);
                        AppendOrderUnit(comOrder);

                        char lmtTypeModiyt;
                        double tmpPriceLowerLimit;
                        double tmpPriceUpperLimit;
                        CalcLimitUpAndLowerPrice(comOrder, limitPriceType, PriceLowerLimit, PriceUpperLimit, out lmtTypeModiyt, out tmpPriceLowerLimit, out tmpPriceUpperLimit);

                        comOrder.dPriceUpperLimit = tmpPriceUpperLimit;
                        comOrder.dPriceLowerLimit = tmpPriceLowerLimit;
                        comOrder.cPriceLimitType = lmtTypeModiyt;
                        // Each item is submitted on its own with CACHE_WRITE, in basket order.
                        presenter.OprtCombOrder(comOrder, SKOperationType.ADD, IMvpCommand.CACHE_WRITE);
                    }
                });
            }

            if (CloseEvent != null)
            {
                CloseEvent();
            }
        }
        private void CalcLimitUpAndLowerPrice(S05CombOrderData Order, int lmtType, double PriceLowerLimitTmp, double PriceUpperLimitTmp, out char lmtTypeModiyt, out double PriceLowerLimit, out double PriceUpperLimit)
        {
            // Builds the "ID.Exchange" lookup key from szSecurityID and ExchangeID. Every fallback
            // leaves both prices at 0 with type 'a'.
            string SecurityID = Order.szSecurityID + "." + Order.ExchangeID;
            lmtTypeModiyt = 'a';
            PriceLowerLimit = 0;
            PriceUpperLimit = 0;

            if (lmtType == 0)//无
            {
                lmtTypeModiyt = 'a';
                return;
            }
            var mTargetSecurity = PresenterHelper.FindSecurity(SecurityID);
            if (mTargetSecurity != null)
            {
                if (lmtType == 1)//向上涨跌--换算成上限价
                {
                    double preClose = mTargetSecurity.PreClosePrice;
                    // A missing previous close (zero or less) drops the limit to 'a' instead of
                    // producing a zero price.
                    if (preClose <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    lmtTypeModiyt = 'b';
                    // With a previous close of 10.00, an input of 5 and 2 Digits, this gives 10 *
                    // 1.05 = 10.50.
                    PriceUpperLimit = Math.Round(preClose * (1 + PriceUpperLimitTmp / 100), (int)mTargetSecurity.Digits);
                    return;

                }
                if (lmtType == 2)//向下
                {
                    double preClose = mTargetSecurity.PreClosePrice;
                    if (preClose <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    lmtTypeModiyt = 'c';
                    // Uses the same formula as the upper limit, so the lower bound is normally
                    // entered as a negative percent: 10.00 with -3 gives 9.70.
                    PriceLowerLimit = Math.Round(preClose * (1 + PriceLowerLimitTmp / 100), (int)mTargetSecurity.Digits);
                    return;
                }
                if (lmtType == 3)//区间
                {
                    double preClose = mTargetSecurity.PreClosePrice;
                    if (preClose <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    lmtTypeModiyt = 'd';
                    PriceUpperLimit = Math.Round(preClose * (1 + PriceUpperLimitTmp / 100), (int)mTargetSecurity.Digits);
                    // Both bounds come from one previous close. For example, 10.00 with 5 and -3
                    // gives 10.50 and 9.70.
                    PriceLowerLimit = Math.Round(preClose * (1 + PriceLowerLimitTmp / 100), (int)mTargetSecurity.Digits);
                    return;
                }
            }
            else
            {
                // An unknown security also falls back to type 'a' with no limit prices.
                lmtTypeModiyt = 'a';
                return;
            }
        }

        private int GetBasketOrderVol(int vol, S05CombOrderData data)
        {
            int voltmp = -1;
            double radio = -1;

            // Under Share the item's volume is multiplied by the copies, so 200 with 3 copies
            // gives 600. Under Volume every item gets the same spinner quantity.
            switch (TgtOrderPolicyType)
            {
                //份数
                case BasketTradePolicyType.Share:
                    voltmp = (int)seBasketVolume.Value;
                    return vol * voltmp;
                //数量
                case BasketTradePolicyType.Volume:
                    voltmp = (int)seBasketVolume.Value;
                    return voltmp;
                //比例
                case BasketTradePolicyType.Ratio:
                case BasketTradePolicyType.Ratio_lowest:
                    radio = (double)seRadio.Value / 100.0;
                    // A 100% sell returns the full volume without rounding, so an odd lot such as
                    // 150 stays 150.
                    if (radio == 1 && data.iDirection == '1')
                    {
                        return (int)(vol * radio);
                    }
                    // Other ratios are rounded down to a multiple of the larger of the minimum buy
                    // volume and the buy unit, with 100 as the default. For example, 1234 at 50%
                    // gives 617, then 617 / 100 * 100 = 600.
                    double volRadio = vol * radio;
                    int minvol = 100;

                    AppInstrumentData instrumentData = PresenterHelper.FindSecurity(data.szSecurityID + "." + data.ExchangeID);
                    if (instrumentData != null)
                    {
                        minvol = Math.Max(instrumentData.MinLimitOrderBuyVolume, instrumentData.OrderBuyUnit);
                    }

                    return (int)volRadio / minvol * minvol;
            }
            // Any other policy type gives a target of 0.
            return 0;
        }



        public char GetExchangeId(String ExchangeID)
        {
            // Translates the exchange string through the "ToraExchangeId" enum table. The basket
            // loop treats a result of '0' as unusable.
            return EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
        }

        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            int MinMarketOrderSellVolue = 0;
            int MinMarketOrderBuyVolume = 0;
            int MarketBuyTradingUnit = 0;
            int MarketSellTradingUnit = 0;
            // Copies the presenter's minimum market volumes and trading units for this security
            // and exchange onto the order.
            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID,
                out MinMarketOrderSellVolue, out MinMarketOrderBuyVolume, out MarketBuyTradingUnit, out MarketSellTradingUnit);
            comOrder.MinMarketOrderBuyVolume = MinMarketOrderBuyVolume;
            comOrder.MinMarketOrderSellVolume = MinMarketOrderSellVolue;
            comOrder.MarketBuyTradingUnit = MarketBuyTradingUnit;
            comOrder.MarketSellTradingUnit = MarketSellTradingUnit;
        }

        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            // Routes TWAP the same way that PlaceTPOVOrderBtn_Click routes POV, by BasketOrder.
            if (BasketOrder)
            {
                TWAPBasketOrder();
            }
            else
            {
                TWAPStockOrder();
            }
        }

    }
}
