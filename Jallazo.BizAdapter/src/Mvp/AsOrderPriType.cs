namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 算法单的委托优先级 (S05CombOrderData.AsOrder_Pri)
    /// </summary>
    public enum AsOrderPriType
    {
        /// <summary>普通, 同 Priority 的 'a'</summary>
        AsOrderPri_Normal = 'a',
    }
}
