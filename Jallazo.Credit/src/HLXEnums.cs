namespace Jallazo.Credit
{
    /// <summary>
    /// 火流星涨跌停列表 (标签 Tag 的值): 今日涨停、连续涨停、今日跌停、连续跌停
    /// </summary>
    public enum AppZDTBEnum
    {
        ZTB = 1,
        LXZTB = 2,
        DTB = 3,
        LXDTB = 4,
    }

    /// <summary>
    /// 取涨跌停列表时的类型: 1 涨停, 2 跌停 (GetTodayZDTBList / GetLXZDTBList)
    /// </summary>
    public enum ZDTBTypeEnum
    {
        ZTB = 1,
        DTB = 2,
    }

    /// <summary>
    /// 当前涨跌停列表的买卖方向: 涨停列表买入, 跌停列表卖出
    /// </summary>
    public enum SecurityDirectionEnum
    {
        Buy = 1,
        Sell = 2,
    }

    /// <summary>
    /// 火流星权限回调的事件类型 (HLXFastTradeCallBack.EventType)
    /// </summary>
    public enum HLXEventTypeEnum
    {
        QueryHLXFund = 0,
        SignLimitUpRight = 1,
        SignLimitDownRight = 2,
        UnSignZTDTRight = 3,
    }

    /// <summary>
    /// 条件单的父子关系 (AppConditionalOrderData.ContingentConditionType): 1 子单 (childszCondOrderID 指向父单), 2 父单, 3 双条件
    /// </summary>
    public enum EConditionOrderType
    {
        CTP_MARKET_CHILD = 1,
        CTP_MARKET_PARENT = 2,
        CTP_Tora_Double_Cond = 3,
    }
}
