/*
 * Feeds an auto-trade view with single or batch AppAutoTradeData and with error trade logs.
 */
using System.Collections.Generic;

using Jallazo.Common.MetaData;

//---@---<<AutoTradeCs>>---BEGIN:<<Files>>---@---
using System.Windows.Forms;

//---@---<<AutoTradeCs>>---END:<<Files>>---@---

namespace Jallazo.Common.Mvp
{
    public interface IAutoTradeView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        //---@---<<AutoTradeCs>>---BEGIN:<<F,F,IAutoTradeView,Namespace,ClassWitheBody>>---@---
        void UpdateAutoTrade(AppAutoTradeData data);
        /// <summary>
        /// The batch overload also takes showFrm, so the caller decides whether the form is shown
        /// along with the refresh.
        /// </summary>
        void UpdateAutoTrade(List<AppAutoTradeData> data, bool showFrm);
        void UpdateErrorTradeLogs(List<ErrorTradeLog> data);
        //---@---<<AutoTradeCs>>---END:<<F,F,IAutoTradeView,Namespace,ClassWitheBody>>---@---
    }
}
