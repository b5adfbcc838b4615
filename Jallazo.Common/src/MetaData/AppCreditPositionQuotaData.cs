/*
 * Holds one position credit quota for a security: its quota ID, quota type, exchange, code, total,
 * consumed and frozen volumes and expiry date. The single constructor copies these from a
 * CTORATstpCreditPositionQuotaField. It also caches the descriptions of the quota type and the
 * exchange, which back the *Str properties and both keys. PrmKey identifies one quota row, while
 * PrmScKey identifies only the security, so several quotas can share one PrmScKey.
 */
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppCreditPositionQuotaData : Jallazo.Common.Mvp.AbsMetaData
    {
        /// <summary>
        /// 持仓授信编号
        /// </summary>
        public string PositionQuotaID { get; set; }

        /// <summary>
        /// 选择标记
        /// </summary>
        public bool IsSelected { get; set; } = true;

        /// <summary>
        /// 授信证券类型
        /// </summary>
        public char CreditQuotaType;

        /// <summary>
        /// 授信证券类型
        /// </summary>
        public string CreditQuotaTypeStr { get { return _creditQuotaTx; } }

        /// <summary>
        /// 交易所
        /// </summary>
        public char ExchangeID;

        /// <summary>
        /// 交易所
        /// </summary>
        public string ExchangeIDStr { get { return _engExchange; } }

        /// <summary>
        /// 交易所
        /// </summary>
        public string ExchangeChn { get { return _chnExchange; } }

        /// <summary>
        /// 主键，用于窗口刷新
        /// </summary>
        public string PrmScKey { get { return SecurityID + "." + ExchangeIDStr; } }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 证券代码（带交易所后缀）
        /// </summary>
        public string SecurityIDTx { get { return SecurityID + "." + Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)ExchangeID); } }

        /// <summary>
        /// 持仓授信数量
        /// </summary>
        public int TotalVolume { get; set; }

        /// <summary>
        /// 已消耗授信数量
        /// </summary>
        public int ConsumeVolume { get; set; }

        /// <summary>
        /// 授信数量冻结的数量
        /// </summary>
        public int FrozenVolume { get; set; }

        /// <summary>
        /// 证券名称
        /// </summary>
        public string SecurityName { get; set; }


        /// <summary>
        /// Set only in the constructor; later changes to CreditQuotaType or ExchangeID are not
        /// reflected in these texts or in either key.
        /// </summary>
        private string _creditQuotaTx = "";
        private string _engExchange = "";
        private string _chnExchange = "";

        /// <summary>
        /// 主键
        /// 证券ID+交易所+授信编号
        /// </summary>
        public string PrmKey { get { return PositionQuotaID + "." + SecurityID + "." + ExchangeIDStr; } }

        /// <summary>
        /// 剩余可用
        /// </summary>
        public int LiveVolume { get { return TotalVolume - FrozenVolume - ConsumeVolume; } }

        /// <summary>
        /// 服务器标识
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 授信证券截止日期
        /// </summary>
        public string ExpireDate { get; set; }

        /// <summary>
        /// 授信占用费比例
        /// </summary>
        public double FeeRate { get; set; }

        /// <summary>
        /// The base key is PrmKey, so it joins PositionQuotaID, the security code and the English
        /// exchange text with dots, keeping two quotas on one security apart.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return PrmKey;
        }

        /// <summary>
        /// SecurityName, ServerId, FeeRate and IsSelected are not copied from the API struct and
        /// keep their defaults until a caller sets them.
        /// </summary>
        public AppCreditPositionQuotaData(TSTP_CreditTraderApi.CTORATstpCreditPositionQuotaField pField)
        {
            PositionQuotaID = pField.PositionQuotaID;
            CreditQuotaType = pField.CreditQuotaType;
            ExchangeID = pField.ExchangeID;
            // The quota type char is cast to its enum to fetch the description that backs
            // CreditQuotaTypeStr.
            _creditQuotaTx = Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpCreditQuotaTypeType)CreditQuotaType);
            _engExchange = Utility.DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
            _chnExchange = Utility.DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID);
            SecurityID = pField.SecurityID;
            TotalVolume = pField.TotalVolume;
            ConsumeVolume = pField.ConsumeVolume;
            // LiveVolume is derived from these three, e.g. total 1000, frozen 200 and consumed 300
            // leave 500; it is not clamped, so it turns negative when frozen plus consumed exceeds
            // the total.
            FrozenVolume = pField.FrozenVolume;
            ExpireDate = pField.ExpireDate;

        }
    }
}
