/*
 * String constants that name the columns of the algorithm and grid order tables. For each one, the
 * value rather than the constant's own name is the property name a grid column is bound to.
 */
namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 算法/网格表格的列名 (FieldName, 即数据类的属性名), DynamicColumns* 用它们列出要显示的列
    /// </summary>
    public static class JallazoConstants
    {
        /// <summary>普通委托 (算法名含此字样时显示普通委托的列)</summary>
        public const string PuTong = "普通";
        /// <summary>
        /// The constant's name and its value differ in case; the value SZCombOrderId is the one
        /// that must match the property.
        /// </summary>
        public const string szCombOrderId = "SZCombOrderId";
        public const string DRatio = "DRatio";
        /// <summary>
        /// Values must match property names character for character, so spellings such as IMaxRoud
        /// or dUppperRangeStr cannot be changed here alone.
        /// </summary>
        public const string IMaxRoud = "IMaxRoud";
        public const string Idepth = "Idepth";
        public const string InterTimeTx = "InterTimeTx";
        public const string MinVolCheck = "MinVolCheck";
        public const string NormalOrderTime = "NormalOrderTime";
        public const string NormalPrice = "NormalPrice";
        public const string NormalStatusMsg = "NormalStatusMsg";
        public const string OrderDirection = "OrderDirection";
        public const string OrderMsg = "OrderMsg";
        public const string OrderSysId = "OrderSysId";
        public const string PriorityStr = "PriorityStr";
        public const string SCancelType = "SCancelType";
        public const string SInterval = "SInterval";
        public const string SSteps = "SSteps";
        public const string SendTypeStr = "SendTypeStr";
        public const string StatusMsg = "StatusMsg";
        public const string VolumeLeft = "VolumeLeft";
        public const string VolumeTotal = "VolumeTotal";
        public const string VolumeTrade = "VolumeTrade";
        public const string cTriggerTypeStr = "cTriggerTypeStr";
        public const string dBasePriceStr = "dBasePriceStr";
        public const string dFloatRatioStr = "dFloatRatioStr";
        public const string dLowerRangeStr = "dLowerRangeStr";
        public const string dPriceLowerLimitTx = "dPriceLowerLimitTx";
        public const string dPriceMax = "dPriceMax";
        public const string dPriceMin = "dPriceMin";
        public const string dPriceUpperLimitTx = "dPriceUpperLimitTx";
        public const string dUppperRangeStr = "dUppperRangeStr";
        public const string iActualErrNumTx = "iActualErrNumTx";
        public const string iErrorNumber = "iErrorNumber";
        public const string iLeft = "iLeft";
        public const string iMaxNetBuyVolume = "iMaxNetBuyVolume";
        public const string iMaxNetSellVolume = "iMaxNetSellVolume";
        public const string iMaxVolume = "iMaxVolume";
        public const string iMinVolume = "iMinVolume";
        public const string iTarget = "iTarget";
        public const string iTrade = "iTrade";
        public const string iVolume = "iVolume";
        public const string iVolumeMinStr = "iVolumeMinStr";
        public const string sFinalOrder = "sFinalOrder";
        public const string szEndDate = "szEndDate";
        public const string szEndTime = "szEndTime";
        public const string szGridTradeID = "szGridTradeID";
        public const string szStartDate = "szStartDate";
        /// <summary>
        /// Because these are const, their values are compiled into every caller, so changing one
        /// requires rebuilding every assembly that uses it.
        /// </summary>
        public const string szStartTime = "szStartTime";
    }
}
