/*
 * Holds the display values of one combination order, mostly as preformatted strings. It also holds
 * volume counts for that order and for the normal order linked to it, plus a comparer that sorts
 * these records by OrderSysId. Two read-only properties take their text from EroMsg. When EroMsg
 * is null or empty, StatusMsg shows the description of iStatus read as an
 * StServerS13CombOrderStatus value, and OrderMsg shows "/". Otherwise both return EroMsg.
 */
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
namespace Jallazo.Common.MetaData
{
    public class S05CombOrderParamDataComparer : IComparer<S05CombOrderParamData>
    {
        /// <summary>
        /// Uses string.CompareTo, which is culture-sensitive. A null x, or a null x.OrderSysId,
        /// throws. A null y.OrderSysId makes CompareTo return 1, so y sorts before x.
        /// </summary>
        public int Compare(S05CombOrderParamData x, S05CombOrderParamData y)
        {
            return x.OrderSysId.CompareTo(y.OrderSysId);
        }
    }
    public class S05CombOrderParamData
    {
        /// <summary>
        /// Starts as "/" rather than null, the same placeholder OrderMsg shows when there is no
        /// error text.
        /// </summary>
        public string SZCombOrderId { get; set; } = "/";
        public string Price { get; set; }
        public string PriorityStr { get; set; }
        public string szStartDate { get; set; }
        public string szEndDate { get; set; }
        public string szStartTime { get; set; }
        public string szEndTime { get; set; }
        public string InterTimeTx { get; set; }
        public string dFloatRatioStr { get; set; }
        public string dPriceUpperLimitTx { get; set; }
        public string dPriceLowerLimitTx { get; set; }
        public int iMaxVolume { get; set; }
        public int iMinVolume { get; set; }
        public string iTurn { get; set; }
        public string Idepth { get; set; }
        public string DRatio { get; set; }
        public string iErrorNumber { get; set; }
        public string iActualErrNumTx { get; set; }
        public string SendTypeStr { get; set; }
        public string sFinalOrder { get; set; }
        public char iStatus { get; set; }
        public int iTarget { get; set; }
        public int iTrade { get; set; }
        public int iLeft { get; set; }
        public string MinVolCheck { get; set; }
        public string StatusMsg { get { if (string.IsNullOrEmpty(EroMsg)) return DescriptionHelper.GetEnumFieldDescription((StServerS13CombOrderStatus)iStatus); else return EroMsg; } }
        public string EroMsg { get; set; }
        public string iVolumeMinStr { get; set; }
        public string OrderSysId { get; set; }
        public string OrderDirection { get; set; }
        public string NormalPrice { get; set; }
        public string CTPDirection { get; set; }
        public int VolumeTotal { get; set; }
        public int VolumeTrade { get; set; }
        public int VolumeLeft { get; set; }
        public string NormalStatusMsg { get; set; }
        public string NormalOrderTime { get; set; }
        public string CTPextend { get; set; }
        public string OrderMsg { get { if (string.IsNullOrEmpty(EroMsg)) return "/"; else return EroMsg; } }

    }
}
