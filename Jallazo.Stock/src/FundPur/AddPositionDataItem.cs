/*
 * Holds one row of position and order data with a selection flag. Exchange and ETF replace-status
 * codes are kept as raw chars and turned into display text on every read, by casting to enum types
 * and looking up their descriptions.
 */
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
	public class AddPositionDataItem
	{
		public bool IsSelected { get; set; }
		public string ServerId { get; set; }
		public string InvestorId { get; set; }
		public string ShareHolderId { get; set; }
		public string SecurityID { get; set; }
		public string SecurityName { get; set; }
		/// <summary>
		/// A plain field rather than a property; ExchangeStr and ExchangeChn both cast it, so
		/// changing it changes both texts at once.
		/// </summary>
		public char ExchangeId;
		public string ExchangeStr
		{
			get
			{
				return Common.Utility.DescriptionHelper.GetEnumFieldDescription((Common4.TTORATstpExchangeIDType)ExchangeId);
			}
		}
		public string ExchangeChn
		{
			get
			{
				return Common.Utility.DescriptionHelper.GetEnumFieldChineseDescription((Common4.TTORATstpExchangeIDType)ExchangeId);
			}
		}
		public int Volume { get; set; }
		public int AvailablePosition { get; set; }
		public int Position { get; set; }
		public int ExeVolume { get; set; }
		public string PrmKey { get; set; }
		/// <summary>
		/// Cast to the replace-status enum each time ETFCurrenceReplaceStatusStr is read.
		/// </summary>
		public char ETFCurrenceReplaceStatus;
		public string ETFCurrenceReplaceStatusStr
		{
			get
			{
				return Common.Utility.DescriptionHelper.GetEnumFieldDescription((Common.TTORATstpETFCurrenceReplaceStatusType)ETFCurrenceReplaceStatus);
			}
		}
		public string PriceTypeTx { get; set; } 
		public string PriceFltTx { get; set; }
		public string PlacePrice { get; set; }
		/// <summary>
		/// Starts as "/" until a price is assigned.
		/// </summary>
		public string CurPrice { get; set; } = "/";
		public string PriceChange { get; set; } = "/";

	}
}
