/*
 * Event handlers for a combined order-settings panel that keep its algorithm editors (TWAP,
 * TWAP-add, VWAP, iceberg), basket-order controls and trading-node selector consistent with each
 * other. Most handlers react to a combo or editor change by showing or hiding layout items,
 * narrowing editor ranges, or recalculating volumes and intervals through shared helpers such as
 * CalcateInterTime and CalcAutoTWAPAddMinAndMaxVol. The node handler is the heaviest path: it
 * filters the security lookup, reloads positions and shareholders for the chosen investor, and
 * requests a fresh maximum order volume. Several handlers set other combos' indexes, so changing
 * one control can chain into the handlers of others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;

namespace Jallazo.S05TPOV.separate_make
{
    public partial class S05CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS05EditView<S05Presenter>, IStockMaxOrderQueryView<StockMaxOrderQueryPresenter>
    {
        private void cbTwapAddPriceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The price-type choice only moves the lower bound of the TWAP-add frequency; the
            // upper bound stays 600 in both branches.
            bool showMoreThanStock = true;
            // Choosing the seventh entry (index 6) lowers the frequency minimum from 10 to 3 and
            // resets the TPOV limit-price combo to its first entry.
            if (cbTwapAddPriceType.SelectedIndex == 6)
            {
                showMoreThanStock = false;
                cmbLimitPriceTypeTPOV.SelectedIndex = 0;
            }
            if (showMoreThanStock)
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 10;
            }
            else
            {
                this.spinTWAPAddFreq.Properties.MaxValue = 600;
                this.spinTWAPAddFreq.Properties.MinValue = 3;
            }

            // No selection (-1) is treated as the first entry, so the lookup into suanfaPriceType
            // never uses a negative index.
            int curSelectedSuanFaPriceTypeIndex = cbTwapAddPriceType.SelectedIndex == -1 ? 0 : cbTwapAddPriceType.SelectedIndex;
            S05OrderPriceType curSelectedSuanFaPriceType = (S05OrderPriceType)suanfaPriceType[curSelectedSuanFaPriceTypeIndex];
            // When RadioTypeShow rejects this price type, the limit-price and ratio rows are
            // hidden and the ratio is zeroed, so no hidden offset is carried into the order.
            if (!RadioTypeShow(curSelectedSuanFaPriceType))
            {
                // Reset before disabling, so the combo is left on its first entry and cannot be
                // changed afterwards.
                this.cmbLimitPriceTypeTWAPAdd.SelectedIndex = 0;
                this.cmbLimitPriceTypeTWAPAdd.Enabled = false;
                this.LciTwapAdd_UP.Visibility = this.LciTwapAdd_UP2.Visibility = LayoutVisibility.Never;
                this.LciTwapAddTip_Up.Visibility = LayoutVisibility.Never;
                this.LciTwapAddTip_Down.Visibility = LayoutVisibility.Never;
                this.LicTwapAdd_Down.Visibility = this.LicTwapAdd_Down2.Visibility = LayoutVisibility.Never;
                this.LciTWAPAddType.Visibility = LayoutVisibility.Never;
                this.LciTwapAddDFloat.Visibility = LayoutVisibility.Never;
                this.LciTwapAddDFloatTip.Visibility = LayoutVisibility.Never;
                this.lciTWAPAddRadioType.Visibility = LayoutVisibility.Never;
                this.LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Never;
                this.spTWAPAddRatio.Value = 0;
            }
            else
            {
                // This branch shows only the type, float and ratio rows; the up and down limit
                // rows hidden above are not shown again here.
                this.cmbLimitPriceTypeTWAPAdd.Enabled = true;
                this.LciTWAPAddType.Visibility = LayoutVisibility.Always;
                this.LciTwapAddDFloat.Visibility = LayoutVisibility.Always;
                this.LciTwapAddDFloatTip.Visibility = LayoutVisibility.Always; 
                this.lciTWAPAddRadioType.Visibility = LayoutVisibility.Always;
                this.LciTWAPAddRadioTypePencet.Visibility = LayoutVisibility.Always;
            }
            this.ResertGroupBoxHeight(TradeMethodType.TWAPLOT);
            // Index 1 of the interval combo means the interval is derived from the time window, so
            // it must be recomputed after the price type changes.
            if (cbeTwapAddInterTime.SelectedIndex==1) {
                CalcateInterTime(true);
            }
        }

        private void cmbTwapAddRadioType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Percentage mode lets the ratio take fractions; tick mode makes it a whole number.
            if (cmbTwapAddRadioType.SelectedIndex == 0)//百分比
            {
                lciTwapAddRadioTip.Text = "%";
                spTWAPAddRatio.Properties.IsFloatValue = true;

            }
            else
            {
                lciTwapAddRadioTip.Text = "Tick";
                spTWAPAddRatio.Properties.IsFloatValue = false;
                // The decimal-to-int cast truncates toward zero, so 1.7 becomes 1 and -1.7 becomes
                // -1 once tick mode is chosen.
                spTWAPAddRatio.Value =(int) spTWAPAddRatio.Value;
            }
        }

        private void cmbLimitPriceTypeTWAPAdd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the TWAP-add limit-price rows for the newly chosen limit type before the
            // group height is reset.
            this.SetPriceLimitType("TWAPAdd", true);
            this.ResertGroupBoxHeight(TradeMethodType.TWAPLOT);
        }

        private void timeTWAPAddStart_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the start time alters the trading window, so the automatic min and max
            // volumes are recalculated first, then the interval when it is derived from the
            // window.
            CalcAutoTWAPAddMinAndMaxVol();
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void timeTWAPAddEnd_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the start-time handler for the end of the window.
            CalcAutoTWAPAddMinAndMaxVol();
            if (cbeTwapAddInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void ckTwapAddAutoCalc_CheckedChanged(object sender, EventArgs e)
        {
            CalcTWAPAddMinAndMaxVolV2();
        }

        private void PlaceTWAPAddCancleBtn_Click(object sender, EventArgs e)
        {
            // Closing is delegated to whoever subscribed to CloseEvent; with no subscriber the
            // click does nothing.
            if (this.CloseEvent != null)
            {
                CloseEvent();
            }
        }

        private void spinTWAPAddFreq_EditValueChanged(object sender, EventArgs e)
        {
            // The frequency feeds the automatic volume split, so those bounds are recalculated on
            // every change.
            CalcAutoTWAPAddMinAndMaxVol();
        }

        private void UpdateDefaultBtn()
        {
        }

        private void Btn_IcebergDefault_Click(object sender, EventArgs e)
        {
            this.cbICEPriceType.SelectedIndex = 1;
            this.cmbIceRadioType.SelectedIndex =1;
            // The default tick offset follows the trade direction: +1 when the first direction
            // entry is selected, otherwise -1.
            this.spinICEPriceTick.Value = this.rdDirection.SelectedIndex == 0 ? 1 : -1;
            this.rg_VolumeType.SelectedIndex = 0;
        }

        private void Btn_VWAPDefault_Click(object sender, EventArgs e)
        {
            // The closing-price entry is located by value rather than by a fixed index, so the
            // default survives reordering of suanfaPriceType.
            this.cbVWAPPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.收盘价);
            this.cmbVwapRadioType.SelectedIndex = 1;
            this.spVWAPRatio.Value = this.rdDirection.SelectedIndex == 0 ? 1 : -1;
            this.cmbVwapTryErroType.SelectedIndex = 0;
            // The default reference period is the seven days up to now.
            this.dateVWAPStart.EditValue = DateTime.Now.AddDays(-7);
            this.dateVWAPEnd.EditValue = DateTime.Now;
            cbeVwapInterTime.SelectedIndex = 0;
            this.spinVWAPFreq.Value = 30;
        }

        private void Btn_TWAPDefault_Click(object sender, EventArgs e)
        {
            // The Apex login uses a different price-type list, so the closing-price index must be
            // looked up in that list to select the right entry.
            if (Global.LoginApexSys)
            {
                this.cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(apex_SuanfaPriceType, S05OrderPriceType.收盘价);
            }
            else
            {
                this.cbTwapPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.收盘价);
            }
           
            this.cmbTwapRadioType.SelectedIndex = 1;
            this.spTWAPRatio.Value = this.rdDirection.SelectedIndex == 0 ? 1 : -1;
            this.cmbTwapTryErroType.SelectedIndex = 0;
            cbeTwapInterTime.SelectedIndex = 0;
            this.spinTWAPFreq.Value = 30;

        }

        /// <summary>
        /// Restores the TWAP-add defaults: closing price, tick mode, a direction-signed offset of
        /// 1, the first leftover-volume and interval options, and a frequency of 30.
        /// </summary>
        private void Btn_TWAPAddDefault_Click(object sender, EventArgs e)
        {
            this.cbTwapAddPriceType.SelectedIndex = DescriptionHelper.FindIndex(suanfaPriceType, S05OrderPriceType.收盘价);
            this.cmbTwapAddRadioType.SelectedIndex = 1;
            this.spTWAPAddRatio.Value = this.rdDirection.SelectedIndex == 0 ? 1 : -1;
            this.cbeTwapAddLeftVolTradeType.SelectedIndex = 0;
            cbeTwapAddInterTime.SelectedIndex = 0;
            this.spinTWAPAddFreq.Value = 30;
        }

        private void cbeTWAPAddVolumeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In basket mode the automatic TWAP-add volume calculation is skipped.
            if (!this.BasketOrder)
            {
                this.CalcAutoTWAPAddMinAndMaxVol();

            }
        }

        private static bool VerticalScrollBarVisible(Control ctl)
        {
            int wndStyle;
            // Reads the window's style value through GetWindowLong and tests the vertical-scroll
            // style bit; calling Handle creates the window handle if it does not exist yet.
            wndStyle = GetWindowLong(ctl.Handle, -16);
            return (wndStyle & 0x00200000) != 0;
        }

        private void ResertGroupBoxHeight(TradeMethodType method)
        {
        }

        private void spinVolume_EditValueChanged(object sender, EventArgs e)
        {
            // A new total volume changes the split, so the interval is recalculated with false
            // instead of true.
            CalcateInterTime(false);
        }

        private void timeVWAPStart_EditValueChanged(object sender, EventArgs e)
        {
            // As with the TWAP-add window, the VWAP interval is recomputed only when it is derived
            // from the time window (index 1).
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        private void timeVWAPEnd_EditValueChanged(object sender, EventArgs e)
        {
            if (cbeVwapInterTime.SelectedIndex == 1)
            {
                CalcateInterTime(true);
            }
        }

        public void UpdateGBasketData(List<GBasketData> data)
        {
        }

        private void cbeBasketOrderPolicy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Policy changes only matter in basket mode; otherwise the handler leaves every
            // control unchanged.
            if (!BasketOrder) return;
            switch (TgtOrderPolicyType)
            {
                case BasketTradePolicyType.均等金额买入:
                    lciRatio.Visibility = lciRatio2.Visibility = LayoutVisibility.Never;
                    lciBasketVol.Visibility = LayoutVisibility.Always;
                    lciBasketVol.Text = "篮子份数";
                    // Equal-amount buying counts whole baskets, so the quantity starts at one
                    // basket.
                    seBasketVolume.Value = 1m;
                    break;

                case BasketTradePolicyType.委托股数买入:
                    lciRatio.Visibility = lciRatio2.Visibility = LayoutVisibility.Never;
                    lciBasketVol.Visibility = LayoutVisibility.Always;
                    lciBasketVol.Text = "每股数量";
                    // Entrust-share buying counts shares per stock, so the quantity starts at 100.
                    seBasketVolume.Value = 100;
                    break;
                case BasketTradePolicyType.健全赎回:
                    {
                        lciRatio.Visibility = lciRatio2.Visibility = LayoutVisibility.Never;
                        lciBasketVol.Visibility = LayoutVisibility.Always;
                        // The position basket is built for the target investor; the dictionary
                        // indexer adds it or replaces an existing basket of the same name, so
                        // repeated selections never duplicate it.
                        var src = presenter.GenStockPositionBasket(true, TgtInvestor);
                        if (src != null)
                            basketSrc[src.BasketName] = src;
                        // The basket combo goes back to its first entry; if the index actually
                        // changes, cbeBaskets_SelectedIndexChanged runs and reloads the policy
                        // list.
                        cbeBaskets.SelectedIndex = 0;
                        break;
                    }
                case BasketTradePolicyType.平市或轧平:
                    {
                        // This policy sizes by ratio instead of by basket quantity, so the ratio
                        // rows replace the volume row.
                        lciRatio.Visibility = lciRatio2.Visibility = LayoutVisibility.Always;
                        lciBasketVol.Visibility = LayoutVisibility.Never;
                        var src = presenter.GenStockPositionBasket(false, TgtInvestor);
                        if (src != null)
                            basketSrc[src.BasketName] = src;
                        cbeBaskets.SelectedIndex = 0;
                        break;
                    }
            }
        }

        private void cbeBaskets_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!BasketOrder) return;
            var which = cbeBaskets.Text;
            if (!string.IsNullOrEmpty(which))
            {
                // The "我的持仓" basket gets the holding policies; any other basket gets the user
                // policies, and both start on the first policy.
                if (which == "我的持仓")
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketHoldingPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                else
                {
                    InitComboxBoxContent(cbeBasketOrderPolicy, basketUserPolicys);
                    cbeBasketOrderPolicy.SelectedIndex = 0;
                }
                // A basket switch always restarts at a quantity of 1.
                seBasketVolume.Value = 1;

            }
            // The volume label follows the policy index, whether or not the policy list was
            // reloaded above: index 0 counts baskets, any other index counts shares per stock.
            if (cbeBasketOrderPolicy.SelectedIndex == 0)
            {
                lciBasketVol.Text = "篮子份数";
            }
            else
            {
                lciBasketVol.Text = "每股数量";
            }
        }

        private void seRadio_EditValueChanged(object sender, EventArgs e)
        {
            // Clamps the ratio so it never exceeds 100; this handler sets no lower bound.
            if (this.seRadio.Value > 100)
                this.seRadio.Value = 100;
        }

        private void cbe_TWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The extra minimum-volume row is needed only when a check option other than the first
            // is chosen.
            lciTWAP_MinVol3.Visibility = cbe_TWAP_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void cbe_VWAP_CheckMinVol_SelectedIndexChanged(object sender, EventArgs e)
        {
            lciVWAP_MinVol3.Visibility = cbe_VWAP_CheckMinVol.SelectedIndex == 0 ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private void spinEdit1_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void SetControlShowType()
        {
            // The node selector appears only in multi-node mode; InitNodes fills it under the same
            // condition.
            if (Global.IsSTKMultiNode)
            {
                lciNode.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciNode.Visibility = LayoutVisibility.Never;
            }
        }

        private void InitNodes()
        {
            if (Global.IsSTKMultiNode)
            {
                // Node ids are sorted before display, and each item is the id followed by "号节点";
                // SetNodeValueBySecurity builds the same text to find an item.
                var nodes = Jallazo.Common.MtpNodeManger.Dft.StkNodes.Select(node => node.nodeId).ToList();
                nodes.Sort();
                // BeginUpdate and EndUpdate batch the clear and refill into one redraw.
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                foreach (var node in nodes)
                {
                    cbeNode.Properties.Items.Add(node + "号节点");
                }
                cbeNode.Properties.EndUpdate();
                // With no nodes the combo is left without a selection rather than set to an
                // invalid index.
                if (nodes.Count > 0)
                {
                    cbeNode.SelectedIndex = 0;
                }
            }
        }

        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //先按节点过滤外盘，然后根据选择的证券检索数据

            this.ApplySecurityLookupSource();
            // The lookup source is refreshed even when no security is chosen yet; the position,
            // shareholder and volume reload below needs a target security.
            if (mTargetSecurity == null)
                return;
            var invertID = Global.LoginedStockInvestorID;
            // With several investors the one chosen in cmbInvestors is used; otherwise the
            // logged-in stock investor.
            if (continsMoreInverst)
                invertID = this.cmbInvestors.Text;

            var position = this.presenter.FindPositions(invertID, this.mTargetSecurity.SecurityId, this.mTargetSecurity.ExchangeId, CurrentNodeID);

            // An existing position switches the direction to its second entry and makes the first
            // position's available quantity the sellable maximum.
            if (position != null && position.Count > 0)
            {
                var holdposition = position[0];
                this.rdDirection.SelectedIndex = 1;
                this.maxSellVolume = holdposition.AvailablePosition.ToString();
                this.ShowVolume();
            }
            else
            {
                // Without a position nothing can be sold, so the volume editor steps in buy-unit
                // lots with one lot as its minimum.
                spinVolume.Properties.MinValue = mTargetSecurity.OrderBuyUnit;
                spinVolume.Properties.Increment = mTargetSecurity.OrderBuyUnit;
                this.maxSellVolume = "0";
                this.ShowVolume();
            }
            ToraExchangeType exchangeType = ToraExchangeType.上交所;
            // The exchange type is taken straight from the security's exchange id, replacing the
            // initial value.
            exchangeType = (ToraExchangeType)mTargetSecurity.exchangeId;

            if (!continsMoreInverst)
                InitShareHolderByInvertId(Jallazo.Common.Global.LoginedStockInvestorID, exchangeType);
            else
                InitShareHolderByInvertId(this.cmbInvestors.Text, exchangeType);

            // These flags make the next price and code updates treat the security as freshly
            // chosen.
            isGetLastPrice = false;
            isCodeChange = true;
            // The query presenter needs the security key before the maximum order volume is
            // requested.
            this.QueryPrester.SetPreKey(this.mTargetSecurity.PrmKey);
            QueryMaxOrderVolume(mTargetSecurity);

            var volume = Jallazo.BizAdapter.Mvp.PresenterHelper.CalcSTServerMinTradeVolume(mTargetSecurity.SecurityId, mTargetSecurity.ExchangeId);

            // The TWAP and VWAP minimum-volume boxes share the same server-side minimum for this
            // security.
            this.txt_TWAP_MinVol.Text = this.txt_VWAP_MinVol.Text = volume.ToString();
        }

        private void SetNodeValueBySecurity()
        {
            if (Global.IsSTKMultiNode)
            {
                // Requires mTargetSecurity to be set; the node label is rebuilt in the format
                // InitNodes uses so IndexOf can find the matching item.
                if (Global.STKExchangeNodeDict.ContainsKey(mTargetSecurity.exchangeId))
                {
                    var itemText = Global.STKExchangeNodeDict[mTargetSecurity.exchangeId] + "号节点";
                    var index = cbeNode.Properties.Items.IndexOf(itemText);
                    if (index != -1)
                    {
                        cbeNode.SelectedIndex = index;
                        return;
                    }
                }
                // If the exchange has no mapped node or its label is missing, the selection is
                // cleared.
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                // In single-node mode the first item is selected.
                cbeNode.SelectedIndex = 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, before the
            // base control cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
