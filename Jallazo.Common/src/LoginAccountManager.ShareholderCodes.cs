/*
 * Keeps one shared, in-memory list of shareholder codes, one entry per investor, exchange, asset
 * type and node, and answers lookups against it. The three Set methods add an entry only when it
 * is new, and then make its investor the current one for that asset. SetCurrentInvestor copies the
 * investor into both this object and Global, then raises OnCurrentInvestorChanged. For stock,
 * credit and option entries with a logged-in user, SetStockShareholder also saves the first
 * shareholder code seen for each key to the private settings file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;

namespace Jallazo.Common
{
	public partial class LoginAccountManager
	{
		/// <summary>
		/// Each of these four fields holds the last investor made current for one asset type.
		/// </summary>
		public string CurrentInvestorID = null;
		public string CurrentCreditInverstorId = null;
		public string CurrentFutureInvesotrID = null;
		public string CurrentOptionInvesotrID = null;
		public AppAssetType CurrentAccountAsset;
		public event EventHandler OnCurrentInvestorChanged;

		private readonly List<StockShareHolderItem> shareholders = null; // 证券股东代码
		/// <summary>
		/// Single shared instance; the private constructor means all callers share this one list.
		/// </summary>
		public static readonly LoginAccountManager Default = new LoginAccountManager();

		private LoginAccountManager()
		{
			this.shareholders = new List<StockShareHolderItem>();
		}

		/// <summary>
		/// Nothing is thrown to the caller: any exception while saving the default shareholder is
		/// caught and dropped.
		/// </summary>
		public void SetStockShareholder(string investorID, char exchangeID, string shareholderID, AppAssetType assetType, string nodeID)
		{
			StockShareHolderItem item = new StockShareHolderItem()
			{
				NodeID = nodeID,
				InvestorID = investorID,
				ExchangeID = exchangeID,
				ShareholderID = shareholderID,
				AssetType = assetType
			};
			// Two items count as the same when their ToString results match. A repeat call does
			// not change the current investor, but it still reaches the save step below.
			if (this.shareholders.FindIndex(x => x.ToString() == item.ToString()) < 0)
			{
				this.shareholders.Add(item);
				this.SetCurrentInvestor(investorID, assetType);
			}

			try
			{
				string userId = "";
				if (item.AssetType == AppAssetType.AssetType_Stock)
				{
					userId = Global.LoginedStockUserId;
				}
				else if (item.AssetType == AppAssetType.AssetType_Credit)
				{
					userId = Global.LoginedCreditUserId;
				}
				else if (item.AssetType == AppAssetType.AssetType_Option)
				{
					userId = Global.LoginedOptionUserId;
				}
				// Future entries, and any asset whose logged-in user ID is empty, are not saved.
				if (!string.IsNullOrEmpty(userId))
				{
					// Example: Stock, user "U1", investor "I1", node "N1" and exchange '1' give
					// the key "AssetType_Stock_U1_I1_N1_1".
					string key = string.Format("{0}_{1}_{2}_{3}_{4}", item.AssetType, userId, item.InvestorID, item.NodeID, item.ExchangeID);
					// Only the first shareholder code stored for a key is kept, and the file is
					// written only when a key is added.
					if (!PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
					{
						PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.Add(key, item.ShareholderID);
						PrivateSettingConfigManager.SaveCfgToDrive();
					}
				}
			}
			catch
			{ }
		}

		public void SetOptionShareholder(string investorID, char exchangeID, string shareholderID, AppAssetType assetType)
		{
			// No NodeID is set here.
			StockShareHolderItem item = new StockShareHolderItem()
			{
				InvestorID = investorID,
				ExchangeID = exchangeID,
				ShareholderID = shareholderID,
				AssetType = assetType
			};
			if (this.shareholders.FindIndex(x => x.ToString() == item.ToString()) < 0)
			{
				this.shareholders.Add(item);
				this.SetCurrentInvestor(investorID, assetType);
			}
		}

		public void SetFutureTradingCode(string investorID, string exchangeID, string tradingCode)
		{
			// Any exchange name not listed below stays EXD_None. The enum value is then cast to
			// char to fit the shared ExchangeID field.
			ToraExchangeType tempEX = ToraExchangeType.EXD_None;
			if (exchangeID == "SHFE")
			{
				tempEX = ToraExchangeType.EXD_SHFE;
			}
			else if (exchangeID == "CFFEX")
			{
				tempEX = ToraExchangeType.EXD_CFFEX;
			}
			else if (exchangeID == "DCE")
			{
				tempEX = ToraExchangeType.EXD_DCE;
			}
			else if (exchangeID == "CZCE")
			{
				tempEX = ToraExchangeType.EXD_CZCE;
			}
			else if (exchangeID == "INE")
			{
				tempEX = ToraExchangeType.EXD_INE;
			}
			else if (exchangeID == "SGE")
			{
				tempEX = ToraExchangeType.EXD_SGE;
			}
			else if (exchangeID == "GFEX")
			{
				tempEX = ToraExchangeType.EXD_GFEX;
			}

			StockShareHolderItem item = new StockShareHolderItem()
			{
				InvestorID = investorID,
				ExchangeID = (char)tempEX,
				ShareholderID = tradingCode,
				AssetType = AppAssetType.AssetType_Future
			};
			if (this.shareholders.FindIndex(x => x.ToString() == item.ToString()) < 0)
			{
				this.shareholders.Add(item);
				this.SetCurrentInvestor(investorID, AppAssetType.AssetType_Future);
			}
		}

		public void SetCurrentInvestor(string investor, AppAssetType assetType)
		{
			// For AssetType_None, only CurrentAccountAsset changes before the event is raised.
			if (assetType == AppAssetType.AssetType_Stock)
			{
				this.CurrentInvestorID = investor;
				Global.LoginedStockInvestorID = investor;
			}
			else if (assetType == AppAssetType.AssetType_Credit)
			{
				this.CurrentCreditInverstorId = investor;
				Global.LoginedCreditInvestorID = investor;
			}
			else if (assetType == AppAssetType.AssetType_Future)
			{
				this.CurrentFutureInvesotrID = investor;
				Global.LoginedFutureInvestorID = investor;
			}
			else if (assetType == AppAssetType.AssetType_Option)
			{
				this.CurrentOptionInvesotrID = investor;
				Global.LoginedOptionInvestorID = investor;
			}
			CurrentAccountAsset = assetType;
			// The event is raised with a null sender and null arguments, so handlers must read the
			// current state from this object.
			this.OnCurrentInvestorChanged?.Invoke(null, null);
		}

		public void RemoveAccount(AppAssetType assetType)
		{
			// After entries are removed, the first remaining entry supplies CurrentInvestorID and
			// CurrentAccountAsset.
			int i = this.shareholders.RemoveAll(x => x.AssetType == assetType);
			if (this.shareholders.Count > 0)
			{
				this.CurrentInvestorID = this.shareholders[0].InvestorID;
				this.CurrentAccountAsset = this.shareholders[0].AssetType;
			}
			else
			{
				this.CurrentInvestorID = "";
				this.CurrentAccountAsset = AppAssetType.AssetType_None;
			}
			this.OnCurrentInvestorChanged?.Invoke(null, null);
		}

		public List<string> GetInvestors()
		{
			HashSet<string> rst = new HashSet<string>();
			this.shareholders.ForEach(x =>
			{
				// The HashSet drops repeats. For example, two stock entries for the same investor
				// produce a single string. Entries of any other asset type are skipped.
				string chnString = GetCHNString(x.AssetType, x.InvestorID);
				if (x.AssetType == AppAssetType.AssetType_Stock)
					rst.Add(chnString + " - " + x.InvestorID);
				else if (x.AssetType == AppAssetType.AssetType_Credit)
					rst.Add(chnString + " - " + x.InvestorID);
				else if (x.AssetType == AppAssetType.AssetType_Future)
					rst.Add(chnString + " - " + x.InvestorID);
				else if (x.AssetType == AppAssetType.AssetType_Option)
					rst.Add(chnString + " - " + x.InvestorID);
			});

			return rst.ToList();
		}

		public List<string> GetNodeIdByinvestorID(AppAssetType assetType, string investorID)
		{
			List<string> NodeId = new List<string>();
			this.shareholders.ForEach(x =>
			{
				// Returns each distinct node for the investor, in the order the entries were
				// added.
				if (x.AssetType == assetType && x.InvestorID == investorID)
				{
					if (!NodeId.Contains(x.NodeID))
					{
						NodeId.Add(x.NodeID);
					}

				}
			});
			return NodeId;
		}

		public string GetInvestorID(AppAssetType assetType, string Shareholder)
		{
			string nd = "";

			// The node comes from the currently selected node for that asset. For other asset
			// types it stays "", so only entries whose NodeID equals "" can match.
			switch (assetType)
			{
				case AppAssetType.AssetType_Stock:
					nd = MtpNodeManger.Dft.CurSTKNode?.nodeId;
					break;
				case AppAssetType.AssetType_Credit:
					nd = MtpNodeManger.Dft.CurCRTNode?.nodeId;
					break;
				case AppAssetType.AssetType_Option:
					nd = MtpNodeManger.Dft.CurOPTNode?.nodeId;
					break;
			}
			StockShareHolderItem rst = this.shareholders.FirstOrDefault(x => x.AssetType == assetType && x.ShareholderID == Shareholder && x.NodeID == nd);
			if (rst == null)
			{
				// An empty string means no match.
				return "";
			}
			return rst.InvestorID;
		}

		public List<StockShareHolderItem> GetStockShareHolderItem(AppAssetType assetType, string nodeId)
		{
			switch (assetType)
			{
				case AppAssetType.AssetType_Stock:
					return this.shareholders.Where(x => x.AssetType == assetType && x.NodeID == nodeId).OrderBy(x => x.ExchangeID).ToList();
				case AppAssetType.AssetType_Credit:
					return this.shareholders.Where(x => x.AssetType == assetType && x.NodeID == nodeId).OrderBy(x => x.ExchangeID).ToList();
				case AppAssetType.AssetType_Option:
					return this.shareholders.Where(x => x.AssetType == assetType && x.NodeID == nodeId).OrderBy(x => x.ExchangeID).ToList();
				default:
					// Other asset types ignore nodeId and keep the order in which entries were
					// added.
					return this.shareholders.Where(x => x.AssetType == assetType).ToList();
			}
		}

		/// <summary>
		/// 判断资产是否具有相同交易所的股东代码，如果相同
		/// </summary>
		/// <returns></returns>
		public bool ContinsMoreShareHolder(AppAssetType assType = AppAssetType.AssetType_Stock)
		{
			List<StockShareHolderItem> ShareHolderItems = this.shareholders.FindAll(x => x.AssetType == assType);

			// Returns true when at least one PrmKey value appears on two or more entries of this
			// asset type.
			var Groups = ShareHolderItems.GroupBy(itm => itm.PrmKey).Where(g => g.Count() > 1);

			if (Groups.Count() > 0)
			{
				return true;
			}
			return false;
		}

		public List<string> GetStockShareholder(AppAssetType assetType)
		{
			HashSet<string> rst = new HashSet<string>();
			this.shareholders.ForEach(x =>
			{
				if (x.AssetType == assetType)
					rst.Add(x.ShareholderID ?? "");
			});

			return rst.ToList();
		}

		/// <summary>
		/// 判断资产类别和交易所是否存在多个股东代码
		/// </summary>
		/// <param name="assetType"></param> <param name="exchangeType"></param>
		/// <returns></returns>
		public bool ContinsMoreShareHolder(AppAssetType assetType, char exchangeType, string InvestorID = "")
		{
			// Only entries whose investor exactly equals InvestorID are counted, so the default ""
			// matches only entries whose InvestorID is "".
			List<StockShareHolderItem> ShareHolderItems = this.shareholders.FindAll(x => x.AssetType == assetType && x.ExchangeID == exchangeType && x.InvestorID == InvestorID);

			//在交易中，存在同交易所存在多个股东代码
			var Groups = ShareHolderItems.GroupBy(itm => itm.PrmKey).Where(g => g.Count() > 1);

			if (Groups.Count() > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 判断当前是否存在多个投资者
		/// </summary>
		/// <returns></returns>
		public bool ContinsMoreInvestor(AppAssetType assType = AppAssetType.AssetType_Stock)
		{
			List<StockShareHolderItem> ShareHolderItems = this.shareholders.FindAll(x => x.AssetType == assType);
			// True only when at least two distinct investor IDs exist for the asset type.
			var InverstorIds = ShareHolderItems.Select(x => x.InvestorID).Distinct();
			if (InverstorIds.Count() > 1)
			{
				return true;
			}
			return false;
		}
	}
}
