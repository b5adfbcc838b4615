namespace Jallazo.Stock
{
    /// <summary>
    /// 证券状态 (AppInstrumentData.Status) 中表示交易受限的位; 其它位见证券状态表
    /// </summary>
    public enum tag_SAInstrumentStatus : long
    {
        SA_UNKNOW = 0x40000000,
        SA_ItpLimit = 0x80000000,
    }
}
