/*
 * Keeps the ETF basket member grid and its related controls in step with the target ETF and the
 * current price settings. GenETFBasket builds the member list from the target ETF's basket and
 * binds it to bsETFBasket. UpdateBasketMemberPara later refreshes the order parameters and
 * positions of whatever list is bound. Selection changes, either for the whole list from the
 * select-all box or for one row from a cell click, pass each affected filter checkbox to
 * Cke_MouseUpMange. SetTarget stores the TgtETFFile that GenETFBasket and ApplyRtVolumeVisibility
 * read, and each refresh path restores the grid's scroll position from topRowIndex after
 * rebinding.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur
{
    public partial class FundHedgeActionView : UserControl, IFundHedgeActionView<FundHedgeActionPresenter>
    {
        /// <summary>
        /// Copies the select-all state onto every member; a null EtfBasketOrderSrc is skipped by
        /// the null-conditional call. A whole-list change can touch rows of any exchange or replace
        /// status, so all eight filter checkboxes are passed on afterwards.
        /// </summary>
        private void CeSelectAll_MouseUp(object sender, MouseEventArgs e)
        {
            EtfBasketOrderSrc?.ForEach(x =>
            {
                x.IsSelected = ceSelectAll.Checked ? true : false;
            });
            // Rebinding and ResetBindings(false) make the grid redraw the changed IsSelected
            // values. The view can move while it redraws, so TopRowIndex is set back to
            // topRowIndex afterwards.
            bsETFBasket.DataSource = EtfBasketOrderSrc;
            bsETFBasket.ResetBindings(false);
            gridViewETFBasket.TopRowIndex = topRowIndex;

            Cke_MouseUpMange(cke_CR_Allow);
            Cke_MouseUpMange(cke_CR_CBAllow);
            Cke_MouseUpMange(cke_CR_CBForce);
            Cke_MouseUpMange(cke_CR_Forbidden);
            Cke_MouseUpMange(cke_CR_Force);
            Cke_MouseUpMange(ck_DISSH);
            Cke_MouseUpMange(ck_DISSZ);
            Cke_MouseUpMange(ck_DISTP);
        }
        /// <summary>
        /// Only clicks in the select column are handled. The flag is flipped from the clicked
        /// cell's current value, and e.Handled is set so the grid does not apply its own edit as
        /// well.
        /// </summary>
        private void GridViewETFBasket_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column == bgcETFBasketCheckSelect)
            {
                var data = (AppEtfArbActionMemberData)gridViewETFBasket.GetRow(e.RowHandle);
                bool oldD = (bool)e.CellValue;
                data.IsSelected = !oldD;
                bsETFBasket.ResetBindings(false);
                e.Handled = true;
                // Exchange '1' passes ck_DISSH and '2' passes ck_DISSZ; a row with any other
                // exchange passes neither box.
                if (data.ExchangeID == '1')
                {
                    Cke_MouseUpMange(ck_DISSH);
                }
                else if (data.ExchangeID == '2')
                {
                    Cke_MouseUpMange(ck_DISSZ);
                }
                
                //1是前补美元，2是强制前补美元，0是禁止前补美元，3是允许后补美元，4是强制后补美元
                if(data.ETFCurrenceReplaceStatus == '1')
                {
                    // Only the checkbox that matches the row's replace status is passed; a status
                    // outside 0–4 passes none of the five.
                    Cke_MouseUpMange(cke_CR_Allow);
                }
                else if (data.ETFCurrenceReplaceStatus == '3')
                {
                    Cke_MouseUpMange(cke_CR_CBAllow);
                }
                else if (data.ETFCurrenceReplaceStatus == '4')
                {
                    Cke_MouseUpMange(cke_CR_CBForce);
                }
                else if (data.ETFCurrenceReplaceStatus == '0')
                {
                    Cke_MouseUpMange(cke_CR_Forbidden);
                }
                else if (data.ETFCurrenceReplaceStatus == '2')
                {
                    Cke_MouseUpMange(cke_CR_Force);
                }

                // ck_DISTP is passed on every handled click, whatever the row's exchange or
                // status.
                Cke_MouseUpMange(ck_DISTP);
            }
        }

        /// <summary>
        /// When chk_etfTradeVolumeLoow is checked, the trade volume spinner follows the new ETF's
        /// CreationRedemptionUnit. lciETFDiff is shown only if the presenter's basket diff data has
        /// an entry that matches both the security ID and the exchange string.
        /// </summary>
        public void SetTarget(AppEtfInstrumentData para)
        {
            TgtETFFile = para;
            if (this.chk_etfTradeVolumeLoow.Checked)
            {
                spe_etfTrade_volume.Value = (Decimal)para.CreationRedemptionUnit;
            }

            if (dockFundHedgePresenter.GetETFBasketDiffDatas().Any(x => x.ETFSecurityID == para.ETFSecurityID && x.DExchangeID == para.ExchangeStr))
            {
                lciETFDiff.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lciETFDiff.Visibility = LayoutVisibility.Never;
            }

            tradeDispCtrl.UseAllOrderAndTradeCheck(true, TgtETFFile.ETFDispName);
            ApplyRtVolumeVisibility();
        }

        /// <summary>
        /// Both layout items stay Always visible so they keep their place in the layout. Only their
        /// content is toggled: it is shown for an exchange '2' target and hidden when there is no
        /// target.
        /// </summary>
        private void ApplyRtVolumeVisibility()
        {
            var isSz = TgtETFFile != null && TgtETFFile.ExchangeID == '2';
            //设置字段可见性：确保字段在布局树中可见
            lciRtETFPur.Visibility = LayoutVisibility.Always;
            lciRtETFRed.Visibility = LayoutVisibility.Always;

            //设置字段的显示状态
            lciRtETFPur.ContentVisible = isSz;
            lciRtETFRed.ContentVisible = isSz;
        }

        /// <summary>
        /// A null or non-list data source returns early, before zdcbPresenter and the tooltips are
        /// touched. For each member, the market is looked up first and feeds both
        /// UpdateMemberOrderPara, which uses the basket volume and the buy and sell price types and
        /// floats, and the position merge for SelectedInvestor on CurrentNodeID. The tag argument
        /// is only passed through to zdcbPresenter.
        /// </summary>
        private void UpdateBasketMemberPara(int tag = 0)
        {
            var datasource = bsETFBasket.DataSource as List<AppEtfArbActionMemberData>;
            if (datasource == null) return;

            foreach (var member in datasource)
            {
                var mkt = presenter.FindStockMarket(member.SecurityID, member.MemberExchangeID);
                member.UpdateMemberOrderPara(mkt, TgtBasketTradeVolume, HedgeActionBuyPriceType, HedgeActionBuyPriceFlt, HedgeActionSellPriceType, HedgeActionSellPriceFlt);

                var posi = presenter.FindStockPosition(SelectedInvestor, member.SecurityID, member.MemberExchangeID, CurrentNodeID);
                member.Merge(posi, mkt); // with position
            }
            bsETFBasket.ResetBindings(false);
            gridViewETFBasket.TopRowIndex = topRowIndex;

            if(zdcbPresenter != null)
            {
                zdcbPresenter.SetMonitorPriceTypeAndPriceFloat(HedgeActionBuyPriceType, HedgeActionSellPriceType, HedgeActionBuyPriceFlt, HedgeActionSellPriceFlt, tag);
            }

            UpdateTLTip();
        }

        /// <summary>
        /// Maps PriceTypeIndex 0–12 to a label: five bid levels, last price, five ask levels,
        /// limit-up and limit-down. An unknown index leaves the label empty. A nonzero FloatTicks
        /// adds its sign and the offset etfPriceTick × |FloatTicks|. For example, FloatTicks −2
        /// with a tick of 0.001 appends "-" and then 0.002.
        /// </summary>
        private string GetEtfTradePriceTypeStr()
        {
            string priceType = "";
            switch (etfTradeConfig.PriceTypeIndex)
            {
                case 0:
                    priceType = "买一价";
                    break;
                case 1:
                    priceType = "买二价";
                    break;
                case 2:
                    priceType = "买三价";
                    break;
                case 3:
                    priceType = "买四价";
                    break;
                case 4:
                    priceType = "买五价";
                    break;
                case 5:
                    priceType = "最新价";
                    break;
                case 6:
                    priceType = "卖一价";
                    break;
                case 7:
                    priceType = "卖二价";
                    break;
                case 8:
                    priceType = "卖三价";
                    break;
                case 9:
                    priceType = "卖四价";
                    break;
                case 10:
                    priceType = "卖五价";
                    break;
                case 11:
                    priceType = "涨停价";
                    break;
                case 12:
                    priceType = "跌停价";
                    break;
                default:
                    break;
            }

            if (etfTradeConfig.FloatTicks != 0)
            {
                priceType += etfTradeConfig.FloatTicks > 0 ? "+" : "-";
                priceType += Math.Abs(etfPriceTick * etfTradeConfig.FloatTicks);
            }
            return priceType;
        }

        /// <summary>
        /// The tooltip's ETF price is the spinner value, unless etfPriceLock is on and
        /// etfTradeConfig exists; then the price-type label is used instead.
        /// </summary>
        private void UpdateTLTip()
        {
            string etfTrdPrice = spe_etfTrade_price.Value.ToString();
            if (etfPriceLock && etfTradeConfig != null)
            {
                etfTrdPrice = GetEtfTradePriceTypeStr();
            }

            // The sign of the buy float picks "+" or "-" with its absolute value; a zero float
            // leaves out the offset. The sell tooltip below follows the same rule.
            if (HedgeActionBuyPriceFlt > 0)
            {
                lcYJLRTip.ToolTip = string.Format("股票买入价格=股票{0}+{1}，卖出ETF价格={2},并扣除税费", ceBuyPriceType.SelectedItem.ToString(), HedgeActionBuyPriceFlt, etfTrdPrice);
            }
            else if (HedgeActionBuyPriceFlt < 0)
            {
                lcYJLRTip.ToolTip = string.Format("股票买入价格=股票{0}-{1}，卖出ETF价格={2},并扣除税费", ceBuyPriceType.SelectedItem.ToString(), Math.Abs(HedgeActionBuyPriceFlt), etfTrdPrice);
            }
            else
            {
                lcYJLRTip.ToolTip = "股票买入价格=股票" + ceBuyPriceType.SelectedItem.ToString() + "，卖出ETF价格=" + etfTrdPrice + ",并扣除税费";
            }

            if (HedgeActionSellPriceFlt > 0)
            {
                lcZJLRTip.ToolTip = string.Format("股票卖出价格=股票{0}+{1}，ETF买入价格={2}，并扣除税费", ceSellPriceType.SelectedItem.ToString(), HedgeActionSellPriceFlt, etfTrdPrice);
            }
            else if (HedgeActionSellPriceFlt < 0)
            {
                lcZJLRTip.ToolTip = string.Format("股票卖出价格=股票{0}-{1}，ETF买入价格={2}，并扣除税费", ceSellPriceType.SelectedItem.ToString(), Math.Abs(HedgeActionSellPriceFlt), etfTrdPrice);
            }
            else
            {
                lcZJLRTip.ToolTip = "股票卖出价格=股票" + ceSellPriceType.SelectedItem.ToString() + "，ETF买入价格=" + etfTrdPrice + "，并扣除税费";
            }
        }

        /// <summary>
        /// Builds a new list instead of editing EtfBasketOrderSrc in place. The list is assigned
        /// and bound only when the basket is non-empty, so a null or empty basket leaves the
        /// previous list and binding as they were.
        /// </summary>
        private void GenETFBasket()
        {
            List<AppEtfArbActionMemberData> newEtfBasketOrderSrc = new List<AppEtfArbActionMemberData>();
            var basket = PresenterHelper.GetTargetEtfBasket(TgtETFFile);
            if (basket != null && basket.Length > 0)
            {
                for (int i = 0; i < basket.Length; i++)
                {
                    var intr = new AppEtfArbActionMemberData(basket[i]);
                    if (intr.SecurityID == "159900" && intr.ExchangeID == '2') continue; //'允许申赞现金替代标志:1-允许现金替代（必须）'

                    // Each member is merged with its security info, its cached position and market
                    // data, the price types from the two combos and the float texts.
                    var pos = PresenterHelper.FindStockCachePositionByServerID(intr.SecurityID, intr.ExchangeStr, CurrentNodeID);
                    var mkt = PresenterHelper.FindCacheMarket(intr.SecurityID, intr.ExchangeStr, true);
                    var ins = PresenterHelper.FindSecurity(intr.SecurityID + "." + intr.ExchangeStr);
                    intr.Merge(ins);
                    intr.Merge(pos, mkt);
                    intr.SwitchPriceType(ApiToraDirectionType.Buy, ceBuyPriceType.Text, mkt);
                    intr.SwitchPriceType(ApiToraDirectionType.Sell, ceSellPriceType.Text, mkt);
                    intr.BuyFloatingTx = HedgeActionBuyPriceFlt.ToString() ?? "";//买入是卖出的设置
                    intr.SellFloatingTx = HedgeActionSellPriceFlt.ToString() ?? "";
                    newEtfBasketOrderSrc.Add(intr);
                }
                EtfBasketOrderSrc = newEtfBasketOrderSrc;//担心刷新问题
                // Sorting by SecurityID gives the grid a fixed order, whatever order the basket
                // comes in.
                EtfBasketOrderSrc.Sort((x, y) =>
                {
                    return x.SecurityID.CompareTo(y.SecurityID);
                });
                bsETFBasket.DataSource = EtfBasketOrderSrc;
            }
        }
    }
}
