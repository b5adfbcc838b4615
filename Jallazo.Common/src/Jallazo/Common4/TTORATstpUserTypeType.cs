/*
 * Lists user kinds as character codes '0' through '2', giving 48 to 50. The default value 0
 * therefore matches none of the named members.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common4
{
    public enum TTORATstpUserTypeType
    {
        /// <summary>
        /// 经纪公司用户
        /// </summary>
        [FieldDescription("经纪公司用户")]
        TORA_TSTP_UTYPE_BrokerUser = '0',

        /// <summary>
        /// 超级用户
        /// </summary>
        [FieldDescription("超级用户")]
        TORA_TSTP_UTYPE_SuperUser = '1',

        /// <summary>
        /// 投资者用户
        /// </summary>
        [FieldDescription("投资者用户")]
        TORA_TSTP_UTYPE_Investor = '2',
    }
}
