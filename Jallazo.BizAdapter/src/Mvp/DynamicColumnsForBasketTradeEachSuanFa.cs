/*
 * Builds, for a SuanFa type string, the array of JallazoConstants column keys to show. The single
 * static method tests the string against five SuanFaType values with ==, then falls back to a
 * Contains test for JallazoConstants.PuTong, and the first hit returns a newly built array.
 * Compared with DynamicColumnsForEachSuanFa.visibleColumns, every list here ends with the iTarget,
 * iTrade, iLeft and StatusMsg keys. TWAP and VWAP carry MinVolCheck where that class uses
 * iVolumeMinStr, and the PuTong list also has OrderDirection and OrderMsg. Nothing keeps state, so
 * calls can come in any order.
 */
using System;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Cache;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 用于展示算法显示的列weidu
    /// </summary>
    public class DynamicColumnsForBasketTradeEachSuanFa
    {


        /// <summary>
        /// The exact tests run before the substring test, so a value equal to a SuanFaType member
        /// never reaches the PuTong branch even if it also contains PuTong. Once all five exact
        /// tests fail, Contains is called on sfm, so callers must pass a non-null string. Every
        /// call builds a new array, so a caller may edit the result without affecting later calls.
        /// </summary>
        public static string[] visibleColumns(string sfm)
        {

            // TWAP gets 15 keys: identity, priority, start/end time, interval, float ratio,
            // lower/upper price band, MinVolCheck, the two error-count keys, then the shared
            // four-key tail.
            if (SuanFaType.TWAP == sfm)
            {
                return new string[]
                {
                    JallazoConstants.szCombOrderId //"SZCombOrderId"
                    ,JallazoConstants.PriorityStr //"PriorityStr"
                    ,JallazoConstants.szStartTime//"szStartTime"
                    ,JallazoConstants.szEndTime //"szEndTime"
                    ,JallazoConstants.InterTimeTx //"InterTimeTx"
                    ,JallazoConstants.dFloatRatioStr//"dFloatRatioStr"
                    ,JallazoConstants.dPriceLowerLimitTx //"dPriceLowerLimitTx"
                    ,JallazoConstants.dPriceUpperLimitTx //"dPriceUpperLimitTx"
                    ,JallazoConstants.MinVolCheck
                    ,JallazoConstants.iErrorNumber //"iErrorNumber"
                    ,JallazoConstants.iActualErrNumTx //"iActualErrNumTx"
                    ,JallazoConstants.iTarget
                    ,JallazoConstants.iTrade
                    ,JallazoConstants.iLeft
                    ,JallazoConstants.StatusMsg
                };
            }
            else if (SuanFaType.TWAPAdd == sfm)
            {
                // The first eight keys match TWAP; MinVolCheck and the two error counts are
                // replaced by iMinVolume, iMaxVolume and sFinalOrder, so this list also has 15
                // keys.
                return new string[]
                {
                    JallazoConstants.szCombOrderId //"SZCombOrderId"
                    ,JallazoConstants.PriorityStr //"PriorityStr"
                    ,JallazoConstants.szStartTime //"szStartTime"
                    ,JallazoConstants.szEndTime //"szEndTime"
                    ,JallazoConstants.InterTimeTx //"InterTimeTx"
                    ,JallazoConstants.dFloatRatioStr //"dFloatRatioStr"
                    ,JallazoConstants.dPriceLowerLimitTx//"dPriceLowerLimitTx"
                    ,JallazoConstants.dPriceUpperLimitTx// "dPriceUpperLimitTx"
                    ,JallazoConstants.iMinVolume// "iMinVolume"
                    ,JallazoConstants.iMaxVolume// "iMaxVolume"
                    ,JallazoConstants.sFinalOrder//"sFinalOrder"
                    ,JallazoConstants.iTarget
                    ,JallazoConstants.iTrade
                    ,JallazoConstants.iLeft
                    ,JallazoConstants.StatusMsg
                };
            }
            else if (SuanFaType.VWAP == sfm)
            {
                // This is the TWAP list with szStartDate and szEndDate inserted before the start
                // and end times, giving 17 keys.
                return new string[]
                {
                     JallazoConstants.szCombOrderId //"SZCombOrderId"
                    ,JallazoConstants.PriorityStr //"PriorityStr"
                    ,JallazoConstants.szStartDate //"szStartDate"
                    ,JallazoConstants.szEndDate //"szEndDate"
                    ,JallazoConstants.szStartTime//"szStartTime"
                    ,JallazoConstants.szEndTime //"szEndTime"
                    ,JallazoConstants.InterTimeTx //"InterTimeTx"
                    ,JallazoConstants.dFloatRatioStr //"dFloatRatioStr"
                    ,JallazoConstants.dPriceLowerLimitTx //"dPriceLowerLimitTx"
                    ,JallazoConstants.dPriceUpperLimitTx //"dPriceUpperLimitTx"
                    ,JallazoConstants.MinVolCheck
                    ,JallazoConstants.iErrorNumber //"iErrorNumber"
                    ,JallazoConstants.iActualErrNumTx //"iActualErrNumTx"
                    ,JallazoConstants.iTarget
                    ,JallazoConstants.iTrade
                    ,JallazoConstants.iLeft
                    ,JallazoConstants.StatusMsg
                };
            }
            else if (SuanFaType.POV == sfm)
            {
                // There is no PriorityStr and no time window; Idepth and DRatio sit between the
                // float ratio and the price band, for 13 keys.
                return new string[]
                {
                    JallazoConstants.szCombOrderId //"SZCombOrderId"
                    ,JallazoConstants.InterTimeTx //"InterTimeTx"
                    ,JallazoConstants.dFloatRatioStr //"dFloatRatioStr"
                    ,JallazoConstants.Idepth //"Idepth"
                    ,JallazoConstants.DRatio
                    ,JallazoConstants.dPriceLowerLimitTx //"dPriceLowerLimitTx"
                    ,JallazoConstants.dPriceUpperLimitTx //"dPriceUpperLimitTx"
                    ,JallazoConstants.iErrorNumber //"iErrorNumber"
                    ,JallazoConstants.iActualErrNumTx //"iActualErrNumTx"
                    ,JallazoConstants.iTarget
                    ,JallazoConstants.iTrade
                    ,JallazoConstants.iLeft
                    ,JallazoConstants.StatusMsg

                };
            }
            else if (SuanFaType.Iceberg == sfm)
            {
                // This list has a time window but no PriorityStr or price band; SendTypeStr and
                // the min/max volume keys precede the error counts, for 14 keys.
                return new string[]
                {
                    JallazoConstants.szCombOrderId //"SZCombOrderId"
                    ,JallazoConstants.szStartTime //"szStartTime"
                    ,JallazoConstants.szEndTime //"szEndTime"
                    ,JallazoConstants.InterTimeTx //"InterTimeTx"
                    ,JallazoConstants.dFloatRatioStr //"dFloatRatioStr"
                    ,JallazoConstants.SendTypeStr //"SendTypeStr"
                    ,JallazoConstants.iMinVolume //"iMinVolume"
                    ,JallazoConstants.iMaxVolume //"iMaxVolume"
                    ,JallazoConstants.iErrorNumber //"iErrorNumber"
                    ,JallazoConstants.iActualErrNumTx //"iActualErrNumTx"
                    ,JallazoConstants.iTarget
                    ,JallazoConstants.iTrade
                    ,JallazoConstants.iLeft
                    ,JallazoConstants.StatusMsg

                };
            }
            else if (sfm.Contains(JallazoConstants.PuTong))
            {
                // This branch is reached only after all five exact comparisons fail and sfm
                // contains PuTong as a substring. It returns 9 order-level keys (OrderSysId,
                // direction, price, volumes, status, time, OrderMsg) instead of the
                // SZCombOrderId-based set.
                return new string[]
                {
                    JallazoConstants.OrderSysId
                    ,JallazoConstants.OrderDirection
                    ,JallazoConstants.NormalPrice
                    ,JallazoConstants.VolumeTotal
                    ,JallazoConstants.VolumeTrade
                    , JallazoConstants.VolumeLeft
                    ,JallazoConstants.NormalStatusMsg
                    ,JallazoConstants.NormalOrderTime
                    ,JallazoConstants.OrderMsg
                };
            }
            // A value that matches none of the five types and does not contain PuTong yields null
            // rather than an empty array, so callers must check before iterating.
            return null;

        }


    }
}
