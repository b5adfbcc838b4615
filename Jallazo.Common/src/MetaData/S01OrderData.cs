/*
 * Holds one S01 combined order for editing and display, built from an stS01CombOrder plus an id
 * supplied separately, since the struct carries none. Status and offset are stored as raw chars
 * and shown through EnumTranslateHelper under the "S01OrderStatus" and "S01Offset" categories.
 * Three status checks decide whether the order may be deleted, started or stopped. ToSkOrder sends
 * back only the settable fields, and Cover refreshes an existing object from another without
 * changing its id.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class S01OrderData
    {
        public string S01OrderId { get; set; }
        public string S01InstrumentId { get; set; }
        public string S01InstrumentName { get; set; }
        public char OffsetType;
        public string OffsetStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("S01Offset", OffsetType);
            }
            set
            {
                OffsetType = EnumTranslateHelper.Instance.GetEnumByValue("S01Offset", value);
            }
        }
        public int TargetVolume { get; set; }
        public int FilledVolume { get; set; }
        public double OrderBasis { get; set; }
        public char OrderStatus;
        public string OrderStatusStr
        {
            get
            {
                return EnumTranslateHelper.Instance.GetValueByEnum("S01OrderStatus", OrderStatus);
            }
            set
            {
                OrderStatus = EnumTranslateHelper.Instance.GetEnumByValue("S01OrderStatus", value);
            }
        }
        public int SentVolume { get; set; }
        public char TradeType { get; set; }
        public double dTriggerBasis { get; set; }
        public string SpotStockProfit { get; set; }  //现货资金
        public string SpotFutureProfit { get; set; } //现货期货

        /// <summary>
        /// Starts with an empty id rather than null, so code that compares ids gets a string.
        /// </summary>
        public S01OrderData()
        {
            this.S01OrderId = string.Empty;
        }

        public S01OrderData(stS01CombOrder pOrder,string orderId)
        {
            this.S01OrderId = orderId;
            this.S01InstrumentId = pOrder.sInstrumentID;
            // The name starts out as the instrument id, because the struct gives no separate name.
            this.S01InstrumentName = pOrder.sInstrumentID;
            this.OffsetType = pOrder.cType;
            this.TargetVolume = pOrder.iTarget;
            this.FilledVolume = pOrder.iTrade;
            this.OrderBasis = pOrder.dAutoOrderStandard;
            this.OrderStatus = pOrder.cStatus;
            this.SentVolume = pOrder.iSend;
            this.TradeType = pOrder.cTradeType;
            // A trigger basis of double.MaxValue in the struct is read in as 0; a real 0 and
            // MaxValue both appear as 0 here.
            if (pOrder.dTriggerBasis == double.MaxValue) this.dTriggerBasis = 0;
            else this.dTriggerBasis = pOrder.dTriggerBasis;
        }
        /// <summary>
        /// 是否允许删除
        /// </summary>
        /// <returns></returns>
        public  bool IsDelAllowed() 
        {
            // Status 'E' or 'I' allows deletion, so every order that may be started may also be
            // deleted.
            return OrderStatus == 'E' || OrderStatus == 'I';
        }
        /// <summary>
        /// 是否允许启动
        /// </summary>
        /// <returns></returns>
        public  bool IsRunAllowed() 
        {
            return OrderStatus == 'I';
        }
        /// <summary>
        /// 是否允许停止
        /// </summary>
        /// <returns></returns>
        public  bool IsStopAllowed() 
        {
            // Only status 'R' allows stopping, so an order is never both runnable and stoppable.
            return OrderStatus == 'R';
        }

        /// <summary>
        /// Filled, sent and status values are left at their defaults, since only the settable
        /// fields are written; a trigger basis read in as 0 goes back as 0, not MaxValue.
        /// </summary>
        public stS01CombOrder ToSkOrder()
        {
            var ret = new stS01CombOrder
            {
                sInstrumentID = this.S01InstrumentId,
                cType = this.OffsetType,
                iTarget = this.TargetVolume,
                dAutoOrderStandard = this.OrderBasis,
                cTradeType = this.TradeType,
                dTriggerBasis =  this.dTriggerBasis,
            };
            return ret;
        }

        /// <summary>
        /// Copies every field except S01OrderId and the two profit strings, so the object keeps its
        /// identity while taking on the other order's state.
        /// </summary>
        public void Cover(S01OrderData pOrder)
        {
            this.S01InstrumentId = pOrder.S01InstrumentId;
            this.S01InstrumentName = pOrder.S01InstrumentName;
            this.OffsetType = pOrder.OffsetType;
            this.TargetVolume = pOrder.TargetVolume;
            this.FilledVolume = pOrder.FilledVolume;
            this.OrderBasis = pOrder.OrderBasis;
            this.OrderStatus = pOrder.OrderStatus;
            this.SentVolume = pOrder.SentVolume;
            this.TradeType = pOrder.TradeType;
            this.dTriggerBasis = pOrder.dTriggerBasis;
        }
    }
}
