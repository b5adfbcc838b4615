/*
 * Holds order, trade and related replies: order and fill data for several trading APIs, credit
 * orders, transfers and debt extensions, option orders, trades, exercises, locks and max-lock
 * volumes, max-order-volume and conversion bond data, the application's spread and conditional
 * order data, and queue data. The constructor stores the flow type in WorkingFlowType. No member
 * is tied to a flow type in code, so the receiver must read the member that matches it.
 * requestMap, IsLast and toraOderSourceType add context to whichever payload is set.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 服务器报单回报响应
    /// </summary>
    public class ManageTradeResponse : AppResponse
    {
        public AppCtpOrderData ctpOrder { set; get; }
        public AppToraOrderData toraOrder { get; set; }
        /// <summary>
        /// ctpTrade and toraTrade share AppCommonFillData, so only the member name, not the type,
        /// tells which side a fill came from.
        /// </summary>
        public AppCommonFillData ctpTrade { set; get; }
        public AppCommonFillData toraTrade { set; get; }
        /// <summary>
        /// These are plain public fields mixed among auto-properties, so code that reflects only
        /// over properties will not see them.
        /// </summary>
        public AppToraCondOrderData toraCondOrder;
        public AppCreditOrderData mCreditOrder;
        public AppCreditCondOrderData mCreditCondOrder;
        public AppCreditTransferData mCreditTransfer;
        public AppCreditDebtExtendData mCreditDebtExtend;
        public AppCreditTradeData mCreditTrade;
        public AppOptionCombOrderData toraOptionCombOrder;
        //期权
        public AppOptionOrderData toraOptionOrder { set; get; }
        /// <summary>
        /// toraOptionOrderAction reuses AppOptionOrderData, the same type as toraOptionOrder, so
        /// the member that is set is what separates an order from its action.
        /// </summary>
        public AppOptionOrderData toraOptionOrderAction { set; get; }
        public AppOptionTradeData toraOptionTrade { set; get; }
        public AppOptionExerciseData toraOptionExercise { set; get; }
        public AppOptionLockData toraOptionLock { set; get; }
        public AppOptionInquiryMaxLockVolumeData toraOptionMaxLockVol { set; get; }
        /// <summary>
        /// 唯一标识
        /// </summary>
        public structs.RequestMap requestMap { get; set; }
        /// <summary>
        /// 撤单回报
        /// </summary>
        public AppToraOrderData toraOrderAction { get; set; }
        /// <summary>
        /// Credit cancel replies reuse AppCreditOrderData, the type of mCreditOrder, just as
        /// toraOrderAction reuses AppToraOrderData.
        /// </summary>
        public AppCreditOrderData crdeditOrderAction { get; set; }

        /// <summary>
        /// 普通账户最大报单数量数据
        /// </summary>
        public APPToraMaxOrderFiledData maxOrderFiledData
        {
            get;
            set;
        }
        /// <summary>
        /// 信用账户最大报单数量数据
        /// </summary>
        public APPCreditMaxOrderFiledData maxCreditOrderFiledData
        {
            get;
            set;
        }
        public AppConversionBondInfoField converBondData
        {
            get;
            set;
        }

        /// <summary>
        /// 价差合约报单数据
        /// </summary>
        public JallazoSpreadOrderData jallazoSpreadOrderData
        {
            get;
            set;
        }
        /// <summary>
        /// 价差合约成交数据
        /// </summary>
        public JallazoSpreadTradeData jallazoSpreadTradeData
        {
            get;
            set;
        }
        /// <summary>
        /// 价差合约持仓数据
        /// </summary>
        public JallazoSpreadPositionData jallazoSpreadPositionData
        {
            get;
            set;
        }
        /// <summary>
        /// 条件单数据
        /// </summary>
        public JallazoCondOrderData jallazoCondOrderData
        {
            get;
            set;
        }
        public string OrderKeyForSpeech;//播报使用，目前用于记录底牌的内部编号如012345-10


        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType WorkingFlowType { get; set; }
        /// <summary>
        /// 排队信息
        /// </summary>
        public AppQueueOrderData queueData { set; get; }
        /// <summary>
        /// IsLast and toraOderSourceType are declared after this constructor and keep their
        /// defaults, false and the enum's default value, unless the sender sets them.
        /// </summary>
        public ManageTradeResponse(AppWorkingFlowType wfType)
        {
            WorkingFlowType = wfType;
        }

        /// <summary>
        /// 是否是最后一条tora订单
        /// </summary>
        public bool IsLast { get; set; }


        /// <summary>
        /// 报单数据来源
        /// </summary>
        public ToraOrderSourceType toraOderSourceType { set; get; }
    }
}
