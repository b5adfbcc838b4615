/*
 * Holds one credit position quota row taken from the trading API's quota struct: the quota id and
 * type, the security and exchange, the granted, used and frozen volumes, and the expiry date. The
 * quota-type and exchange descriptions are resolved once in the constructor and cached. The string
 * properties and both keys read those cached values.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using TSTP_CreditTraderApi;


namespace Jallazo.Common.MetaData
{
     public class AppCreditPositionQuotaData : AbsMetaData
    {

        /// <summary>
        /// Keys the row by quota id, security and exchange, so one security can appear under
        /// several quotas.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return PrmKey;
        }
        public char CreditQuotaType;

        public string PositionQuotaID { get; set; }
        /// <summary>
        /// Returns the quota-type text cached by the constructor.
        /// </summary>
        public string CreditQuotaTypeStr => _creditQuotaTx;

         private string _creditQuotaTx ="";

      public char ExchangeID;
        private string _engExchange ="";
        private string _chnExchange = "";
       public string ExchangeIDStr => _engExchange;
       public string ExchangeChn => _chnExchange;


       /// <summary>
       /// Security-level key without the quota id. It uses the same "SecurityID.exchange" format as
       /// the PrmKey of the other credit metadata rows.
       /// </summary>
       public string PrmScKey => SecurityID + "." + ExchangeIDStr;

        public string SecurityID { get; set; }
       public string SecurityIDTx =>SecurityID +"."+ DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)ExchangeID);

        public int TotalVolume { get; set; }

        public int ConsumeVolume { get; set; }

        public int FrozenVolume { get; set; }

        public string SecurityName { get; set; }

        public string PrmKey => PositionQuotaID + "." + SecurityID + "." + ExchangeIDStr;

        /// <summary>
        /// Remaining volume: total minus frozen minus consumed. For example, 1000 granted, 200
        /// frozen and 300 used leave 500. The result goes negative if frozen plus used exceeds the
        /// total.
        /// </summary>
        public int LiveVolume => TotalVolume - FrozenVolume - ConsumeVolume;

        public bool IsSelected { get; set; } = true;

        public string ServerId { get; set; }

        public string ExpireDate { get; set; }


        public double FeeRate { get; set; }



        /// <summary>
        /// CreditQuotaType and ExchangeID are assigned before the description lookups that cast
        /// them to their enum types.
        /// </summary>
        public AppCreditPositionQuotaData(CTORATstpCreditPositionQuotaField pField)
        {
            this.PositionQuotaID = pField.PositionQuotaID;
            ///信用交易授信额度类型
            this.CreditQuotaType = pField.CreditQuotaType;

            this.ExchangeID = pField.ExchangeID;

            this._creditQuotaTx =  DescriptionHelper.GetEnumFieldDescription((TTORATstpCreditQuotaTypeType)this.CreditQuotaType);

            this._engExchange = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)this.ExchangeID);
                
                

            this._chnExchange = DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)this.ExchangeID);

            ///证券代码
            this.SecurityID = pField.SecurityID;

            ///大宗交易授信数量
            this.TotalVolume = pField.TotalVolume;

            ///大宗交易已用数量
            this.ConsumeVolume = pField.ConsumeVolume;

            ///大宗交易冻结数量
            this.FrozenVolume = pField.FrozenVolume;

            ///失效日期
            this.ExpireDate = pField.ExpireDate;

        }
    }
}
