namespace SynoRia.Basket
{
    /// <summary>
    /// 子单行操作按钮的位置(basketChildTradeActionBtnEdit.Buttons的下标, 同按钮的Tag)
    /// </summary>
    public enum BasketOrderAction
    {
        StartExecute = 0,   // 启动
        RunExecute = 1,     // 运行
        StopExecute = 2,    // 暂停
        EndExecute = 3,     // 结束
        ModifyExecute = 4,  // 修改
        ReBuyExecute = 5,   // 补单
        CancleExecute = 6,  // 撤单
    }
}
