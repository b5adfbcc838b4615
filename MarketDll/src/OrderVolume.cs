namespace MarketDll
{
    /// <summary> S05(TWAP) 一笔委托的量: 时间、数量、组合委托号. </summary>
    public struct stS05OrderVolume
    {
        public string sTime;
        public int iVolume;
        public string sOrderID;
    }

    /// <summary> S07(VWAP) 一笔委托的量, 字段同 S05. </summary>
    public struct stS07OrderVolume
    {
        public string sTime;
        public int iVolume;
        public string sOrderID;
    }
}
