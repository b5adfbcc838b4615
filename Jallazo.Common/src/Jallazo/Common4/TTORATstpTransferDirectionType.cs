/*
 * Lists transfer directions as an enum whose members hold character codes, so each direction's
 * numeric value is the code of its letter or digit: '0' is 48 and 'g' is 103. Each lettered member
 * carries a Chinese description attribute and a field description attribute from
 * Jallazo.Common.Utility. For the two stock and bank transfers, those two texts differ.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    public enum TTORATstpTransferDirectionType
    {
        /// <summary>
        /// 蓝补
        /// </summary>
        [ChineseDescription("蓝补")]
        [FieldDescription("蓝补")]
        TORA_TSTP_TRNSD_In = '0',

        /// <summary>
        /// 红冲
        /// </summary>
        [ChineseDescription("红冲")]
        [FieldDescription("红冲")]
        TORA_TSTP_TRNSD_Out = '1',

        /// <summary>
        /// 普通柜台转快速柜台
        /// </summary>
        [ChineseDescription("普通柜台转快速柜台")]
        [FieldDescription("普通柜台转快速柜台")]
        TORA_TSTP_TRNSD_MoveIn = '2',

        /// <summary>
        /// 快速柜台转普通柜台
        /// </summary>
        [ChineseDescription("快速柜台转普通柜台")]
        [FieldDescription("快速柜台转普通柜台")]
        TORA_TSTP_TRNSD_MoveOut = '3',

        /// <summary>
        /// 冻结
        /// </summary>
        [ChineseDescription("冻结")]
        [FieldDescription("冻结")]
        TORA_TSTP_TRNSD_Freeze = '4',

        /// <summary>
        /// 解冻
        /// </summary>
        [ChineseDescription("解冻")]
        [FieldDescription("解冻")]
        TORA_TSTP_TRNSD_UnFreeze = '5',

        /// <summary>
        /// 两融转银行
        /// </summary>
        [ChineseDescription("两融转银行")]
        [FieldDescription("证券转银行")]
        TORA_TSTP_TRNSD_StockToBank = '6',

        /// <summary>
        /// 银行转两融
        /// </summary>
        [ChineseDescription("银行转两融")]
        [FieldDescription("银行转证券")]
        TORA_TSTP_TRNSD_BankToStock = '7',
        /// <summary>
        /// This alias of TORA_TSTP_TRNSD_BankToStock has the same value '7' (55). Parsing either
        /// name gives one value, and turning that value back into a name may yield either name.
        /// </summary>
        [ChineseDescription("银行转两融")][FieldDescription("银行转证券")]TTORATstpTransferDirection_OutBankToCP = TORA_TSTP_TRNSD_BankToStock,

        /// <summary>
        /// 从外部节点转入
        /// </summary>
        [ChineseDescription("从外部节点转入")]
        [FieldDescription("从外部节点转入")]
        TORA_TSTP_TRNSD_NodeMoveIn = 'c',

        /// <summary>
        /// 转出到外部节点
        /// </summary>
        [ChineseDescription("转出到外部节点")]
        [FieldDescription("转出到外部节点")]
        TORA_TSTP_TRNSD_NodeMoveOut = 'd',

        /// <summary>
        /// 直接还款
        /// </summary>
        [ChineseDescription("直接还款")]
        [FieldDescription("直接还款")]
        TORA_TSTP_TRNSD_CashRepay = 'f',

        /// <summary>
        /// 直接还息
        /// </summary>
        [ChineseDescription("直接还息")]
        [FieldDescription("直接还息(内部使用)")]
        TORA_TSTP_TRNSD_CashRepayInterestFee = 'g',
        /// <summary>
        /// This is a plain integer one above 'g' (103), so it clashes with no character-coded
        /// member. It carries no description attributes.
        /// </summary>
        TTORATstpTransferDirection_CPToOutBank = 104,
        /// <summary>
        /// At 105, this sits one above the member before it and likewise carries no description
        /// attributes.
        /// </summary>
        undef = 105,
    }
}
