/*
 * A stock order form that keeps one QFOrderData record passed in through SetupQFOrder and reads it
 * back when the form is first shown. Closing the form, including through the hide button, disposes
 * the presenter inherited from XtraStockOrderForm.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.BizAdapter;
using Jallazo.SharedControls;

namespace Jallazo.Stock.OrderManage
{
    public class StockOrderMiniForm: XtraStockOrderForm
    {
        private QFOrderData qfRecord = null;

        public StockOrderMiniForm()
        {
            this.Shown += StockOrderMiniForm_Shown;
            this.FormClosing += StockOrderMiniForm_FormClosing;
        }
        
        private void StockOrderMiniForm_Shown(object sender, EventArgs e)
        {
            this.SetupQFRecordDetail();
        }
        private void SetupQFRecordDetail()
        {
            var record = this.qfRecord;
        }

        private void StockOrderMiniForm_FormClosing(object sender, FormClosingEventArgs e)
        {//关闭窗口;
            // The presenter comes from the base form and may be unset, so it is checked for null
            // first.
            if (this.presenter != null)
            {
                this.presenter.Dispose();
            }
        }
        /// <summary>
        /// Call this before the form is shown so the Shown handler sees the record; a later call
        /// only replaces the stored field.
        /// </summary>
        public  void SetupQFOrder(QFOrderData record)
        {
            this.qfRecord = record;

        }

        protected override void BuyOrderInput(StockOrderInputSubmitPara e, bool noConfimSubmit = false)
        {
        }

        protected override void SellOrderInput(StockOrderInputSubmitPara e, bool noConfimSubmit = false)
        {
        }

        protected override void hideFormBtn_Click(object sender, EventArgs e)
        {
            // Closing rather than hiding raises FormClosing, so the presenter is disposed on this
            // path too.
            this.Close();
        }
    }




}
