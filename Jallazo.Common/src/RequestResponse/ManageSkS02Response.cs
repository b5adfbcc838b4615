/*
 * Holds the reply for S02 operations. The Oprt members report the sequence id, success, error
 * text, operation type and data id. Results can come as single items (S2InstData, S2OrderData)
 * with IsDataLast, or as lists (S2InstColl, S2OrderColl). The flow type is stored in
 * WorkingFlowType.
 */
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 影子壳指定证券组合查询响应
    /// </summary>
    public class ManageSkS02Response : AppResponse
    {
        public int OprtSequenceId { get; set; }
        public bool OprtSuccess { get; set; }
        public string OprtErrMsg { get; set; }
        public SKOperationType OprtType { get; set; }
        /// <summary>
        /// OprtDataId exists here, while the S11, S12 and user-defined message responses use OprtId
        /// and the S09 and S10 responses carry neither.
        /// </summary>
        public string OprtDataId { get; set; }

        /// <summary>
        /// s2合约
        /// </summary>
        public S02InstrumentData S2InstData { get; set; }

        /// <summary>
        /// s2报单
        /// </summary>
        public S02CombOrderData S2OrderData { get; set; }

        public bool IsDataLast { get; set; }

        /// <summary>
        /// s1合约集合
        /// </summary>
        public List<S02InstrumentData> S2InstColl { get; set; }

        /// <summary>
        /// s1报单
        /// </summary>
        public List<S02CombOrderData> S2OrderColl { get; set; }

        /// <summary>
        /// 应用请求类型
        /// </summary>
        public AppWorkingFlowType WorkingFlowType { get; set; }
        /// <summary>
        /// The base AppResponse receives no argument here; the flow type is kept only in this
        /// class's WorkingFlowType property.
        /// </summary>
        public ManageSkS02Response(AppWorkingFlowType wfType)
        {
            WorkingFlowType = wfType;
        }
    }
}
