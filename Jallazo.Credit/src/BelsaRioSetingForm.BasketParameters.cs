/*
 * Applies one edited setting from the form's controls to every parameter row of the selected
 * basket, then rebinds the grid so the change shows. The tag passed to SetBelsaRioParm picks which
 * field is written. The rows are the list stored in mGBasketSrc under SelBasket and are changed in
 * place, so that list keeps the edits. The help label and its guide link follow the active tab
 * page, and designer components are released on dispose.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class BelsaRioSetingForm : XtraForm
    {
        private void SetBelsaRioParm(string tag)
        {
            // Nothing happens when no basket is selected or its key is absent from mGBasketSrc; a
            // null list under the key also returns early, before the binding is touched.
            if (!string.IsNullOrEmpty(SelBasket) && this.mGBasketSrc.ContainsKey(SelBasket))
            {
                List<Jallazo.Common.MetaData.BelsaRioParmData> toSaveItems = this.mGBasketSrc[SelBasket];
                if (toSaveItems == null) return;

                // Each tag writes one field on every row; an unknown tag changes nothing but still
                // rebinds the grid.
                switch (tag)
                {
                    case "1":
                        foreach (var it in toSaveItems) it.iVolume = (int)spe_OrderVolume.Value;
                        break;
                    case "2":
                        // Rounding is per row, with the decimal count from GetPriceTick of that
                        // row's PriceTick, so one input can round differently across rows.
                        foreach (var it in toSaveItems) it.dBasePrice = Math.Round((double)speBasePrice.Value, GetPriceTick((decimal)it.PriceTick));
                        break;
                    case "0":
                        foreach (var it in toSaveItems) it.dBasePrice = 0;
                        break;
                    case "3":
                        // Tags 3 and 4 look up each row's PrmKey in mLkSecuritySrc, so a row with
                        // no match gets -1.
                        foreach (var it in toSaveItems) it.dPriceMax = GetMaxPriceByPencent(it.PrmKey);
                        break;
                    case "4":
                        foreach (var it in toSaveItems) it.dPriceMin = GetMinPriceByPencent(it.PrmKey);
                        break;
                    case "5":
                        // SelectedItem is null when nothing is chosen in cbTradeType, and calling
                        // ToString on it then throws.
                        foreach (var it in toSaveItems) it.cTriggerTypeStrUser = this.cbTradeType.SelectedItem.ToString();
                        break;
                    case "6":
                        foreach (var it in toSaveItems) it.iMaxNetBuyVolume = (int)spe_MaxVolume.Value;
                        break;
                    case "7":
                        foreach (var it in toSaveItems) it.iMaxNetSellVolume = (int)spe_MinVolume.Value;
                        break;
                    case "8":
                        // Tag 8 sets iMaxRound to 0, while tag 9 takes it from spe_MaxRound.
                        foreach (var it in toSaveItems) it.iMaxRound = 0;
                        break;
                    case "9":
                        foreach (var it in toSaveItems) it.iMaxRound = (int)spe_MaxRound.Value;
                        break;
                    case "10":
                        foreach (var it in toSaveItems)
                        {
                            // Tags 10 and 11 pass false and a fixed 0.01 rather than the row's
                            // tick, so every row gets the result of the same call.
                            double upper = this.belsaRioPriceParmControl1.GetdUpSellPrice(false, 0.01);
                            it.dUpperRange = upper;
                        }
                        break;
                    case "11":
                        foreach (var it in toSaveItems)
                        {
                            double lower = this.belsaRioPriceParmControl1.GetdDownBuyPrice(false, 0.01);
                            it.dLowerRange = lower;
                        }
                        break;
                    case "12":
                        // The type is 'a' for panel index 0 and 'b' for any other index; it is
                        // computed once for all rows, while the bounds below use each row's own
                        // PriceTick.
                        char selType = belsaRioPriceParmControl1.PanlMinSelecedIndex() == 0 ? 'a' : 'b';
                        foreach (var it in toSaveItems)
                        {
                            it.cPriceType = selType;
                            double upper = this.belsaRioPriceParmControl1.GetdUpSellPrice(true, it.PriceTick);
                            it.dUpperRange = upper;

                            double lower = this.belsaRioPriceParmControl1.GetdDownBuyPrice(true, it.PriceTick);
                            it.dLowerRange = lower;
                        }
                        break;
                }

                // ResetBindings(false) refreshes the displayed values without treating the schema
                // as changed.
                this.gBasketItemDataBindingSource.DataSource = toSaveItems;
                this.gBasketItemDataBindingSource.ResetBindings(false);
            }
        }

        public double GetMaxPriceByPencent(string PrmKey)
        {
            // Takes the first security whose PrmKey matches; -1 is returned when none does.
            var model = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            double result = -1;
            if(model == null)
            {
                return -1;
            }

            return result;
        }

        public double GetMinPriceByPencent(string PrmKey)
        {
            var model = mLkSecuritySrc.Find(x => x.PrmKey == PrmKey);
            double result = -1;
            if (model == null)
            {
                return -1;
            }

            return result;
        }


        private void tabPane1_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            // Index 0 shows the first help prompt and any other index the second; lblHelp_Click
            // splits the pages the same way.
            if(tabPane1.SelectedPageIndex == 0)
            {
                lblHelp.Text = "什么是普通网格交易?";
            }
            else
            {
                lblHelp.Text = "什么是排单网格交易?";
            }
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            string path;

            // Index 0 opens Grid3.pdf and any other index Grid2.pdf, both under the configured
            // server path.
            if (tabPane1.SelectedPageIndex == 0)
                path = AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid3.pdf";
            else
                path = AppConfig.Instance.DownloadDll_ServerPath + "/guide/Grid2.pdf";

            // The built path goes to the shell, which opens it with its registered handler.
            System.Diagnostics.Process.Start(path);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization, before the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
