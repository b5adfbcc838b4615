/*
 * Rebuilds the trigger orders attached to one conditional order by matching it against the Tora
 * orders from PresenterHelper and, for child conditions, against condOrderSrc. The type checks run
 * in sequence, so a ContingentConditionType of 1 or 3 does its own lookup and then also goes
 * through the general matching that every type except 2 receives. When that general matching
 * leaves the list empty, a placeholder from CreateInitCondTriggerOrder is appended.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
    {
        private void aer(AppConditionalOrderData x)
        {
            // Created orders keep their current triggers; auto debt orders are rebuilt whatever
            // their state.
            if (x.IsCreated() && !x.isSkAutoDebtOrder)
            {
                return;
            }

            // Clearing first makes each call refill the list from scratch instead of adding to
            // earlier results.
            x.TriggerOrders.Clear();

            if (x.ContingentConditionType == 1)
            {
                string conderId = x.childszCondOrderID;

                // Takes the first value whose ID equals the child ID; if there is none, the Tora
                // order with the same OrderSysID becomes the trigger instead.
                AppConditionalOrderData c = condOrderSrc.Values.ToList().Find(y => y.szCondOrderID == conderId);
                if (c != null)
                {
                    x.childCondintialOrderData = c;
                    x.handleCondType();
                }
                else
                {
                    var t0 = PresenterHelper.GetAllToraOrders()?.Find(t => t.OrderSysID == x.OrderSysID);
                    if (t0 != null)
                    {
                        x.TriggerOrders.Add(new AppCondTriggerOrder(t0, x));
                    }
                }
            }

            if (x.ContingentConditionType == 3)
            {
                if ("波段捞金".Equals(x.CondCase) && x.condOrderdata != null)
                {
                    // The parent is matched on both the ID held in RelativeParam and the server,
                    // so an equal ID from another server is not picked.
                    var boduanOfferToraParentOrder = PresenterHelper.GetAllToraOrders()?.Find(t => t.OrderSysID == x.condOrderdata.RelativeParam && t.ServerId == x.ServerId);
                    if (boduanOfferToraParentOrder != null)
                    {
                        // Direction '0' selects the text with the parent limit as the lower bound
                        // and AppendConditionPrice as the upper; any other value reverses them.
                        if (boduanOfferToraParentOrder.Direction == '0')
                        {
                            x.CondType = string.Format("最新价 ≤{0}买入,最新价 ≥{1}卖出", boduanOfferToraParentOrder.LimitPrice, x.condOrderdata.AppendConditionPrice);
                        }
                        else
                        {
                            x.CondType = string.Format("最新价 ≥{0}卖出,最新价 ≤{1}买入", boduanOfferToraParentOrder.LimitPrice, x.condOrderdata.AppendConditionPrice);
                        }
                        x.TriggerOrders.Add(new AppCondTriggerOrder(boduanOfferToraParentOrder, x));
                    }
                }
                else
                {
                    x.HandleToraDoubleCondType();
                }
            }

            if (x.ContingentConditionType != 2)
            {
                if (x.IsSkCond() || x.isSkAutoDebtOrder)
                {
                    // 通过SInfo的第三段匹配条件单ID
                    var skOrders = PresenterHelper.GetAllToraOrders()?.FindAll(t => 
                    {
                        // RemoveEmptyEntries drops empty segments, so for "a..b.c" the third part
                        // is "c"; an SInfo with fewer than three parts never matches.
                        var sInfoParts = t.SInfo?.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                        if (sInfoParts != null && sInfoParts.Length > 2)
                        {
                            // 对于子条件，使用子条件ID匹配
                            if (x.ContingentConditionType == 1)
                            {
                                return sInfoParts[2].Equals(x.childszCondOrderID);
                            }
                            // 对于主条件，使用主条件ID匹配
                            else
                            {
                                return sInfoParts[2].Equals(x.szCondOrderID);
                            }
                        }
                        return false;
                    });
                    
                    if (skOrders != null)
                    {
                        skOrders.ForEach(t => x.TriggerOrders.Add(new AppCondTriggerOrder(t, x)));
                    }
                }
                else
                {
                    // Other orders match at most one Tora order, by primary key.
                    var t0 = PresenterHelper.GetAllToraOrders()?.Find(t => t.PrimaryKey == x.PrmKey);
                    if (t0 != null)
                    {
                        x.TriggerOrders.Add(new AppCondTriggerOrder(t0, x));
                    }
                }

                // For this CondCase the parent order alone is one entry, so it still gets the
                // placeholder: one parent and nothing else matched gives two entries.
                if (x.TriggerOrders.Count <= 0 || (x.TriggerOrders.Count == 1 && "波段捞金".Equals(x.CondCase)))
                    x.TriggerOrders.Add(CreateInitCondTriggerOrder(x));
            }
        }
    }
}
