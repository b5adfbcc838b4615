/*
 * Holds an order's id, volume and price as plain settable properties, with no logic or validation.
 */
namespace Jallazo.Common.MetaData
{
    public class APPStockDismantOrderData
    {

        public int Id { get; set; }
        /// <summary>
        /// 委托数量
        /// </summary>
        public int OrderVolume { set; get; }
        /// <summary>
        /// 委托价格
        /// </summary>
        public double OrderPrice { set; get; }
    }
}
