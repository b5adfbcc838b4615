namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 证券组合功能请求
    /// </summary>
    public class ManageSkCombOrderRequest : AppRequest
    {
        /// <summary>
        /// 待操作证券组合报单
        /// </summary>
        public MetaData.S01OrderData OrderToOprt;
        /// <summary>
        /// The working flow type chooses the operation to apply to OrderToOprt.
        /// </summary>
        public ManageSkCombOrderRequest(AppWorkingFlowType wfType) : base(wfType) { }
    }

    /// <summary>
    /// 证券组合费率参数请求
    /// </summary>
    public class ManageSkFeeParamRequest : AppRequest
    {
        /// <summary>
        /// 待操作证券组合费率参数
        /// </summary>
        public MetaData.S01FeeParamData FeeParamToOprt;

        /// <summary>
        /// The working flow type chooses the operation to apply to FeeParamToOprt.
        /// </summary>
        public ManageSkFeeParamRequest(AppWorkingFlowType wfType) : base(wfType) { }
    }

    /// <summary>
    /// 证券合约请求
    /// </summary>
    public class ManageSkInstrumentRequest : AppRequest
    {
        /// <summary>
        /// 证券合约
        /// </summary>
        public MetaData.S01InstrumentData SInstrumentToOprt;

        /// <summary>
        /// The working flow type chooses the operation to apply to the instrument.
        /// </summary>
        public ManageSkInstrumentRequest(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
