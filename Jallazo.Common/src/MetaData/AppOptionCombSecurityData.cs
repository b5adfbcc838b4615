/*
 * Describes one option combination contract and its two required legs, built once from an SP
 * trader API combination security record. assignValue copies the combination and leg identifiers
 * and names. It then casts the exchange, the strategy and both required leg directions into public
 * enum fields. Each Tx property converts one of those enums to text when read. GetPrimaryKey joins
 * the combination code with the exchange text.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 期权组合合约
    /// 
    /// </summary>
    public class AppOptionCombSecurityData : AbsMetaData
    {
        public TTORATstpSPExchangeIDType ExchangeID;
        public TTORATstpSPCombinationStrategyType CombinationStrategy;
        /// <summary>
        /// These hold the direction each leg needs for the combination. Leg1PosiDirectionTx and
        /// Leg2PosiDirectionTx read them; they do not reflect any held position.
        /// </summary>
        public TTORATstpSPPosiDirectionType RequiredLeg1PosiDirection;
        public TTORATstpSPPosiDirectionType RequiredLeg2PosiDirection;

        #region     数据定义
        public string CombSecurityID//[31]: 1;   // 组合合约代码
        {
            get;
            private set;
        }

        public string Leg1SecurityID//[31]: 1;   // 腿1的合约代码
        {
            get;
            private set;
        }

        public string Leg1SecurityName//[31]: 1;   // 腿1的合约名称
        {
            get;
            private set;
        }

        public string Leg2SecurityID//[31]: 1;   // 腿2的合约代码
        {
            get;
            private set;
        }

        public string Leg2SecurityName//[31]: 1;   // 腿2的合约名称
        {
            get;
            private set;
        }

        public string ExchangeIDEngTx//: 1;   // 交易所代码
        {
            get
            {
                return ExchangeID.GetEnumFieldDescription();
            }
        }
        /// <summary>
        /// Uses the same ExchangeID as ExchangeIDEngTx but renders it through the Chinese
        /// description extension.
        /// </summary>
        public string ExchangeIDChnTx//: 1;   // 交易所代码
        {
            get
            {
                return ExchangeID.GetEnumFieldChineseDescription();
            }
        }

        public string CombinationStrategyTx//[2]: 1;   // 策略类型
        {
            get
            {
                return CombinationStrategy.GetEnumFieldDescription();
            }
        }



        public string Leg1PosiDirectionTx//: 1;   // 腿1的头寸方向
        {
            get
            {
                return RequiredLeg1PosiDirection.GetEnumFieldDescription();
            }
        }

        public string Leg2PosiDirectionTx//: 1;   // 腿2的头寸方向
        {
            get
            {
                return RequiredLeg2PosiDirection.GetEnumFieldDescription();
            }
        }
        #endregion

        /// <summary>
        /// The combination code, a dot, then the exchange text, e.g. "C1.X". The key therefore
        /// follows any reassignment of the public ExchangeID field.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return CombSecurityID + "." + ExchangeIDEngTx;
        }

        #region 构造函数
        public AppOptionCombSecurityData(TSTP_SPTraderApi.CTORATstpSPCombSecurityField fld)
        {
            assignValue(fld);
        }
        #endregion


        #region   数据赋值
        private void assignValue(TSTP_SPTraderApi.CTORATstpSPCombSecurityField fld)
        {
            this.CombSecurityID = fld.CombSecurityID;
            this.Leg1SecurityID = fld.Leg1SecurityID;
            this.Leg1SecurityName = fld.Leg1SecurityName;
            this.Leg2SecurityID = fld.Leg2SecurityID;
            this.Leg2SecurityName = fld.Leg2SecurityName;
            // Enum values come from unchecked casts of the raw API codes.
            this.ExchangeID = (TTORATstpSPExchangeIDType)fld.ExchangeID;
            this.CombinationStrategy = (TTORATstpSPCombinationStrategyType)fld.CombinationStrategy;
            this.RequiredLeg1PosiDirection = (TTORATstpSPPosiDirectionType)fld.RequiredLeg1PosiDirection;
            this.RequiredLeg2PosiDirection = (TTORATstpSPPosiDirectionType)fld.RequiredLeg2PosiDirection;
        }
        #endregion
    }
}
