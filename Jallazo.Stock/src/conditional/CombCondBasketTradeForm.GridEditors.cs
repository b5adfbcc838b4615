/*
 * Event handlers for the basket grid's in-cell editors. Focused-row handlers enable or disable the
 * price editor and rewrite a row's price type and price; the checkbox handler toggles a row's
 * Selected flag and recomputes the select-all and select-none checkboxes from every row.
 * UpdateGBaksetSrc reloads the basket through a form-bound invoker, and Dispose releases designer
 * components.
 */
using Jallazo.Common;
using System;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Common.Mvp;
using Jallazo.Common4;
using Jallazo.Common.MetaData;
using Google.Protobuf;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;

namespace Jallazo.Stock.conditional
{
    public partial class CombCondBasketTradeForm : DevExpress.XtraEditors.XtraForm, IStkCombCondBasketTradeView<StockCombCondTradePresenter>
    {
        private void repositoryOrderPrice_MouseMove(object sender, MouseEventArgs e)
        {
            int focusedRowHandle = this.gridViewBasket.FocusedRowHandle;
            AppCombCondBasketOrderData data = (AppCombCondBasketOrderData)this.gridViewBasket.GetRow(focusedRowHandle);
            if (data == null) return;

            // The price box is editable for exchange IDs '1' and '4', or when the price type is
            // 自定义价格; any other row locks it.
            if (data.ExchangeID == '1' ||
               data.ExchangeID == '4' ||
               "自定义价格".Equals(data.OrderPriceType))
            {
                (sender as DevExpress.XtraEditors.TextEdit).Enabled = true;
            }
            else
            {
                (sender as DevExpress.XtraEditors.TextEdit).Enabled = false;
            }
        }

        public void UpdateGBaksetSrc()
        {
            // The reload is wrapped in a MethodInvoker and handed, with this form, to
            // XtraGridHelper.UpdateGuiByInvoker rather than being called directly.
            MethodInvoker method = () =>
            {
                LoadBasketContent();
            };

            XtraGridHelper.UpdateGuiByInvoker(this, method);
        }

        private void repositoryOrderPriceType_EditValueChanged(object sender, EventArgs e)
        {
            bool  rrensetbind = false;
            int focusedRowHandle = this.gridViewBasket.FocusedRowHandle;
            AppCombCondBasketOrderData d = (AppCombCondBasketOrderData)this.gridViewBasket.GetRow(focusedRowHandle);
            if (d == null) return;
            String s_val = (sender as DevExpress.XtraEditors.ComboBoxEdit).EditValue.ToString();

            d.OrderPriceType = s_val;
            // Only 自定义价格 passes true to ResertBingSource and records the row handle in
            // foucedRowIndex first.
            if ("自定义价格".Equals(d.OrderPriceType))
            {
                rrensetbind = true;
                foucedRowIndex = focusedRowHandle;
            }
            else
            {
                // Any other type clears the stored price, so a leftover custom price never carries
                // over.
                d.OrderPrice = 0;
                //市价
                if (d.ExchangeID == '1' ||
                 d.ExchangeID == '4')
                {
                    // When the chosen text matches no TrgOrderPriceTypes description, the price is
                    // filled from the instrument looked up by SecurityID, a dot and ExchangeIDStr.
                    // Direction '0' takes UpperLimitPrice and any other direction takes
                    // LowerLimitPrice. A failed lookup leaves the price at 0.
                    if (!this.TrgOrderPriceTypes.Select(t => {
                        return DescriptionHelper.GetEnumFieldDescription(t);
                    }).Contains(s_val)) {

                        AppInstrumentData instrumentData = PresenterHelper.FindSecurity(d.SecurityID + "." + d.ExchangeIDStr);

                        if (instrumentData != null) {
                            d.OrderPrice = d.Direction == '0' ?
                                instrumentData.UpperLimitPrice : instrumentData.LowerLimitPrice;
                        }

                    }
                }
            }
            ResertBingSource(rrensetbind);
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            AppCombCondBasketOrderData data = XtraGridHelper.GetSelectedData<AppCombCondBasketOrderData>(gridViewBasket, bsCombCondBasket);
            if (data != null)
            {
                // The flag is flipped in the data object instead of being read from the editor,
                // then the header checkboxes are recomputed.
                data.Selected = !data.Selected;
                DoChangeOrderCKEStatus();
            }
        }
        private void DoChangeOrderCKEStatus()
        {
            // Handlers are detached so that setting Checked below does not raise them. Every exit
            // path, including the empty-grid return, reattaches them.
            ck_ALL.CheckedChanged -= Ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged -= Ck_NALL_CheckedChanged;
            int iCount = gridViewBasket.RowCount;
            if (iCount <= 0)
            {
                ck_ALL.CheckedChanged += Ck_ALL_CheckedChanged;
                ck_NALL.CheckedChanged += Ck_NALL_CheckedChanged;
                return;
            }
            int allexCount = 0;
            int selectexCount = 0;
            int noselectexCount = 0;
            for (int i = 0; i < iCount; i++)
            {
                AppCombCondBasketOrderData d = (AppCombCondBasketOrderData)gridViewBasket.GetRow(i);
                allexCount++;
                if (d.Selected)
                {
                    selectexCount++;
                }
                else
                {
                    noselectexCount++;
                }
            }

            // With 3 rows and 2 selected, only this branch runs: ck_ALL is checked and grayed, and
            // ck_NALL is unchanged.
            if (selectexCount > 0 && noselectexCount > 0)
            {
                ck_ALL.Checked = true;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gray; 
            }

            // With all 3 selected, ck_ALL is checked in gold and ck_NALL is cleared. With none
            // selected, the next branch unchecks ck_ALL in gold.
            if (selectexCount == allexCount)
            {
                ck_ALL.Checked = true;
                ck_NALL.Checked = false;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
            } 
            if (noselectexCount == allexCount)
            {
                ck_ALL.Checked = false;
                ck_ALL.Properties.Appearance.ForeColor = Color.Gold;
            }
            ck_ALL.CheckedChanged += Ck_ALL_CheckedChanged;
            ck_NALL.CheckedChanged += Ck_NALL_CheckedChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, before the base form
            // cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
