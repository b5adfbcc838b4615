/*
 * Describes one tradable ETF with its creation-redemption parameters, for binding to lists and
 * drop-downs. Instances come from a trading-API ETF file struct, an ITPDK_ETFXX record, or a
 * ":#:"-delimited text line whose fields HandleLineField assigns by position. Exchange labels,
 * suffixed codes, display names and fixed-decimal texts are computed on read from ExchangeID and
 * the stored values, so nothing needs refreshing after a field changes. ToEtfStruct writes the
 * file-backed fields into a CTORATstpETFFileField, and GetPrimaryKey returns the same string as
 * PmKey.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 可交易ETF合约
    /// </summary>
    public class AppEtfInstrumentData: AbsMetaData
    {
        ///交易所代码
        public char ExchangeID;


        ///数据日期
        public string TradingDay { get; set; }




        /// <summary>
        /// Suffix follows the exchange char. With ETFSecurityID "XYZ", '2' gives "XYZ.SZ" and '4'
        /// gives "XYZ.BJ"; any other char, including '\0', leaves the code bare.
        /// </summary>
        public string SysCode
        {
            get
            {
                if (ExchangeID == '1')
                    return ETFSecurityID + ".SH";
                else if (ExchangeID == '2')
                    return ETFSecurityID + ".SZ";
                else if (ExchangeID == '3')
                    return ETFSecurityID + ".HK";
                else if (ExchangeID == '4')
                    return ETFSecurityID + ".BJ";
                else
                    return ETFSecurityID;
            }

        }

        /// <summary>
        /// 交易所 文字说明
        /// </summary>
        public string ExchangeStr
        {
            get
            {
                // The char is cast by its character code, so '2' reaches the description helper as
                // enum value 50.
                return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// 交易所枚举数字编码
        /// </summary>
        public string ExchangeInt
        {
            get
            {
                // Returns the digit itself for '1' to '4', and "0" for any other char.
                if (ExchangeID == '1')
                    return "1";
                else if (ExchangeID == '2')
                    return "2";
                else if (ExchangeID == '3')
                    return "3";
                else if (ExchangeID == '4')
                    return "4";
                else
                    return "0";
            }
        }

        /// <summary>
        /// 交易所 枚举汉字说明
        /// </summary>
        public string ExchangeIDChn
        {
            get
            {
                return DescriptionHelper.GetEnumFieldChineseDescription((TTORATstpExchangeIDType)ExchangeID);
            }
        }

        /// <summary>
        /// 交易市场
        /// </summary>
        public string MarketTx
        {
            // Shanghai, Shenzhen and Beijing get fixed short names. Every other exchange value
            // falls back to the enum's Chinese description.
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


        ///ETF证券代码
        public string ETFSecurityID { get; set; }


        ///ETF申赎证券代码
        public string ETFCreRedSecurityID { get; set; }


        ///ETF申赎单位
        public int CreationRedemptionUnit { get; set; }

        ///最大现金替代比例
        public double Maxcashratio { get; set; }

        /// <summary>
        /// 最大现金替代比例
        /// </summary>
        public string DMaxcashratio { get => Maxcashratio.ToString("P2"); }

        ///ETF申購狀態
        public int CreationStatus { get; set; }


        ///ETF贖回狀態
        public int RedemptionStatus { get; set; }


        ///預估現金差額
        public double EstimateCashComponent { get; set; }

        /// <summary>
        /// 预估现金差额
        /// </summary>
        public string DEstimateCashComponent { get => EstimateCashComponent.ToString("f3"); }


        ///现金差额
        public double CashComponent { get; set; }

        /// <summary>
        /// 现金差额
        /// </summary>
        public string DCashComponent { get => CashComponent.ToString("f3"); }


        ///T-1日最小申购、赎回单位资产净值
        public double NAV { get; set; }

        /// <summary>
        /// T-1日最小申购、赎回单位资产净值
        /// </summary>
        public string DNAV { get => NAV.ToString("f4"); }


        ///T-1日申赎基准单位份额净值
        public double NAVperCU { get; set; }

        /// <summary>
        /// T-1日申赎基准单位份额净值
        /// </summary>
        public string DNAVperCU { get => NAVperCU.ToString("f4"); }


        ///T-1日申赎基准单位所代表的ETF份额对应的ETF每份分红金额
        public double DividendPerCU { get; set; }

        /// <summary>
        /// T-1日申赎基准单位所代表的ETF份额对应的ETF每份分红金额
        /// </summary>
        public string DDividendPerCU { get => DividendPerCU.ToString("f3"); }


        ///ETF申赎类型
        public char ETFCreRedType;


        ///ETF证券名称
        public string ETFSecurityName { get; set; }

        /// <summary>
        /// 代表唯一的键值 内部 ETFSecurityID+ExchangeStr
        /// </summary>
        public string PmKey { get => ETFSecurityID + "." + ExchangeStr; }

        /// <summary>
        /// 显示文本 代码（中文名）
        /// </summary>
        public string ETFDispName { get => ETFSecurityID + "(" + ETFSecurityName + ")"; }

        /// <summary>
        /// 篮子标的显示 代码（中文名）
        /// </summary>
        public string ETFCreRedName { get => ETFCreRedSecurityID + "(" + ETFSecurityName + ")"; }

        /// <summary>
        /// 篮子标的显示 \n代码（中文名）
        /// </summary>
        public string LkDisplayMemberN { get => "\n" + ETFCreRedSecurityID + "(" + ETFSecurityName + ")"; }


        /// <summary>
        /// 韶均显示简称
        /// </summary>
        public string LkDisplayMemberWithAbbr { get; set; }

        /// <summary>
        /// 折价利润
        /// </summary>
        public double ZheJiaLiRun { get; set; }

        /// <summary>
        /// 溢价利润
        /// </summary>
        public double YiJiaLiRun { get; set; }

        /// <summary>
        /// 折价利润
        /// </summary>
        public string ZheJiaLiRunTx { get => ZheJiaLiRun == double.MinValue ? "--" : ZheJiaLiRun.ToString("N2"); }

        /// <summary>
        /// 溢价利润
        /// </summary>
        public string YiJiaLiRunTx { get => YiJiaLiRun == double.MinValue ? "--" : YiJiaLiRun.ToString("N2"); }

        /// <summary>
        /// 是否被选定查询申赎
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 计算实时利润
        /// </summary>
        public bool CalcEstHedgeProfit = true;

        /// <summary>
        /// No constructor sets this, so it reads 0 and IOPVTx shows zero with three decimals until
        /// a caller assigns a value.
        /// </summary>
        public double IOPV { get; set; }

        /// <summary>
        /// IOVP
        /// </summary>
        public string IOPVTx { get => IOPV.ToString("f3"); }

        /// <summary>
        /// 最新价
        /// </summary>
        public double LastPrice { get; set; }

        /// <summary>
        /// Not set by any constructor, so it stays 0 until a caller assigns it.
        /// </summary>
        public double Turnover { get; set; }

        /// <summary>
        /// 实时涨跌幅
        /// </summary>
        public double PriceUpDownPercent { get; set; }

        /// <summary>
        /// Leaves ExchangeID at '\0' and the profits at 0, so the profit texts show a formatted
        /// zero rather than "--".
        /// </summary>
        public AppEtfInstrumentData()
        {

        }

        public AppEtfInstrumentData(TSTP_TraderAPI.CTORATstpETFFileField data)
        {
            // CreationStatus and RedemptionStatus are not copied from the struct, so they stay 0
            // and ToEtfStruct returns them as 0.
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

        public AppEtfInstrumentData(ITPDKWrapper.ITPDK_ETFXX data)
        {
            TradingDay = data.TradingDate.ToString();
            // The market description is resolved to an APEXTradeMarketType, and the enum's numeric
            // value becomes the char's code.
            ExchangeID = (char)(int)DescriptionHelper.GetEnumByDescription<APEXTradeMarketType>(data.Market); ;
            ETFSecurityID = data.FundCode;
            ETFCreRedSecurityID = data.SubsAndRedeCode;
            CreationRedemptionUnit = (int)data.SubsAndRedeUnit;
            Maxcashratio = data.MaxCashRatio;
            EstimateCashComponent = data.CashDiff;
            CashComponent = data.CashComponent;
            // Both NAV fields come from the record's NAVperCU. DividendPerCU and ETFCreRedType
            // keep their defaults.
            NAV = data.NAVperCU;
            NAVperCU = data.NAVperCU;
            ETFSecurityName = data.FundName;
        }


        public AppEtfInstrumentData(string line)
        {
            // Null or empty input yields a default object.
            if (string.IsNullOrEmpty(line)) return;
            // Empty entries are kept, so a blank value does not shift later fields into the wrong
            // position.
            string[] datatempvalues = line.Split(new string[] { ":#:" }, StringSplitOptions.None);
            // A line without any ":#:" has one entry, so nothing is assigned.
            if (datatempvalues.Length <= 1) return;
            // Entry 0 is skipped. Index hi is the field position, so "P:#:D:#:50" sets TradingDay
            // "D" and ExchangeID '2'.
            for (int hi = 1; hi < datatempvalues.Length; hi++)
            {
                HandleLineField(hi, datatempvalues[hi].Trim());
            }
        }

        /// <summary>
        /// Assigns one positional field. Each call has its own try block, so a failure affects only
        /// that field.
        /// </summary>
        private void HandleLineField(int id, string pValue)
        {
            try
            {
                switch (id)
                {
                    case 1:
                        TradingDay = pValue;
                        break;
                    // The parsed integer becomes the char code, so the file must hold "49" for
                    // '1'; unparsable text leaves '\0'.
                    case 2:
                        int vi;
                        int.TryParse(pValue, out vi);
                        ExchangeID = (char)vi;
                        break;
                    case 3:
                        ETFSecurityID = pValue;
                        break;
                    case 4:
                        ETFCreRedSecurityID = pValue;
                        break;
                    case 5:
                        int vv;
                        // Failed TryParse calls leave 0, so malformed numbers in this and later
                        // cases silently become 0.
                        int.TryParse(pValue, out vv);
                        CreationRedemptionUnit = vv;
                        break;
                    case 6:
                        double vv6;
                        double.TryParse(pValue, out vv6);
                        Maxcashratio = vv6;
                        break;
                    case 7:
                        double vv9;
                        double.TryParse(pValue, out vv9);
                        EstimateCashComponent = vv9;
                        break;
                    case 8:
                        double vv10;
                        double.TryParse(pValue, out vv10);
                        CashComponent = vv10;
                        break;
                    case 9:
                        double vv11;
                        double.TryParse(pValue, out vv11);
                        NAV = vv11;
                        break;
                    case 10:
                        double vv12;
                        double.TryParse(pValue, out vv12);
                        NAVperCU = vv12;
                        break;
                    case 11:
                        double vv13;
                        double.TryParse(pValue, out vv13);
                        DividendPerCU = vv13;
                        break;
                    case 12:
                        int vv14;
                        int.TryParse(pValue, out vv14);
                        ETFCreRedType = (char)vv14;
                        break;
                    case 13:
                        ETFSecurityName = pValue;
                        break;
                    // Positions past 13 are ignored, so extra trailing fields do no harm.
                    default:
                        break;
                }
            }
            catch (Exception ee)
            {
                // Only the exception message is logged, and the property keeps its previous value.
                TraceHelper.Default.Error(ee.Message);
            }

        }

        /// <summary>
        /// Carries only the file-backed fields; profits, IOPV, prices, selection and display names
        /// stay on this object.
        /// </summary>
        public CTORATstpETFFileField ToEtfStruct()
        {
            return new CTORATstpETFFileField()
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
                ETFSecurityName = ETFSecurityName,
            };
        }

        /// <summary>
        /// Built from ExchangeStr, so two ETFs with the same code on different exchanges get
        /// different keys whenever their exchange descriptions differ.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return ETFSecurityID + "." + ExchangeStr;
        }
    }
}
