using Jallazo.Common;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 资产页发往其它模块的页面消息(转为 CrossDllMessageType 发送)
    /// </summary>
    public enum JallazoCrossDllMessageType
    {
        /// <summary>
        /// 两融组合条件单: 打开条件单模块(两融)
        /// </summary>
        PARTENTED_CONDORDER_DETAIL_PAGE = CrossDllMessageType.CreditConditionMsg
    }
}
