/*
 * Holds one tradable ETF's creation-redemption parameters for display. It is filled from a
 * trading-API ETF file struct, an ITPDK_ETFXX record, or a ":#:"-separated line of a
 * split-position file. The line form runs through HandleLineField, which maps each positional
 * field to a property and turns unparsable numbers into 0. Read-only properties derive exchange
 * labels, suffixed codes and fixed-decimal texts on every read, and the profit texts show "--" for
 * double.MinValue. ToEtfStruct copies the stored fields back into a CTORATstpETFFileField, and
 * GetPrimaryKey returns the same string as PmKey.
 */
using ITPDKWrapper;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Common4;
using System;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    ///     应用层实际使用的ETF证券对象
    /// </summary>
    public class AppEtfInstrumentData : AbsMetaData
    {
        /// <summary> 具体交易日，只在分仓文件中有用 </summary>
        public string TradingDay { get; set; }

        /// <summary> 市场（期货和分仓文件中常用）</summary>
        public char ExchangeID;

        /// <summary>市场解释(0)</summary>
        public string ExchangeStr
        {
            // The char is cast to the exchange enum by its character code, so '1' is looked up as
            // enum value 49.
            get
            {
                return ((TTORATstpExchangeIDType) ExchangeID).GetEnumFieldDescription();
            }
        }

        /// <summary>
        /// Returns the digit itself for '1' to '4', and "0" for anything else, including the '\0'
        /// of a freshly constructed object.
        /// </summary>
        public string ExchangeInt
        {
            get
            {
                if (ExchangeID == '1') return "1";
                if (ExchangeID == '2') return "2";
                if (ExchangeID == '3') return "3";
                if (ExchangeID == '4') return "4";
                return "0";
            }
        }

        /// <summary>市场解释汉字缩写</summary>
        public string ExchangeIDChn
        {
            get
            {
                return ((TTORATstpExchangeIDType) ExchangeID).GetEnumFieldChineseDescription();
            }
        }

        /// <summary>市场解释，用于界面展示</summary>
        public string MarketTx
        {
            // Three exchanges get fixed short names. Any other value, including one with no
            // matching enum member, falls back to ExchangeIDChn.
            get
            {
                switch ((TTORATstpExchangeIDType)ExchangeID)
                {
                    case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                        return "沪市";
                    case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                        return "深证";
                    case TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE:
                        return "京市";
                    default:
                        return ExchangeIDChn;
                }
            }
        }

        /// <summary>获取交易标的编码</summary>
        public string SysCode
        {
            // Appends a market suffix chosen by the exchange char. With ETFSecurityID "ABC", '1'
            // gives "ABC.SH" and '3' gives "ABC.HK"; any char outside '1' to '4' returns the bare
            // code.
            get
            {
                if (ExchangeID == '1') return ETFSecurityID + ".SH";
                if (ExchangeID == '2') return ETFSecurityID + ".SZ";
                if (ExchangeID == '3') return ETFSecurityID + ".HK";
                if (ExchangeID == '4') return ETFSecurityID + ".BJ";
                return ETFSecurityID;
            }
        }

        /// <summary> ETF证券代码.</summary>
        /// <remarks> ETF的二级市场证券代码。</remarks>
        public string ETFSecurityID { get; set; }

        /// <summary> ETF申赎证券代码</summary>
        /// <remarks> ETF申赎使用的证券代码。</remarks>
        public string ETFCreRedSecurityID { get; set; }

        /// <summary>
        /// Creation-redemption type held as a raw char. The line parser stores it as the character
        /// whose code is the parsed integer.
        /// </summary>
        public char ETFCreRedType;

        /// <summary> 最小申赎单位的基金份额</summary>
        /// <remarks> 当ETF组件股数发生变动时，最小申赎单位中的基金份额不变，而组件股票数会发生变动，并且组件股股票数是取整计算的。 </remarks>
        public int CreationRedemptionUnit { get; set; }

        /// <summary> 现金替代比例上限</summary>
        public double Maxcashratio { get; set; }

        /// <summary> 现金替代比例上限（显示形式） </summary>
        public string DMaxcashratio => Maxcashratio.ToString("P2");

        /// <summary> 申购状态。</summary>
        public int CreationStatus { get; set; }

        /// <summary> 赎回状态</summary>
        public int RedemptionStatus { get; set; }

        /// <summary> 预估现金差额。</summary>
        public double EstimateCashComponent { get; set; }

        /// <summary> 预估现金差额（显示形式）</summary>
        public string DEstimateCashComponent => EstimateCashComponent.ToString("f3");

        /// <summary> 现金差额 </summary>
        public double CashComponent { get; set; }

        /// <summary> 现金差额（显示形式） </summary>
        public string DCashComponent => CashComponent.ToString("f3");

        /// <summary> 基金单位净值（每份净额）。</summary>
        public double NAV { get; set; }

        /// <summary> 基金单位净值（显示形式） </summary>
        public string DNAV => NAV.ToString("f4");

        /// <summary>申赎基准单位净值。</summary>
        public double NAVperCU { get; set; }

        /// <summary> 基金单位净值（显示形式） </summary>
        public string DNAVperCU => NAVperCU.ToString("f4");

        /// <summary> 单位份额累计分红金额。</summary>
        public double DividendPerCU { get; set; }

        /// <summary> 累计分红金额（显示形式） </summary>
        public string DDividendPerCU => DividendPerCU.ToString("f3");

        /// <summary> ETF申赎标的证券简称</summary>
        public string ETFSecurityName { get; set; }

        /// <summary>
        /// Same expression as GetPrimaryKey, so this bindable key always equals the primary key. It
        /// changes whenever ETFSecurityID or ExchangeID changes.
        /// </summary>
        public string PmKey
        {
            get
            {
                return ETFSecurityID + "." + ExchangeStr;
            }
        }


        /// <summary> ETF证券名称</summary>
        public string ETFDispName => ETFSecurityID + "(" + ETFSecurityName + ")";

        /// <summary>
        /// Pairs the creation-redemption code with the ETF's own name. For example,
        /// ETFCreRedSecurityID "DEF" and name "N" give "DEF(N)".
        /// </summary>
        public string ETFCreRedName
        {
            get
            {
                return ETFCreRedSecurityID + "(" + ETFSecurityName + ")";
            }
        }

        /// <summary>下拉框标签（显示2行时，前插入换行。）</summary>
        public string LkDisplayMemberN => "\n" + ETFCreRedSecurityID + "(" + ETFSecurityName + ")";

        /// <summary> 下拉框标签（带汉字全拼）</summary>
        public string LkDisplayMemberWithAbbr { get; set; }

        #region 产品利润

        /// <summary> 折价套利 </summary>
        public double ZheJiaLiRun { get; set; }

        /// <summary> 溢价套利 </summary>
        public double YiJiaLiRun { get; set; }

        public string ZheJiaLiRunTx
        {
            get
            {
                //计算折价套利异常
                if (ZheJiaLiRun == double.MinValue)
                    return "--";
                else
                    return ZheJiaLiRun.ToString("N2");
            }
        }

        /// <summary>
        /// Zero and negative results are formatted normally, with two decimals and group
        /// separators; only the exact value double.MinValue shows "--".
        /// </summary>
        public string YiJiaLiRunTx
        {
            get
            {
                //计算溢价套利异常
                if (YiJiaLiRun == double.MinValue)
                    return "--";
                else
                    return YiJiaLiRun.ToString("N2");
            }
        }

        #endregion

        /// <summary> IOPV联想（是否选中）</summary>
        public bool IsSelected { get; set; }

        /// <summary> ITPDK接入后用IOPV替代掉预估净值</summary>
        public double IOPV { get; set; }

        /// <summary> ITPDK接入后用IOPV替代掉预估净值（显示形式）</summary>
        public string IOPVTx => IOPV.ToString("f3");

        /// <summary>
        /// No constructor here sets this, so it stays 0 until a caller assigns it; the same holds
        /// for Turnover and PriceUpDownPercent.
        /// </summary>
        public double LastPrice { get; set; }

        public double Turnover { get; set; }

        public double PriceUpDownPercent { get; set; }

        public bool CalcEstHedgeProfit = true;

        /// <summary>
        /// Leaves ExchangeID as '\0', so ExchangeInt is "0" and SysCode is the bare code until
        /// fields are assigned.
        /// </summary>
        public AppEtfInstrumentData()
        {
        }

        /// <summary>用交易柜台接口回调数据构造</summary>
        public AppEtfInstrumentData(TSTP_TraderAPI.CTORATstpETFFileField data)
        {
            // Copies every struct field except CreationStatus and RedemptionStatus. Those two stay
            // 0, and ToEtfStruct writes them back as 0.
            TradingDay = data.TradingDay;
            ExchangeID = data.ExchangeID;
            ETFSecurityID = data.ETFSecurityID;
            ETFCreRedSecurityID = data.ETFCreRedSecurityID;
            CreationRedemptionUnit = data.CreationRedemptionUnit;
            Maxcashratio = data.Maxcashratio;
            EstimateCashComponent = data.EstimateCashComponent;
            CashComponent = data.CashComponent;
            NAV = data.NAV;
            NAVperCU = data.NAVperCU;
            DividendPerCU = data.DividendPerCU;
            ETFCreRedType = data.ETFCreRedType;
            ETFSecurityName = data.ETFSecurityName;
        }

        /// <summary>用交易柜台接口回调数据构造</summary>
        public AppEtfInstrumentData(ITPDK_ETFXX data)
        {
            TradingDay = data.TradingDate.ToString();
            // The market text is resolved to an APEXTradeMarketType by its description and then
            // cast to char, so the char's code equals the enum's numeric value.
            ExchangeID = (char)data.Market.GetEnumByDescription<APEXTradeMarketType>();
            ETFSecurityID = data.FundCode;
            ETFCreRedSecurityID = data.SubsAndRedeCode;
            CreationRedemptionUnit = (int)data.SubsAndRedeUnit;
            Maxcashratio = data.MaxCashRatio;
            EstimateCashComponent = data.CashDiff;
            CashComponent = data.CashComponent;
            // NAV and NAVperCU both take the record's NAVperCU. DividendPerCU, ETFCreRedType and
            // both status fields are left at their defaults.
            NAV = data.NAVperCU;
            NAVperCU = data.NAVperCU;
            ETFSecurityName = data.FundName;
        }

        /// <summary>从分仓文件的行中构造</summary>
        public AppEtfInstrumentData(string line)
        {
            // Null or empty input leaves a default object rather than throwing.
            if (string.IsNullOrEmpty(line))
                return;
            // Splits on the literal ":#:" and keeps empty entries, so positions stay fixed when a
            // value is blank. Entry 0 is skipped and entries 1 to 13 map to properties; for
            // example, "P:#:D:#:49:#:ABC" sets TradingDay "D", ExchangeID '1' and ETFSecurityID
            // "ABC".
            var fs = line.Split(new[] {":#:"}, StringSplitOptions.None);
            // A line with no separator yields a single entry, and nothing is assigned.
            if (fs.Length <= 1) return;
            for (var i = 1; i < fs.Length; i++)
            {
                // Each value is trimmed first. Because each field is handled in its own call, an
                // error in one field does not stop the rest.
                HandleLineField(i, fs[i].Trim());
            }
        }

        private void HandleLineField(int id, string pValue)
        {
            try
            {
                switch (id)
                {
                    case 1:
                        TradingDay = pValue;
                        break;
                    case 2:
                        int iExchangeID;
                        // The number is taken as a character code: "49" gives '1', "1" gives the
                        // control character with code 1, and text that fails to parse gives '\0'.
                        int.TryParse(pValue, out iExchangeID);
                        ExchangeID = (char) iExchangeID;
                        break;
                    case 3:
                        ETFSecurityID = pValue;
                        break;
                    case 4:
                        ETFCreRedSecurityID = pValue;
                        break;
                    case 5:
                        int iCreationRedemptionUnit;
                        // TryParse leaves 0 on failure, so a bad number becomes 0 rather than an
                        // error; the same holds for every numeric case below.
                        int.TryParse(pValue, out iCreationRedemptionUnit);
                        CreationRedemptionUnit = iCreationRedemptionUnit;
                        break;
                    case 6:
                        double dMaxcashratio;
                        double.TryParse(pValue, out dMaxcashratio);
                        Maxcashratio = dMaxcashratio;
                        break;
                    case 7:
                        double dEstimateCashComponent;
                        double.TryParse(pValue, out dEstimateCashComponent);
                        EstimateCashComponent = dEstimateCashComponent;
                        break;
                    case 8:
                        double dCashComponent;
                        double.TryParse(pValue, out dCashComponent);
                        CashComponent = dCashComponent;
                        break;
                    case 9:
                        double dNAV;
                        double.TryParse(pValue, out dNAV);
                        NAV = dNAV;
                        break;
                    case 10:
                        double dNAVperCU;
                        double.TryParse(pValue, out dNAVperCU);
                        NAVperCU = dNAVperCU;
                        break;
                    case 11:
                        double dDividendPerCU;
                        double.TryParse(pValue, out dDividendPerCU);
                        DividendPerCU = dDividendPerCU;
                        break;
                    case 12:
                        int iETFCreRedType;
                        int.TryParse(pValue, out iETFCreRedType);
                        ETFCreRedType = (char) iETFCreRedType;
                        break;
                    case 13:
                        ETFSecurityName = pValue;
                        break;
                }
            }
            catch (Exception exp)
            {
                // Any exception is logged by its message only, and the property being set keeps
                // its previous value.
                TraceHelper.Default.Error(exp.Message);
            }
        }
        protected override string GetPrimaryKey()
        {
            return ETFSecurityID + "." + ExchangeStr;
        }

        /// <summary>
        /// Only fields the trading struct has are carried over; display names, profits, IOPV,
        /// prices and selection state are dropped.
        /// </summary>
        public CTORATstpETFFileField ToEtfStruct()
        {
            return new CTORATstpETFFileField
            {
                TradingDay = TradingDay,
                ExchangeID = ExchangeID,
                ETFSecurityID = ETFSecurityID,
                ETFCreRedSecurityID = ETFCreRedSecurityID,
                CreationRedemptionUnit = CreationRedemptionUnit,
                Maxcashratio = Maxcashratio,
                CreationStatus = CreationStatus,
                RedemptionStatus = RedemptionStatus,
                EstimateCashComponent = EstimateCashComponent,
                CashComponent = CashComponent,
                NAV = NAV,
                NAVperCU = NAVperCU,
                DividendPerCU = DividendPerCU,
                ETFCreRedType = ETFCreRedType,
                ETFSecurityName = ETFSecurityName
            };
        }
    }
}
