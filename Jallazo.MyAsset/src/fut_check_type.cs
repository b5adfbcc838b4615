/*
 * Members take the default values 0 to 11 in declaration order, so inserting or reordering members
 * changes their numbers.
 */
namespace Jallazo.MyAsset
{
    /// <summary>
    /// 期货委托/成交明细的筛选勾选项: 交易所(中金、大商、郑商、广期、上期能源、上期)、买卖开平、投保/套利
    /// </summary>
    public enum fut_check_type
    {
        zj,
        ds,
        zs,
        gq,
        sqny,
        sq,
        sc,
        so,
        bc,
        bo,
        tb,
        tj
    }
}
