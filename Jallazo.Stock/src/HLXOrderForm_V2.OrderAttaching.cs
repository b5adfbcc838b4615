/*
 * Keeps a map of conditional orders keyed by PrmKey and rebuilds each conditional order's list of
 * trigger orders from the current trader orders. New and updated orders go through the same map
 * write. Trader orders and fills are passed on to explain methods defined elsewhere in the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using static Jallazo.BizAdapter.Mvp.PresenterHelper;

namespace Jallazo.Stock
{
    public partial class HLXOrderForm_V2 : DevExpress.XtraEditors.XtraUserControl, IStockHLXOrderView<TradeFastPresenter>, IViewDisposeGuiDataSource
    {
        #region 惰性加载

        private void AttachOnNewOrder(AppConditionalOrderData x)
        {
            // The indexer inserts or replaces, so a repeated PrmKey keeps only the latest object,
            // as the update handler also does.
            condOrderSrc[x.PrmKey] = x;
        }

        private void AttachOnUpdateOrder(AppConditionalOrderData x)
        {
            condOrderSrc[x.PrmKey] = x;
        }

        private void AttachCondTraderOrder(AppConditionalOrderData x)
        {
            // Clearing first means each call rebuilds the list, so repeated calls do not pile up
            // duplicate triggers.
            x.TriggerOrders.Clear();
            if (x.ContingentConditionType == 3)
            {
                x.HandleToraDoubleCondType();
            }

            // For type 2 the list is left empty and no placeholder is added.
            if (x.ContingentConditionType != 2)
            {
                if (x.IsSkCond() || x.isSkAutoDebtOrder)
                {
                    List<AppToraOrderData> soo = GetAllToraOrders()?.FindAll(t =>
                    {
                        // Empty segments are dropped, so "a.b.123" gives three parts with "123"
                        // third, while "a..123" gives only two and is rejected.
                        string[] sinfoArr = t.SInfo?.Split(new[] { '.'}, StringSplitOptions.RemoveEmptyEntries);
                        if (sinfoArr == null || sinfoArr.Length <= 2)
                        {
                            return false;
                        }

                        // Type 1 matches the third segment against the child id, and every other
                        // type matches it against the order's own id.
                        return x.ContingentConditionType == 1
                            ? sinfoArr[2].Equals(x.childszCondOrderID)
                            : sinfoArr[2].Equals(x.szCondOrderID);
                    });

                    if (soo != null)
                    {
                        soo.ForEach(t =>
                        {
                            x.TriggerOrders.Add(new AppCondTriggerOrder(t, x));
                        });
                    }
                }
                else
                {
                    // Without this branch's key match, only the first trader order with the same
                    // primary key is linked.
                    AppToraOrderData fd = GetAllToraOrders()?.Find(t => t.PrimaryKey == x.PrmKey);
                    if (fd != null)
                    {
                        x.TriggerOrders.Add(new AppCondTriggerOrder(fd, x));
                    }
                }

                // Whenever no trader order matched, a placeholder trigger is added, so the list is
                // never empty outside type 2.
                if (x.TriggerOrders.Count <= 0)
                {
                    x.TriggerOrders.Add(CreateInitCondTriggerOrder(x));
                }
            }
        }

        private void AttachTraderOrder(AppToraOrderData x)
        {
            ExplainConditonalOrder(x);
        }

        private void AttachTrader(AppCommonFillData x)
        {
            ExplainConditonalTrader(x);
        }

        #endregion

        #region 其他

        /// <summary>
        /// Being static, this one lock object is shared by every instance of the form.
        /// </summary>
        private static readonly object securityLocker = new object();

        #endregion
    }
}
