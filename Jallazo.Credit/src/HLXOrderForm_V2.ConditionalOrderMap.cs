/*
 * Keeps conditional orders in a map keyed by PrmKey and rebuilds each order's list of trigger
 * orders from the credit orders the presenter loads. For type-1 orders it first links the child
 * conditional order already in the map. Incoming single orders and trades are passed on to the
 * conditional-order explain methods.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        private static readonly object securityLocker = new object();

        private void saveToMap(AppConditionalOrderData x)
        {
            // A later order with the same PrmKey replaces the earlier one, so the map holds one
            // entry per key.
            condOrderSrc[x.PrmKey] = x;
        }

        private void updateToMap(AppConditionalOrderData x)
        {
            condOrderSrc[x.PrmKey] = x;
        }

        private void collecTriggerOrders(AppConditionalOrderData x)
        {
            if (x.IsCreated())
            {
                return;
            }
            // Clearing first means repeated calls rebuild the list instead of adding duplicates.
            x.TriggerOrders.Clear();
            if (x.ContingentConditionType == 1)
            {
                string conderId = x.childszCondOrderID;
                // Only the first map entry whose szCondOrderID equals the child ID is linked; with
                // no match the order keeps its current child data.
                AppConditionalOrderData appcondData = condOrderSrc.Values.ToList().Find((AppConditionalOrderData y) => y.szCondOrderID == conderId);
                if (appcondData != null)
                {
                    x.childCondintialOrderData = appcondData;
                    x.handleCondType();
                }
            }
            if (x.ContingentConditionType == 3)
            {
                x.HandleToraDoubleCondType();
            }
            // Type-2 orders stop here with an empty trigger list and get no placeholder below.
            if (x.ContingentConditionType == 2)
            {
                return;
            }
            if (x.IsSkCond())
            {
                List<AppCreditOrderData> realOrders = presenter.LoadOrders()?.FindAll(delegate (AppCreditOrderData t)
                {
                    // The third non-empty dot-separated part of SInfo carries the conditional
                    // order ID: "a..b.C7" splits to ["a","b","C7"], so "C7" is compared.
                    string[] strings = t.SInfo?.Split(new char[]
                    {
                    '.'
                    }, StringSplitOptions.RemoveEmptyEntries);
                    if (strings != null && strings.Length > 2)
                    {
                        if (x.ContingentConditionType == 1)
                        {
                            return strings[2].Equals(x.childszCondOrderID);
                        }
                        return strings[2].Equals(x.szCondOrderID);
                    }
                    return false;
                });
                if (realOrders != null)
                {
                    realOrders.ForEach(delegate (AppCreditOrderData t)
                    {
                        x.TriggerOrders.Add(new AppCondTriggerOrder(t, x));
                    });
                }
            }
            else
            {
                // Orders that are not SK-conditional match only the first loaded order sharing
                // their PrmKey.
                AppCreditOrderData realOrder = presenter.LoadOrders()?.Find((AppCreditOrderData t) => t.PrmKey == x.PrmKey);
                if (realOrder != null)
                {
                    x.TriggerOrders.Add(new AppCondTriggerOrder(realOrder, x));
                }
            }
            // With no matching real order, a placeholder trigger order keeps the list non-empty.
            if (x.TriggerOrders.Count <= 0)
            {
                x.TriggerOrders.Add(CreateInitCondTriggerOrder(x));
            }
        }

        private void singleAppendOrder(AppCreditOrderData x)
        {
            ExplainConditonalOrder(x);
        }

        private void singleAppendTrade(AppCreditTradeData x)
        {
            ExplainConditonalTrader(x);
        }
    }
}
