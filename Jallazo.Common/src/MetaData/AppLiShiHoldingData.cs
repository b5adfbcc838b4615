/*
 * Models one row of historical stock holdings, plus the response envelope that carries a list of
 * such rows. Rows are built from a current position, an NSight history item or a CQC history
 * record. Each source maps its own exchange code onto ExchangeChar, which the display properties
 * turn into exchange text. GetAppPostionData converts a row back into a position. The string
 * properties format the numbers with fixed decimals for display.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
	public class AppLiShiHoldingDataItem
	{
		/// <summary>
		/// Exchange char read by securityIdTx and ExchangeIDStr. It stays '\0' when a source
		/// exchange code matches no case.
		/// </summary>
		public char ExchangeChar;

		public string currency { get; set; }

		public string exchangeId { get; set; }

		public string exchangeName { get; set; }

		public double holdCost { get; set; }

		public string holdCostStr
		{
			get
			{
				// Formats with two decimals in the current culture, e.g. 1234.567 shows as
				// "1234.57".
				return holdCost.ToString("f2");
			}
		}

		/// <summary>
		/// Average cost per share, rounded to 3 places. It is 0 when volume is 0, which avoids
		/// dividing by zero. For example, holdCost 1234.5 over volume 100 gives 12.345.
		/// </summary>
		public double holdAvg => volume == 0 ? 0 : System.Math.Round(holdCost / volume, 3);

		public string investorId { get; set; }

		public string investorName { get; set; }

		public double openAvg { get; set; }

		public string openAvgStr
		{
			get
			{
				return openAvg.ToString("f3");
			}
		}

		public int pageLocate { get; set; }

		public int pageTotal { get; set; }

		public string securityId { get; set; }

		public string securityIdTx
		{
			get
			{
				return securityId + "." + DescriptionHelper.GetEnumFieldHTMLDescription((TTORATstpExchangeIDType)ExchangeChar);
			}
		}

		public string securityType { get; set; }

		public string securityTypeName { get; set; }

		public string shareholderId { get; set; }

		public double totalProfit { get; set; }

		public string totalProfitStr
		{
			get
			{
				return totalProfit.ToString("f2");
			}
		}

		public string tradingDay { get; set; }

		public long uncirculatedVolume { get; set; }

		public long volume { get; set; }

		public string instrumentName { get; set; }

		public string ExchangeIDStr { get => DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)ExchangeChar); }

		/// <summary>
		/// Copies a position into row fields. volume and uncirculatedVolume both take
		/// AvailablePosition, openAvg comes from PositionCost, and holdCost comes from MarketValue.
		/// The money values are rounded to 3 places, and investorName receives the investor id.
		/// </summary>
		public AppLiShiHoldingDataItem(AppCommonPositionData data)
		{
			securityId = data.SecurityID;
			exchangeId = data.ExchangeIdStr;
			ExchangeChar = data.ExchangeId;
			// A null or empty name falls back to the security code, so the row always has a label.
			if (!string.IsNullOrEmpty(data.SecurityName))
			{
				instrumentName = data.SecurityName;
			}
			else
			{
				instrumentName = securityId;
			}
			tradingDay = data.TradingDay;
			volume = data.AvailablePosition;
			openAvg = System.Math.Round(data.PositionCost, 3);

			investorName = data.InvestorID;
			exchangeId = data.ExchangeIdStr;
			investorId = data.InvestorID;
			uncirculatedVolume = data.AvailablePosition;
			holdCost = System.Math.Round(data.MarketValue, 3);
			totalProfit = System.Math.Round(data.FloatingProfit, 3);

			shareholderId = data.ShareHolderID;
		}

		/// <summary>
		/// Builds a position back from this row; later assignments override earlier ones, so
		/// InvestorID ends as investorId.
		/// </summary>
		public AppCommonPositionData GetAppPostionData()
		{
			AppCommonPositionData data = new AppCommonPositionData();

			data.SecurityID = securityId;
			data.ExchangeIdStr = exchangeId;
			if (!string.IsNullOrEmpty(instrumentName))
			{
				data.SecurityName = instrumentName;
			}
			else
			{
				data.SecurityName = securityId;
			}
			data.TradingDay = tradingDay;
			// A volume beyond the int range wraps in the default unchecked context instead of
			// throwing.
			data.AvailablePosition = (int)volume;
			data.PositionCost = openAvg;

			data.InvestorID = investorName;
			data.ExchangeIdStr = exchangeId;
			data.InvestorID = investorId;
			// This writes to the row itself, not to data, so calling the method also sets the
			// row's uncirculatedVolume to the converted volume.
			uncirculatedVolume = data.AvailablePosition;
			data.MarketValue = holdCost;
			data.FloatingProfit = totalProfit;
			return data;
		}

        /// <summary>
        /// Lets a row be created empty and filled through the public setters.
        /// </summary>
        public AppLiShiHoldingDataItem()
        {

        }


        public AppLiShiHoldingDataItem(NSightStockHisPositionItem field)
		{
			investorId = field.InvestorID;

			// The investor name comes from the logged-in user held in Global, not from the history
			// item.
			investorName = Global.LoginedStockUserName;
			
			shareholderId = field.ClientID;
			securityId = field.InstrumentID;
			instrumentName = field.InstrumentName;
			volume = field.Volume;
			holdCost = field.TotalPosCost;
			openAvg = field.PosPrice;
			totalProfit = field.TotalGain;
			tradingDay = field.TradingDay;

			// Maps the long exchange names: "SSE" to '1', "SZSE" to '2' and "BSE" to '4'. Any
			// other name leaves ExchangeChar unset.
			switch (field.ExchangeID)
			{
				case "SSE":
					ExchangeChar = '1';
					break;

				case "SZSE":
					ExchangeChar = '2';
					break;

				case "BSE":
					ExchangeChar = '4';
					break;
			}
		}

		public AppLiShiHoldingDataItem(AppCQCStockHistoryHoldData field)
		{
			currency = field.Currency;
			exchangeName = field.ExchangeName;
			holdCost = field.HoldCost;
			investorId = field.InvestorID;
			investorName = field.InvestorName;
			openAvg = field.OpenAvg;
			pageLocate = field.PageLocate;
			pageTotal = field.PageTotal;
			securityId = field.SecurityID;
			securityType = field.SecurityType;
			securityTypeName = field.SecurityTypeName;
			shareholderId = field.ShareholderID;
			totalProfit = field.TotalProfit;
			tradingDay = field.TradingDay;
			uncirculatedVolume = field.UncirculatedVolume;
			volume = field.Volume;
			// This source uses short codes, and "SK" is grouped with "SZ" under '2'. The
			// exchangeId string is not set here, while ExchangeIDStr derives its text from
			// ExchangeChar.
			switch (field.ExchangeID)
			{
				case "SH":
					ExchangeChar = '1';
					break;

				case "SZ":
				case "SK":
					ExchangeChar = '2';
					break;

				case "BJ":
					ExchangeChar = '4';
					break;
			}
		}
	}

	/// <summary>
	/// Envelope with a result code and message alongside the list of holding rows.
	/// </summary>
	public class AppLiShiHoldingData
	{
		public int code { get; set; }

		public string message { get; set; }

		public List<AppLiShiHoldingDataItem> data { get; set; }
	}
}
