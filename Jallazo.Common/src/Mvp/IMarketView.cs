/*
 * Declares a market list view: an error message, single-quote updates, an initial quote list and
 * GUI setup. GetMarketData hands a quote back through an out parameter.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMarketView<T> : IView<T>, IViewDisposeGuiDataSource where T : class
    {
        void ShowErrMsg(string errMsg);

        void UpdateSecurityMarket(AppMarketData data);

        void SetupIniMarketList(List<AppMarketData> data);

        void GetMarketData(out AppMarketData data);

        void InitGUI();
    }
}
