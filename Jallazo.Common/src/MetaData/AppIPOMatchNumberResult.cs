/*
 * Holds one new-share allotment record for display, copied field by field from either the ordinary
 * or the credit trading API's match-number result. Both constructors do the same copy. The raw
 * exchange char is kept and also turned into a description string through DescriptionHelper, and
 * that string feeds PrmKey. Neither constructor sets ServerId, so callers assign it after
 * construction before relying on the key.
 */
using Jallazo.Common4;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
	/// <summary>
	/// 新股中签信息
	/// </summary>
	public class AppIPOMatchNumberResult
	{

		/// <summary>
		/// 交易所
		/// </summary>
		char mExchangeID;

		/// <summary>
		/// 交易所
		/// </summary>
		string ExchangeID;

		/// <summary>
		/// 股票代码
		/// </summary>
		public string SecurityID { get; set; }

		/// <summary>
		/// 盘后日期
		/// </summary>
		public string Day { get; set; }

		/// <summary>
		/// 股票名称
		/// </summary>
		public string SecurityName { get; set; }

		/// <summary>
		/// 申购账户
		/// </summary>
		public string ShareholderID { get; set; }

		/// <summary>
		/// 证券类型
		/// </summary>
		char mSecurityType;

		/// <summary>
		/// 中签号
		/// </summary>
		public string MatchNumberID { get; set; }

		/// <summary>
		/// 中签数量
		/// </summary>
		public int Volume { get; set; }

		/// <summary>
		/// 股票价格
		/// </summary>
		public double Price { get; set; }

		/// <summary>
		/// 中签金额
		/// </summary>
		public double Amout { get; set; }

		/// <summary>
		/// 市场
		/// </summary>
		public char MarketID;

		/// <summary>
		/// 投资者代码
		/// </summary>
		public string InvestorID;

		/// <summary>
		/// 服务器Id
		/// </summary>
		public string ServerId { get; set; }

		/// <summary>
		/// 主键
		/// </summary>
		public string PrmKey
		{
			get
			{
				// Null parts concatenate as empty text, so with ServerId unset, SecurityID
				// "600000" and an exchange description D, the key is ".600000.D".
				return ServerId + "." + SecurityID + "." + ExchangeID;
			}
		}

		public AppIPOMatchNumberResult(TSTP_TraderAPI.CTORATstpIPOMatchNumberResultField pMatchNumberResult)
		{
			mExchangeID = pMatchNumberResult.ExchangeID;
			// The char is cast to the exchange enum so the helper can read that member's
			// description. The resulting text, not the char, is what PrmKey uses.
			ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)mExchangeID);
			SecurityID = pMatchNumberResult.SecurityID;
			Day = pMatchNumberResult.Day;
			SecurityName = pMatchNumberResult.SecurityName;
			ShareholderID = pMatchNumberResult.ShareholderID;
			mSecurityType = pMatchNumberResult.SecurityType;			
			MatchNumberID = pMatchNumberResult.MatchNumberID;
			Volume = pMatchNumberResult.Volume;
			Price = pMatchNumberResult.Price;
			Amout = pMatchNumberResult.Amout;
		}


		/// <summary>
		/// Same copy as the constructor above, for the credit API's record type, so records with
		/// the same data and ServerId get the same key from either source.
		/// </summary>
		public AppIPOMatchNumberResult(TSTP_CreditTraderApi.CTORATstpIPOMatchNumberResultField pMatchNumberResult)
		{
			mExchangeID = pMatchNumberResult.ExchangeID;
			ExchangeID = DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)mExchangeID);
			SecurityID = pMatchNumberResult.SecurityID;
			Day = pMatchNumberResult.Day;
			SecurityName = pMatchNumberResult.SecurityName;
			ShareholderID = pMatchNumberResult.ShareholderID;
			mSecurityType = pMatchNumberResult.SecurityType;
			MatchNumberID = pMatchNumberResult.MatchNumberID;
			Volume = pMatchNumberResult.Volume;
			Price = pMatchNumberResult.Price;
			Amout = pMatchNumberResult.Amout;
		}
	}
}
