/*
 * Carries one prematurity repo order as a flat mutable record, with one constructor for the
 * PELBELIX version of the order field and one for the TSTP trader API version. The two
 * constructors copy the same fields in the same order, except that only the PELBELIX one copies
 * ServerID. On the TSTP path, ServerID stays 0 unless a caller sets it. Neither constructor
 * assigns SecurityName or ProductID. PrmKey joins the gateway number, investor and trade number
 * into the record's identity string.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Does not derive from AbsMetaData. Its identity comes from the PrmKey property, not from a
    /// GetPrimaryKey override.
    /// </summary>
    public class AppPrematuiityRepoOrderData
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID { get; set; }
        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID { get; set; }
        /// <summary>
        /// 账户代码
        /// </summary>
        public string InvestorID { get; set; }
        /// <summary>
        /// 股东账户代码
        /// </summary>
        public string ShareholderID { get; set; }
        /// <summary>
        /// 交易账户（原股东账户）
        /// </summary>
        public string BusinessUnitID { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public string TradeDay { get; set; }
        /// <summary>
        /// 回购到期日
        /// </summary>
        public string ExpireDay { get; set; }
        /// <summary>
        /// 本地报单编号
        /// </summary>
        public string OrderLocalID { get; set; }
        /// <summary>
        /// 合约代码
        /// </summary>
        public string SecurityID { get; set; }
        /// <summary>
        /// 合约名称
        /// </summary>
        public string SecurityName { get; set; }
        /// <summary>
        /// 品种代码
        /// </summary>
        public char ProductID { get; set; }
        /// <summary>
        /// 证券类型
        /// </summary>
        public char SecurityType { get; set; }
        /// <summary>
        /// 买卖方向
        /// </summary>
        public char Direction { get; set; }
        /// <summary>
        /// 成交数量
        /// </summary>
        public int VolumeTraded { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public double Price { get; set; }
        /// <summary>
        /// 成交金额
        /// </summary>
        public double Turnover { get; set; }
        /// <summary>
        /// 成交编号
        /// </summary>
        public string TradeID { get; set; }
        /// <summary>
        /// 回购总金额=标准券数量*标准券单位数*(价格/100)(券数量*(价格/100))
        /// </summary>
        public double RepoTotalMoney { get; set; }
        /// <summary>
        /// 利息金额(回购总金额*利率*天数/365)
        /// </summary>
        public double InterestAmount { get; set; }
        /// <summary>
        /// 交易网关编号
        /// </summary>
        public int ServerID { get; set; }

        /// <summary>
        /// ServerID, InvestorID and TradeID joined with dots, e.g. 7, "I1" and "T9" give "7.I1.T9".
        /// A TSTP-built record without ServerID set gives "0.I1.T9", and string.Format writes null
        /// strings as empty.
        /// </summary>
        public string PrmKey
        {
            get
            {
                return string.Format("{0}.{1}.{2}", ServerID, InvestorID, TradeID);
            }
        }

        public AppPrematuiityRepoOrderData(PELBELIX.CQCVDPrematurityRepoOrderField orderFiled)
        {
            this.ExchangeID = orderFiled.ExchangeID;
            this.MarketID = orderFiled.MarketID;
            this.InvestorID = orderFiled.InvestorID;
            this.ShareholderID = orderFiled.ShareholderID;
            this.BusinessUnitID = orderFiled.BusinessUnitID;
            this.TradeDay = orderFiled.TradeDay;
            this.ExpireDay = orderFiled.ExpireDay;
            this.OrderLocalID = orderFiled.OrderLocalID;
            this.SecurityID = orderFiled.SecurityID;
            this.SecurityType = orderFiled.SecurityType;
            this.Direction = orderFiled.Direction;
            this.VolumeTraded = orderFiled.VolumeTraded;
            this.Price = orderFiled.Price;
            this.Turnover = orderFiled.Turnover;
            this.TradeID = orderFiled.TradeID;
            // RepoTotalMoney and InterestAmount are taken as the API computed them; the formulas
            // in their summaries are not evaluated here.
            this.RepoTotalMoney = orderFiled.RepoTotalMoney;
            this.InterestAmount = orderFiled.InterestAmount;
            this.ServerID = orderFiled.ServerID;
        }

        /// <summary>
        /// Uses the same mapping as the PELBELIX constructor but without ServerID.
        /// </summary>
        public AppPrematuiityRepoOrderData(TSTP_TraderAPI.CTORATstpPrematurityRepoOrderField orderFiled)
        {
            this.ExchangeID = orderFiled.ExchangeID;
            this.MarketID = orderFiled.MarketID;
            this.InvestorID = orderFiled.InvestorID;
            this.ShareholderID = orderFiled.ShareholderID;
            this.BusinessUnitID = orderFiled.BusinessUnitID;
            this.TradeDay = orderFiled.TradeDay;
            this.ExpireDay = orderFiled.ExpireDay;
            this.OrderLocalID = orderFiled.OrderLocalID;
            this.SecurityID = orderFiled.SecurityID;
            this.SecurityType = orderFiled.SecurityType;
            this.Direction = orderFiled.Direction;
            this.VolumeTraded = orderFiled.VolumeTraded;
            this.Price = orderFiled.Price;
            this.Turnover = orderFiled.Turnover;
            this.TradeID = orderFiled.TradeID;
            this.RepoTotalMoney = orderFiled.RepoTotalMoney;
            this.InterestAmount = orderFiled.InterestAmount;
        }
    }
}
