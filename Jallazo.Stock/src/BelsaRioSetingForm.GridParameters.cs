/*
 * Applies one grid-trade parameter, chosen by a string tag, to every item of the selected basket,
 * taking the value from the form's editors, and then rebinds the item grid so the changes show.
 * The help link follows the selected tab: its text changes with the tab, and clicking it opens the
 * guide PDF for that tab from the configured server path. Dispose releases the designer's
 * components before the base form.
 */
using System;
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock
{
    public partial class BelsaRioSetingForm : XtraForm
    {
        #region GridTrade 参数设置

        /// <summary>
        /// The tag picks which field is overwritten on every item of the basket. A tag with no
        /// matching case changes nothing but still rebinds the grid. An empty SelBasket or an
        /// unknown basket key returns without rebinding.
        /// </summary>
        private void SetBelsaRioParm(string tag)
        {
            if (!string.IsNullOrEmpty(SelBasket))
                if (mGBasketSrc.ContainsKey(SelBasket))
                {
                    var parms = mGBasketSrc[SelBasket];
                    // A basket whose list is null is left alone and the grid is not rebound.
                    if (parms == null) return;
                    switch (tag)
                    {
                        case "1":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].iVolume = (int) spe_OrderVolume.Value;
                            break;
                        // The base price is rounded per item, to the digit count GetPriceTick
                        // derives from that item's own PriceTick, so baskets that mix tick sizes
                        // round each item differently.
                        case "2":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].dBasePrice = Math.Round((double) speBasePrice.Value,
                                    GetPriceTick((decimal) parms[index].PriceTick));
                            break;
                        // Tag "0" clears the base price to 0, where tag "2" sets it from the
                        // editor.
                        case "0":
                            for (var index = 0; index < parms.Count; index++) parms[index].dBasePrice = 0;
                            break;
                        case "3":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].dPriceMax = GetMaxPriceByPencent(parms[index].PrmKey);
                            break;
                        case "4":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].dPriceMin = GetMinPriceByPencent(parms[index].PrmKey);
                            break;
                        case "5":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].cTriggerTypeStrUser = cbTradeType.SelectedItem.ToString();
                            break;
                        case "6":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].iMaxNetBuyVolume = (int) spe_MaxVolume.Value;
                            break;
                        case "7":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].iMaxNetSellVolume = (int) spe_MinVolume.Value;
                            break;
                        // Tag "8" resets iMaxRound to 0, while tag "9" takes it from spe_MaxRound.
                        case "8":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].iMaxRound = 0;
                            break;
                        case "9":
                            for (var index = 0; index < parms.Count; index++)
                                parms[index].iMaxRound = (int) spe_MaxRound.Value;
                            break;

                        // The call uses the fixed arguments false and 0.01 and never reads the
                        // item, so every item gets the same upper range.
                        case "10":
                            for (var i = 0; i < parms.Count; i++)
                            {
                                var dSellPrice = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
                                parms[i].dUpperRange = dSellPrice;
                            }

                            break;
                        case "11":
                            for (var i = 0; i < parms.Count; i++)
                            {
                                var dBuyPrice = belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
                                parms[i].dLowerRange = dBuyPrice;
                            }

                            break;
                        case "12":
                            // Selected index 0 maps to price type 'a' and any other index maps to
                            // 'b'. Unlike tags "10" and "11", the ranges here are computed per
                            // item with true and the item's PriceTick.
                            var type = belsaRioPriceParmControl1.PanlMinSelecedIndex() == 0 ? 'a' : 'b';
                            for (var i = 0; i < parms.Count; i++)
                            {
                                parms[i].cPriceType = type;
                                var dSellPrice = belsaRioPriceParmControl1.GetdUpSellPrice(true, parms[i].PriceTick);
                                parms[i].dUpperRange = dSellPrice;
                                var dBuyPrice = belsaRioPriceParmControl1.GetdDownBuyPrice(true, parms[i].PriceTick);
                                parms[i].dLowerRange = dBuyPrice;
                            }

                            break;
                    }

                    // The items were changed in place, so ResetBindings makes the bound grid read
                    // their values again. Passing false signals that the list's schema is
                    // unchanged.
                    gBasketItemDataBindingSource.DataSource = parms;
                    gBasketItemDataBindingSource.ResetBindings(false);
                }
        }

        public double GetMaxPriceByPencent(string PrmKey)
        {
            var data = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            double max = -1;
            if (data == null) return -1;
            return max;
        }

        public double GetMinPriceByPencent(string PrmKey)
        {
            var data = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            double min = -1;
            if (data == null) return -1;
            return min;
        }

      #endregion

        /// <summary>
        /// Page index 0 is the ordinary grid and any other page is the queued grid. The help text
        /// asks what that kind of grid trading is.
        /// </summary>
        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            if (tabPane1.SelectedPageIndex == 0)
                lblHelp.Text = "什么是普通网格交易?";
            else
                lblHelp.Text = "什么是排单网格交易?";
        }

        /// <summary>
        /// Uses the same index test as the tab handler, so the PDF that opens matches the current
        /// help text: Grid1.pdf for page 0 and Grid2.pdf otherwise. Process.Start hands the joined
        /// path or URL to the system's default handler.
        /// </summary>
        private void lblHelp_Click(object sender, EventArgs e)
        {
            if (tabPane1.SelectedPageIndex == 0)
                System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid1.pdf");
            else
                System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid2.pdf");

        }

        /// <summary> 
        /// Clean Up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from a finalizer. The base
            // form is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
