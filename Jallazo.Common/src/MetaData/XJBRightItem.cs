namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 鑫金宝签约项: hyz 为 "0" 时有效, zjkzed 为预留资金额度
    /// </summary>
    public class XJBRightItem
    {
        public string hyz { get; set; }
        public string zjkzed { get; set; }
    }
}
