/*
 * Answers order-entry checks from cached models: whether a combined order is still waiting, what
 * volume limits and units apply to a security, and whether stock or credit combined conditions are
 * running. Each query reads straight from a model built in the constructor, and the presenter
 * keeps no state of its own between calls. A shared instance is exposed through Instance.
 */
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    public class OrderOddLotCheckPresenter
    {
        private PositionModel positionModel;
        private S05Model s5Model;
        private SUserDefMsgModel userDefMsgModel;
        /// <summary>
        /// Created when the type initializes. The public constructor still allows separate
        /// instances, and each one builds its own models.
        /// </summary>
        public static readonly OrderOddLotCheckPresenter Instance = new OrderOddLotCheckPresenter();

        public OrderOddLotCheckPresenter()
        {
            positionModel = new PositionModel();
            s5Model = new S05Model(true);
            userDefMsgModel = new SUserDefMsgModel();
        }
        public bool GetComberOrderStatus()
        {
            // Returns true as soon as one combined order has either status. A null list or no
            // match gives false.
            var combOrderDataList = s5Model.GetS05CombOrders(true);
            if (combOrderDataList != null)
            {
                var combOrderData = combOrderDataList.Find(x => x.iStatus == 'R' || x.iStatus == 'T');   //委托状态(R-入列中; T-堆栈中)
                if (combOrderData != null)
                {
                    return true;
                }
            }
            return false;
        }
        public void GetOrderUnit(string securityId, char exchangeId, out int minSellVolume, out int minBuyVolume, out int buyUnit, out int sellUnit)
        {
            // All four outputs start at zero, so when the security is not found the caller
            // receives zeros.
            minBuyVolume = 0;
            minSellVolume = 0;
            buyUnit = 0;
            sellUnit = 0;
            // The lookup key is the security id, then a dot, then the description text of the
            // exchange enum value cast from the char.
            var key = Jallazo.Common4.Helpers.Utility.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)exchangeId);
            var securityData = PresenterHelper.FindSecurity(securityId + "." + key);
            if (securityData != null)
            {
                minBuyVolume = securityData.MinMarketOrderBuyVolume;
                minSellVolume = securityData.MinMarketOrderSellVolume;
                buyUnit = securityData.OrderBuyUnit;
                sellUnit = securityData.OrderSellUnit;
            }
        }
        public bool SellOrderCheckConfimed(string inverstId, string securityId, char exchangeId,
            int volume, char direction, out string messInfo, string shareHolder = "")
        {
            messInfo = "";
            return false;
        }

        /// <summary>
        /// 存在运行中的股票组合条件
        /// </summary>
        public bool IsStkCombCondRunning()
        {
            // An empty list of conditions gives false.
            return userDefMsgModel.GetCurStkCombCondOrders().Any(x => x.IsRunning());
        }
        /// <summary>
        /// 存在运行中的信用组合条件
        /// </summary>
        public bool IsCrtCombCondRunning()
        {
            return userDefMsgModel.GetCurCrtCombCondOrders().Any(x => x.IsRunning());
        }
    }
}
