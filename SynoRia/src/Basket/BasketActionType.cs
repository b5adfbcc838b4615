namespace SynoRia.Basket
{
    /// <summary>
    /// 篮子行操作按钮的位置(basketTradeActionBtnEdit.Buttons的下标, 同按钮的Tag)
    /// </summary>
    public enum BasketActionType
    {
        StartExecute = 0,   // 全部启动
        EndExecute = 1,     // 全部结束
        ModifyExecute = 2,  // 全部修改
        ReBuyOrSell = 3,    // 全部补单
    }
}
