namespace Jallazo.BizAdapter
{
    /// <summary>
    /// AppConditionalOrderData.ContingentConditionType 的取值 (视图按 3 显示搭配条件单)
    /// </summary>
    public static class ContingentConditionType
    {
        /// <summary>搭配条件单: 委托带附加触发条件</summary>
        public const int T01Enum = 3;
    }
}
