/*
 * Instrument request with no fields of its own; its flow type selects the work.
 */
namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 请求：合约相关
    /// </summary>
    public class ManageInstrumentRequest : AppRequest
    {
        public ManageInstrumentRequest(AppWorkingFlowType wfType) :base(wfType)
        {
        }
    }
}
