/*
 * Keeps the form's conditional-order collection keyed by each record's PrmKey and hands order and
 * fill updates on to the form's conditional-order handling.
 */
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using DevExpress.XtraCharts;
using Jallazo.Framework.CommonPart;

namespace Jallazo.Stock
{
    public partial class HLXOrderForm : XtraUserControl, IStockHLXOrderView<TradeFastPresenter>, IView<TradeFastPresenter>, IViewDisposeGuiDataSource
    {
        #region 初始化或者窗体操作

        private void AddOrderCondition(AppConditionalOrderData x)
        {
            // Writes through the indexer under PrmKey, the same step UpdateOrderCondition takes,
            // so adding and updating a record are handled alike.
            this.condOrderSrc[x.PrmKey] = x;
        }

        private void UpdateOrderCondition(AppConditionalOrderData x)
        {
            this.condOrderSrc[x.PrmKey] = x;
        }

        private void HandleOrderCondition(AppToraOrderData x)
        {
            // Order records are not stored here; they go straight to ExplainConditonalOrder.
            this.ExplainConditonalOrder(x);
        }

        private void HandleOrderDealCondition(AppCommonFillData x)
        {
            // Fill records likewise pass straight to ExplainConditonalTrader without touching
            // condOrderSrc.
            this.ExplainConditonalTrader(x);
        }

        #endregion
    }
}
