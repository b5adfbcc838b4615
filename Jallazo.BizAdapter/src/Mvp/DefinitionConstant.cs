namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 条件单参数的字符取值 (THOST_FTDC 同值)
    /// </summary>
    public static class DefinitionConstant
    {
        /// <summary>当日有效</summary>
        public const char TimeCondition_THOST_FTDC_TC_GFD = '3';
        /// <summary>任何数量</summary>
        public const char VolumeCondition_THOST_FTDC_VC_AV = '1';
    }
}
