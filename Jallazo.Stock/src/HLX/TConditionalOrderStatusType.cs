/*
 * Each member's value is its status character's code, so a status char casts straight to a member.
 * 'P' is used twice, so NeedSendType and CancelingType are equal. Code must use IsSkCond, not the
 * value, to tell them apart.
 */
namespace Jallazo.Stock
{
    /// <summary>
    /// 条件单状态字符 (AppConditionalOrderData.CondStatusEnum), 火流星条件单列表按它着色.
    /// 服务器条件单 (IsSkCond) 与本地条件单各用一组; 两组里同一个字符可有不同含义.
    /// </summary>
    public enum TConditionalOrderStatusType
    {
        // 服务器条件单
        TO_CONDORDERSTATUS_NeedSendType = 'P',
        TO_CONDORDERSTATUS_RevokeingType = 'R',
        TO_CONDORDERSTATUS_RevokedType = 'C',
        TO_CONDORDERSTATUS_TriggerdType = 'T',
        TO_CONDORDERSTATUS_OrderingyType = 'E',
        TO_CONDORDERSTATUS_DiscardType = '4',

        // 本地条件单
        TO_CONDORDERSTATUS_UntriggeredType = '#',
        TO_CONDORDERSTATUS_NoTradeType = '0',
        TO_CONDORDERSTATUS_NotChangeType = '1',
        TO_CONDORDERSTATUS_PartTradedType = '2',
        TO_CONDORDERSTATUS_AllTradedType = '3',
        TO_CONDORDERSTATUS_CancelingType = 'P',
    }
}
