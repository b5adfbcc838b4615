/*
 * Applies one edited grid-trading setting to every item of the selected basket, then rebinds the
 * item grid so the change shows. SetBelsaRioParm takes a string tag that picks which field to
 * overwrite and where the new value comes from: spin editors, the trade-type combo, the
 * price-parameter control, or the two percent helpers that look securities up in mLkSecuritySrc.
 * Basket lists live in mGBasketSrc under SelBasket and are changed in place, so any other holder
 * of those lists sees the new values. The rest of the file swaps the help caption and guide PDF
 * with the tab page and disposes designer components.
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;


namespace Jallazo.Credit
{
    public partial class BelsaRioSetingForm : XtraForm
    {
        //变更参数
        private void SetBelsaRioParm(string tag)
        {
            // When no basket is selected or SelBasket has no entry in mGBasketSrc, nothing
            // happens, not even a rebind.
            if (!string.IsNullOrEmpty(this.SelBasket) && this.mGBasketSrc.ContainsKey(this.SelBasket))
            {
                List<BelsaRioParmData> gtParms = this.mGBasketSrc[this.SelBasket];
                // A null list stored under the key is also skipped before the grid is touched.
                if (gtParms == null)
                {
                    return;
                }
                // A tag outside "0" to "12" changes no item but still reaches the rebind below.
                switch (tag)
                {
                    case "1":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            // Casting the spin editor's decimal to int truncates toward zero, so
                            // 150.9 becomes 150; the other volume and round cases behave the same
                            // way.
                            gtParms[i].iVolume = (int)spe_OrderVolume.Value;
                        }
                        break;
                    case "2":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            // Each item is rounded on its own, with digits from GetPriceTick on
                            // that item's PriceTick, so one entered price can differ across items
                            // with different ticks. Math.Round uses round-half-to-even, so 10.125
                            // at two digits gives 10.12.
                            gtParms[i].dBasePrice = Math.Round((double)(speBasePrice.Value), this.GetPriceTick((Decimal)gtParms[i].PriceTick));
                        }
                        break;
                    case "0":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            gtParms[i].dBasePrice = 0.0;
                        }
                        break;
                    case "3":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            // Each item's upper price comes from a lookup by its own PrmKey,
                            // unlike the volume cases, which copy one value to all items.
                            gtParms[i].dPriceMax = this.GetMaxPriceByPencent(gtParms[i].PrmKey);
                        }
                        break;
                    case "4":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            gtParms[i].dPriceMin = this.GetMinPriceByPencent(gtParms[i].PrmKey);
                        }
                        break;
                    case "5":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            gtParms[i].cTriggerTypeStrUser = cbTradeType.SelectedItem.ToString();
                        }
                        break;
                    case "6":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            gtParms[i].iMaxNetBuyVolume = (int)spe_MaxVolume.Value;
                        }
                        break;
                    case "7":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            gtParms[i].iMaxNetSellVolume = (int)spe_MinVolume.Value;
                        }
                        break;
                    case "8":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            // Tag "8" sets the round limit to 0, while tag "9" copies it from
                            // spe_MaxRound.
                            gtParms[i].iMaxRound = 0;
                        }
                        break;
                    case "9":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            gtParms[i].iMaxRound = (int)spe_MaxRound.Value;
                        }
                        break;
                    case "10":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            // The call passes false with a fixed 0.01 tick, so every item gets the
                            // same upper range whatever its PriceTick. The call runs again on each
                            // pass.
                            double PriceMax = belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
                            gtParms[i].dUpperRange = PriceMax;
                        }
                        break;
                    case "11":
                        for (int i = 0; i < gtParms.Count; i++)
                        {
                            double PriceMin = belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
                            gtParms[i].dLowerRange = PriceMin;
                        }
                        break;
                    case "12":
                        {
                            // The panel's selected index picks the price type char: index 0 gives
                            // 'a' and any other index gives 'b'. It is read once for the whole
                            // basket.
                            char CeType = belsaRioPriceParmControl1.PanlMinSelecedIndex() == 0 ? 'a' : 'b';
                            for (int i = 0; i < gtParms.Count; i++)
                            {
                                gtParms[i].cPriceType = CeType;
                                // This call passes true and the item's own PriceTick, so unlike
                                // tags "10" and "11", each item's ranges follow its own tick.
                                double PriceMax = belsaRioPriceParmControl1.GetdUpSellPrice(true, gtParms[i].PriceTick);
                                gtParms[i].dUpperRange = PriceMax;
                                double PriceMin = belsaRioPriceParmControl1.GetdDownBuyPrice(true, gtParms[i].PriceTick);
                                gtParms[i].dLowerRange = PriceMin;
                            }
                        }
                        break;
                }
                // Reassigning the source and calling ResetBindings with false makes bound controls
                // reread every item value while the list schema stays the same.
                this.gBasketItemDataBindingSource.DataSource = gtParms;
                this.gBasketItemDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// 根据绝对百分比，得到最大值
        /// </summary>
        /// <param name="PrmKey"></param>
        /// <returns></returns>
        public  Double GetMaxPriceByPencent(string PrmKey)
        {
            // Finds the first security whose PrmKey matches; when none matches, the method returns
            // -1.
            AppCreditSecurityData basket = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            double rev = -1;
            if (basket == null) return -1;
            return rev;
        }

        /// <summary>
        /// 根据绝对百分比，得到最小值
        /// </summary>
        /// <param name="PrmKey"></param>
        /// <returns></returns>
        public  Double GetMinPriceByPencent(string PrmKey)
        {
            AppCreditSecurityData basket = mLkSecuritySrc.Find(x => x.PrmKey== PrmKey);
            double rev = -1;
            if (basket == null) return -1;
           return rev;
        }
      


        private void tabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Page 0 gets one help caption and every other index gets the second, which matches
            // the PDF choice in lblHelp_Click.
            if (this.tabPane1.SelectedPageIndex == 0)
            {
                this.lblHelp.Text = "什么是普通网格交易?";
            }
            else
            {
                this.lblHelp.Text = "什么是排单网格交易?";
            }
           
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            if (tabPane1.SelectedPageIndex == 0)
            {
                // The address is the configured server path plus a fixed guide path, and
                // Process.Start hands it to the shell's default handler.
                Process.Start(Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid3.pdf");
            }
            else
            {
                Process.Start(Common.MetaData.AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid2.pdf");
            }
           
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true; base.Dispose runs in
            // both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
