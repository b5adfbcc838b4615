using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    /// <summary>
    /// 证券状态，按位组合：合约的 Status 与各位相与判断 (第4、5、6位, 与 AppCreditSecurityData 所判相同)。
    /// </summary>
    public enum TTORATstpSecurityStatusType : long
    {
        [FieldDescription("停牌")]
        TORA_TSTP_SST_StopTrade = 1L << 3,

        [FieldDescription("退市整理期")]
        TORA_TSTP_SST_DelistTransferPeriod = 1L << 4,

        [FieldDescription("熔断")]
        TORA_TSTP_SST_SecurityFuse = 1L << 5,
    }
}
