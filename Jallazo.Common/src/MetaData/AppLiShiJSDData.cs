/*
 * Models one row of a historical delivery statement, plus the response envelope that carries a
 * list of such rows. Rows are copied from a stock or a credit delivery record. Both constructors
 * do the same field copy, then replace the raw exchange code with an exchange description and set
 * the matching exchange char. The capitalised string properties format the numeric fields for
 * display, with two decimals for amounts and three for prices.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
	public class AppLiShiJSDDataItem
	{
		public double actualBrokerage { get; set; }
		public double actuallyPayMoney { get; set; }
		public string currency { get; set; }
		public string entrustType { get; set; }
		public string entrustTypeName { get; set; }
		public string exchangeId { get; set; }
		/// <summary>
		/// Exchange char used by securityIdTx. It stays '\0' unless a constructor's switch matched
		/// the source code.
		/// </summary>
		public char cExchangeId { get; set; }
		public string exchangeName { get; set; }
		public double fundBalance { get; set; }
		public string investorId { get; set; }
		public double openAvg { get; set; }
		public double openAvgProfit { get; set; }
		public int pageLocate { get; set; }
		public int pageTotal { get; set; }
		public double price { get; set; }
		public string securityId { get; set; }

		/// <summary>
		/// Joins the code and the exchange's HTML description. For example, code 600000 with
		/// cExchangeId '1' gives "600000." followed by the HTML description of the enum member that
		/// '1' casts to.
		/// </summary>
		public string securityIdTx
		{
			get
			{
				return securityId + "." + DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)cExchangeId);
			}
		}

		public string securityName { get; set; }
		public string serialNo { get; set; }
		public string shareholderId { get; set; }
		public double stampTax { get; set; }
		public long stockBalance { get; set; }
		public string tradeDate { get; set; }
		public string tradeTime { get; set; }
		public double transactionFee { get; set; }
		public double transferFee { get; set; }
		public double turnover { get; set; }
		public long volume { get; set; }

		public string ActualBrokerage
		{
			get
			{
				// Money values use two decimals in the current culture, e.g. 5.005 shows as a
				// two-place string.
				return actualBrokerage.ToString("f2");
			}
		}

		public string ActuallyPayMoney
		{
			get
			{
				return actuallyPayMoney.ToString("f2");
			}
		}

		public string FundBalance
		{
			get
			{
				return fundBalance.ToString("f2");
			}
		}

		/// <summary>
		/// Average cost and Price use three decimals, unlike the money properties, e.g. 10.1234
		/// shows as "10.123".
		/// </summary>
		public string OpenAvg
		{
			get
			{
				return openAvg.ToString("f3");
			}
		}

		public string OpenAvgProfit
		{
			get
			{
				return openAvgProfit.ToString("f2");
			}
		}

		public string Price
		{
			get
			{
				return price.ToString("f3");
			}
		}

		public string StampTax
		{
			get
			{
				return stampTax.ToString("f2");
			}
		}

		public string TransactionFee
		{
			get
			{
				return transactionFee.ToString("f2");
			}
		}

		public string TransferFee
		{
			get
			{
				return transferFee.ToString("f2");
			}
		}

		public string Turnover
		{
			get
			{
				return turnover.ToString("f2");
			}
		}

        /// <summary>
        /// Lets an empty row be created and filled through the public setters.
        /// </summary>
        public AppLiShiJSDDataItem()
        {

        }

        public AppLiShiJSDDataItem(AppCQCStockHistoryDeliveryData fld)
		{
			actualBrokerage = fld.ActualBrokerage;
			actuallyPayMoney = fld.ActuallyPayMoney;
			currency = fld.Currency;
			entrustType = fld.EntrustType;
			entrustTypeName = fld.EntrustTypeName;
			// The raw code is stored first, so a code outside the switch below keeps its original
			// text in exchangeId.
			exchangeId = fld.ExchangeID;
			exchangeName = fld.ExchangeName;
			fundBalance = fld.FundBalance;
			investorId = fld.InvestorID;
			openAvg = fld.OpenAvg;
			openAvgProfit = fld.OpenAvgProfit;
			pageLocate = fld.PageLocate;
			pageTotal = fld.PageTotal;
			price = fld.Price;
			securityId = fld.SecurityID;
			serialNo = fld.SerialNo;
			shareholderId = fld.ShareholderID;
			stampTax = fld.StampTax;
			stockBalance = fld.StockBalance;
			tradeDate = fld.TradeDate;
			tradeTime = fld.TradeTime;
			transactionFee = fld.TransactionFee;
			transferFee = fld.TransferFee;
			turnover = fld.Turnover;
			volume = fld.Volume;

			// For "SH", "SZ"/"SK" and "BJ", the raw code is overwritten by the enum member's
			// description. In those cases exchangeId holds readable text and cExchangeId gets the
			// char that securityIdTx needs.
			switch (fld.ExchangeID)
			{
				case "SH":
					exchangeId = DescriptionHelper.GetEnumFieldDescription(TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE);
					cExchangeId = '1';
					break;

				case "SZ":
				case "SK":
					exchangeId = DescriptionHelper.GetEnumFieldDescription(TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE);
					cExchangeId = '2';
					break;

				case "BJ":
					exchangeId = DescriptionHelper.GetEnumFieldDescription(TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE);
					cExchangeId = '4';
					break;
			}
			
			// The name is copied after the exchange mapping. The order does not matter because the
			// switch does not touch it.
			securityName = fld.SecurityName;
		}

        /// <summary>
        /// Same copy for the credit delivery record, so stock and credit rows fill the same fields
        /// and can share one list.
        /// </summary>
        public AppLiShiJSDDataItem(AppCQCCreditHistoryDeliveryData fld)
        {
            actualBrokerage = fld.ActualBrokerage;
            actuallyPayMoney = fld.ActuallyPayMoney;
            currency = fld.Currency;
            entrustType = fld.EntrustType;
            entrustTypeName = fld.EntrustTypeName;
            exchangeId = fld.ExchangeID;
            exchangeName = fld.ExchangeName;
            fundBalance = fld.FundBalance;
            investorId = fld.InvestorID;
            openAvg = fld.OpenAvg;
            openAvgProfit = fld.OpenAvgProfit;
            pageLocate = fld.PageLocate;
            pageTotal = fld.PageTotal;
            price = fld.Price;
            securityId = fld.SecurityID;
            // The credit record's serial number goes through ToString, so both sources fill the
            // same string field.
            serialNo = fld.SerialNo.ToString();
            shareholderId = fld.ShareholderID;
            stampTax = fld.StampTax;
            stockBalance = fld.StockBalance;
            tradeDate = fld.TradeDate;
            tradeTime = fld.TradeTime;
            transactionFee = fld.TransactionFee;
            transferFee = fld.TransferFee;
            turnover = fld.Turnover;
            volume = fld.Volume;

            // Same exchange mapping as the stock constructor, which keeps rows from the two
            // sources alike.
            switch (fld.ExchangeID)
            {
                case "SH":
                    exchangeId = DescriptionHelper.GetEnumFieldDescription(TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE);
                    cExchangeId = '1';
                    break;

                case "SZ":
                case "SK":
                    exchangeId = DescriptionHelper.GetEnumFieldDescription(TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE);
                    cExchangeId = '2';
                    break;

                case "BJ":
                    exchangeId = DescriptionHelper.GetEnumFieldDescription(TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE);
                    cExchangeId = '4';
                    break;
            }

            securityName = fld.SecurityName;
        }

    }

	/// <summary>
	/// Envelope with a result code and message alongside the list of delivery rows.
	/// </summary>
	public class AppLiShiJSDData
	{
		public int code { get; set; }

		public string message { get; set; }

		public List<AppLiShiJSDDataItem> data { get; set; }
    }
}
