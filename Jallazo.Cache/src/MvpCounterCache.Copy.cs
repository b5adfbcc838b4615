/*
 * Holds the latest counter data for the stock and credit accounts, one slot each. WrietCounterData
 * fills a slot, and the slot is reset to null when the matching account type logs out through the
 * shared logout handler.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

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

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
                StockCounter = null;
            else if (e.LogoutedAccountType == AppAssetType.CD)
                CreditCounter = null;
        }

        /// <summary>
        /// An asset type other than Stock or CD matches no case, so the data is dropped and both
        /// slots stay unchanged.
        /// </summary>
        public void WrietCounterData(AppCounterData data, AppAssetType type)
        {
            switch (type)
            {
                case AppAssetType.Stock:
                    StockCounter = data;
                    return;
                case AppAssetType.CD:
                    CreditCounter = data;
                    return;
            }
        }
    }
}
