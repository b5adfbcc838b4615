using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using Jallazo.Common.Utility;

namespace Jallazo.Common
{
    /// <summary>
    /// 交易方式
    /// </summary>
    public enum TradeMethodType
    {
        /// <summary>
        /// Members have no explicit values, so each takes its position from 0; inserting or
        /// reordering shifts every later value, including any already stored or sent.
        /// </summary>
        [FieldDescription("普通委托")]
        Normal,

        [FieldDescription("算法")]
        Suanfa,//程序化算法

        [FieldDescription("POV")]
        POV,//程序化算法

        [FieldDescription("TWAP")]
        TWAP,//程序化算法

        [FieldDescription("TWAP+")]
        TWAPAdd,//程序化算法

        //新增TWAPPLUS
        [FieldDescription("TWAPPLUS")]
        TWAPPLUS,

        [FieldDescription("VWAP")]
        VWAP,//程序化算法

        //新增VWAPPLUS
        [FieldDescription("VWAPPLUS")]
        VWAPPLUS,

        [FieldDescription("Iceberg")]
        ICE,//程序化算法

        [FieldDescription("预埋单")]
        YMD,
        /// <summary>
        /// None and Empty carry no FieldDescription, so a label lookup finds nothing for them.
        /// </summary>
        None,
        Empty,
        // 篮子信用交易记录按 YMD 一样显示价格类型
        LMD
    }


    /// <summary>
    /// 委托来源类型
    /// </summary>
    public enum ToraOrderSourceType
    {
        /// <summary>
        /// 正常成交
        /// </summary>
        FromRtnOrder = 0,

        /// <summary>
        /// 报单回显
        /// </summary>
        FromRspQryOrder = 1
    }


    /// <summary>
    /// 二次委托方式类型
    /// </summary>
    public enum ToraReOrderType
    {
        /// <summary>
        /// None is 0, the default an unset field of this type holds.
        /// </summary>
        None,
        ReplceOrder,
        ZhuiDanOrder,
        Stock = 3,
        BasketOrder = 4,
        Ke = 5,
        Basket = 6,
        Manual = 7,
        // names the code also uses for the members above
        Common = None,
        General = None,
        ChangePrice = ReplceOrder,
        TROT_Modify = ReplceOrder,
        Repeat = ZhuiDanOrder,
        ReOrder = ZhuiDanOrder,
        Reorder = ZhuiDanOrder,
    }

}
