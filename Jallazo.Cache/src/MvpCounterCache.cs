/*
 * Holds the latest counter data separately for stock and credit assets, written through
 * WrietCounterData and dropped when the matching account logs out. The logout subscription is made
 * once, in the constructor, and is not removed in this class.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.Cache
{
    public class MvpCounterCache : IWriteCounter
    {
        private AppCounterData StockCounter;

        private AppCounterData CreditCounter;

        public MvpCounterCache()
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// Only the slot for the asset type that logged out is cleared; the other slot keeps its
        /// data.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.StockAsset)
            {
                StockCounter = null;
            } else if (e.LogoutedAccountType == AppAssetType.CreditAsset)
            {
                CreditCounter = null;
            }
        }

        public void WrietCounterData(AppCounterData data, AppAssetType type)
        {
            // Any asset type other than stock or credit matches no case, so the data is discarded.
            switch (type)
            {
                case AppAssetType.StockAsset:
                    StockCounter = data;
                    break;

                case AppAssetType.CreditAsset:
                    CreditCounter = data;
                    break;
            }
        }
    }
}
