/*
 * Holds a log-management reply: the working-flow type set by the constructor, plus a single
 * trade-right log, a list of trade-right logs and an error trade log.
 */
using Jallazo.Common.MetaData;
using System.Collections.Generic;

namespace Jallazo.Common.RequestResponse
{
    /// <summary>
    /// 应用层日志管理响应
    /// </summary>
    public class ManageLogResponse : AppResponse
    {
        public AppWorkingFlowType workingFlowType { get; set; }

        public TradeRightLog TradeRightLog { get; set; }
        public List<TradeRightLog> TradeRightLogs { get; set;}
        public ErrorTradeLog ErrorTradeLog { get; set; }
        public ManageLogResponse(AppWorkingFlowType wfType)
        {
            workingFlowType = wfType;
        }
    }
}
