/*
 * Declares the callbacks a repurchase bond view accepts: market data, the asset label, bond
 * repurchase orders and trades one record at a time, and toast messages.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IRepurchaseBondView<T> : IView<T>, IViewDisposeGuiDataSource
     where T : class
    {
        void UpdateRepurchaseBondMarket(AppMarketData data); 
        void UpdateSecurityAssetLabel(AppAssetData data);     
        void UpdateBondRepOrder(AppToraOrderData data);
        void UpdateBondRepTrade(AppCommonFillData data);
        void ShowToast(string msg);
        }
    }
