/*
 * Declares two query result views built on IViewBase: one receives a CTP instrument commission
 * rate, the other a CTP margin rate plus market data, and both show error messages.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IQryInstCommissionRate<T> : IViewBase<T>
       where T : class
    {
       void ShowErrMsg(string msg);
       void  UpdateInstCommissionRate(CtpInstCommissionRate ctpInstCommissionRate);
    }

    public interface IQryInstMarginRate<T> : IViewBase<T>
       where T : class
    {
        void ShowErrMsg(string msg);

        void UpdateInstMarginRate(CtpInstrumentMarginRate ctpInstMarginRate);

        void UpdateMarket(AppMarketData data);
    }
}
