/*
 * Declares the updates an option trading view receives: securities, accounts and positions as
 * lists, and orders and trades both as lists and singly.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IOptionTradeView<T> : IViewBase<T>
        where T : class
    {
        void UpdateSecurity(List<AppOptionSecurityData> data);

        void UpdateAssets(List<AppOptionTradingAccountData> data);
        void UpdateOrders(List<AppOptionOrderData> data);
        void UpdateOrder(AppOptionOrderData data);
        void UpdateTrades(List<AppOptionTradeData> data);
        void UpdateTrade(AppOptionTradeData data);
        void UpdatePositions(List<AppOptionPositionData> data);
        /// <summary>
        /// Typed as object, so the view must cast the payload to whatever type the presenter sends.
        /// </summary>
        void UpdateOrderActionCount(object data);
    }
}
