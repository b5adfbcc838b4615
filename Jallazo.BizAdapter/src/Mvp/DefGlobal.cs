namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// TORA 报单字段的字符取值
    /// </summary>
    public static class DefGlobal
    {
        /// <summary>限价</summary>
        public const char CHAR_ORDERPRICETYPE_LIMITPRICE = '2';
        /// <summary>任何数量</summary>
        public const char CHAR_ORDERRVOLUMECONDITION_ANYVOLUME = '1';
    }
}
