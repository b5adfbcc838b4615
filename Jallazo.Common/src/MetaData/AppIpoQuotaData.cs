/*
 * Holds an investor's new-share subscription quota per market. It is built from two TORA API
 * record types and two other quota record types. Each constructor sets MarketID and fills only
 * that market's quota, leaving the others at 0. CopyIpo then merges such a single-market object
 * into an existing one. MarketStr and Volume read back the quota for MarketID, and the primary key
 * ties the record to ServerId, investor and shareholder account.
 */
using Jallazo.Common.Mvp;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
	public class AppIpoQuotaData : AbsMetaData
	{
		public char MarketID;

		public string InverstorId { get; set; }

		public string ShareHolderId { get; set; }

		/// <summary>
		/// Any MarketID other than '1', including '4' and an unset '\0', gives the second label.
		/// </summary>
		public string MarketStr => MarketID == '1' ? "上交所" : "深交所";

		/// <summary>
		/// Shanghai reads SHMaxVolume and every other market reads SZMaxVolume. The long quota
		/// widens to double.
		/// </summary>
		public double Volume => MarketID == '1' ? SHMaxVolume : SZMaxVolume;

		public string ServerId { get; set; }

		public long SHMaxVolume { get; set; } = 0;

		public long SZMaxVolume { get; set; } = 0;

		public long KCMaxVolume { get; set; } = 0;

		public AppIpoQuotaData()
		{ }

		public AppIpoQuotaData(TSTP_TraderAPI.CTORATstpIPOQuotaField fld)
		{
			// Markets outside the two cases leave all three quotas at 0 but still record MarketID
			// below.
			switch ((TTORATstpMarketIDType)fld.MarketID)
			{
				case TTORATstpMarketIDType.TORA_TSTP_MKD_SHA:
					SHMaxVolume = fld.MaxVolume;
					KCMaxVolume = fld.KCMaxVolume;
					break;

				case TTORATstpMarketIDType.TORA_TSTP_MKD_SZA:
					SZMaxVolume = fld.MaxVolume;
					break;
			}
			MarketID = fld.MarketID;
			InverstorId = fld.InvestorID;
			ShareHolderId = fld.ShareholderID;
		}

        public AppIpoQuotaData(TSTP_CreditTraderApi.CTORATstpIPOQuotaField fld)
        {
            switch ((TTORATstpMarketIDType)fld.MarketID)
            {
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHA:
                    SHMaxVolume = fld.MaxVolume;
                    KCMaxVolume = fld.KCMaxVolume;
                    break;

                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZA:
                    SZMaxVolume = fld.MaxVolume;
                    break;
            }
            MarketID = fld.MarketID;
            InverstorId = fld.InvestorID;
            ShareHolderId = fld.ShareholderID;
        }

        public AppIpoQuotaData(IPOQtyInfo fld)
		{
			switch (fld.jys)
			{
				// For "SH" the same sl value fills both the main-board and KC quotas. A code
				// outside the three cases leaves MarketID as '\0'.
				case "SH":
					MarketID = '1';
					SHMaxVolume = fld.sl;
					KCMaxVolume = fld.sl;
					break;

				case "SZ":
					MarketID = '2';
					SZMaxVolume = fld.sl;
					break;

                case "BJ":
                    MarketID = '4';
                    break;
            }

			InverstorId = fld.InverstorId;
			ShareHolderId = fld.ShareHolderId;
		}

		public AppIpoQuotaData(ITPDKWrapper.ITPDK_PSQYInfo pSQYInfo)
		{
			switch (pSQYInfo.Market)
			{
				case "SH":
					MarketID = '1';
					// Here the SH quota and the KC quota come from two different fields, BallotQty
					// and StartQty.
					SHMaxVolume = pSQYInfo.BallotQty;
					KCMaxVolume = pSQYInfo.StartQty;
					break;

				case "SZ":
					MarketID = '2';
					SZMaxVolume = pSQYInfo.BallotQty;
					break;
				case "BJ":
					MarketID = '4';
					break;
			}

			InverstorId = pSQYInfo.AccountId;
			ShareHolderId = pSQYInfo.SecuAccount;
		}

		/// <summary>
		/// Updates only the quotas of the source's market and keeps this object's other markets. So
		/// applying an SH record and then an SZ record fills both. For example, after a '2' source
		/// with SZMaxVolume 5000, SHMaxVolume keeps its earlier value.
		/// </summary>
		public void CopyIpo(AppIpoQuotaData pIpo)
		{
			switch (pIpo.MarketID)
			{
				case '1':
					SHMaxVolume = pIpo.SHMaxVolume != 0 ? pIpo.SHMaxVolume : 0;
					KCMaxVolume = pIpo.KCMaxVolume != 0 ? pIpo.KCMaxVolume : 0;
					break;

				case '2':
					SZMaxVolume = pIpo.SZMaxVolume != 0 ? pIpo.SZMaxVolume : 0;
					break;
			}
			MarketID = pIpo.MarketID;
			InverstorId = pIpo.InverstorId;
			ShareHolderId = pIpo.ShareHolderId;
			ServerId = pIpo.ServerId;
		}

		/// <summary>
		/// ServerId is set only through CopyIpo or by a caller. Without it the key starts with an
		/// empty part, e.g. ".inv.sh".
		/// </summary>
		protected override string GetPrimaryKey()
		{
			return ServerId + "." + InverstorId + "." + ShareHolderId;
		}
	}
}
