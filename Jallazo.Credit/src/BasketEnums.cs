namespace Jallazo.Credit
{
    /// <summary>
    /// 篮子母单操作列的按钮 (按钮 Tag), 编号同证券篮子: 启动0 终止1 修改2 补单3 运行4 暂停5 删除8
    /// </summary>
    public enum CBasketButtonType
    {
        eBasketStart = 0,
        eBasketCancel = 1,
        eBasketChangeVolume = 2,
        eBasketRebuild = 3,
        eBasketRun = 4,
        eBasketPause = 5,
        eBasketDel = 8,
    }

    /// <summary>
    /// 母单按钮点击时按 Tag 区分的操作 (与 CBasketButtonType 同值)
    /// </summary>
    public enum BasketOperationType
    {
        Start = CBasketButtonType.eBasketStart,
        Stop = CBasketButtonType.eBasketCancel,
        SetParam = CBasketButtonType.eBasketChangeVolume,
        Add = CBasketButtonType.eBasketRebuild,
        Execute = CBasketButtonType.eBasketRun,
        PAuse = CBasketButtonType.eBasketPause,
        Delete = CBasketButtonType.eBasketDel,
    }

    /// <summary>
    /// 篮子子单操作列的按钮 (按钮 Tag): 启动0 运行1 暂停2 终止3 修改4 补单5 撤单6 改单7 成交8 删除9
    /// </summary>
    public enum CBasketChdButtonType
    {
        eBasketChdStart = 0,
        eBasketChdRun = 1,
        eBasketChdPause = 2,
        eBasketChdEnd = 3,
        eBasketChdChange = 4,
        eBasketChdRebuild = 5,
        eBasketChdCancle = 6,
        eBasketChdResend = 7,
        eBasketChdManualDeal = 8,
        eBasketChdDelete = 9,
    }
}
