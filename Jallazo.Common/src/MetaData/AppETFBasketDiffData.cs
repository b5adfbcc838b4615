/*
 * Compares two versions of one ETF basket member row, a plain side and a Td side, that arrive
 * packed into a single text line, and produces a display row with a change status. The constructor
 * splits the line on ":#:". handleText fills the plain fields from parts 1 to 12 and the Td fields
 * from parts 13 to 24. calcMdfy then picks the status and copies one side into the D and R display
 * members, and assignMemberExchangeID last derives the member exchange from the market that
 * calcMdfy chose. The display getters read only those members and dst, so they reflect the record
 * only after the constructor has run.
 */
using System;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppETFBasketDiffData : AbsMetaData
    {
        /// <summary>
        /// These are raw codes copied from whichever side calcMdfy picks, and the D-prefixed
        /// getters below turn them into description text through their enum casts. When neither
        /// side is present, RExchangeID, RMarketID and RCuryRepStatus stay '\0'.
        /// </summary>
        public char RExchangeID;
        public char RMarketID;
        public char RMemberExchangeID;
        public char RCuryRepStatus;
        /// <summary>
        /// Only calcMdfy sets these: from the Td side for an added member and from the plain side
        /// otherwise. They stay null when both sides are "NA".
        /// </summary>
        public string DETFSecurityID { get; set; }
        public string DSecurityID { get; set; }
        public string DSecurityName { get; set; }
        public string DExchangeID { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)RExchangeID); } }
        public string DMarketID { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpMarketIDType)RMarketID); } }
        public string DMemberExchangeID { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpExchangeIDType)RMemberExchangeID); } }


        public string DCuryRepStatus { get { return DescriptionHelper.GetEnumFieldDescription((TTORATstpETFCurrenceReplaceStatusType)RCuryRepStatus); } }
        public string DPremium { get; set; }
        public string DCreRepAmount { get; set; }
        public string DRedRepAmount { get; set; }

        /// <summary>
        /// An empty or null line returns from the constructor before calcMdfy runs, so dst keeps
        /// the enum default Add.
        /// </summary>
        private DiffStatusType dst;
        public string DDiffStatus { get { return DescriptionHelper.GetEnumFieldDescription(dst); } }

        /// <summary>
        /// 交易日  
        /// </summary>
		public string TradingDay { get; set; }
        /// <summary>
        /// 交易所代码  
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// ETF证券代码  
        /// </summary>
        public string ETFSecurityID;

        /// <summary>
        /// 成分股证券代码  
        /// </summary>
        public string SecurityID;

        /// <summary>
        /// 成分股证券名称  
        /// </summary>
        public string SecurityName;

        /// <summary>
        /// 数量  
        /// </summary>
        public int Volume { get; set; }

        /// <summary>
        /// 市场代码  
        /// </summary>
        public char MarketID;

        /// <summary>
        /// 交易所代码  
        /// </summary>
        public char TdExchangeID;

        /// <summary>
        /// ETF证券代码  
        /// </summary>
        public string TdETFSecurityID;

        /// <summary>
        /// 成分股证券代码  
        /// </summary>
        public string TdSecurityID;

        /// <summary>
        /// 成分股证券名称  
        /// </summary>
        public string TdSecurityName;

        /// <summary>
        /// 市场代码  
        /// </summary>
        public char TdMarketID;

        /// <summary>
        /// 现金替代标志  
        /// </summary>
        public char ETFCurrenceReplaceStatus;

        /// <summary>
        /// 溢价比例  
        /// </summary>
        public double Premium;
        
        /// <summary>
        /// 申购替代金额  
        /// </summary>
        public double CreationReplaceAmount;
        
        /// <summary>
        /// 赎回替代金额  
        /// </summary>
        public double RedemptionReplaceAmount;
        
        /// <summary>
        /// ETF申赎标识类型  
        /// </summary>
        public char ETFCreRedType;
        
        /// <summary>
        /// 现金替代标志  
        /// </summary>
        public char TdETFCurrenceReplaceStatus;
        
        /// <summary>
        /// 溢价比例  
        /// </summary>
        public double TdPremium;
        
        /// <summary>
        /// 申购替代金额  
        /// </summary>
        public double TdCreationReplaceAmount;
        
        /// <summary>
        /// 赎回替代金额  
        /// </summary>
        public double TdRedemptionReplaceAmount;
        
        /// <summary>
        /// ETF申赎标识类型  
        /// </summary>
        public char TdETFCreRedType;

		public string TdTradingDay { get; set; }

		public int TdVolume { get; set; }


		/// <summary>
		/// Each field sits at a fixed position in the line. Part 0 has no case in handleText and is
		/// ignored, and so is anything past part 24. A shorter line leaves the later fields at
		/// their defaults, so a missing Td side has TdSecurityID null rather than "NA", and
		/// calcMdfy counts null as present.
		/// </summary>
		public AppETFBasketDiffData(string line)
		{ 
			// Returning here leaves every field at its default and skips both calcMdfy and
			// assignMemberExchangeID.
			if (string.IsNullOrEmpty(line)) return;

			// StringSplitOptions.None keeps empty parts, so later fields keep their positions:
			// "a:#::#:1" gives "a", "" and "1", and the "1" still lands at index 2.
			string[] parts = line.Split(new string[]{":#:"},StringSplitOptions.None);

			for (int i = 0; i < parts.Length; i++)
			{
				handleText(i, parts[i]);
			}

            // calcMdfy must run first, because assignMemberExchangeID reads RMarketID, which
            // calcMdfy copies from the chosen side.
            calcMdfy();
            this.assignMemberExchangeID();

        }

        private void handleText(int id,string value)
		{ 
			// Trimming happens before the "-" and empty checks, so " - " also counts as missing.
			value = value.Trim();
			// The empty catch swallows any exception, leaving this one field unset while the
			// remaining parts are still handled by later calls.
			try
			{
				int inner;
				switch (id)
				{ 
					// Text fields turn "-" or empty into "NA", and calcMdfy relies on that marker
					// to tell a missing side from a present one.
					case 1://///交易日  
					if (value == "-" || string.IsNullOrEmpty(value))
						TradingDay = "NA";
					else
						TradingDay = value;
					break;
				// Only the first character is kept, so "12" becomes '1', while "-" or empty gives
				// '\0'.
				case 2://///交易所代码  
					if (value == "-" || string.IsNullOrEmpty(value))
						ExchangeID = '\0';
					else
					{
						ExchangeID = value[0];
					}
					break;
				case 3://///ETF证券代码  
					if (value == "-" || string.IsNullOrEmpty(value))
						ETFSecurityID = "NA";
					else
						ETFSecurityID = value;
					break;
				case 4://///成分股证券代码  
					if (value == "-" || string.IsNullOrEmpty(value))
						SecurityID = "NA";
					else
						SecurityID = value;
					break;
				case 5://///成分股证券名称  
					if (value == "-" || string.IsNullOrEmpty(value))
						SecurityName = "NA";
					else
						SecurityName = value;
					break;
				case 6://///数量  
					// A failed parse leaves inner at 0, so bad or blank numeric parts read as
					// zero.
					int.TryParse(value, out inner);
					Volume = inner;
					break;
				case 7://///现金替代标志  
					// The part holds the character code as a number, which is cast to char: "49"
					// becomes '1' and "0" becomes '\0'.
					int.TryParse(value, out inner);
					ETFCurrenceReplaceStatus = (char)inner;
					break;
				case 8://///溢价比例  
					double dD;
					double.TryParse(value, out dD);
					Premium = dD;
					break;
				case 9://///申购替代金额  
					double dE;
					double.TryParse(value, out dE);
					CreationReplaceAmount = dE;
					break;
				case 10://///赎回替代金额  
					double dF;
					double.TryParse(value, out dF);
					RedemptionReplaceAmount = dF;
					break;
				case 11://///市场代码  
					// "0" or empty breaks out early and leaves MarketID at '\0'; otherwise the
					// number is cast to char, as for the replace status.
					if (value == "0" || string.IsNullOrEmpty(value))
					{
						break;
					}
					int.TryParse(value, out inner);
					MarketID = (char)inner;
					break;
				case 12://///ETF申赎标识类型  
					int.TryParse(value, out inner);
					ETFCreRedType = (char)inner;
					break;
				// Parts 13 to 24 repeat the layout of parts 1 to 12 for the Td side, with the same
				// rules for missing values.
				case 13://///交易日  
					if (value == "-" || string.IsNullOrEmpty(value))
						TdTradingDay = "NA";
					else
						TdTradingDay = value;
					break;
				case 14://///交易所代码  
					if (value == "-" || string.IsNullOrEmpty(value))
                        TdExchangeID = '\0';
                    else
                    {
						TdExchangeID = value[0];
					}
                    break;
				case 15://///ETF证券代码  
					if (value == "-" || string.IsNullOrEmpty(value))
						TdETFSecurityID = "NA";
					else
						TdETFSecurityID = value;
					break;
				case 16://///成分股证券代码  
					if (value == "-" || string.IsNullOrEmpty(value))
						TdSecurityID = "NA";
					else
						TdSecurityID = value;
					break;
				case 17://///成分股证券名称  
					if (value == "-" || string.IsNullOrEmpty(value))
						TdSecurityName = "NA";
					else
						TdSecurityName = value;
					break;
				case 18://///数量  
					int.TryParse(value, out inner);
					TdVolume = inner;
					break;
				case 19://///现金替代标志  
					int.TryParse(value, out inner);
					TdETFCurrenceReplaceStatus = (char)inner;
					break;
				case 20://///溢价比例  
					double t1D;
					double.TryParse(value, out t1D);
					TdPremium = t1D;
					break;
				case 21://///申购替代金额  
					double t1E;
					double.TryParse(value, out t1E);
					TdCreationReplaceAmount = t1E;
					break;
				case 22://///赎回替代金额  
					double t1F;
					double.TryParse(value, out t1F);
					TdRedemptionReplaceAmount = t1F;
					break;
				case 23://///市场代码  
					if (value == "0" || string.IsNullOrEmpty(value))
					{
						break;
					}
					int.TryParse(value, out inner);
					TdMarketID = (char)inner;
					break;
				case 24://///ETF申赎标识类型  
					int.TryParse(value, out inner);
					TdETFCreRedType = (char)inner;
					break;
				}
			}
			catch
			{
			}
		}

        /// <summary>
        /// The FieldDescription text is what DDiffStatus shows. Declaration order makes Add the
        /// zero value, and so the default of dst.
        /// </summary>
        private enum DiffStatusType
        {
            [FieldDescription("新增")]
            Add,
            [FieldDescription("删除")]
            Delete,
            [FieldDescription("调整")]
            Modify,
            [FieldDescription("不变")]
            Unchanged,
        }

        /// <summary>
        /// The status depends on which sides are present. The display members come from the Td side
        /// for Add and from the plain side for Delete, Modify and Unchanged. Premium is formatted
        /// "P2" and the amounts "f3", so 0.1 shows as 10.00% and 12.5 as 12.500, with the current
        /// culture's separators.
        /// </summary>
        private void calcMdfy()
        {
            // Default is Modify, so a row missing on both days reads as modified; a row present on
            // both days is Unchanged when its volume matches.
            dst = DiffStatusType.Modify;
            if (this.SecurityID == "NA" && this.TdSecurityID != "NA")
            {
                this.DETFSecurityID = this.TdETFSecurityID;
                this.DSecurityID = this.TdSecurityID;
                this.DSecurityName = this.TdSecurityName;
                this.RExchangeID = this.TdExchangeID;
                this.RMarketID = this.TdMarketID;
                dst = DiffStatusType.Add;
                this.RCuryRepStatus = this.TdETFCurrenceReplaceStatus;
                this.DPremium = this.TdPremium.ToString("P2");
                this.DCreRepAmount = this.TdCreationReplaceAmount.ToString("f3");
                this.DRedRepAmount = this.TdRedemptionReplaceAmount.ToString("f3");
            }
            else if (this.SecurityID != "NA" && this.TdSecurityID == "NA")
            {
                this.DETFSecurityID = this.ETFSecurityID;
                this.DSecurityID = this.SecurityID;
                this.DSecurityName = this.SecurityName;
                this.RExchangeID = this.ExchangeID;
                this.RMarketID = this.MarketID;
                dst = DiffStatusType.Delete;
                this.RCuryRepStatus = this.ETFCurrenceReplaceStatus;
                this.DPremium = this.Premium.ToString("P2");
                this.DCreRepAmount = this.CreationReplaceAmount.ToString("f3");
                this.DRedRepAmount = this.RedemptionReplaceAmount.ToString("f3");
            }
            else if (this.SecurityID != "NA" && this.TdSecurityID != "NA")
            {
                // Only volume separates Modify from Unchanged: 300 against 300 is Unchanged and
                // 300 against 400 is Modify, even when premium or replace amounts differ.
                dst = TdVolume - Volume != 0 ? DiffStatusType.Modify : DiffStatusType.Unchanged;
                this.DETFSecurityID = this.ETFSecurityID;
                this.DSecurityID = this.SecurityID;
                this.DSecurityName = this.SecurityName;
                this.RExchangeID = this.ExchangeID;
                this.RMarketID = this.MarketID;
                this.RCuryRepStatus = this.ETFCurrenceReplaceStatus;
                this.DPremium = this.Premium.ToString("P2");
                this.DCreRepAmount = this.CreationReplaceAmount.ToString("f3");
                this.DRedRepAmount = this.RedemptionReplaceAmount.ToString("f3");
            }

        }


        /// <summary>
        /// The chosen market maps to '1' for both SH markets and '2' for the SZ markets and
        /// Foreign. Any other market, including '\0' when no side was present, leaves
        /// RMemberExchangeID at '\0'.
        /// </summary>
        private void assignMemberExchangeID()
        {
            var redMarketID = (TTORATstpMarketIDType)RMarketID;
            switch (redMarketID)
            {
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SHB:
                    this.RMemberExchangeID = '1';
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZB:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeA:
                case TTORATstpMarketIDType.TORA_TSTP_MKD_SZThreeB:
                    this.RMemberExchangeID = '2';
                    break;
                case TTORATstpMarketIDType.TORA_TSTP_MKD_Foreign:
                    this.RMemberExchangeID = '2';
                    break;
            }
        }

        /// <summary>
        /// Every instance returns the same empty key.
        /// </summary>
        protected override string GetPrimaryKey()
        {
            return "";
        }
    }
}
