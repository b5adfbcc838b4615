using System.Linq;

namespace Jallazo.Credit.conditional
{
    partial class CombCondBasketTradeForm
    {
        private void repositoryOrderPriceType_EditValueChanged(object sender, System.EventArgs e)
        {
            var isCustomPrice = false;
            var curRowIdx = this.gridViewBasket.FocusedRowHandle;
            var rowData = this.gridViewBasket.GetRow(curRowIdx) as Jallazo.Common.MetaData.AppCombCondBasketOrderData;
            if (rowData == null)
                return;
            var v = ((DevExpress.XtraEditors.ComboBoxEdit)sender).EditValue.ToString();
            rowData.OrderPriceType = v;
            if ("自定义价格".Equals(rowData.OrderPriceType))
            {
                isCustomPrice = true;
                foucedRowIndex = curRowIdx;
            }
            else
            {
                rowData.OrderPrice = 0;

                if (rowData.ExchangeID == (char)Jallazo.Common4.TTORATstpExchangeIDType.SSE)
                {
                    if (!TrgOrderPriceTypes.Select(t => { return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription(t); }).Contains(v))
                    {
                        var creditSec = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCreditSecurity(rowData.SecurityID + "." + rowData.ExchangeIDStr);
                        if (creditSec != null)
                            rowData.OrderPrice = rowData.Direction == (char)Jallazo.Common4.TTORATstpDirectionType.THOST_FTDC_D_Buy ? creditSec.UpperLimitPrice : creditSec.LowerLimitPrice;
                    }
                }
            }

            this.ResertBingSource(isCustomPrice);
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, System.EventArgs e)
        {
            var rowData = Jallazo.Framework.XtraGridHelper.GetSelectedData<Common.MetaData.AppCombCondBasketOrderData>(this.gridViewBasket, this.bsCombCondBasket);
            if (rowData != null)
            {
                rowData.Selected = !rowData.Selected;
                this.DoChangeOrderCKEStatus();
            }
        }
        private void DoChangeOrderCKEStatus()
        {
            this.ck_ALL.CheckedChanged -= new System.EventHandler(this.Ck_ALL_CheckedChanged);
            this.ck_NALL.CheckedChanged -= new System.EventHandler(this.Ck_NALL_CheckedChanged);

            var rows = new System.Collections.Generic.List<Jallazo.Common.MetaData.AppCombCondBasketOrderData>();
            var npm = this.gridViewBasket.RowCount;
            if (npm <= 0)
            {
                this.ck_ALL.CheckedChanged += new System.EventHandler(this.Ck_ALL_CheckedChanged);
                this.ck_NALL.CheckedChanged += new System.EventHandler(this.Ck_NALL_CheckedChanged);
                return;
            }
            int n = 0, sn = 0, nn = 0;
            for (var i = 0; i < npm; i++)
            {
                var rowData = this.gridViewBasket.GetRow(i) as Jallazo.Common.MetaData.AppCombCondBasketOrderData;
                n++;
                if (rowData.Selected)
                    sn++;
                else
                    nn++;
            }
            if (sn > 0 && nn > 0)
            {
                this.ck_ALL.Checked = true;
                this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
            if (sn == n)
            {
                this.ck_ALL.Checked = true;
                this.ck_NALL.Checked = false;
                this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            if (nn == n)
            {
                this.ck_ALL.Checked = false;
                this.ck_ALL.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            this.ck_ALL.CheckedChanged += new System.EventHandler(this.Ck_ALL_CheckedChanged);
            this.ck_NALL.CheckedChanged += new System.EventHandler(this.Ck_NALL_CheckedChanged);
        }

        #region Windows Form 设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
