namespace Jallazo.Common
{
    /// <summary>
    /// 证券品种: Stock 与 AppCreditSecurityData.GetProductId() 的返回值比较; STIB、Biaoge 与 TORA ProductID 字节比较 (上海科创板 'i', 上海标准券 '5')
    /// </summary>
    public enum ProductIdOperByte : byte
    {
        Stock = 1,
        STIB = (byte)'i',
        Biaoge = (byte)'5',
    }
}
