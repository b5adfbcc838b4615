/*
 * Holds an S03 instrument and an S03 combined order as the items to operate on. The working-flow
 * type is forwarded unchanged to AppRequest.
 */
namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 影子壳证券自动增打新股组合请求
    /// </summary>
    public class ManageSkS03Request : AppRequest
    {
        /// <summary>
        /// 待操作证券组合报单
        /// </summary>
        public MetaData.S03InstrumentData S3InstToOprt { get; set; }
        /// <summary>
        /// 待操作证券组合报单
        /// </summary>
        public MetaData.S03CombOrderData S3OrderToOprt { get; set; }

        public ManageSkS03Request(AppWorkingFlowType wfType) : base(wfType) { }
    }
}
