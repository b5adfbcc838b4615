/*
 * Declares array-based callbacks for ETF instruments, positions and order status, plus an update
 * that takes a single market quote record.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// 篮子交易界面
    /// </summary>
    public interface IETFTradeView<T> : IViewBase<T> where T : class
    {
        void UpdateLKETFSecurity(AppEtfInstrumentData[] data);

        void UpdateMarket(AppMarketData data);

        void UpdateETFPositions(AppCommonPositionData[] data);

        void UpdateETFOrderStatus(AppToraOrderData[] data);
    }
}
