namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 条件单的第二触发条件 (cContingentCondition2): 联动子单 'b', 触发后自动删除 'c', 同我的资产中条件单的判定
    /// </summary>
    public enum ContingentConditionType2
    {
        /// <summary>无限联动止损止盈单</summary>
        CIF_CONDITION = 'b',
        /// <summary>OCO止损止盈单</summary>
        BIF_CONDITION = 'c',
    }
}
