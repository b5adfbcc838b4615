/*
 * Wraps one S02 combined order as an editable object built from an S02CombOrder struct and turned
 * back into one. The raw char and int codes for type, direction, step and status are kept, and
 * read-only or two-way string properties turn them into Chinese display labels. Status uses
 * EnumTranslateHelper with the same "S01OrderStatus" category as the S01 orders.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class S02CombOrderData
    {
        public string szCombOrderID { get; set; }
        public string szInstrumentID { get; set; }
        public char cType;
        public string S02CombOrderType
        {
            get
            {
                // Only '1' and '2' have labels; any other code gives an empty string.
                if (this.cType == '1')
                    return "溢价套利";
                else if (this.cType == '2')
                    return "折价套利";
                else return string.Empty;
            }
        }
        public char cDirection;
        public string S02OrderDirection
        {
            get
            {
                // Three direction codes are labelled; any other gives an empty string.
                if (this.cDirection == '1')
                    return "延时默认-买入";
                else if (this.cDirection == '2')
                    return "延时默认-卖出";
                else if (this.cDirection == '3')
                    return "瞬时默认-买入&卖出";
                else return string.Empty;
            }
        }
        public int iTarget { get; set; }  //总量
        public int iStep;
        /// <summary>
        /// The step label depends on both cType and iStep: type '1' with step 2 gives "申购ETF", type
        /// '2' with step 3 gives "卖出现货篮子". Any other pair falls through to the bare number, so step
        /// 0 shows "0" and type '3' step 1 shows "1".
        /// </summary>
        public string StepStr  //当前步骤
        {
            get
            {
                if (this.cType == '1')
                {
                    if (this.iStep == 1)
                        return "买入现货篮子";
                    if (this.iStep == 2)
                        return "申购ETF";
                    if (this.iStep == 3)
                        return "卖出ETF";
                }
                else if (this.cType == '2')
                {
                    if (this.iStep == 1)
                        return "买入ETF";
                    if (this.iStep == 2)
                        return "赎回ETF";
                    if (this.iStep == 3)
                        return "卖出现货篮子";
                }
                return this.iStep.ToString();
            }
        }
        public int iTrade { get; set; }  //成交量
        public char cStatus;
        /// <summary>
        /// Setting a label writes the translated char back to cStatus.
        /// </summary>
        public string S02OrderStatusStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("S01OrderStatus", this.cStatus);
            }
            set
            {
                this.cStatus = EnumTranslateHelper.Instance.GetEnumByValue("S01OrderStatus", value);
            }
        }
        public int iSend { get; set; }  //已下单量
        public double dBasis { get; set; }  //基差

        public S02CombOrderData()
        { }

        public S02CombOrderData(S02CombOrder pOrder)
        {
            this.szCombOrderID = pOrder.szCombOrderID;
            this.szInstrumentID = pOrder.szInstrumentID;
            this.cType = pOrder.cType;
            this.cDirection = pOrder.cDirection;
            this.iTarget = pOrder.iTarget;
            this.iStep = pOrder.iStep;
            this.iTrade = pOrder.iTrade;
            this.cStatus = pOrder.cStatus;
            this.iSend = pOrder.iSend;
            this.dBasis = pOrder.dBasis;
        }

        /// <summary>
        /// Copies every field except szCombOrderID, which is left unset on the struct.
        /// </summary>
        public S02CombOrder ToS2OrderStruct()
        {
            S02CombOrder order = new S02CombOrder();
            order.szInstrumentID = this.szInstrumentID;
            order.cType = this.cType;
            order.cDirection = this.cDirection;
            order.iTarget = this.iTarget;
            order.iStep = this.iStep;
            order.iTrade = this.iTrade;
            order.cStatus = this.cStatus;
            order.iSend = this.iSend;
            order.dBasis = this.dBasis;
            return order;
        }
    }
}
