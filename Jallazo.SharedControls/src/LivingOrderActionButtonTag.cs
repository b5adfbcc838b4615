namespace Jallazo.SharedControls
{
    /// <summary>
    /// 委托列表操作按钮 Tag (written from its callers), numbered as the stock list's buttons: 0 撤单, 1 改单, 2 成交.
    /// </summary>
    public enum LivingOrderActionButtonTag
    {
        CancelOrder = 0,
        ChangeOrder = 1,
        PromptClosingPosition = 2,
    }
}
