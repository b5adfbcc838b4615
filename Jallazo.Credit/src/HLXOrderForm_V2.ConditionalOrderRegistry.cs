/*
 * Keeps a dictionary of conditional orders keyed by PrmKey and links each one to the credit orders
 * it has triggered. ResolveTriggerOrders looks up the linked child in condOrderSrc, then matches
 * the presenter's loaded orders either by the condition ID inside SInfo or by a shared PrmKey.
 * When nothing matches, it adds a single initial trigger entry. The Explain methods pass order and
 * trade data on to the conditional-order handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Concurrent;

using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Columns;
using Google.Protobuf.Reflection;
using DevExpress.XtraCharts;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter.Mvp;
using System.Runtime.CompilerServices;

namespace Jallazo.Credit
{
    public partial class HLXOrderForm_V2 : XtraUserControl, ICreditHLXOrderView<CreditTradeFastPresenter>, IView<CreditTradeFastPresenter>, IViewDisposeGuiDataSource
    {
        #region 私有方法

        private void RegisterCondOrder(AppConditionalOrderData x)
        {
            // Assigning by key means a second registration with the same PrmKey silently
            // overwrites the first instead of throwing.
            condOrderSrc[x.PrmKey] = x;
        }

        /// <summary>
        /// This does the same upsert as RegisterCondOrder, so a replace with an unknown key adds a
        /// new entry.
        /// </summary>
        private void ReplaceCondOrder(AppConditionalOrderData x)
        {
            condOrderSrc[x.PrmKey] = x;
        }

        private void ResolveTriggerOrders(AppConditionalOrderData x)
        {
            // Orders for which IsCreated is true keep their existing trigger list untouched.
            if (x.IsCreated()) return;
            // The list is rebuilt from scratch each call, so repeated calls don't accumulate
            // duplicates.
            x.TriggerOrders.Clear();
            if (x.ContingentConditionType == (int)EConditionOrderType.CTP_MARKET_CHILD)
            {
                string conderId = x.childszCondOrderID;
                // This scans a snapshot of all values, and if several share the ID, Find returns
                // the first in enumeration order.
                AppConditionalOrderData data = this.condOrderSrc.Values.ToList().Find((AppConditionalOrderData y) => y.szCondOrderID == conderId);
                if (data != null)
                {
                    x.childCondintialOrderData = data;
                    x.handleCondType();
                }
            }

            if (x.ContingentConditionType == (int)EConditionOrderType.CTP_Tora_Double_Cond) x.HandleToraDoubleCondType();

            // Market-parent orders get no trigger list rebuilt, so it stays empty after the Clear
            // above.
            if (x.ContingentConditionType != (int)EConditionOrderType.CTP_MARKET_PARENT)
            {
                #region sInfo 处理逻辑
                if (x.IsSkCond())
                {
                    List<AppCreditOrderData> orders = this.presenter.LoadOrders()?.FindAll(t =>
                      {
                          // For SInfo "a.b.123", empty-free splitting gives three parts, and index
                          // 2 ("123") is compared with the condition ID.
                          string[] str_tmp= t.SInfo?.Split(new char[] { '.' },StringSplitOptions.RemoveEmptyEntries);
                          if (str_tmp != null && str_tmp.Length > 2)
                          {
                              // Child orders match on the linked child's ID rather than their own.
                              if (x.ContingentConditionType == (int)EConditionOrderType.CTP_MARKET_CHILD)
                                  return str_tmp[2].Equals(x.childszCondOrderID);
                              else return str_tmp[2].Equals(x.szCondOrderID);
                          }
                          return false;
                      });
                    // LoadOrders returning null leaves orders null, so nothing is added here.
                    if (orders != null)
                        orders.ForEach(t =>
                        {
                            x.TriggerOrders.Add(new AppCondTriggerOrder(t, x));
                        }
                        );
                }
                else
                    //非智能条件单
                {

                    AppCreditOrderData order = this.presenter.LoadOrders()?.Find(t => t.PrmKey == x.PrmKey);
                    if (order != null)
                    {
                        x.TriggerOrders.Add(new AppCondTriggerOrder(order, x));
                    }
                }
                #endregion
                // An empty result gets one placeholder from CreateInitCondTriggerOrder, so a
                // non-parent order always ends with at least one trigger entry.
                if (x.TriggerOrders.Count <= 0) x.TriggerOrders.Add(CreateInitCondTriggerOrder(x));
            }

        }

        private void ExplainCreditOrder(AppCreditOrderData x)
        {
            ExplainConditonalOrder(x);
        }

        private void ExplainCreditTrade(AppCreditTradeData x)
        {
            ExplainConditonalTrader(x);
        }
        #endregion
    }
}
