/*
 * Defines one-byte combination-order type codes. Each value is the ASCII byte of its character,
 * '0' through '9' and then 'a', so a code matches a one-byte char field.
 */
namespace Jallazo.Common.structs
{
    // 组合下单类型.

    // 定义组合类型.
    public enum EDceCombinationType : byte
    {
        THOST_FTDC_DCECOMBT_SPL = (byte)'0',		// 期货价差套利.
        THOST_FTDC_DCECOMBT_OPL = (byte)'1',		// 期权价差套利.
        THOST_FTDC_DCECOMBT_SP = (byte)'2',		// 期货跨期.
        THOST_FTDC_DCECOMBT_SPC = (byte)'3',		// 期货跨品种.
        THOST_FTDC_DCECOMBT_BLS = (byte)'4',		// 两合约买入跨式.
        THOST_FTDC_DCECOMBT_BES = (byte)'5',		// 两合约卖出跨式.
        THOST_FTDC_DCECOMBT_CAS = (byte)'6',		// 期权对冲.
        THOST_FTDC_DCECOMBT_STD = (byte)'7',		// 三合约买入跨式.
        THOST_FTDC_DCECOMBT_STG = (byte)'8',		// 三合约卖出跨式.
        THOST_FTDC_DCECOMBT_BFO = (byte)'9',		// 期权合成期货.
        /// <summary>
        /// The eleventh code is the letter 'a', byte 97, rather than a two-digit value.
        /// </summary>
        THOST_FTDC_DCECOMBT_SFO = (byte)'a'		// 期货合成期权
    };
}
