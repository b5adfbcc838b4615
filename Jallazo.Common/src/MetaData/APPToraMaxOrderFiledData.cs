/*
 * Holds one maximum-order-volume inquiry, covering its parameters and the resulting volume, as a
 * mutable object. It is filled from an upstream record, from another instance, or from one of two
 * TORA inquiry structs, copying fields one at a time. The two struct constructors copy the same
 * twelve fields, and none of the constructors validates its input. IsEquals decides whether two
 * inquiries describe the same order shape, so a stored result can be matched to a later inquiry
 * with the same exchange, security, side and price.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class APPToraMaxOrderFiledData
    {
        public char ExchangeID;
        public string SecurityID;
        public string InvestorID;
        public string BusinessUnitID;
        public string AccountID;
        public string ShareholderID;
        public char Direction;
        public char OrderPriceType;
        public string CombOffsetFlag;
        public string CombHedgeFlag;
        public char TimeCondition;
        public char VolumeCondition;
        public double LimitPrice;
        public string TransfereePbuID;
        public int MaxVolume;
        public int LotType;

        /// <summary>
        /// True only when OrderPriceType is the char '2'; every other code, including the default
        /// '\0', counts as not limit-priced.
        /// </summary>
        public bool IsLimitPriceType
        {
            get
            {
                return OrderPriceType == '2';
            }
        }
          
        public APPToraMaxOrderFiledData()
        {
            
        }


        /// <summary>
        /// Sets only four fields; the rest stay at their defaults, so OrderPriceType is '\0' and
        /// IsLimitPriceType is false. The exchange char is the numeric value of the enum member
        /// whose description matches fld.jys, cast to char.
        /// </summary>
        public APPToraMaxOrderFiledData(MomCusReqTradableRtnInfoRoot fld)
        {
            this.SecurityID = fld.zqdm;
            this.Direction = DescriptionApexHelper.GetTradeTypeChar(fld.jylb);
            this.ExchangeID = (char)DescriptionHelper.GetEnumByDescription<Jallazo.Common4.APEXTradeMarketType>(fld.jys);
            this.MaxVolume = fld.sl;
        }

        /// <summary>
        /// Copies a subset of the fields; AccountID, CombOffsetFlag, CombHedgeFlag and
        /// TransfereePbuID are not copied and stay null in the new instance.
        /// </summary>
        public APPToraMaxOrderFiledData(APPToraMaxOrderFiledData field)
        {
            this.ExchangeID = field.ExchangeID;
            this.SecurityID = field.SecurityID;
            this.InvestorID = field.InvestorID;
            this.BusinessUnitID = field.BusinessUnitID;
            this.ShareholderID = field.ShareholderID;                
            this.Direction = field.Direction;
            this.OrderPriceType = field.OrderPriceType;
            this.TimeCondition = field.TimeCondition;
            this.VolumeCondition = field.VolumeCondition;
            this.LimitPrice = field.LimitPrice;
            this.LotType = field.LotType;
            this.MaxVolume = field.MaxVolume;
        }

        public APPToraMaxOrderFiledData(TSTP_TraderAPI.CTORATstpRspInquiryMaxOrderVolumeField field)
        {
            this.ExchangeID = field.ExchangeID;
            this.SecurityID = field.SecurityID;
            this.InvestorID = field.InvestorID;
            this.BusinessUnitID = field.BusinessUnitID;
            this.ShareholderID = field.ShareholderID;
            this.Direction = field.Direction;
            this.OrderPriceType = field.OrderPriceType;
            this.TimeCondition = field.TimeCondition;
            this.VolumeCondition = field.VolumeCondition;
            this.LimitPrice = field.LimitPrice;
            this.LotType = field.LotType;
            this.MaxVolume = field.MaxVolume;          
        }

        public APPToraMaxOrderFiledData(Jallazo.Common.structs.CTORATstpReqInquiryMaxOrderVolumeField field)
        {
            this.ExchangeID = field.ExchangeID;
            this.SecurityID = field.SecurityID;
            this.InvestorID = field.InvestorID;
            this.BusinessUnitID = field.BusinessUnitID;
            this.ShareholderID = field.ShareholderID;
            this.Direction = field.Direction;
            this.OrderPriceType = field.OrderPriceType;
            this.TimeCondition = field.TimeCondition;
            this.VolumeCondition = field.VolumeCondition;
            this.LimitPrice = field.LimitPrice;
            this.LotType = field.LotType;
            this.MaxVolume = field.MaxVolume;
        }

        /// <summary>
        /// Returns false for null. The limit-price clause holds exactly when both sides agree on
        /// IsLimitPriceType, so '2' against '2' matches and '2' against '1' does not, while two
        /// different non-'2' codes still match. LimitPrice uses exact double equality, and
        /// InvestorID, MaxVolume and the remaining fields are ignored.
        /// </summary>
        public bool IsEquals(APPToraMaxOrderFiledData data)
        {
            if (data == null) return false;
            return data.ExchangeID == ExchangeID &&
                data.SecurityID == SecurityID &&
                ((data.IsLimitPriceType && IsLimitPriceType) || (!data.IsLimitPriceType && !IsLimitPriceType)) &&
                data.Direction == Direction &&
                data.LimitPrice == LimitPrice;
        }
    }
}
