/*
 * Bundles one fast-trade callback as fields: an event type, three status flags, a message, an
 * investor id, three fund amounts and two more flags, copied by value on assignment.
 */
using System;

namespace Jallazo.Common.MetaData
{
    public struct HLXFastTradeCallBack
    {
        public Int32 EventType;
        public bool CallStatus;
        public bool ZTBStatus;
        public bool DTBStatus;
        public string Message;
        public string InverstorId;
        // 火流星资金与连续涨跌停签约状态 (两融火流星页面读取)
        public double ZDFund;
        public double DTFund;
        public double ZHSFund;
        public bool LxZDBStatus;
        public bool LxZDStatus;
    }
}
