/*
 * Answers order-entry questions through a shared instance: whether any combination order is in
 * status R or T, the minimum volumes and order units of an instrument, and whether stock or credit
 * strategy combination orders are running. Each query reads from the models created in the
 * constructor, and nothing else is kept between calls.
 */
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common4;
using System.Linq;


namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 零股订单 检查组合
    /// 
    /// </summary>
    public class OrderOddLotCheckPresenter
    {
        /// <summary>
        /// Shared instance; the constructor stays public, so any other instance gets its own
        /// separate models.
        /// </summary>
        public static readonly OrderOddLotCheckPresenter Instance = new OrderOddLotCheckPresenter();

        #region Constructor

        private PositionModel positionModel;
        private S05Model s5Model;
        private SUserDefMsgModel userDefMsgModel;

        public OrderOddLotCheckPresenter()
        {
            positionModel = new PositionModel();
            s5Model = new S05Model(true);
            userDefMsgModel = new SUserDefMsgModel();
        }

        #endregion

        #region  PROC

        /// <summary>
        /// 获取是否存在组合下单 R /T 状态的单子
        /// </summary>
        /// <returns></returns>
        public bool GetComberOrderStatus()
        {
            // A null result means no combination orders are known, so the method falls through to
            // false.
            var _s05Data = s5Model.GetS05CombOrders(true);
            if (_s05Data != null)
            {
                // Find stops at the first order in status R or T; only whether one exists matters,
                // not which one.
                var _ndata = _s05Data.Find(x => x.iStatus == 'R'|| x.iStatus == 'T');
                if (_ndata != null)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// 查询该合约的买卖委托最小和最大数量
        /// minSellVolume,
        /// minBuyVolume,
        /// buyUnit,
        /// sellUnit
        /// </summary>
        /// <param name="securityId"></param>
        /// <param name="exchangeId"></param>
        public void GetOrderUnit(string securityId, 
            char exchangeId,
            out int minSellVolume,
            out int minBuyVolume,
            out int buyUnit,
            out int sellUnit)
        {
            // All outputs start at zero, so a caller gets four zeros when the exchange id is not
            // one of the handled codes or the instrument is not found.
            minBuyVolume = 0;
            minSellVolume = 0;
            buyUnit = 0;
            sellUnit = 0;

            // The lookup key is the security id, a dot, and an exchange suffix; for example
            // securityId "X1" with exchangeId 'j' gives "X1.1". The codes '0' and 'i' share the
            // suffix "0", '1' and 'j' share "1", and 'O' maps to "O"; any other code leaves inst
            // null.
            var pKey = $"{securityId}.";
            AppInstrumentData inst = null;
            if (exchangeId == '0' || exchangeId == 'i')
                inst = PresenterHelper.FindSecurity(pKey + "0");
            else if (exchangeId == '1' || exchangeId == 'j')
                inst = PresenterHelper.FindSecurity(pKey + "1");
            else if (exchangeId == 'O' )
                inst = PresenterHelper.FindSecurity(pKey + "O");
            if (inst != null)
            {
                // The minimums come from the instrument's market-order minimum fields, and the
                // units from its buy and sell order units.
                minBuyVolume = inst.MinMarketOrderBuyVolume;
                minSellVolume = inst.MinMarketOrderSellVolume;
                buyUnit = inst.OrderBuyUnit;
                sellUnit = inst.OrderSellUnit;
            }
        }

        /// <summary>
        /// 卖量检查
        /// securityId 合约代码
        /// volume 订单数量
        /// direction 买卖方向
        /// </summary>
        public bool SellOrderCheckConfimed(string inverstId, 
            string securityId, 
            char exchangeId, 
            int volume, 
            char direction, 
            out string messInfo,
            string shareHolder = "")
        {
            messInfo = "";
            return false;
        }


        #endregion


        /// <summary>
        /// 判断当前股票 策略组合单是否正在运行
        /// </summary>
        /// <returns></returns>
        public bool IsStkCombCondRunning()
        {
            // Any gives false on an empty list, and throws ArgumentNullException if the model
            // returns null.
            return userDefMsgModel.GetCurStkCombCondOrders().Any(x => x.IsRunning());
        }

        /// <summary>
        /// 判断当前信用 策略组合单是否正在运行
        /// </summary>
        /// <returns></returns>
        public bool IsCrtCombCondRunning()
        {
            // Same test as IsStkCombCondRunning, run over the credit strategy combination orders.
            return userDefMsgModel.GetCurCrtCombCondOrders().Any(x => x.IsRunning());
        }
    }
}
