/*
 * Supplies column settings per SuanFa type in two independent forms. visibleColumns takes a type
 * string and returns JallazoConstants keys, matching in the same order as
 * DynamicColumnsForBasketTradeEachSuanFa: exact == tests against five SuanFaType values, then a
 * Contains test for PuTong, else null. Its lists are shorter than that class's, with no
 * iTarget/iTrade/iLeft/StatusMsg tail. The five columnsFor* methods take no input and return pairs
 * of a literal key and its display text, written as string literals rather than constants. No
 * state is held, so any call order works.
 */
using System;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Cache;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 表格哪些列需要显示
    /// </summary>
    public class DynamicColumnsForEachSuanFa
    {


        /// <summary>
        /// Because the exact tests come first, a string equal to a SuanFaType value is never
        /// treated as PuTong. sfm is dereferenced by Contains once those five tests fail, so it
        /// must not be null. A fresh array is built on every call.
        /// </summary>
        public static string[] visibleColumns(string sfm)
        {

            // TWAP gets 11 keys: identity, priority, time window, interval, float ratio and price
            // band, then the two error counts, ending with iVolumeMinStr.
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
                    ,JallazoConstants.iErrorNumber //"iErrorNumber"
                    ,JallazoConstants.iActualErrNumTx //"iActualErrNumTx"
                    ,JallazoConstants.iVolumeMinStr

                };
            }
            else if (SuanFaType.TWAPAdd == sfm)
            {
                // The same first eight keys as TWAP are followed by iMinVolume, iMaxVolume and
                // sFinalOrder, for 11 keys with no error-count keys.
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
 
                };
            }
            else if (SuanFaType.VWAP == sfm)
            {
                // szStartDate and szEndDate are added ahead of the start and end times, so VWAP
                // has 13 keys, two more than TWAP.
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
                ,JallazoConstants.iErrorNumber //"iErrorNumber"
                ,JallazoConstants.iActualErrNumTx //"iActualErrNumTx"
                ,JallazoConstants.iVolumeMinStr

                };
            }
            else if (SuanFaType.POV == sfm)
            {
                // POV gets 7 keys with no PriorityStr, time window or error counts, although
                // columnsForPOV does list PriorityStr and both error counts.
                return new string[]
                {
                JallazoConstants.szCombOrderId //"SZCombOrderId"
                ,JallazoConstants.InterTimeTx //"InterTimeTx"
                ,JallazoConstants.dFloatRatioStr //"dFloatRatioStr"
                ,JallazoConstants.Idepth //"Idepth"
                ,JallazoConstants.DRatio//"DRatio"
                ,JallazoConstants.dPriceLowerLimitTx //"dPriceLowerLimitTx"
                ,JallazoConstants.dPriceUpperLimitTx //"dPriceUpperLimitTx"
               
                };
            }
            else if (SuanFaType.Iceberg == sfm)
            {
                // Iceberg gets 8 keys ending with the min/max volume pair; the error-count keys
                // that columnsForIce includes are absent here.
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
                   
                };
            }
            else if (sfm.Contains(JallazoConstants.PuTong))
            {
                // This branch is matched only when sfm contains PuTong and returns 7 order-level
                // keys. The trailing comma after NormalOrderTime is legal in a C# array
                // initializer and adds no element.
                return new string[]
                {
                    JallazoConstants.OrderSysId,
                    JallazoConstants.NormalPrice,
                    JallazoConstants.VolumeTotal,
                    JallazoConstants.VolumeTrade,
                    JallazoConstants.VolumeLeft,
                    JallazoConstants.NormalStatusMsg,
                    JallazoConstants.NormalOrderTime,
                    

                };
            }
            // Unmatched types return null, not an empty array.
            return null;
        }

        /// <summary>
        /// Each tuple's first item is a literal key and the second is its display text. These keys
        /// use dPriceUpperLimit and dPriceLowerLimit without the Tx suffix, list upper before
        /// lower, and add Price and iTurn, which no visibleColumns list contains; so the two sets
        /// of names do not line up one to one. TWAP yields 12 pairs, and its PriorityStr text
        /// differs from the one the other four methods use.
        /// </summary>
        public static System.Tuple<string, string>[] columnsForTWAP()
        {
            return new Tuple<string, string>[]
                {
                    
                    Tuple.Create<string,string> ("SZCombOrderId","编号"),
                    Tuple.Create<string,string> ("Price","执行价"),
                    Tuple.Create<string,string> ("PriorityStr","优先级"),
                    Tuple.Create<string,string> ("szStartTime","开始时间"),
                    Tuple.Create<string,string> ("szEndTime","结束时间"),
                    Tuple.Create<string,string> ("InterTimeTx","下单间隔"),
                    Tuple.Create<string,string> ("dFloatRatioStr","价格浮动"),
                    Tuple.Create<string,string> ("dPriceUpperLimit","价格区间上限"),
                    Tuple.Create<string,string> ("dPriceLowerLimit","价格区间下限"),
                    Tuple.Create<string,string> ("iTurn","轮次"),
                    Tuple.Create<string,string> ("iErrorNumber","重试次数"),
                    Tuple.Create<string,string> ("iActualErrNumTx","实际试错次数"),


                };


        }




        /// <summary>
        /// This gives 13 pairs: the same first nine as columnsForTWAP, then iMaxVolume before
        /// iMinVolume (the reverse of visibleColumns), iTurn and sFinalOrder, with no error-count
        /// pairs.
        /// </summary>
        public static System.Tuple<string, string>[] columnsForTWAPAdd()
        {
            return new Tuple<string, string>[]
                {
                    
                    Tuple.Create<string,string> ("SZCombOrderId","编号"),
                    Tuple.Create<string,string> ("Price","执行价"),
                    Tuple.Create<string,string> ("PriorityStr","暂停后运行"),
                    Tuple.Create<string,string> ("szStartTime","开始时间"),
                    Tuple.Create<string,string> ("szEndTime","结束时间"),
                    Tuple.Create<string,string> ("InterTimeTx","下单间隔"),
                    Tuple.Create<string,string> ("dFloatRatioStr","价格浮动"),
                    Tuple.Create<string,string> ("dPriceUpperLimit","价格区间上限"),
                    Tuple.Create<string,string> ("dPriceLowerLimit","价格区间下限"),
                    Tuple.Create<string,string> ("iMaxVolume","最大委托数量"),
                    Tuple.Create<string,string> ("iMinVolume","最小委托数量"),
                    Tuple.Create<string,string> ("iTurn","轮次"),

                    Tuple.Create<string,string> ("sFinalOrder","尾单处理")

                };


        }


        /// <summary>
        /// This gives 14 pairs: the columnsForTWAP set with szStartDate and szEndDate inserted
        /// right after PriorityStr.
        /// </summary>
        public static System.Tuple<string, string>[] columnsForVWAP()
        {
            return new Tuple<string, string>[]
                {
                    
                    Tuple.Create<string,string> ("SZCombOrderId","编号"),
                    Tuple.Create<string,string> ("Price","执行价"),
                    Tuple.Create<string,string> ("PriorityStr","暂停后运行"),
                    Tuple.Create<string,string> ("szStartDate","样本开始日期"),
                    Tuple.Create<string,string> ("szEndDate","样本结束日期"),
                    Tuple.Create<string,string> ("szStartTime","开始时间"),
                    Tuple.Create<string,string> ("szEndTime","结束时间"),
                    Tuple.Create<string,string> ("InterTimeTx","下单间隔"),
                    Tuple.Create<string,string> ("dFloatRatioStr","价格浮动"),
                    Tuple.Create<string,string> ("dPriceUpperLimit","价格区间上限"),
                    Tuple.Create<string,string> ("dPriceLowerLimit","价格区间下限"),
                    Tuple.Create<string,string> ("iTurn","轮次"),
                    Tuple.Create<string,string> ("iErrorNumber","重试次数"),
                    Tuple.Create<string,string> ("iActualErrNumTx","实际试错次数"),

                };


        }



        /// <summary>
        /// This gives 12 pairs with no time window: Idepth and DRatio follow the float ratio, then
        /// the price band, iTurn and the two error counts close the list.
        /// </summary>
        public static System.Tuple<string, string>[] columnsForPOV()
        {
            return new Tuple<string, string>[]
                {
                    
                    Tuple.Create<string,string> ("SZCombOrderId","编号"),
                    Tuple.Create<string,string> ("Price","执行价"),
                    Tuple.Create<string,string> ("PriorityStr","暂停后运行"),
                    Tuple.Create<string,string> ("InterTimeTx","下单间隔"),
                    Tuple.Create<string,string> ("dFloatRatioStr","价格浮动"),
                    Tuple.Create<string,string> ("Idepth","触发深度"),
                    Tuple.Create<string,string> ("DRatio","执行比例(%)"),
                    Tuple.Create<string,string> ("dPriceUpperLimit","价格区间上限"),
                    Tuple.Create<string,string> ("dPriceLowerLimit","价格区间下限"),
                    Tuple.Create<string,string> ("iTurn","轮次"),
                    Tuple.Create<string,string> ("iErrorNumber","重试次数"),
                    Tuple.Create<string,string> ("iActualErrNumTx","实际试错次数")

                };

        }

        /// <summary>
        /// This gives 11 pairs with no time window and no price band: SendTypeStr and the max/min
        /// volume pair follow the float ratio, then iTurn and the error counts.
        /// </summary>
        public static System.Tuple<string, string>[] columnsForIce()
        {
            return new Tuple<string, string>[]
                {
                    Tuple.Create<string,string> ("SZCombOrderId","编号"),
                    Tuple.Create<string,string> ("Price","执行价"),
                    Tuple.Create<string,string> ("PriorityStr","暂停后运行"),
                    Tuple.Create<string,string> ("InterTimeTx","下单间隔"),
                    Tuple.Create<string,string> ("dFloatRatioStr","价格浮动"),
                    Tuple.Create<string,string> ("SendTypeStr","发单类型"),
                    Tuple.Create<string,string> ("iMaxVolume","最大委托数量"),
                    Tuple.Create<string,string> ("iMinVolume","最小委托数量"),
                    Tuple.Create<string,string> ("iTurn","轮次"),
                 Tuple.Create<string,string> ("iErrorNumber","重试次数"),
                    Tuple.Create<string,string> ("iActualErrNumTx","实际试错次数")
                };


        }




    }
}
