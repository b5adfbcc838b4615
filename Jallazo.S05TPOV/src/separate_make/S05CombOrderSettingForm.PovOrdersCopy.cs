/*
 * Turns the editor values into algorithmic order records and passes them to
 * presenter.OprtCombOrder, and keeps the basket list and the TWAP, VWAP and TWAP+ interval editors
 * up to date. A POV click branches on BasketOrder. The single-stock path validates one security,
 * builds mEditingOrder with absolute price limits and submits it. The basket path walks the basket
 * named by TgtBasketName in basketSrc and runs an equity check on each item. For each item that
 * passes, it turns percentage limits into prices from the previous close, fills order units and
 * submits. Work triggered from other threads reaches the editors through Invoke or BeginInvoke,
 * and both paths raise CloseEvent after they submit.
 */
using But.RIT.MAU.Helper;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Enums;
using Jallazo.Common.MetaData;
using Jallazo.Common.ModuleInterface;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework.BlockTrading;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Helper;
using Jallazo.Framework.SharedControls;
using Jallazo.Framework.SharedControls.Basket;
using Jallazo.ModuleDev.Palette;
using Jallazo.Models.Enums;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : XtraUserControl, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        #region event

        /// <summary>
        /// Ignores which editor changed. The same tooltip text is rebuilt and set on the three
        /// delay labels each time. The text says that stocks go in groups of 50, with each group
        /// starting one second after the previous one.
        /// </summary>
        private void Delay_EditValueChanged(object sender, EventArgs e)
        {
            StringBuilder tip = new StringBuilder();
            tip.AppendLine("50只股票为一组，依次后推1秒");
            tip.AppendLine("避免同一时间触发，确保交易平滑执行");
            lbl_Twap_Delay.ToolTip = lbl_Vwap_Delay.ToolTip = lbl_TwapAdd_Delay.ToolTip = tip.ToString();
        }

        /// <summary>
        /// Only the first line uses spt.Value. The example start and end times for the first three
        /// stocks are fixed text and do not follow the value. Each AppendLine adds a line break, so
        /// the result is a multi-line message.
        /// </summary>
        public string GetDelayInfoMessgae(SpinEdit spt)
        {
            StringBuilder info = new StringBuilder();
            info.AppendLine(string.Format("时间间隔相同的一篮子算法单，开始时间13：25：00，结束时间14：25：00，如果依次后推{0}秒，则", spt.Value));
            info.AppendLine("第一支票的开始时间为 13：25：00，结束时间14：25：00；");
            info.AppendLine("第二支票的开始时间为 13：25：01，结束时间14：25：01；");
            info.AppendLine("第三支票的开始时间为 13：25：02，结束时间14：25：02；");
            info.AppendLine("避免同一时间触发，确保交易平滑执行");
            return info.ToString();
        }

        private void BtnManage_MouseClick(object sender, MouseEventArgs e)
        {
            // Any answer other than OK cancels before a handler is attached or a message is sent.
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "全局篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // The handler captures editingId and compares it with the guid of the reply, so the
            // reply can be matched to this request.
            var editingId = new System.Guid();
            // The variable is assigned null first so that the lambda below can refer to itself
            // when it unsubscribes. C# requires a local to be definitely assigned before a lambda
            // captures it.
            HandleCrossDllMessage rspSltBasket = null;
            rspSltBasket = (CrossDllMessage rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.CrossDllMessageType_NotifyImportGBasket)
                {
                    if ((rstMsg as NtfyImportGBasketMsg).guid == editingId)
                    {
                        // LoadBasketContent changes basketSrc and the combo editor, so it runs on
                        // the control's thread through a blocking Invoke.
                        this.Invoke(new EventHandler((x, s) =>
                        {
                            LoadBasketContent();
                        }));
                    }
                    // The handler detaches on the first import notification, whether or not the
                    // guid matched. Messages of other types leave it attached.
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            };

            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            // The request is built with the SltBasket type. The handler above waits for a
            // NotifyImportGBasket reply carrying the same id.
            var mMessageJump = new NtfyImportGBasketMsg(CrossDllMessageType.CrossDllMessageType_SltBasket, editingId);
            CrossDllMessageHandler.Instance.SendMessage(mMessageJump);
        }


        /// <summary>
        /// 刷新一篮子列表
        /// </summary>
        private void LoadBasketContent()
        {
            // Rebuilds basketSrc from scratch. The position basket goes in first, then the local
            // baskets. The indexer lets a later basket with the same name replace an earlier one.
            basketSrc.Clear();
            List<String> basketMmnms = new List<string>();//如果没有一篮子，则自动选择我的持仓
            // Both presenter calls pass true. A null result from either call is handled separately
            // below.
            var posBasket = presenter.GenStockPositionBasket(true);
            if (posBasket != null)
            {
                basketSrc[posBasket.BasketName] = posBasket;
            }
            else
            {
                // With no position basket, an empty placeholder under this name still gives the
                // first combo entry a matching basketSrc key.
                basketSrc.Add("我的持仓", new GBasketData("我的持仓"));
            }
            // The combo list always starts with this name, whatever the position basket reports as
            // its BasketName.
            basketMmnms.Add("我的持仓");
            var localBasketList = presenter.GetExistingBaskets(true);
            if (localBasketList != null)
            {
                var localBaskets = localBasketList.ToArray();
                foreach (GBasketData bkt in localBaskets)
                {
                    // basketMmnms is a list, so a duplicate name shows twice in the combo.
                    // basketSrc keeps only the last basket with that name.
                    basketSrc[bkt.BasketName] = bkt;
                    basketMmnms.Add(bkt.BasketName);
                }
            }
            // BeginUpdate and EndUpdate batch the clear and the adds, so the editor redraws only
            // once.
            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            basketMmnms.ForEach(x =>
                {
                    cbeBaskets.Properties.Items.Add(x);
                });
            cbeBaskets.Properties.EndUpdate();
            // Index 0 is selected only if at least one presenter call returned a value. If both
            // returned null, the earlier selection stays in place.
            if (posBasket != null || localBasketList != null)
            {
                cbeBaskets.SelectedIndex = 0;
            }
        }

        private void UpdateInputControl()
        {
            // Index 0 counts whole baskets, with a default of 1. Every other index is a per-stock
            // quantity, with a default of 100. Changing the policy always resets the typed value.
            switch (cbeBasketOrderPolicy.SelectedIndex)
            {
                case 0:
                    lciBasketVol.Text = "篮子份数";
                    seBasketVolume.Value = 1;
                    break;
                case 1:
                    lciBasketVol.Text = "每股数量";
                    seBasketVolume.Value = 100;
                    break;
                default:
                    lciBasketVol.Text = "每股数量";
                    seBasketVolume.Value = 100;
                   break;
            }
        }


        #region 算法单相关事件
        private void CbeTwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is manual mode. It restores the 30-second default and shows the interval
            // editors. Any other index hides them and calls CalcateInterTime(true), which fills
            // the interval or, when the input is invalid, shows an error and switches back to
            // index 0. Unlike the VWAP and TWAP+ handlers, this one leaves spinTWAPFreq.Enabled
            // unchanged.
            if (cbeTwapInterTime.SelectedIndex == 0)
            {
                spinTWAPFreq.Value = 30;//值置为默认30秒
                lcTwapInterTime.Visibility = clTwapInterSecond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            }
            else
            {
                lcTwapInterTime.Visibility = clTwapInterSecond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }
        private void CbeVwapInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The interval spin can be edited only in manual mode (index 0). An automatic interval
            // is written into it by CalcateInterTime.
            spinVWAPFreq.Enabled = cbeVwapInterTime.SelectedIndex == 0;
            if (cbeVwapInterTime.SelectedIndex == 0)
            {
                spinVWAPFreq.Value = 30;
                layoutControlItem13.Visibility = clVwapInterSecond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem13.Visibility = clVwapInterSecond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }

        private void CbeTwapAddInterTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This mirrors the VWAP handler for the TWAP+ page. It enables the spin only at index
            // 0 and recomputes at any other index.
            spinTWAPAddFreq.Enabled = cbeTwapAddInterTime.SelectedIndex == 0;
            if (cbeTwapAddInterTime.SelectedIndex == 0)
            {
                spinTWAPAddFreq.Value = 30;
                layoutControlItem81.Visibility = clTwapAddInterSecond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem81.Visibility = clTwapAddInterSecond.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                CalcateInterTime(true);
            }
        }

        /// <summary>
        ///计算时间间隔
        /// </summary>
        public void CalcateInterTime(bool confim = false)
        {
            // In basket mode this does nothing, and the interval editors keep their current
            // values.
            if (BasketOrder)
            { return; }
            // The caption of the selected page picks which set of editors to use. Only the exact
            // captions "TWAP", "VWAP" and "TWAP+" match; on any other page nothing is computed.
            string iden = PPLUSStart.SelectedPage.Caption;
            // With no target security, automatic mode (index 1) is set back to 0. That fires the
            // selector handler, which restores 30 seconds and does not call back here, so there is
            // no recursion. The message appears only when confim is true, that is, from the
            // selectors and not from silent calls.
            if (mTargetSecurity == null)
            {
                if (confim)
                {
                    ShowErrMsg("无效合约");
                }
                switch (iden)
                {
                    case "TWAP":
                        if (cbeTwapInterTime.SelectedIndex == 1)
                        {
                            cbeTwapInterTime.SelectedIndex = 0;
                        }
                        break;
                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex == 1)
                        {
                            cbeVwapInterTime.SelectedIndex = 0;
                        }
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex == 1)
                        {
                            cbeTwapAddInterTime.SelectedIndex = 0;
                        }
                        break;
                    default: break;
                }
                return;
            }
            // The decimal is truncated to int. A quantity of 0 or less reverts to manual mode just
            // like a missing security. Here the error is shown after the revert, not before it.
            int volume = (int)spinVolume.Value;
            if (volume <= 0)
            {

                switch (iden)
                {
                    case "TWAP":

                        if (cbeTwapInterTime.SelectedIndex == 1)
                        {
                            cbeTwapInterTime.SelectedIndex = 0;
                        }
                        break;
                    case "VWAP":
                        if (cbeVwapInterTime.SelectedIndex == 1)
                        {
                            cbeVwapInterTime.SelectedIndex = 0;
                        }
                        break;
                    case "TWAP+":
                        if (cbeTwapAddInterTime.SelectedIndex == 1)
                        {
                            cbeTwapAddInterTime.SelectedIndex = 0;
                        }
                        break;
                    default: break;
                }
                if (confim)
                {
                    ShowErrMsg("无效数量");
                }
                return;
            }
            // Index 0 of the direction radio group is passed to the interval calculation as a buy.
            bool isbuy = rdDirection.SelectedIndex == 0 ? true : false;
            switch (iden)
            {
                case "TWAP":
                    if (cbeTwapInterTime.SelectedIndex == 1)
                    {
                        // Only the TWAP branch turns an unselected price type (-1) into index 0.
                        // IsAlgV1 is true for every price type except CJJ.
                        // PresenterHelper.CalculateInterTime gets the page's start and end time,
                        // the volume and the direction, and its result goes straight into the
                        // spin.
                        var index = cbTwapPriceType.SelectedIndex == -1 ? 0 : cbTwapPriceType.SelectedIndex;
                        bool IsAlgV1 = ((S05OrderPriceType)suanfaPriceType[index]) != S05OrderPriceType.CJJ ? true : false;
                        var interval = PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPStart.Time, timeTWAPEnd.Time, volume, isbuy, IsAlgV1);
                        spinTWAPFreq.Value = interval;
                    }
                    break;
                case "VWAP":
                    if (cbeVwapInterTime.SelectedIndex == 1)
                    {
                        bool IsAlgV1 = (S05OrderPriceType)(suanfaPriceType[cbVWAPPriceType.SelectedIndex]) != S05OrderPriceType.CJJ ? true : false;
                        var interval = PresenterHelper.CalculateInterTime(mTargetSecurity, timeVWAPStart.Time, timeVWAPEnd.Time, volume, isbuy, IsAlgV1);
                        spinVWAPFreq.Value = interval;
                    }
                    break;
                case "TWAP+":
                    if (cbeTwapAddInterTime.SelectedIndex == 1)
                    {
                        bool IsAlgV1 = ((S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex]) != S05OrderPriceType.CJJ ? true : false;
                        var interval = PresenterHelper.CalculateInterTime(mTargetSecurity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, volume, isbuy, IsAlgV1);
                        spinTWAPAddFreq.Value = interval;
                    }
                    break;
                default: break;
            }
        }

        /// <summary>
        ///计算时间间隔 AnyOneTrade
        /// </summary>
        public int GetCalcateInterTime(string prmkey, string caption, int pVolume, bool isbuy)
        {
            // Unlike CalcateInterTime, this takes the security key, the caption, the volume and
            // the direction as arguments. It still reads the current page's mode selector, time
            // editors and price-type editors.
            var mSecuity = PresenterHelper.FindSecurity(prmkey);

            if (mSecuity == null)
            {
                // 30 is the fallback whenever the key is not found, the mode is manual, or the
                // caption does not match. This is the same default that the selectors restore.
                return 30;
            }
            switch (caption)
            {
                case "TWAP":
                    if (cbeTwapInterTime.SelectedIndex == 1)
                    {
                        bool IsAlgV1 = ((S05OrderPriceType)suanfaPriceType[cbTwapPriceType.SelectedIndex]) != S05OrderPriceType.CJJ ? true : false;
                        return PresenterHelper.CalculateInterTime(mSecuity, timeTWAPStart.Time, timeTWAPEnd.Time, pVolume, isbuy, IsAlgV1);
                    }
                    break;
                case "VWAP":
                    if (cbeVwapInterTime.SelectedIndex == 1)
                    {
                        bool IsAlgV1 = ((S05OrderPriceType)suanfaPriceType[cbVWAPPriceType.SelectedIndex]) != S05OrderPriceType.CJJ ? true : false;
                        return PresenterHelper.CalculateInterTime(mSecuity, timeVWAPStart.Time, timeVWAPEnd.Time, pVolume, isbuy, IsAlgV1);
                    }
                    break;
                case "TWAP+":
                    if (cbeTwapAddInterTime.SelectedIndex == 1)
                    {
                        bool IsAlgV1 = ((S05OrderPriceType)suanfaPriceType[cbTwapAddPriceType.SelectedIndex]) != S05OrderPriceType.CJJ ? true : false;
                        return PresenterHelper.CalculateInterTime(mSecuity, timeTWAPAddStart.Time, timeTWAPAddEnd.Time, pVolume, isbuy, IsAlgV1);
                    }
                    break;
                default: break;
            }
            return 30;
        }
        #endregion

        #region layout controlGroup event
        private void LayoutControlGroup21_CustomDrawCaption(object sender, GroupCaptionCustomDrawEventArgs e)
        {
            // 参加人 标题背景色
            e.Graphics.FillRectangle(new System.Drawing.SolidBrush(AppConstantString.AppBackColor), e.CaptionBounds);
            // Setting Handled to true stops the default caption painting, so only the filled
            // rectangle shows.
            e.Handled = true;

        }

        private void LayoutControlGroup21_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
        {
            //参加人 背景色
            e.Graphics.FillRectangle(new System.Drawing.SolidBrush(AppConstantString.AppBackColor), e.Content);
            // As with the caption, Handled stops the layout group from drawing its own background
            // over the fill.
            e.Handled = true;
        }
        #endregion
        #endregion

        #region function
        public void ShowErrMsg(string pErrMsg)
        {
            MessageBox.Show(pErrMsg);
        }

        public void ShowToast(AppWorkingFlowType type, string msg)
        {
            // BeginInvoke queues the toast and returns at once, so callers on any thread do not
            // wait. The type argument is not used.
            this.BeginInvoke(new EventHandler((e, s) =>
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
            // The update runs later on the control's thread. The data list is read only when the
            // queued delegate runs. mLkSecuritySrc is refilled in place before the lookup is
            // rebound to it.
            this.BeginInvoke(new EventHandler((e, s) =>
            {
                mLkSecuritySrc.Clear();
                mLkSecuritySrc.AddRange(data);
                lueSecurity.InitDataSource(mLkSecuritySrc);
            }));
        }

        private string GetBasketName(string name)
        {
            // Appends the current time as HHmmss, so names made within the same second are
            // identical.
            string date2 = DateTime.Now.ToString("HHmmss");
            string basketNm = name + "_" + date2;
            // If the Encoding.Default bytes exceed 23, the loop cuts the string, counting each
            // character above 127 as 2 and all others as 1. It stops before the character that
            // brings the count to 23. Example: a 17-letter ASCII name gives 24 characters, the
            // 23rd reaches 23, and the name becomes its first 22 characters, losing the last two
            // digits of the time.
            if (Encoding.Default.GetBytes(basketNm.ToCharArray()).Length > 23)
            {
                int subIndex = 0, length = 0;
                foreach (char item in basketNm)
                {
                    if (item > 127)
                    {
                        subIndex += 2;
                    }
                    else
                    {
                        subIndex++;
                    }
                    if (subIndex >= 23)
                    {
                        break;
                    }
                    length++;
                }
                basketNm = basketNm.Substring(0, length);
            }
            return basketNm;
        }
        #endregion
        #region POV former
        private void PlaceTPOVOrderBtn_Click(object sender, EventArgs e)
        {
            if (BasketOrder)
            {
                // Basket submission runs on the UI thread, since it reads the editors and closes
                // the form.
                TPOVBasketOrder();
            }
            else
            {
                TPOVStockOrder();
            }
        }

        private void TPOVStockOrder()
        {
            // CheckValidation supplies every identifier used below. When it returns false, nothing
            // is built or sent and the window stays open.
            if (CheckValidation(out var instrID, out var exID, out var OrderDirect, out var nOfficesTarget, out var InvestorsID, out var shareholderID))
            {
                // The risk prompt applies only to direction '0', and only when the cached market
                // for the security sets NeedWarnRisk. Any answer other than Yes stops the order.
                if (OrderDirect == '0')
                {
                    var market = PresenterHelper.FindCacheMarket(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId, true);
                    if (market != null && market.NeedWarnRisk)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                        sb.AppendLine("是否继续该委托？");
                        DialogResult result = MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        if (result != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }
                //构造一个委托实体的实例，参数根据界面配置
                int depth1 = cmbTPOVDepth.SelectedIndex + 1; //深度 [ 1 - 5 ]
                // The spin holds a percentage. For example, 25 becomes a ratio of 0.25.
                double ratio1 = (double)spinTPOVRatio.Value / 100;  //比例

                int orderFreq = (int)spinTPOVFreq.Value;  //报单频率

                // mEditingOrder is replaced on every submission. The fixed character codes and
                // empty times are set here rather than read from the editors.
                mEditingOrder = new S05CombOrderData
                {
                    szSecurityID = instrID,
                    iExchangeID = exID,
                    iDirection = OrderDirect,
                    iTarget = nOfficesTarget,
                    iDepth = depth1,
                    dRatio = ratio1,
                    szStartTime = "",
                    szEndTime = "",
                    iInterTime = orderFreq,//秒
                    SuanFaMing = "POV",//算法名称
                    //下面的字段不用界面设置，初始化好就行
                    InvestorID = InvestorsID,
                    ShareHolderID = shareholderID,
                    PriceType = 'a',//价格类型
                    Priority = 'a',//报单优先级
                    VIPType = 'S',//客户类型
                    OrderType = 'c'
                };

                //限价选项
                int lmtType = cmbLimitPriceTypeTPOV.SelectedIndex;
                // Limit indexes 0 to 3 map to 'a' to 'd'. For index 0 and the default, no price is
                // set. A price that fails to parse shows an error and returns before submission,
                // leaving the window open.
                switch (lmtType)
                {
                    case 0:
                        mEditingOrder.cPriceLimitType = 'a';
                        break;
                    case 1:
                        mEditingOrder.cPriceLimitType = 'b';
                        // The typed text must parse as a number. The single-stock path
                        // sends the typed values as absolute prices, without converting them from
                        // percentages.
                        if (!double.TryParse(txtTPOVUPPrice.Text, out var upPrice1)) { ShowErrMsg("无效价格"); return; }
                        mEditingOrder.dPriceUpperLimit = upPrice1;
                        break;
                    case 2:
                        mEditingOrder.cPriceLimitType = 'c';
                        if (!double.TryParse(txtTPOVDOWNPrice.Text, out var downPrice2)) { ShowErrMsg("无效价格"); return; }
                        mEditingOrder.dPriceLowerLimit = downPrice2;
                        break;
                    case 3:
                        mEditingOrder.cPriceLimitType = 'd';
                        if (!double.TryParse(txtTPOVUPPrice.Text, out var upPrice3) || !double.TryParse(txtTPOVDOWNPrice.Text, out var downPrice3)) { ShowErrMsg("无效价格"); return; }
                        mEditingOrder.dPriceUpperLimit = upPrice3;
                        mEditingOrder.dPriceLowerLimit = downPrice3;
                        break;
                    default: break;
                }

                //交易限制检查：卖出时大小额零股检查
                if (OrderOddLotCheckPresenter.Instance.SellOrderCheckConfimed(InvestorsID, instrID, exID, nOfficesTarget, OrderDirect, out var msg, "算法交易"))
                {
                    StringBuilder tip = new StringBuilder();
                    tip.AppendLine(msg);
                    tip.AppendLine("是否要继续?");
                    DialogResult result = MessageBox.Show(tip.ToString(), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                // The status is set just before the order goes to the presenter. This path passes
                // true as the third argument, while the basket path leaves it out.
                mEditingOrder.iStatus = 'P';
                presenter.OprtCombOrder(mEditingOrder, SKOperationType.OmNew, true);
                //关闭窗口进程
                CloseEvent?.Invoke();
            }
        }

        private void TPOVBasketOrder()
        {
            string InvestorsID;
            // CheckBasketValidation supplies the direction. When it returns false, nothing is
            // sent.
            if (CheckBasketValidation(out var directionId))
            {
                //构造一个委托实体的实例，参数根据界面配置
                var depth = cmbTPOVDepth.SelectedIndex + 1; //深度 [ 1 - 5 ]
                var ratio = (double)spinTPOVRatio.Value / 100;  //比例
                var orderFreq = (int)spinTPOVFreq.Value;  //报单频率
                var limitPriceType = cmbLimitPriceTypeTPOV.SelectedIndex; //限价选项
                double PriceUpperLimit = 0;//区间上限
                double PriceLowerLimit = 0;//区间下限
                // Here the typed limits are percentages, which CalcLimitUpAndLowerPrice later
                // turns into prices for each item. Index 3 also rejects an upper bound below the
                // lower one; equal bounds pass. For an unused bound the value stays 0.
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
                    default: break;
                }
                // When continsMoreInverst is set, the investor comes from the combo text and must
                // not be empty. Otherwise the logged-in stock investor is used.
                if (continsMoreInverst)
                {
                    InvestorsID = cmbInvestors.Text;
                    if (string.IsNullOrEmpty(InvestorsID))
                    {
                        ShowErrMsg("请选择客户号");
                        return;
                    }
                }
                else
                {
                    InvestorsID = Global.LoginedStockInvestorID;
                }
                // One id from NextTimeID is shared by every order built from this basket. If
                // TgtBasketName is not in basketSrc, no order is sent but CloseEvent still fires.
                int tmp_icommondId = TimeToIDUtility.NextTimeID();
                //篮子遍历
                if (basketSrc.TryGetValue(TgtBasketName, out var basket))
                {
                    // Each item goes through the equity check on its own. An item whose holding or
                    // buying check fails is skipped by the return inside the lambda. The rest of the
                    // basket is still submitted, and the window still closes afterwards.
                    basket.BasketItems.ForEach(data =>
                    {
                        #region equity checked

                        // The check uses the investor, the item's security and exchange, the
                        // direction as uint, and the item's Qty. Only BSlotReadyState.Success lets
                        // the item go on.
                        var cMessage = new CCPGCheckCanOrderSecurityQtyMsg(InvestorsID, data.SecurityId, data.ExchangeId, (uint)directionId);
                        BasketTradePreliminaryCheckHelper.Instance.EquityCheck(cMessage, data.Qty, out var res);
                        if (res != BSlotReadyState.Success)
                        {
                            return;
                        }

                        #endregion

                        // The builder gets the shared id, the basket name and the logged-in
                        // investor. Its callback does nothing. The exchange string becomes a char
                        // through GetExchangeId, and the shareholder is left empty.
                        var combOrderData = CombAlgOrderParser.BasketSetDataBuilder(new S05CombOrderData()
                        {
                            szSecurityID = data.SecurityId,
                            iExchangeID = GetExchangeId(data.ExchangeId),
                            iDirection = directionId.ToDispCharValue(),
                            iTarget = TgtOrderPolicyType.ToDispCharValue(),
                            iDepth = depth,
                            dRatio = ratio,
                            szStartTime = "",
                            szEndTime = "",
                            iInterTime = orderFreq,//秒
                            SuanFaMing = "TPOV",//算法名称
                            //下面的字段不用界面设置，初始化好就行
                            InvestorID = InvestorsID,
                            ShareHolderID = "",
                            PriceType = 'a',//价格类型
                            Priority = 'a',//报单优先级
                            VIPType = 'S',//客户类型
                            OrderType = 'c'
                        }, tmp_icommondId, TgtBasketName, Global.LoginedStockInvestorID, ss => { });

                        // For any limit other than 0, the percentages become prices for this item.
                        // If the security or its previous close is not available, the helper
                        // returns 'a' with zero bounds, so that item has no limit.
                        if (limitPriceType != 0)
                        {
                            CalcLimitUpAndLowerPrice(combOrderData, limitPriceType, PriceLowerLimit, PriceUpperLimit,
                                out var lmtTypeChar, out double lmtLower, out double lmtUp);
                            combOrderData.cPriceLimitType = lmtTypeChar;
                            combOrderData.dPriceLowerLimit = lmtLower;
                            combOrderData.dPriceUpperLimit = lmtUp;
                        }
                        // The order units are filled before submission, so each order carries the
                        // units of its own security.
                        AppendOrderUnit(combOrderData);
                        
                        presenter.OprtCombOrder(combOrderData, SKOperationType.OmNew);
                    });
                }
                //关闭窗口进程
                CloseEvent?.Invoke();
            }
        }

        private void CalcLimitUpAndLowerPrice(S05CombOrderData Order, int lmtType,
            double PriceLowerLimitTmp, double PriceUpperLimitTmp,
            out char lmtTypeModiyt, out double PriceLowerLimit, out double PriceUpperLimit)
        {
            // The security key is built as "szSecurityID.ExchangeID". It is used both here and in
            // GetBasketOrderVol.
            string instrID = Order.szSecurityID + "." + Order.ExchangeID;
            lmtTypeModiyt = 'a';
            PriceLowerLimit = 0;
            PriceUpperLimit = 0;
            if (lmtType == 0)
            {
                lmtTypeModiyt = 'a';
                return;
            }
            var smitherSecurity = PresenterHelper.FindSecurity(instrID);
            if (smitherSecurity != null)
            {
                // Each bound is PreClosePrice × (1 + percent/100), rounded to the security's
                // Digits. Example: a previous close of 10.00 with an upper bound of 5 gives 10.50.
                // The lower bound uses the same formula, so a lower bound of -3 gives 9.70, while
                // a positive value would put it above the close.
                if (lmtType == 1)
                {
                    var PreClosePrice = smitherSecurity.PreClosePrice;//昨收价
                    // A previous close of zero or below falls back to 'a' with both bounds at 0,
                    // so no limit is applied.
                    if (PreClosePrice <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    lmtTypeModiyt = 'b';
                    PriceUpperLimit = Math.Round(PreClosePrice * (1 + PriceUpperLimitTmp / 100), smitherSecurity.Digits);
                }
                else if (lmtType == 2)
                {
                    var PreClosePrice = smitherSecurity.PreClosePrice;
                    if (PreClosePrice <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    lmtTypeModiyt = 'c';
                    PriceLowerLimit = Math.Round(PreClosePrice * (1 + PriceLowerLimitTmp / 100), smitherSecurity.Digits);
                }
                else if (lmtType == 3)
                {
                    var PreClosePrice = smitherSecurity.PreClosePrice;
                    if (PreClosePrice <= 0)
                    {
                        lmtTypeModiyt = 'a';
                        return;
                    }
                    lmtTypeModiyt = 'd';
                    PriceUpperLimit = Math.Round(PreClosePrice * (1 + PriceUpperLimitTmp / 100), smitherSecurity.Digits);
                    PriceLowerLimit = Math.Round(PreClosePrice * (1 + PriceLowerLimitTmp / 100), smitherSecurity.Digits);
                }
            }
            else
            {
                // If the security is not found, the same fallback applies: type 'a' and zero
                // bounds.
                lmtTypeModiyt = 'a';
                return;
            }

        }

        private int GetBasketOrderVol(int vol, S05CombOrderData data)
        {
            int gfs = -1;
            double tiaojian = -1;
            switch (TgtOrderPolicyType)
            {
                // BasketCount multiplies the item volume by the number of baskets. For example,
                // 300 × 2 gives 600. Vol ignores vol and returns the typed per-stock amount.
                case BasketTradePolicyType.BasketCount:
                    gfs = (int)seBasketVolume.Value;
                    return vol * gfs;
                case BasketTradePolicyType.Vol:
                    gfs = (int)seBasketVolume.Value;
                    return gfs;
                case BasketTradePolicyType.RatioAlive:
                case BasketTradePolicyType.RatioReal:
                    // The two ratio policies apply seRadio as a fraction. At exactly 100% with
                    // direction '1', the volume is returned without rounding to a lot.
                    tiaojian = (double)seRadio.Value / 100;
                    if (tiaojian == 1 && data.iDirection == '1')
                    {
                        return (int)(vol * tiaojian);
                    }
                    var vol2 = (vol * tiaojian);
                    //取最小报单单位
                    var tmp = 100;
                    var _SmitherSecurity = PresenterHelper.FindSecurity(data.szSecurityID + "." + data.ExchangeID);
                    if (_SmitherSecurity != null)
                    {
                        tmp = Math.Max(_SmitherSecurity.MinLimitOrderBuyVolume, _SmitherSecurity.OrderBuyUnit);
                    }
                    // Otherwise the result is rounded down to a multiple of the larger of
                    // MinLimitOrderBuyVolume and OrderBuyUnit, or 100 if the security is not
                    // found. Example: vol 1234 at 50% gives 617, which becomes 600 with a unit of
                    // 100.
                    return (((int)vol2) / tmp) * tmp;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// 交易所代码char转换
        /// </summary>
        /// <param name="ExchangeID">字符交易所代码 </param>
        /// <returns></returns>
        public char GetExchangeId(string ExchangeID)
        {
            // Looks the string code up in the "ToraExchangeId" table of EnumTranslateHelper and
            // returns the matching char.
            return EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ExchangeID);
        }
        #endregion
        #region TWAP start
        private void AppendOrderUnit(S05CombOrderData comOrder)
        {
            var minsellVol = 0;//限价卖出最小报单单位,限价卖出数量等于这个数量或是这个数整数(零股最小报单单位也使用此字段)
            var minbuyVol = 0;//限价买入最小报单单位,限价买入数量等于这个数量或是这个数整数
            var tbuyVol = 0;//交易买入最小报单单位,市价买入数量等于这个数量或是这个数整数
            var tsellbuyVol = 0;//交易卖出报单单位,市价交易卖出数量等于这个数量或是这个数整数
            //获取最小及交易买入卖出单位
            OrderOddLotCheckPresenter.Instance.GetOrderUnit(comOrder.szSecurityID, comOrder.iExchangeID,
                out minsellVol, out minbuyVol, out tbuyVol, out tsellbuyVol);

            comOrder.MinMarketOrderBuyVolume = minbuyVol;
            comOrder.MinMarketOrderSellVolume = minsellVol;
            comOrder.MarketBuyTradingUnit = tbuyVol;
            comOrder.MarketSellTradingUnit = tsellbuyVol;
        }

        private void PlaceTWAPOrderBtn_Click(object sender, EventArgs e)
        {
            // This uses the same BasketOrder dispatch as the POV button. Basket mode sends the
            // whole basket and single mode sends one security.
            if (BasketOrder)
            {
                TWAPBasketOrder();
            }
            else
            {
                TWAPStockOrder();
            }
        }
        #endregion
    }
}
