using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 合程套利指定证券组合查询响应
    /// </summary>
    public class ManageSkS01Request : AppRequest
    {
        /// <summary>
        /// 待操作证券组合报单
        /// </summary>
        public S01InstrumentData s1InstToOprt { get; set; }
        /// <summary>
        /// 价值股票篮子
        /// </summary>
        public S01OrderData s1OrderToOprt { get; set; }
        /// <summary>
        /// 现货股票篮子备选名称
        /// </summary>
        public S01SpotBasketData s1SpotBasketToOprt { get; set; }

        /// <summary>
        /// s1费率参数
        /// </summary>
        public S01FeeParamData s1FeeData { get; set; }
        /// <summary>
        /// s1期货乘数
        /// </summary>
        public int S1FutureMult { get; set; }


        /// <summary>
        /// 启用全部删除替代单条删除
        /// </summary>
        public bool bDelAll{set;get;}

        /// <summary>
        /// Setting bDelAll asks for a delete of everything in place of deleting a single item.
        /// </summary>
        public ManageSkS01Request(AppWorkingFlowType wfType) : base(wfType) { }
    }
    /// <summary>
    /// 合程套利指定证券组合查询响应
    /// </summary>
    public class ManageSkS01Response : AppResponse
    {
        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType WorkingFlowType { get; set; }
        /// <summary>
        /// Each kind of data has its own IsLast flag, so streams of instruments, orders, baskets
        /// and fee parameters each end on their own.
        /// </summary>
        public int OprtSequenceId { get; set; }
        public bool OprtSuccess { get; set; }
        public string OprtErrMsg { get; set; }
        /// <summary>
        /// The result fields apply to every payload member below.
        /// </summary>
        public SKOperationType OprtType { get; set; }

        /// <summary>
        /// s1合约集合
        /// </summary>
        public List<S01InstrumentData> S1InstDataColl { get; set; }

        /// <summary>
        /// s1g合约
        /// </summary>
        public S01InstrumentData S1InstData { get; set; }

        /// <summary>
        /// s1合约
        /// </summary>
        public bool S1InstIsLast { get; set; }

        /// <summary>
        /// s1报单
        /// </summary>
        public S01OrderData S1OrderData { get; set; }

        /// <summary>
        /// s1报单是否是最后一条
        /// </summary>
        public bool S1OrderIsLast { get; set; }


        /// <summary>
        /// s1备选篮子集合
        /// </summary>
        public List<Tuple<string, S01SpotBasketItemData>> S1SpotBasketDataColl { get; set; }
        /// <summary>
        /// s1备选篮子名称
        /// </summary>
        public string S1SpotBasketName { get; set; }
        /// <summary>
        /// s1备选篮子
        /// </summary>
        public S01SpotBasketData S1SpotBasketData { get; set; }

        /// <summary>
        /// s1备选篮子单项
        /// </summary>
        public S01SpotBasketItemData S1SpotItemData { get; set; }

        /// <summary>
        /// s1备选篮子是否是最后一条
        /// </summary>
        public bool S1SpotIsLast;

        /// <summary>
        /// S1参数
        /// </summary>
        public S01FeeParamData S1FeeData { get; set; }
        /// <summary>
        /// The raw fee parameter structure, sent next to the S01FeeParamData form.
        /// </summary>
        public structs.S01FeeParam S1FeeParam { get; set; }
        /// <summary>
        /// s1费用参数
        /// </summary>
        public bool S1FeeIsLast { get; set; }

        /// <summary>
        /// WorkingFlowType is set only here.
        /// </summary>
        public ManageSkS01Response(AppWorkingFlowType wfType)
        {
            WorkingFlowType = wfType;
        }
    }
    /// <summary>
    /// 合程套利指定证券组合查询响应
    /// </summary>
    public class ManageSkS06Request : AppRequest
    {
        /// <summary>
        /// 待操作证券组合报单
        /// </summary>
        public S01InstrumentData s1InstToOprt { get; set; }
        /// <summary>
        /// 价值股票篮子
        /// </summary>
        public S01OrderData s1OrderToOprt { get; set; }
        /// <summary>
        /// 现货股票篮子备选名称
        /// </summary>
        public S01SpotBasketData s1SpotBasketToOprt { get; set; }

        /// <summary>
        /// s1费率参数
        /// </summary>
        public S01FeeParamData s1FeeData { get; set; }
        /// <summary>
        /// s1期货乘数
        /// </summary>
        public int S1FutureMult { get; set; }


        /// <summary>
        /// 启用全部删除替代单条删除
        /// </summary>
        public bool bDelAll { set; get; }

        /// <summary>
        /// Has the same fields as the S01 request; it is a separate type so the two flows can be
        /// routed apart.
        /// </summary>
        public ManageSkS06Request(AppWorkingFlowType wfType) : base(wfType) { }
    }

    /// <summary>
    /// 合程套利指定证券组合查询响应
    /// </summary>
    public class ManageSkS06Response : AppResponse
    {
        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType WorkingFlowType { get; set; }
        /// <summary>
        /// The result fields apply to every payload member below.
        /// </summary>
        public int OprtSequenceId { get; set; }
        public bool OprtSuccess { get; set; }
        public string OprtErrMsg { get; set; }
        /// <summary>
        /// Has the same shape as the S01 response, with its own IsLast flag for each stream.
        /// </summary>
        public SKOperationType OprtType { get; set; }


        /// <summary>
        /// s1合约集合
        /// </summary>
        public List<S01InstrumentData> S1InstDataColl { get; set; }

        /// <summary>
        /// s1g合约
        /// </summary>
        public S01InstrumentData S1InstData { get; set; }

        /// <summary>
        /// s1合约
        /// </summary>
        public bool S1InstIsLast { get; set; }

        /// <summary>
        /// s1报单
        /// </summary>
        public S01OrderData S1OrderData { get; set; }

        /// <summary>
        /// s1报单是否是最后一条
        /// </summary>
        public bool S1OrderIsLast { get; set; }


        /// <summary>
        /// s1备选篮子集合
        /// </summary>
        public List<Tuple<string, S01SpotBasketItemData>> S1SpotBasketDataColl { get; set; }
        /// <summary>
        /// s1备选篮子名称
        /// </summary>
        public string S1SpotBasketName { get; set; }
        /// <summary>
        /// s1备选篮子
        /// </summary>
        public S01SpotBasketData S1SpotBasketData { get; set; }

        /// <summary>
        /// s1备选篮子单项
        /// </summary>
        public S01SpotBasketItemData S1SpotItemData { get; set; }

        /// <summary>
        /// s1备选篮子是否是最后一条
        /// </summary>
        public bool S1SpotIsLast;

        /// <summary>
        /// S1参数
        /// </summary>
        public S01FeeParamData S1FeeData { get; set; }
        /// <summary>
        /// The raw fee parameter structure, sent next to S01FeeParamData.
        /// </summary>
        public structs.S01FeeParam S1FeeParam { get; set; }
        /// <summary>
        /// s1费用参数
        /// </summary>
        public bool S1FeeIsLast { get; set; }

        /// <summary>
        /// WorkingFlowType is set only here.
        /// </summary>
        public ManageSkS06Response(AppWorkingFlowType wfType)
        {
            WorkingFlowType = wfType;
        }
    }
}
