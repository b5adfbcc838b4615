/*
 * Holds one S03 combined order, built from an S03CombOrder struct plus a separately supplied id
 * and written back to the struct. Type and status chars are shown through EnumTranslateHelper
 * under the "S01Offset" and "S01OrderStatus" categories, and direction has its own fixed two-way
 * mapping. The same three status checks as for S01 orders govern delete, run and stop.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;

namespace Jallazo.Common.MetaData
{
    public class S03CombOrderData
    {
        public string S3OrderId { get; set; }
        public string sInstrumentID { get; set; }
        public char cType;
        public string S03OrderTypeStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("S01Offset", this.cType);
            }
            set
            {
                this.cType = EnumTranslateHelper.Instance.GetEnumByValue("S01Offset", value);
            }
        }
        public char cDirection;
        public string S03OrderDirection
        {
            get
            {
                // Only 'b' and 's' have labels; any other code reads as an empty string.
                if (this.cDirection == 'b')
                    return "买入";
                else if (this.cDirection == 's')
                    return "卖出";
                else return string.Empty;
            }
            set
            {
                // Exact, case-sensitive match on the two labels; any other text, including null,
                // sets the direction to '\0', which then reads back as empty.
                if (string.Compare(value, "买入") == 0)
                    this.cDirection = 'b';
                else if (string.Compare(value, "卖出") == 0)
                    this.cDirection = 's';
                else this.cDirection = '\0';
            }
        }
        public int iTarget { get; set; }
        public int iTrade { get; set; }
        public double dAutoOrderStandard { get; set; }
        public char cStatus;
        public string OrderStatusStr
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
        public int iSend { get; set; }
        public char cTradeType;
        public double dTriggerBasis { get; set; }

        public S03CombOrderData()
        { }
        public S03CombOrderData(S03CombOrder order, string id)
        {
            this.S3OrderId = id;
            this.sInstrumentID = order.sInstrumentID;
            this.cType = order.cType;
            this.cDirection = order.cDirection;
            this.iTarget = order.iTarget;
            this.iTrade = order.iTrade;
            this.dAutoOrderStandard = order.dAutoOrderStandard;
            this.cStatus = order.cStatus;
            this.iSend = order.iSend;
            this.cTradeType = order.cTradeType;
            // A trigger basis of double.MaxValue in the struct is shown as 0.
            if (order.dTriggerBasis == Double.MaxValue) this.dTriggerBasis = 0;
            else this.dTriggerBasis = order.dTriggerBasis;
        }

        /// <summary>
        /// Copies every field except S3OrderId; a trigger basis held as 0 goes back as 0, not
        /// MaxValue.
        /// </summary>
        public S03CombOrder ToS03CombOrderStruct()
        {
            S03CombOrder order = new S03CombOrder();
            order.sInstrumentID = this.sInstrumentID;
            order.cType = this.cType;
            order.cDirection = this.cDirection;
            order.iTarget = this.iTarget;
            order.iTrade = this.iTrade;
            order.dAutoOrderStandard = this.dAutoOrderStandard;
            order.cStatus = this.cStatus;
            order.iSend = this.iSend;
            order.cTradeType = this.cTradeType;
            order.dTriggerBasis = this.dTriggerBasis;
            return order;
        }
        /// <summary>
        /// 是否允许删除
        /// </summary>
        /// <returns></returns>
        public bool IsDelAllowed()
        {
            // Status 'E' or 'I' allows deletion, which covers every order that may be started.
            return this.cStatus == 'E' || this.cStatus == 'I';
        }
        /// <summary>
        /// 是否允许启动
        /// </summary>
        /// <returns></returns>
        public bool IsRunAllowed()
        {
            return this.cStatus == 'I';
        }
        /// <summary>
        /// 是否允许停止
        /// </summary>
        /// <returns></returns>
        public bool IsStopAllowed()
        {
            // Only 'R' allows stopping, so no order is both runnable and stoppable.
            return this.cStatus == 'R';
        }
    }
}
