namespace Jallazo.Stock.conditional
{
    /// <summary>
    /// 运行条件单时风控参数检查的方式: 主单成交触发的条件单为 RPC_Quit, 其它为 RPC_Skip
    /// </summary>
    public enum RiskParamCheckType
    {
        RPC_Skip = 0,
        RPC_Quit = 1,
    }
}
