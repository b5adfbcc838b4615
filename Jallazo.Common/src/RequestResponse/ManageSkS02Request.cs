using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 影子壳证券组合功能请求
    /// </summary>
    public class ManageSkS02Request : AppRequest
    {
        /// <summary>
        /// 待操作证券组合报单
        /// </summary>
        public MetaData.S02InstrumentData S2InstToOprt { get; set; }
        /// <summary>
        /// 待操作证券组合报单
        /// </summary>
        public MetaData.S02CombOrderData S2OrderToOprt { get; set; }

        /// <summary>
        /// ETF请求
        /// </summary>
        public MetaData.AppEtfInstrumentData S2Etf { get; set; }
        /// <summary>
        /// ETF篮子请求
        /// </summary>
        public List<MetaData.AppEtfBasketData> S2EtfBasketColl { get; set; }


        /// <summary>
        /// Carries instrument, order and ETF basket data; the working flow type decides which of
        /// them the receiver reads.
        /// </summary>
        public ManageSkS02Request(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
