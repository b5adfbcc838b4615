/*
 * Keeps thread-safe in-memory snapshots of stock, margin (credit), futures and option account
 * assets, along with IPO quota and result data. Query callbacks feed these through the Write
 * overloads and readers fetch them through the Get methods. When a fresh query record arrives, it
 * first takes over the computed fields (market value, profit, custody funds) from the record it
 * replaces under the same key, then takes that key, and an update event fires once islast marks
 * the end of the batch. Other Write overloads take market value and profit figures computed
 * elsewhere and recompute totals on the cached record in place. Stock data is kept in a plain set
 * and a CQC set; getters choose between them with Global.CQCStockLogind and often filter by the
 * current node from MtpNodeManger.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Cache.Mvp {
	/// <summary>
	/// Mvp资产数据缓存
	/// </summary>
	public class MvpAssetCache : IWriteAssetModel, IMvpAssetModel, ICacheClearer {
		/// <summary>
		/// 沪深京资产信息，key值格式为{serverId}_{investorId}_{accountId}（兼容港股<see cref="StockExchange"/>）
		/// </summary>
		private readonly ConcurrentDictionary<string, AppAssetData> stockAssetColl;

		/// <summary>
		/// 沪深资产账户对象集合
		/// </summary>
		private readonly ConcurrentDictionary<string, AppAssetData> stockCQCAssetColl;

		/// <summary>
		/// 沪深信用资产账户对象集合
		/// </summary>
		private readonly ConcurrentDictionary<string, AppCreditTradingAccountData> CreditCQCAssetColl;

		/// <summary>
		/// 沪深信用资产上一日负债账户对象集合
		/// </summary>
		private readonly ConcurrentDictionary<string, CreditCustLastDayDebtData> CreditLastDayDebtColl;

		/// <summary>
		/// 两融资产信息，key值格式为{investorId}
		/// </summary>
		private readonly ConcurrentDictionary<string, AppCreditTradingAccountData> creditAssetColl;

		/// <summary>
		/// 期货资产信息，key值格式为{serverId}_{investorId}_{accountId}
		/// </summary>
		private readonly ConcurrentDictionary<string, AppAssetData> futureAssetColl;

		/// <summary>
		/// 期权资产信息，key值格式为{serverId}_{investorId}_{accountId}_{optAccountFieldID}（兼容港股）
		/// </summary>
		private readonly ConcurrentDictionary<string, AppOptionTradingAccountData> optionAssetMap;

		/// <summary>
		/// 期权资产信息，key值格式为{serverId}_{investorId}_{accountId}_{optAccountFieldID}（兼容港股）
		/// </summary>
		private readonly ConcurrentDictionary<string, AppOptionTradingAccountData> optionCQCAssetMap;

		/// <summary>
		/// 中签结果数据缓存
		/// </summary>
		private readonly ConcurrentDictionary<string, AppIPONumberResult> mIPONumberResultMap;
		/// <summary>
		/// Stock-account match-number results keyed by PrmKey, filled by WriteIPOMatchNumberResult
		/// when isStock is true and cleared on stock logout.
		/// </summary>
		private readonly ConcurrentDictionary<string, AppIPOMatchNumberResult> mIPOMatchNumberResultMap;

		/// <summary>
		/// 融资融券中签结果数据缓存
		/// </summary>
		private readonly ConcurrentDictionary<string, AppIPONumberResult> mCreditIPONumberResultMap;
		/// <summary>
		/// Credit-account counterpart of the match-number map, filled when isStock is false and
		/// cleared on credit logout.
		/// </summary>
		private readonly ConcurrentDictionary<string, AppIPOMatchNumberResult> mCreditIPOMatchNumberResultMap;


		/// <summary>
		/// 额度数据缓存
		/// </summary>
		private readonly ConcurrentDictionary<string, AppIpoQuotaData> mStockIPOQuotaColl;
		/// <summary>
		/// Credit IPO quota keyed by the AbsMetaData PrimaryKey, filled by WriteIPOQuota when
		/// isStock is false; neither ClearCache nor the logout handler empties this map or the
		/// stock quota map.
		/// </summary>
		private readonly ConcurrentDictionary<string, AppIpoQuotaData> mCreditIPOQuotaColl;

		/// <summary>
		/// 账户登陆用
		/// 融资融券客户资金计算对象集合 key_融资融券：前置编号_交易账户
		/// </summary>
		private readonly ConcurrentDictionary<string, AppCreditRealTimeCreditInfoData> mCreditCQCRealTimeInfo;

		/// <summary>
		/// 账户登陆用
		/// 融资融券客户信用信息计算对象集合 key_融资融券：前置编号_交易账户
		/// </summary>
		private readonly ConcurrentDictionary<string, AppCreditInvestorCreditInfoData> mCreditCQCInfo;

		/// <summary>
		/// 两融账户资产缓存
		/// </summary>
		private readonly ConcurrentDictionary<string, AppCreditTradingAccountData> mCreditTradingAccount;

		/// <summary>
		/// 账户登陆用
		/// 融资融券客户资金计算对象集合 key_融资融券：前置编号_交易账户
		/// </summary>
		private readonly ConcurrentDictionary<string, AppCreditRealTimeCreditInfoData> mCreditCQCInfoSrc;

		/// <summary>
		/// 代办托管市值数据
		/// </summary>
		private ConcurrentDictionary<string, AppToraMarketValue> ToraMarketValue;


		#region Event All


		/// <summary>
		/// Raised by WriteCtpAsset once a batch ends, with no arguments; readers call GetCtpAsset
		/// to see the data.
		/// </summary>
		public event DlgMvpAssetUpdated OnMvpCtpAssetUpdated;
		/// <summary>
		/// Carries the single stock record that changed; depending on the caller the argument can
		/// be null, so subscribers must handle that.
		/// </summary>
		public event DlgMvpAssetUpdatedSingle OnMvpToraAssetUpdated;
		/// <summary>
		/// Raised after plain-set writes into stockCQCAssetColl and after the pushed-value CQC
		/// overloads recompute a record.
		/// </summary>
		public event DlgMvpAssetUpdated OnMvpToraCQCAssetUpdated;
		/// <summary>
		/// Raised when CreditCQCAssetColl changes, either at the end of a query batch or after a
		/// pushed market value recomputes a credit record.
		/// </summary>
		public event DlgMvpAssetUpdated OnMvpCreditCQCAssetUpdated;

		/// <summary>
		/// Stock IPO number results finished loading; the credit variant below is raised instead
		/// when isStock is false.
		/// </summary>
		public event DlgMvpAssetUpdated OnIPONumberResultUpdated;
		/// <summary>
		/// Stock match-number results finished loading, raised only from WriteIPOMatchNumberResult.
		/// </summary>
		public event DlgMvpAssetUpdated OnIPOMatchNumberResultUpdated;
		/// <summary>
		/// Credit IPO number results finished loading.
		/// </summary>
		public event DlgMvpAssetUpdated OnCreditIPONumberResultUpdated;
		/// <summary>
		/// Credit match-number results finished loading.
		/// </summary>
		public event DlgMvpAssetUpdated OnCreditIPOMatchNumberResultUpdated;

		/// <summary>
		/// Carries the credit trading account record whose totals were set, either from a query
		/// batch or from pushed market values.
		/// </summary>
		public event DlgMvpCreditAssetUpdatedSingle OnMvpCreditAssetUpdated;
		/// <summary>
		/// Raised whenever mCreditCQCInfoSrc entries change, including from custody-fund and
		/// last-day market value writes.
		/// </summary>
		public event DlgMvpAssetUpdated OnMvpCreditRealTimeInfoUpdated;
		/// <summary>
		/// Takes a bool: query-batch writes pass false, while the last-day market value writes in
		/// WriteLastCreditAsset pass true.
		/// </summary>
		public event DlgMvpCrtAssetUpdated OnMvpCreditCQCRealTimeInfoUpdated;
		/// <summary>
		/// Raised after the single mCreditInfo value is replaced at the end of a batch.
		/// </summary>
		public event DlgMvpAssetUpdated OnMvpCreditInfoUpdated;
		/// <summary>
		/// Raised after mCreditCQCInfo entries are written at the end of a batch.
		/// </summary>
		public event DlgMvpAssetUpdated OnMvpCreditCQCInfoUpdated;
		/// <summary>
		/// Raised after mCreditRate is replaced at the end of a batch.
		/// </summary>
		public event DlgMvpAssetUpdated OnMvpCreditInterestRateUpdated;

		/// <summary>
		/// Raised for optionAssetMap changes, and also by the option custody-fund write, which
		/// updates both option maps.
		/// </summary>
		public event DlgMvpAssetUpdated OnOptionAssetUpdated;
		/// <summary>
		/// Raised for optionCQCAssetMap changes from query batches and from
		/// WriteOptionCQCAssetProfit.
		/// </summary>
		public event DlgMvpAssetUpdated OnOptionCQCAssetUpdated;

		#endregion Event All

		/// <summary>
		/// 融资融券信用业务总评估数据
		/// </summary>
		private AppCreditInvestorCreditInfoData mCreditInfo = null;

		/// <summary>
		/// 融资融券信用业务年化利率
		/// </summary>
		private AppCreditInvestorCreditInterestRateData mCreditRate = null;

		/// <summary>
		/// 上一个交易日的证券收盘市值
		/// </summary>
		private double mStockLastTotalAsset = double.MinValue;

		/// <summary>
		/// DateTime.MinValue means no asset log has been written yet, so logAsset writes on its
		/// first call and then throttles against this time.
		/// </summary>
		private DateTime lastLogAssetTime = DateTime.MinValue;

		/// <summary>
		/// 构造函数
		/// </summary>
		public MvpAssetCache() {
			// Every collection is created here and never reassigned, so the null checks on them in
			// the Write methods always pass.
			this.stockAssetColl = new ConcurrentDictionary<string, AppAssetData>();
			this.creditAssetColl = new ConcurrentDictionary<string, AppCreditTradingAccountData>();
			this.futureAssetColl = new ConcurrentDictionary<string, AppAssetData>();

			this.optionAssetMap = new ConcurrentDictionary<string, AppOptionTradingAccountData>();
			this.optionCQCAssetMap = new ConcurrentDictionary<string, AppOptionTradingAccountData>();

			this.mIPONumberResultMap = new ConcurrentDictionary<string, AppIPONumberResult>();
			this.mIPOMatchNumberResultMap = new ConcurrentDictionary<string, AppIPOMatchNumberResult>();

			this.mCreditIPONumberResultMap = new ConcurrentDictionary<string, AppIPONumberResult>();
			this.mCreditIPOMatchNumberResultMap = new ConcurrentDictionary<string, AppIPOMatchNumberResult>();


			this.mStockIPOQuotaColl = new ConcurrentDictionary<string, AppIpoQuotaData>();
			this.mCreditIPOQuotaColl = new ConcurrentDictionary<string, AppIpoQuotaData>();

			this.stockCQCAssetColl = new ConcurrentDictionary<string, AppAssetData>();
			this.CreditCQCAssetColl = new ConcurrentDictionary<string, AppCreditTradingAccountData>();
			this.mCreditCQCRealTimeInfo = new ConcurrentDictionary<string, AppCreditRealTimeCreditInfoData>();
			this.mCreditCQCInfo = new ConcurrentDictionary<string, AppCreditInvestorCreditInfoData>();
			this.mCreditCQCInfoSrc = new ConcurrentDictionary<string, AppCreditRealTimeCreditInfoData>();
			this.CreditLastDayDebtColl = new ConcurrentDictionary<string, CreditCustLastDayDebtData>();

			this.ToraMarketValue = new ConcurrentDictionary<string, AppToraMarketValue>();
			this.mCreditTradingAccount = new ConcurrentDictionary<string, AppCreditTradingAccountData>();
			// Ties the cache to account logout so per-type data is dropped when one account type
			// logs out while others stay logged in.
			AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted; 
		}

		/// <summary>
		/// Clears only the collections that belong to the logged-out account type.
		/// mCreditTradingAccount, the IPO quota maps, mCreditInfo and mCreditRate are left
		/// unchanged in every branch.
		/// </summary>
		private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e) {
			if (e.LogoutedAccountType == AppAssetType.STOCK) {
				// Logs CQC stock assets before they are cleared. logAsset is throttled, so in one
				// pass normally only the first record is written, and only if no log has happened
				// yet or the clock is at the last second of an hour.
				stockCQCAssetColl.Values.ToList().ForEach(x => logAsset(x));
				// Along with both stock asset sets, this branch drops stock IPO results and the
				// custody market values.
				this.stockAssetColl.Clear();
				this.stockCQCAssetColl.Clear();
				this.mIPONumberResultMap.Clear();
				this.mIPOMatchNumberResultMap.Clear();
				this.ToraMarketValue.Clear();
			}
			else if (e.LogoutedAccountType == AppAssetType.CREDIT) {
				// Credit logout clears query records, IPO results, real-time info, credit info and
				// last-day debt.
				this.creditAssetColl.Clear();
				this.mCreditIPONumberResultMap.Clear();
				this.mCreditIPOMatchNumberResultMap.Clear();
				this.mCreditCQCRealTimeInfo.Clear();
				this.mCreditCQCInfo.Clear();
				this.mCreditCQCInfoSrc.Clear();
				this.CreditLastDayDebtColl.Clear();
				this.CreditCQCAssetColl.Clear();
			}
			else if (e.LogoutedAccountType == AppAssetType.CTP) {
				// Futures logout only needs the CTP asset map.
				this.futureAssetColl.Clear();
			}
			else if (e.LogoutedAccountType == AppAssetType.OPT) {
				// Option logout empties both the plain and the CQC option maps.
				this.optionAssetMap.Clear();
				this.optionCQCAssetMap.Clear();
			}
		}

		/// <summary>
		/// 清空缓存
		/// </summary>
		public void ClearCache() {
			// Clears the same collections the logout handler clears per type, all at once. The IPO
			// quota maps, mCreditTradingAccount and the single-value fields keep their contents.
			this.stockAssetColl.Clear();
			this.stockCQCAssetColl.Clear();
			this.creditAssetColl.Clear();
			this.futureAssetColl.Clear();
			this.mIPONumberResultMap.Clear();
			this.mIPOMatchNumberResultMap.Clear();
			this.mCreditIPONumberResultMap.Clear();
			this.mCreditIPOMatchNumberResultMap.Clear();
			this.mCreditCQCRealTimeInfo.Clear();
			this.optionAssetMap.Clear();
			this.optionCQCAssetMap.Clear();
			this.mCreditCQCInfo.Clear();
			this.mCreditCQCInfoSrc.Clear();
			this.CreditLastDayDebtColl.Clear();
			this.ToraMarketValue.Clear();
		}


		#region 国内期货CTP 资产账户接口部分

		/// <summary>
		/// CTP 资产返回接口， 插入集合
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCtpAsset(AppAssetData data, bool islast) {
			// A null record still lets islast raise the event, so a batch end can be signalled
			// without data.
			if (data != null) {
				AppAssetData dataNew = null;
				// A first-time record gets an empty bank account list; a requeried one keeps the
				// list attached to the record it replaces.
				var bankAccountList = new List<BankAccount>();
				if (this.futureAssetColl.TryGetValue(data.PrimaryKey, out dataNew)) {
					bankAccountList = dataNew.BankAccountList;
				}
				data.BankAccountList = bankAccountList;
				// The indexer overwrites any previous entry with the same PrimaryKey, so only the
				// latest record per account is kept.
				this.futureAssetColl[data.PrimaryKey] = data;
			}

			// Subscribers are notified once per batch, not once per record.
			if (islast) {
				this.OnMvpCtpAssetUpdated?.Invoke();
			}
		}

		#endregion

		#region 代办资产及中转资产数据

		/// <summary>
		/// 记录资产明细日志（首次及每小时末）
		/// </summary>
		/// <param name="asset"></param>
		private void logAsset(AppAssetData asset) {
			// Writes the breakdown on the first call ever, and afterwards only when the clock
			// reads minute 59, second 59 and at least a second has passed since the last log. For
			// example, a first call at 10:15:30 logs; later calls log only at 10:59:59, 11:59:59
			// and so on.
			var now = DateTime.Now;
			bool bLog = false;
			if (lastLogAssetTime == DateTime.MinValue) {
				lastLogAssetTime = now;
				bLog = true;
			}
			else {
				// The one-second gap stops several calls within the same 59:59 second from each
				// writing a log.
				if (now.Minute == 59 && now.Second == 59 && (now - lastLogAssetTime).TotalSeconds >= 1) {
					lastLogAssetTime = now;
					bLog = true;
				}
			}

			if (bLog) {
				// Each line pairs a label with a value, and the trailing = or + or - shows how the
				// values combine: total asset as a sum, yesterday's asset as LastMarketValue +
				// PreDeposit, and today's profit as total minus yesterday minus deposit plus
				// withdrawal.
				StringBuilder sb = new StringBuilder();
				sb.AppendLine("总资产：" + asset.AssetTotal.ToString() + "=");
				sb.AppendLine("可用：" + asset.AssetAvailable.ToString() + "+");
				sb.AppendLine("持仓市值：" + asset.AssetMargin.ToString() + "+");
				sb.AppendLine("冻结资金：" + asset.FrozenCash.ToString() + "+");
				sb.AppendLine("冻结手续费：" + asset.FrozenCommion.ToString() + "+");
				sb.AppendLine("港股可用未交收金额：" + asset.UnDeliveredFrozenCash.ToString() + "+");
				sb.AppendLine("港股冻结的手续费：" + asset.UnDeliveredFrozenCommission.ToString());

				sb.AppendLine("昨日资产：" + (asset.LastMarketValue + asset.PreDeposit).ToString() + "=");
				sb.AppendLine("上日结存：" + asset.PreDeposit.ToString() + "+");
				// PerValume is subtracted here because the repo-order totals write it into
				// LastMarketValue as well as into PerValume.
				sb.AppendLine("昨日持仓：" + (asset.LastMarketValue - asset.PerValume).ToString() + "+");
				sb.AppendLine("港股上日未交收金额：" + asset.PerValume.ToString());

				sb.AppendLine("今日盈亏：" + asset.PositionProfit.ToString() + "=");
				sb.AppendLine("总资产：" + asset.AssetTotal.ToString() + "-");
				sb.AppendLine("昨日资产：" + (asset.LastMarketValue + asset.PreDeposit).ToString() + "-");
				sb.AppendLine("入金：" + asset.Deposit.ToString() + "+");
				sb.AppendLine("出金：" + asset.Withdraw.ToString());
				TraceHelper.Default.Info(sb.ToString());
			}
		}

		/// <summary>
		/// TORA 沪深资产返回接口， 插入集合
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteToraAsset(AppAssetData data, bool islast) {
			// A new query record replaces the cached one but first takes over values computed
			// elsewhere, so the requery does not reset them to the counter's raw figures.
			if (data != null) {
				AppAssetData dataNew = null;
				if (this.stockAssetColl.TryGetValue(data.PrimaryKey, out dataNew)) {
					// A negative previous AssetTotal skips the recomputation, and the new record
					// keeps its own totals and profits.
					if (dataNew.AssetTotal >= 0) {
						// Uses the new cash fields with the previous market value. Example:
						// available 1000, previous AssetMargin 5000, frozen cash 10, frozen
						// commission 1 and no unsettled amounts give AssetTotal 6011.00.
						data.AssetTotal = Math.Round(data.AssetAvailable + dataNew.AssetMargin +
																		 data.FrozenCash + data.FrozenCommion +
																		 data.UnDeliveredFrozenCash + data.UnDeliveredFrozenCommission, 2);
						data.AssetMargin = Math.Round(dataNew.AssetMargin, 2);
						data.PositionProfit = Math.Round(dataNew.PositionProfit, 2);
						data.AssetProfit = Math.Round(dataNew.AssetProfit, 2);
					}
					// Custody funds, the custody market value and the permation values come from
					// separate writes, so they are carried over whatever the AssetTotal sign is.
					data.AssetJDAvailable = dataNew.AssetJDAvailable;
					data.AssetJDFetchLimit = dataNew.AssetJDFetchLimit;
					data.ToramarketValue = dataNew.ToramarketValue;
					data.PermationValueSH = dataNew.PermationValueSH;
					data.PermationValueSZ = dataNew.PermationValueSZ;

					// Only under Apex login is the previous LastMarketValue kept; otherwise the
					// new record's own value is used.
					if(Global.LoginApexSys) {
						data.LastMarketValue = dataNew.LastMarketValue;
					}
				}

				// Stored under PrimaryKey, the key that the custody-fund write and the key-based
				// lookups rely on.
				this.stockAssetColl[data.PrimaryKey] = data;
			}

			if (islast) {
				// The event receives the record just written, or null when this call only marks
				// the batch end.
				this.OnMvpToraAssetUpdated?.Invoke(data);
			}
		}

		/// <summary>
		/// TORA 沪深资产返回接口， 插入集合
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCQCToraAsset(AppAssetData data, bool islast) {
			// Same merge as the plain stock write but keyed by PrimaryCQCKey. Retainage and the
			// permation values are carried only when the previous total is non-negative, while
			// LastMarketValue is always carried.
			if (data != null) {
				// 老版得stockAssetColl已停止维护  创新服务器和老服务器无法隔离 加个新version兼容
				AppAssetData dataNew = null;
				if (this.stockCQCAssetColl.TryGetValue(data.PrimaryCQCKey, out dataNew)) {
					if (dataNew.AssetTotal >= 0) {
						// Unlike the plain set, this total also includes UnDeliveredMoney,
						// matching the pushed-value CQC formula.
						data.AssetTotal = Math.Round(data.AssetAvailable + dataNew.AssetMargin +
																		 data.FrozenCash + data.FrozenCommion +
																		 data.UnDeliveredFrozenCash + data.UnDeliveredFrozenCommission + data.UnDeliveredMoney, 2);
						data.AssetMargin = Math.Round(dataNew.AssetMargin, 2);
						data.PositionProfit = Math.Round(dataNew.PositionProfit, 2);
						data.AssetProfit = Math.Round(dataNew.AssetProfit, 2);
						data.Retainage = dataNew.Retainage;
						data.PermationValueSH = dataNew.PermationValueSH;
						data.PermationValueSZ = dataNew.PermationValueSZ;
					}
					data.AssetJDAvailable = dataNew.AssetJDAvailable;
					data.AssetJDFetchLimit = dataNew.AssetJDFetchLimit;
					// LastMarketValue is set by the last-day writes and the repo totals, so a
					// requery must not lose it or PositionProfit would be computed against the
					// counter's value.
					data.LastMarketValue = dataNew.LastMarketValue;
					data.ToramarketValue = dataNew.ToramarketValue;
				}

				// Stored by PrimaryCQCKey; the getters search this set by ServerId and InvestorID
				// rather than by key.
				this.stockCQCAssetColl[data.PrimaryCQCKey] = data;
			}

			if (islast) {
				this.OnMvpToraCQCAssetUpdated?.Invoke();
			}
		}

		/// <summary>
		/// 融资融券上一日负债返回接口， 插入集合
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCQCCreditAsset(CreditCustLastDayDebtData data, bool islast) {
			// Stores last-day debt by PrmKy and raises no event; WriteLastCreditAsset reads it
			// later by server and investor.
			if (data != null) {
				this.CreditLastDayDebtColl[data.PrmKy] = data;
			}
		}

		/// <summary>
		/// TORA 融资融券资产返回接口， 插入集合
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCQCCreditAsset(AppCreditTradingAccountData data, bool islast) {
			// Carries the computed credit totals from the record being replaced, then syncs cash
			// fields with the matching real-time info entries.
			if (data != null) {
				AppCreditTradingAccountData dataInner = null;
				double dCreditTotalAsset = 0;
				double dCreditTotalValue = 0;
				double dCreditTotalProfit = 0;
				double dCreditPositionProfit = 0;
				// The four totals are read only when a previous record exists; otherwise they stay
				// 0 and go unused.
				if (this.CreditCQCAssetColl.TryGetValue(data.PrimaryCQCKey, out dataInner)) {
					dCreditTotalAsset = dataInner.CreditTotalAsset;
					dCreditTotalValue = dataInner.CreditTotalValue;
					dCreditTotalProfit = dataInner.CreditTotalProfit;
					dCreditPositionProfit = dataInner.CreditPositionProfit;
					// A negative previous CreditTotalAsset leaves the new record's own totals in
					// place.
					if (dataInner.CreditTotalAsset >= 0) {
						data.CreditTotalAsset = dCreditTotalAsset;
						data.CreditTotalValue = dCreditTotalValue;
						data.CreditTotalProfit = dCreditTotalProfit;
						data.CreditPositionProfit = dCreditPositionProfit;
					}
					 // LastMarketValue and CreditMarketValue come from the last-day writes, so
					 // they are carried regardless of sign.
					 data.LastMarketValue = dataInner.LastMarketValue;
					data.CreditMarketValue = dataInner.CreditMarketValue;
				}

				// The record must be stored before the real-time sync below, because that sync
				// writes back through this same key.
				this.CreditCQCAssetColl[data.PrimaryCQCKey] = data;

				// The key is InvestorID, a dot, then ServerId; the sync only happens when
				// real-time entries were stored under a PrmKey of that exact form.
				var key = data.InvestorID + "." + data.ServerId;
				// Pushes the new cash figures into the real-time info, then copies its TotalAsset,
				// StockMarketValue, TodayProfit and CreditMarketValue back onto the record just
				// stored. When real-time info exists, its values override those carried above.
				if (mCreditCQCRealTimeInfo.ContainsKey(key)) {
					mCreditCQCRealTimeInfo[key].FetchLimit = data.FetchLimit;
					mCreditCQCRealTimeInfo[key].FrozenCash = data.FrozenCash;
					mCreditCQCRealTimeInfo[key].UsefulMoney = data.UsefulMoney;
					mCreditCQCRealTimeInfo[key].FetchLimit = data.FetchLimit;
					mCreditCQCRealTimeInfo[key].FrozenCommion = data.FrozenCommission;
					mCreditCQCRealTimeInfo[key].CreditMarketValue = data.CreditMarketValue;

					CreditCQCAssetColl[data.PrimaryCQCKey].CreditTotalAsset = mCreditCQCRealTimeInfo[key].TotalAsset;
					CreditCQCAssetColl[data.PrimaryCQCKey].CreditTotalValue = mCreditCQCRealTimeInfo[key].StockMarketValue;
					CreditCQCAssetColl[data.PrimaryCQCKey].CreditTotalProfit = mCreditCQCRealTimeInfo[key].TodayProfit;
					CreditCQCAssetColl[data.PrimaryCQCKey].CreditMarketValue = mCreditCQCRealTimeInfo[key].CreditMarketValue;
				}

				// The plain-side real-time entry under the same key also gets the new fetch limit
				// and frozen cash.
				if (mCreditCQCInfoSrc.ContainsKey(key)) {
					mCreditCQCInfoSrc[key].FetchLimit = data.FetchLimit;
					mCreditCQCInfoSrc[key].FrozenCash = data.FrozenCash;
				}
			}

			// Two events fire: one for the trading account set and one for real-time info, the
			// latter with false to mark a query batch.
			if (islast) {
				this.OnMvpCreditCQCAssetUpdated?.Invoke();
				this.OnMvpCreditCQCRealTimeInfoUpdated?.Invoke(false);
			}
		}

		/// <summary>
		/// TORA 代办托管资金返回接口， 更新集合
		/// </summary>
		/// <param name="depositeDate"></param>
		public void WriteToraAsset(AppZJDepositeData depositeDate) {
			// The same local is the out target of both lookups, and TryGetValue sets it to null
			// when a lookup fails. The event therefore gets the CQC record if one exists under
			// PrimaryKey, otherwise null.
			AppAssetData asset = null;
			if (depositeDate != null) {
				if (this.stockAssetColl.TryGetValue(depositeDate.PrimaryKey, out asset)) {
					asset.AssetJDAvailable = depositeDate.UsefulMoney;
					asset.AssetJDFetchLimit = depositeDate.FetchLimit;
				}
				// Looks up the CQC set by PrimaryKey, although that set is otherwise written under
				// PrimaryCQCKey, so it updates only entries whose two keys coincide.
				if (this.stockCQCAssetColl.TryGetValue(depositeDate.PrimaryKey, out asset)) {
					asset.AssetJDAvailable = depositeDate.UsefulMoney;
					asset.AssetJDFetchLimit = depositeDate.FetchLimit;
				}
			}

			// Raised even when depositeDate is null or no record matched.
			this.OnMvpToraAssetUpdated?.Invoke(asset);
		}
		/// <summary>
		/// TORA 沪深上一个交易日证券市值， 插入集合
		/// </summary>
		/// <param name="lastTotalAsset"></param>
		/// <param name="serverId"></param>
		/// <param name="investorId"></param>
		/// <param name="marketValue"></param>
		public void WriteLastTotalAsset(double lastTotalAsset, string serverId, string investorId, AppToraMarketValue marketValue = null) {
			// Updates the first CQC record for this server and investor. LastMarketValue is the
			// baseline that PositionProfit subtracts in the CQC formulas.
			if (this.stockCQCAssetColl != null) {
				// 对应前置的客户
				var stkAsset = this.stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId && x.InvestorID == investorId);
				// When no record matches, nothing changes; the market value is not saved for a
				// record that arrives later.
				if (stkAsset != null) {
					stkAsset.LastMarketValue = lastTotalAsset;
				}
				// A null marketValue leaves the existing custody market value untouched.
				if (marketValue != null && stkAsset != null) {
					stkAsset.ToramarketValue = marketValue;
				}
			}

			// Apex login keeps the plain set's LastMarketValue in step, which the plain stock
			// write also preserves only under Apex.
			if(Global.LoginApexSys) { 
				// 对应前置的客户
				var stkAsset = this.stockAssetColl.Values.ToList().Find(x => x.ServerId == serverId && x.InvestorID == investorId);
				if (stkAsset != null) {
					stkAsset.LastMarketValue = lastTotalAsset;
				}
			}
		}

		/// <summary>
		/// Same as the overload above but matches on server alone. With several investors on one
		/// server, Find picks the first in an unspecified dictionary snapshot order.
		/// </summary>
		public void WriteLastTotalAsset(double lastTotalAsset, string serverId, AppToraMarketValue marketValue = null)
		{
			// Only the first CQC record on the server is updated.
			if (stockCQCAssetColl != null)
			{
				AppAssetData asset = stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
				if (asset != null)
				{
					asset.LastMarketValue = lastTotalAsset;
				}
				if (marketValue != null && asset != null)
				{
					//昨日市值计算需要市场模块计算市值后赋值，还款计划风险度试算该市值
					asset.ToramarketValue = marketValue;
				}
			}
			//ApexSystem 统账户统一历史持仓市值
			if (Global.LoginApexSys)
			{
				// Under Apex the plain set's first record on the server gets the same value.
				AppAssetData stockAsset = stockAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
				if (stockAsset != null)
				{
					stockAsset.LastMarketValue = lastTotalAsset;
				}
			}
		}

		/// <summary>
		/// TORA 沪深上一个交易日证券市值，  插入集合
		/// </summary>
		/// <param name="reqOrderDataList"></param>
		public void WriteLastTotalAsset(List<AppPrematuiityRepoOrderData> reqOrderDataList) {
			// For each plain stock record, sums RepoTotalMoney over repo orders on the same server
			// that do not expire on the current trading date, then stores the sum as PerValume and
			// adds it to LastMarketValue.
			if (this.stockCQCAssetColl != null && reqOrderDataList!=null) {
				// Example: orders of 1000 and 500 on server 3 plus one of 200 expiring today give
				// PerValume 1500 and lift LastMarketValue from 80000 to 81500. Because += is used,
				// calling this twice adds the sum twice.
				this.stockAssetColl.Values.ToList().ForEach(x =>
				{
					// 对应前置的客户
					double lastMarketValue = reqOrderDataList.FindAll(y => y.ExpireDay != Global.TradingDate && y.ServerID.ToString() == x.ServerId).Sum(z=>z.RepoTotalMoney);
					x.PerValume = lastMarketValue;
					x.LastMarketValue += lastMarketValue;
				});
			}
		}

		/// <summary>
		/// TORA 沪深上一个交易日证券市值， 插入集合
		/// </summary>
		/// <param name="reqOrderDataList"></param>
		public void WriteCQCToraAsset(List<AppPrematuiityRepoOrderData> reqOrderDataList) {
			// Adds the repo sums to each CQC record like the plain overload, then recomputes
			// AssetTotal and PositionProfit so the added baseline shows at once.
			if (this.stockCQCAssetColl != null && reqOrderDataList != null) {
				this.stockCQCAssetColl.Values.ToList().ForEach(x =>
				{
					// 对应前置的客户
					double lastMarketValue = reqOrderDataList.FindAll(y => y.ExpireDay != Global.TradingDate && y.ServerID.ToString() == x.ServerId).Sum(z=>z.RepoTotalMoney);
					x.LastMarketValue = x.LastMarketValue + lastMarketValue;
					x.PerValume = lastMarketValue;
					// This total leaves out UnDeliveredMoney and retainage, unlike the
					// pushed-value CQC overloads.
					x.AssetTotal = Math.Round(x.AssetAvailable + x.AssetMargin + x.FrozenCash + x.FrozenCommion + x.UnDeliveredFrozenCash + x.UnDeliveredFrozenCommission, 2);
					// Example: AssetTotal 100000, PreDeposit 20000, LastMarketValue 79000, deposit
					// 1000, withdrawal 500 give PositionProfit 500.
					x.PositionProfit = Math.Round(x.AssetTotal- x.PreDeposit - x.LastMarketValue - x.Deposit + x.Withdraw , 2);
					// A result equal to double.MaxValue is shown as 0 instead.
					if (x.PositionProfit == Double.MaxValue) x.PositionProfit = 0;
					if(x.AssetProfit == Double.MaxValue) x.AssetProfit = 0;

				});
			}
			// Raised even when the list is null and nothing changed.
			this.OnMvpToraCQCAssetUpdated?.Invoke();
		}

		/// <summary>
		/// TORA 融资融券账户，客户当日盈亏缓存字段，在融资融券资金中暂存盈亏数据
		/// </summary>
		/// <param name="assetProfit"></param>
		/// <param name="key"></param>
		/// <param name="marketValue"></param>
		public void WirteCreidtassetProfit(double assetProfit, string key, AppToraMarketValue marketValue = null) {
			// Only existing entries are updated; omitting marketValue writes null over the stored
			// CreditMarketValue.
			if (mCreditCQCInfoSrc.ContainsKey(key)) {
				mCreditCQCInfoSrc[key].AssetProfit = assetProfit;
				mCreditCQCInfoSrc[key].CreditMarketValue = marketValue;
			}
		}

		/// <summary>
		/// TORA 股票融资服务器账户登陆情况下，上次交易日的证券市值，用于计算盈亏
		/// </summary>
		/// <param name="lastMarketValue"></param>
		/// <param name="assetCQCProfit"></param>
		/// <param name="serverId"></param>
		/// <param name="investorId"></param>
		/// <param name="marketValue"></param>
		public void WriteLastCreditAsset(double lastMarketValue, double assetCQCProfit, string serverId, string investorId, AppToraMarketValue marketValue = null) {
			// Fans the last-day market value out to the trading account record, the CQC real-time
			// info and the plain-side real-time info for one server and investor.
			if (this.CreditCQCAssetColl != null) {
				// 对应前置的客户
				var stkAsset = this.CreditCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId && x.InvestorID == investorId);
				if (stkAsset != null) {
					stkAsset.LastMarketValue = lastMarketValue;
					// CreditMarketValue is overwritten even with null.
					stkAsset.CreditMarketValue = marketValue;
				}
			}

			if (mCreditCQCRealTimeInfo != null) {
				// 登陆的客户
				var stkAsset = mCreditCQCRealTimeInfo.Values.ToList().Find(x => x.ServerId == serverId && x.InvestorID == investorId);
				if (stkAsset != null) {
					stkAsset.LastMarketValue = lastMarketValue;
					stkAsset.AssetProfit = assetCQCProfit;
					// Last-day debt comes from CreditLastDayDebtColl, filled by the debt overload
					// of WriteCQCCreditAsset; if that data has not arrived yet, the previous debts
					// stay as they were.
					var lastDayDebt = CreditLastDayDebtColl.Values.ToList().Find(x => x.ServerID == serverId && x.InvestorID == investorId);
					if (lastDayDebt != null) {
						stkAsset.LastBuyDebt = lastDayDebt.CreditBuyDebt;
						stkAsset.LastSellDebt = lastDayDebt.CreditSellDebt;
					}
					stkAsset.CreditMarketValue = marketValue;
				}

				// Raised with true whether or not a record matched, since the collection always
				// exists.
				this.OnMvpCreditCQCRealTimeInfoUpdated?.Invoke(true);
			}

			if (mCreditCQCInfoSrc != null) {
				// 对应前置的客户
				var stkAsset = mCreditCQCInfoSrc.Values.ToList().Find(x => x.ServerId == serverId && x.InvestorID == investorId);
				if (stkAsset != null) {
					stkAsset.LastMarketValue = lastMarketValue;
					stkAsset.AssetProfit = assetCQCProfit;
					var lastDayDebt = CreditLastDayDebtColl.Values.ToList().Find(x => x.ServerID == serverId && x.InvestorID == investorId);
					if (lastDayDebt != null) {
						stkAsset.LastBuyDebt = lastDayDebt.CreditBuyDebt;
						stkAsset.LastSellDebt = lastDayDebt.CreditSellDebt;
					}
					stkAsset.CreditMarketValue = marketValue;
				}

				// Raised whether or not a matching entry was found.
				this.OnMvpCreditRealTimeInfoUpdated?.Invoke();
			}
		}

		/// <summary>
		/// Server-only variant of the previous overload. At each of its three targets it updates
		/// the first match by ServerId, and it uses the first debt record on the server.
		/// </summary>
		public void WriteLastCreditAsset(double lastTotalAsset, double assetCQCProfit, string serverId, AppToraMarketValue marketValue = null)
		{
			if (CreditCQCAssetColl != null)
			{
				AppCreditTradingAccountData asset = CreditCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
				if (asset != null)
				{
					asset.LastMarketValue = lastTotalAsset;
					//昨日市值计算需要市场模块计算市值后赋值
					asset.CreditMarketValue = marketValue;

				}
			}

			if (mCreditCQCRealTimeInfo != null)
			{
				// With several investors on one server, which one Find returns depends on
				// dictionary snapshot order.
				AppCreditRealTimeCreditInfoData creditInfo = mCreditCQCRealTimeInfo.Values.ToList().Find(x => x.ServerId == serverId);
				if (creditInfo != null)
				{
					creditInfo.LastMarketValue = lastTotalAsset;
					creditInfo.AssetProfit = assetCQCProfit;
					// 计算昨日负债
					CreditCustLastDayDebtData debtInfo = CreditLastDayDebtColl.Values.ToList()
						.Find(x => x.ServerID == serverId);

					if (debtInfo != null)
					{
						creditInfo.LastBuyDebt = debtInfo.CreditBuyDebt;
						creditInfo.LastSellDebt = debtInfo.CreditSellDebt;
					}

					//昨日市值计算需要市场模块计算市值后赋值
					creditInfo.CreditMarketValue = marketValue;
				}
				// Raised with true, like the investor-specific overload.
				if (OnMvpCreditCQCRealTimeInfoUpdated != null)
					OnMvpCreditCQCRealTimeInfoUpdated(true);
			}
			if (mCreditCQCInfoSrc != null)
			{
				AppCreditRealTimeCreditInfoData creditInfo = mCreditCQCInfoSrc.Values.ToList().Find(x => x.ServerId == serverId);
				if (creditInfo != null)
				{
					creditInfo.LastMarketValue = lastTotalAsset;
					creditInfo.AssetProfit = assetCQCProfit;
					// 计算昨日负债
					CreditCustLastDayDebtData debtInfo = CreditLastDayDebtColl.Values.ToList()
						.Find(x => x.ServerID == serverId);

					if (debtInfo != null)
					{
						creditInfo.LastBuyDebt = debtInfo.CreditBuyDebt;
						creditInfo.LastSellDebt = debtInfo.CreditSellDebt;
					}

					//昨日市值计算需要市场模块计算市值后赋值
					creditInfo.CreditMarketValue = marketValue;

				}
				// Raised whenever the collection exists, which is always.
				if (OnMvpCreditRealTimeInfoUpdated != null)
					OnMvpCreditRealTimeInfoUpdated();
			}
		}

		/// <summary>
		/// TORA 融资融券资产返回接口， 插入集合
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCreditAsset(AppCreditTradingAccountData data, bool islast) {
			// mCreditTradingAccount holds the pushed totals per PrimaryKey, kept apart from query
			// records so that requeries cannot erase them.
			if (data != null) {
				AppCreditTradingAccountData dataInner = null;
				double dCreditTotalAsset = 0;
				double dCreditTotalValue = 0;
				double dCreditTotalProfit = 0;
				double dCreditPositionProfit = 0;
				// Missing computed totals default to 0 and are written back as 0 below.
				if (mCreditTradingAccount.ContainsKey(data.PrimaryKey)) {
					dCreditTotalAsset = mCreditTradingAccount[data.PrimaryKey].CreditTotalAsset;
					dCreditTotalValue = mCreditTradingAccount[data.PrimaryKey].CreditTotalValue;
					dCreditTotalProfit = mCreditTradingAccount[data.PrimaryKey].CreditTotalProfit;
					dCreditPositionProfit = mCreditTradingAccount[data.PrimaryKey].CreditPositionProfit;
				}
				// The saved totals are applied only when a previous query record with a
				// non-negative CreditTotalAsset exists; custody funds are carried under the same
				// condition.
				if (creditAssetColl.TryGetValue(data.PrimaryKey, out dataInner)) {
					if (dataInner.CreditTotalAsset >= 0) {
						data.CreditTotalAsset = dCreditTotalAsset;
						data.CreditTotalValue = dCreditTotalValue;
						data.CreditTotalProfit = dCreditTotalProfit;
						data.CreditPositionProfit = dCreditPositionProfit;

						data.AssetJDAvailable = dataInner.AssetJDAvailable;
						data.AssetJDFetchLimit = dataInner.AssetJDFetchLimit;
					}
				}

				// The query record replaces the previous one before the computed totals are
				// refreshed.
				this.creditAssetColl[data.PrimaryKey] = data;
				// Creates the side entry on first sight; the pushed-value overload reads it
				// through key serverId_两融_investorId and sees it only if PrimaryKey has that same
				// form.
				if (!mCreditTradingAccount.ContainsKey(data.PrimaryKey))
				{
					mCreditTradingAccount.TryAdd(data.PrimaryKey,new AppCreditTradingAccountData());
				}
				// Writes back the values read above, so the side entry keeps its totals across
				// requeries.
				mCreditTradingAccount[data.PrimaryKey].CreditTotalAsset = dCreditTotalAsset;
				mCreditTradingAccount[data.PrimaryKey].CreditTotalValue = dCreditTotalValue;
				mCreditTradingAccount[data.PrimaryKey].CreditTotalProfit = dCreditTotalProfit;
				mCreditTradingAccount[data.PrimaryKey].CreditPositionProfit = dCreditPositionProfit;
			}

			// Raises the single-record event with data, which can be null, and then the real-time
			// info event.
			if (islast) {
				this.OnMvpCreditAssetUpdated?.Invoke(data);
				this.OnMvpCreditRealTimeInfoUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 融资融券托管资金返回接口， 更新集合
		/// </summary>
		/// <param name="data"></param>
		public void WriteCreditAsset(AppZJDepositeData data) {
			// Responses with a non-empty ErrorMsg are ignored completely, including the event.
			if (data != null && string.IsNullOrEmpty(data.ErrorMsg)) {
				AppCreditTradingAccountData dataNew = null;
				// creditAssetColl is looked up by PrimaryKey while the real-time info below uses
				// Prmkey, so each map is matched by its own key.
				if (this.creditAssetColl.TryGetValue(data.PrimaryKey, out dataNew)) {
					dataNew.AssetJDAvailable = data.UsefulMoney;
					dataNew.AssetJDFetchLimit = data.FetchLimit;
				}

				AppCreditRealTimeCreditInfoData data2 = null;
				if (this.mCreditCQCInfoSrc.TryGetValue(data.Prmkey, out data2)) {
					data2.AssetJDAvailable = data.UsefulMoney;
					data2.AssetJDFetchLimit = data.FetchLimit;
				}
				// Raised only for successful responses, unlike the stock custody-fund write.
				this.OnMvpCreditRealTimeInfoUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 期权资产返回接口， 插入集合（单元化改造，改为原子级更新）
		/// </summary>
		public void WriteOptionAsset(AppOptionTradingAccountData data, bool isLast) {
			// The cast makes the lookup use the PrimaryKey declared on AbsMetaData rather than any
			// member of that name declared on the option type itself.
			if (data != null) {
				//predata: 此前内存中存在的一条 只有账户资金查询之后存储。这条数会放上账户信息查询之后的原子数据信息
				AppOptionTradingAccountData preData = null;
				if (this.optionAssetMap.TryGetValue(((AbsMetaData)data).PrimaryKey, out preData)){
					// Profit, royalty and market value from WriteOptionAssetProfit survive a
					// requery only when the previous TotAsset is non-negative.
					if (preData.TotAsset >= 0) {
						data.TotPostProfit = preData.TotPostProfit;
						data.TotRoyalty = preData.TotRoyalty;
						data.TotMarketValue = preData.TotMarketValue;
					}
					// Counter funds from the option custody-fund write are always carried.
					data.CounterUsefulMoney = preData.CounterUsefulMoney;
					data.CounterFetchLimit = preData.CounterFetchLimit;

				}
				this.optionAssetMap[((AbsMetaData)data).PrimaryKey] = data;
			}

			// Notifies once per batch; a null record can still close the batch.
			if (isLast) {
				this.OnOptionAssetUpdated?.Invoke();
			}
		}

		/// <summary>
		/// CQC 期权资产返回接口， 插入集合（单元化改造，改为原子级更新）
		/// </summary>
		public void WriteCQCOptionAsset(AppOptionTradingAccountData data, bool isLast) {
			// Same merge as WriteOptionAsset but on the CQC option map.
			if (data != null) {
				//predata: 此前内存中存在的一条 只有账户资金查询之后存储。这条数会放上账户信息查询之后的原子数据信息
				AppOptionTradingAccountData preData = null;
				if (this.optionCQCAssetMap.TryGetValue(((AbsMetaData)data).PrimaryKey, out preData)) {
					if (preData.TotAsset >= 0) {
						data.TotPostProfit = preData.TotPostProfit;
						data.TotRoyalty = preData.TotRoyalty;
						data.TotMarketValue = preData.TotMarketValue;
					}
					data.CounterUsefulMoney = preData.CounterUsefulMoney;
					data.CounterFetchLimit = preData.CounterFetchLimit;
				}
				this.optionCQCAssetMap[((AbsMetaData)data).PrimaryKey] = data;
			}

			if (isLast) {
				this.OnOptionCQCAssetUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 期权账户市值，在登陆账户查询结束后，进行市值刷新
		/// </summary>
		/// <param name="totProfit"></param>
		/// <param name="totRoyalty"></param>
		/// <param name="totMarketValue"></param>
		public void WriteOptionAssetProfit(double totProfit, double totRoyalty, double totMarketValue) {
			// Updates only the first option record on the current option node; CurOPTNode must be
			// set, or the lambda throws.
			var optionData = optionAssetMap.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId);
			// Nothing changes and no event fires when no record exists on that node.
			if (optionData != null) {
				optionData.TotPostProfit = totProfit;
				optionData.TotRoyalty = totRoyalty;
				optionData.TotMarketValue = totMarketValue;
				this.OnOptionAssetUpdated?.Invoke();
			}
		}

		/// <summary>
		/// CQC 期权账户市值，在登陆账户查询结束后，进行市值刷新
		/// </summary>
		/// <param name="totProfit"></param>
		/// <param name="totRoyalty"></param>
		/// <param name="totMarketValue"></param>
		/// <param name="serverId"></param>
		public void WriteOptionCQCAssetProfit(double totProfit, double totRoyalty, double totMarketValue, string serverId) {
			// Picks the first CQC option record for the given server; with no match, no event
			// fires.
			var optionData = optionCQCAssetMap.Values.ToList().Find(x => x.ServerId == serverId);
			if (optionData != null) {
				optionData.TotPostProfit = totProfit;
				optionData.TotRoyalty = totRoyalty;
				optionData.TotMarketValue = totMarketValue;
				this.OnOptionCQCAssetUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 期权资金返回接口， 插入集合
		/// </summary>
		/// <param name="data"></param>
		public void WriteOptionAsset(AppZJDepositeData data) {
			if (data != null) {
				AppOptionTradingAccountData dataNew = null;
				// The key joins ServerId, the literal _期权_ and AccountID; option records are
				// updated only when their PrimaryKey uses that form.
				var key = data.ServerId + "_期权_" + data.AccountID;
				if (this.optionAssetMap.TryGetValue(key, out dataNew)) {
					dataNew.CounterUsefulMoney = data.UsefulMoney;
					dataNew.CounterFetchLimit = data.FetchLimit;
				}
				// The same funds go into the CQC option map under the same key.
				if (this.optionCQCAssetMap.TryGetValue(key, out dataNew)) {
					dataNew.CounterUsefulMoney = data.UsefulMoney;
					dataNew.CounterFetchLimit = data.FetchLimit;
				}
				// Only the plain option event is raised, even when only the CQC map changed.
				this.OnOptionAssetUpdated?.Invoke();
			}
		}
		#endregion

		#region 通过两融回报支持代办

		/// <summary>
		/// TORA 融资融券账户，在交易账号登陆情况下，TORA资产检查接口之后的检查，代办不同单元之间的检查，如果有融资服务器登陆，需要共享市值
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCreditAsset(AppCreditRealTimeCreditInfoData data, bool islast) {
			// Carries last-day market value, funds, profit and last-day debts from the previous
			// plain-side entry, so values set by WriteLastCreditAsset and the trading account sync
			// survive a requery.
			if (data != null) {
				AppCreditRealTimeCreditInfoData preData;
				if (mCreditCQCInfoSrc.TryGetValue(data.PrmKey, out preData)) {
					data.LastMarketValue = preData.LastMarketValue;
					data.FetchLimit = preData.FetchLimit;
					data.FrozenCash = preData.FrozenCash;
					data.FrozenCommion = preData.FrozenCommion;
					data.AssetProfit = preData.AssetProfit;
					data.LastBuyDebt = preData.LastBuyDebt;
					data.LastSellDebt = preData.LastSellDebt;
				}
				// Stored under PrmKey, which WriteCreditAsset for custody funds also uses.
				this.mCreditCQCInfoSrc[data.PrmKey] = data;
			}

			// With several credit nodes every batch end notifies; otherwise only a batch from the
			// current credit node does. A null data with a non-null current node id does not
			// notify.
			if (islast && (Global.IsCRTMultiNode || data?.ServerId == MtpNodeManger.Dft.CurCRTNodeId)) {
				this.OnMvpCreditRealTimeInfoUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 融资融券账户，在融资融券登陆情况下，TORA资产检查接口之后的检查，代办不同单元之间的检查，如果有融资服务器登陆，需要共享市值
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCQCCreditAsset(AppCreditRealTimeCreditInfoData data, bool islast) {
			// Merges from the previous CQC real-time entry, then also writes through the
			// plain-side path.
			if (data != null) {
				AppCreditRealTimeCreditInfoData preData;
				if (mCreditCQCRealTimeInfo.TryGetValue(data.PrmKey, out preData)) {
					data.LastMarketValue = preData.LastMarketValue;
					data.FetchLimit = preData.FetchLimit;
					data.FrozenCash = preData.FrozenCash;
					data.FrozenCommion = preData.FrozenCommion;
					data.AssetProfit = preData.AssetProfit;
					data.LastBuyDebt = preData.LastBuyDebt;
					data.LastSellDebt = preData.LastSellDebt;
				}

				// The nested call merges again from mCreditCQCInfoSrc and stores this same object
				// there, so plain-side values win where both exist, and both maps end up sharing
				// one instance whose later field edits show in both.
				this.WriteCreditAsset(data, islast);
				// Stored after the nested call so that the shared object also becomes the CQC
				// entry.
				this.mCreditCQCRealTimeInfo[data.PrmKey] = data;
			}

			// Raised with false to mark a query batch, after the plain-side event from the nested
			// call.
			if (islast) {
				this.OnMvpCreditCQCRealTimeInfoUpdated?.Invoke(false);
			}
		}

		/// <summary>
		/// TORA 融资融券账户，在交易账号登陆情况下，TORA资产检查接口之后的检查，代办不同单元之间的检查，如果有融资服务器登陆，需要共享市值
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCreditAsset(AppCreditInvestorCreditInfoData data, bool islast) {
			if (data != null) {
				// Keeps only the latest non-null record; earlier ones are replaced outright.
				this.mCreditInfo = data;
			}
			if (islast) {
				this.OnMvpCreditInfoUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 融资融券账户，在融资融券登陆情况下，TORA资产检查接口之后的检查，代办不同单元之间的检查，如果有融资服务器登陆，需要共享市值
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCQCCreditAsset(AppCreditInvestorCreditInfoData data, bool islast) {
			if (data != null) {
				// Keyed by PrmKey; the GetCreditInfo readers filter these values by the current
				// credit node.
				this.mCreditCQCInfo[data.PrmKey] = data;
			}
			if (islast) {
				this.OnMvpCreditCQCInfoUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 融资融券账户，在交易账号登陆情况下，TORA资产检查接口之后的检查，代办不同单元之间的检查，如果有融资服务器登陆，需要共享市值
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteCreditAsset(AppCreditInvestorCreditInterestRateData data, bool islast) {
			if (data != null) {
				// Single value handed out as is by GetCreditInterestRate.
				this.mCreditRate = data;
			}
			if (islast) {
				this.OnMvpCreditInterestRateUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 通过成交回报通过市值和浮动盈亏得到融资融券账户浮动盈亏,当融资账户没有查询一次账户资金的时候使用
		/// </summary>
		/// <param name="marketValue">市值</param>
		/// <param name="positionProfit">持仓盈亏</param>
		/// <param name="todayProfit">平仓盈亏</param>
		public void WriteCreditAsset(double marketValue, double positionProfit, double todayProfit, string serverId, string investorId) {
			// Pushed credit totals stored by server and investor in the side map that
			// WriteCreditAsset for query records reads.
			string key = $"{serverId}_两融_{investorId}";
			// The first push creates an entry holding only ServerId and InvestorID.
			if (!mCreditTradingAccount.ContainsKey(key)) {
				mCreditTradingAccount.TryAdd(key, new AppCreditTradingAccountData() { ServerId = serverId, InvestorID = investorId });
			}

			// Example: UsefulMoney 2000 and marketValue 8000 give CreditTotalAsset 10000;
			// positionProfit 300 plus todayProfit 50 give CreditTotalProfit 350.
			mCreditTradingAccount[key].CreditTotalAsset = mCreditTradingAccount[key].UsefulMoney + marketValue;
			mCreditTradingAccount[key].CreditTotalValue = marketValue;
			mCreditTradingAccount[key].CreditTotalProfit = positionProfit + todayProfit;
			mCreditTradingAccount[key].CreditPositionProfit = positionProfit;
			// The event carries the side-map entry, not the query record in creditAssetColl.
			this.OnMvpCreditAssetUpdated?.Invoke(mCreditTradingAccount[key]);
		}

		public void WriteCreditAsset(double marketValue, double positionProfit, double todayProfit)
		{
			// Applies the same formulas directly to the current node's query record; does nothing
			// when there is no current node or record.
			AppCreditTradingAccountData creditAsset = GetCreditAsset();
			if (creditAsset != null)
			{
				creditAsset.CreditTotalAsset = creditAsset.UsefulMoney + marketValue;
				creditAsset.CreditTotalValue = marketValue;
				creditAsset.CreditTotalProfit = positionProfit + todayProfit;
				creditAsset.CreditPositionProfit = positionProfit;
				this.OnMvpCreditAssetUpdated?.Invoke(creditAsset);
			}
		}
		#endregion

		#region 账户登陆查询，不支持代办

		/// <summary>
		/// CTP 期货资产查询
		/// </summary>
		/// <returns></returns>
		public AppAssetData GetCtpAsset() {
			// Returns the first futures record in an unspecified snapshot order, or null when none
			// is cached.
			var assetColl = this.futureAssetColl.Values.ToList();
			if (assetColl != null && assetColl.Count > 0)
				return assetColl[0];
			else
				return null;
		}

		/// <summary>
		/// 获取当前股票节点的资产
		/// </summary>
		/// <returns></returns>
		public AppAssetData GetToraAsset() {
			// Returns null when no stock node is current.
			AppAssetData assetData = null;
			if(MtpNodeManger.Dft.CurSTKNode == null) return assetData;
			try {
				// Under CQC login the match also needs the logged-in investor, since that set can
				// hold several investors per server.
				if (Global.CQCStockLogind) {
					assetData = this.stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId && x.InvestorID == LoginAccountManager.Default.CurrentInvestorID);
				} else {
					assetData = this.stockAssetColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
				}
			}catch(Exception ex) {
				TraceHelper.Default.Error(ex.ToString());
			}

			return assetData;
		}

		/// <summary>
		/// 获取代办指定的资产
		/// </summary>
		/// <param name="serverID">服务器ID</param>
		/// <returns></returns>
		public AppAssetData GetToraAssetByServerID(string serverID) {
			AppAssetData assetData = null;
			if (Global.CQCStockLogind) {
				// Like GetToraAsset but for a given server; the plain branch ignores the investor.
				assetData = this.stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverID && x.InvestorID == LoginAccountManager.Default.CurrentInvestorID);
			} else {
				assetData = this.stockAssetColl.Values.ToList().Find(x => x.ServerId == serverID);
			}

			return assetData;
		}

		/// <summary>
		/// 获取代办指定的资产
		/// </summary>
		/// <param name="inverstroID">登陆的客户号</param>
		/// <param name="serverID">服务器ID</param>
		/// <returns></returns>
		public AppAssetData GetToraAssetByInvestorIDServerID(string inverstroID, string serverID) {
			AppAssetData assetData = null;
			if (Global.CQCStockLogind) {
				// Matches both server and investor in whichever set the login mode selects.
				assetData = this.stockCQCAssetColl.Values.ToList().Find(x => (x.ServerId == serverID && x.InvestorID == inverstroID));
			}
			else {
				assetData = this.stockAssetColl.Values.ToList().Find(x => (x.ServerId == serverID && x.InvestorID == inverstroID));
			}

			return assetData;
		}

		/// <summary>
		/// 获取代办指定的资产
		/// </summary>
		/// <param name="serverID">服务器ID</param>
		/// <returns></returns>
		public List<AppAssetData> GetToraAssetsByServerID(string serverID) {
			List<AppAssetData> assetData = null;
			if (Global.CQCStockLogind) {
				// Returns a list, possibly empty, of all matching records rather than the first.
				assetData = this.stockCQCAssetColl.Values.Where(x => x.ServerId == serverID && x.InvestorID == LoginAccountManager.Default.CurrentInvestorID).ToList();
			} else {
				assetData = this.stockAssetColl.Values.Where(x => x.ServerId == serverID).ToList();
			}

			return assetData;
		}

		/// <summary>
		/// TORA 获取单元的资产
		/// </summary>
		/// <param name="accountId"></param>
		/// <returns></returns>
		public AppAssetData GetToraAssetByAccountId(string accountId) {
			AppAssetData assetData = null;
			if (Global.CQCStockLogind) {
				// CurSTKNode must be set here, because it is dereferenced without a check.
				assetData = this.stockCQCAssetColl.Values.ToList().Find(x => x.AccountId == accountId && x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
			} 
			else {
				assetData = this.stockAssetColl.Values.ToList().Find(x => x.AccountId == accountId && x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
			}
			return assetData;
		}

		/// <summary>
		/// TORA 获取资产账户，此方法没有贯彻督导落实到账户，存在潜在风险
		/// </summary>
		/// <param name="inverstroId"></param>
		/// <returns></returns>
		public AppAssetData GetToraAssetByInversId(string inverstroId) {
			// Looks only in the plain set, ignoring the CQC login mode.
			AppAssetData assetData = null;
			var stockNode = MtpNodeManger.Dft.CurSTKNode;
			if(stockNode == null) return assetData;
			// 暂时认为账户下的资产是共享的 获取任意一个资产账号
			assetData = this.stockAssetColl.Values.ToList().Find(x => x.AccountId.Contains(inverstroId) && x.ServerId == stockNode.nodeId);
			return assetData;
		}

		/// <summary>
		/// TORA 获取资产账户
		/// </summary>
		/// <param name="inversId"></param>
		/// <param name="serverId"></param>
		/// <returns></returns>
		public AppAssetData GetToraAssetByInversIDAndServerID(string inversId, string serverId) {
			// The lookup behind the pushed-value WriteToraAsset overload; it has the same
			// substring matching and plain-set-only scope.
			AppAssetData result = this.stockAssetColl.Values.ToList().Find(x => x.ServerId == serverId && x.AccountId.Contains(inversId));
			return result;
		}

		/// <summary>
		/// 通过serverId和InvestorID获取资产
		/// </summary>
		/// <param name="serverId">serverId</param>
		/// <param name="investorId">investorId</param>
		/// <returns></returns>
		public AppAssetData GetCQCToraAssetByServerId(string serverId, string investorId) {
			// The lookup behind the investor-specific pushed CQC write.
			AppAssetData result = this.stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId && x.InvestorID == investorId);
			return result;
		}

		public AppAssetData GetCQCToraAssetByServerId(string serverId)
		{
			// Server-only CQC lookup; it returns the first of possibly several investors in
			// snapshot order.
			return stockCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
		}

		/// <summary>
		/// 获取两融账户
		/// </summary>
		/// <param name="serverId">serverId</param>
		/// <returns></returns>
		public AppCreditTradingAccountData GetCQCCreditAssetByServerId(string serverId) {
			// First CQC credit record on the server, used by the pushed CQC credit write.
			AppCreditTradingAccountData result = this.CreditCQCAssetColl.Values.ToList().Find(x => x.ServerId == serverId);
			return result;
		}

		/// <summary>
		/// 得到所有登陆账户对应的集合
		/// </summary>
		/// <returns></returns>
		public List<AppAssetData> GetAllToraAsset(bool isCurNode = true) {
            // 股票查询报错处理
            if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null) {
				// With a current node the result is filtered to it; otherwise all records are
				// returned ordered by ServerId.
				if (Global.CQCStockLogind) {
					return this.stockCQCAssetColl.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)?.ToList();
				} else {
					return this.stockAssetColl.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)?.ToList();
				}
			}
			else {
				if (Global.CQCStockLogind) {
					// This branch also handles isCurNode true when no stock node is set.
					return this.stockCQCAssetColl.Values.OrderBy(m => m.ServerId).ToList();
				} else {
					return this.stockAssetColl.Values.OrderBy(m => m.ServerId).ToList();
				}
			}
		}

		/// <summary>
		/// 得到所有登陆账户对应的集合
		/// </summary>
		/// <returns></returns>
		public List<AppAssetData> GetAllToraAsset(string inverstorId, bool isCurNode = true) {
			// Unlike the overload above, the all-nodes branch neither filters by inverstorId nor
			// orders the result.
			if (isCurNode) {
				if (Global.CQCStockLogind) {
					return this.stockCQCAssetColl.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId && x.InvestorID == inverstorId)?.ToList();
				}
				else {
					return this.stockAssetColl.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId && x.InvestorID == inverstorId)?.ToList();
				}
			}
			else {
				if (Global.CQCStockLogind) {
					return this.stockCQCAssetColl.Values.ToList();
				} else {
					return this.stockAssetColl.Values.ToList();
				}
			}
		}

		/// <summary>
		/// 得到所有登陆账户对应的集合
		/// </summary>
		/// <returns></returns>
		public List<AppAssetData> GetAllCQCToraAsset(bool isCurNode = false) {
			// Defaults to all nodes, ordered by ServerId; it filters to the current node only when
			// asked and a node exists.
			if (isCurNode && MtpNodeManger.Dft.CurSTKNode != null) {
                return this.stockCQCAssetColl.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode?.nodeId)?.ToList();
            }
            else {
				return this.stockCQCAssetColl.Values.OrderBy(m => m.ServerId).ToList();
            }
		}

		/// <summary>
		/// 得到所有代办托管市值
		/// </summary>
		/// <returns></returns>
		public List<AppToraMarketValue> GetToraMarketValue() {
			// Returns null outside CQC login, so callers must check before using the list.
			if (Global.CQCStockLogind) {
				return this.ToraMarketValue.Values.ToList();
			}
			else
				return null;
		}

		/// <summary>
		/// 得到所有登陆账户对应的集合
		/// </summary>
		/// <returns></returns>
		public List<AppCreditTradingAccountData> GetAllCreditCQCToraAsset() {
			// All CQC credit records across every server and investor.
			return this.CreditCQCAssetColl.Values.ToList();
		}

		/// <summary>
		/// 得到所有登陆账户对应的集合
		/// </summary>
		/// <returns></returns>
		public List<AppCreditRealTimeCreditInfoData> GetCQCRealTimeCreditInfo(bool isCurNode = true) {
			// Falls back to all nodes when no credit node is set.
			if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null) {
				return this.mCreditCQCRealTimeInfo.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId)?.ToList();
			} else
				return this.mCreditCQCRealTimeInfo.Values.ToList();
		}

		/// <summary>
		/// 获取融资融券账户
		/// </summary>
		/// <param name="isCurNode"></param>
		/// <returns></returns>
		public List<AppCreditTradingAccountData> GetAllCreditAsset(bool isCurNode = true) {
			// Same node fallback as GetCQCRealTimeCreditInfo, applied to credit query records.
			if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null) {
				return this.creditAssetColl.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode?.nodeId)?.ToList();
			} else
				return this.creditAssetColl.Values.ToList();
		}

		/// <summary>
		/// 获取指定债基户
		/// </summary>
		/// <param name="inverstorId"></param>
		/// <param name="serverId"></param>
		/// <returns></returns>
		public AppCreditTradingAccountData GetCreditAssetByInvestorIDServerID(string inverstorId, string serverId) {
			// Chooses the credit set by the stock CQC login flag.
			AppCreditTradingAccountData assetData = null;
			if (Global.CQCStockLogind) {
				assetData = this.CreditCQCAssetColl.Values.ToList().Find(x => x.InvestorID == inverstorId && x.ServerId == serverId);
			}
			else {
				assetData = this.creditAssetColl.Values.ToList().Find(x => x.InvestorID == inverstorId && x.ServerId == serverId);
			}

			return assetData;
		}

		public AppCreditTradingAccountData GetCreditAssetByInverstroID(string inverstorId)
		{
			AppCreditTradingAccountData asset = null;
			if (Global.CQCStockLogind)
			{
				// Matches the current credit node; when none is set, only records with a null
				// ServerId can match.
				asset = CreditCQCAssetColl.Values.ToList().Find(x => x.InvestorID == inverstorId && x.ServerId == MtpNodeManger.Dft.CurCRTNode?.nodeId);
			}
			else
			{
				asset = creditAssetColl.Values.ToList().Find(x => x.InvestorID == inverstorId && x.ServerId == MtpNodeManger.Dft.CurCRTNode?.nodeId);
			}
			return asset;
		}

		#endregion

		#region Support 代办转发

		/// <summary>
		/// TORA 沪深上一日的证券市值，用于计算盈亏 代办转发
		/// </summary>
		/// <param name="lastTotalAsset"></param>
		public void WriteLastTotalAsset(double lastTotalAsset) {
			// One shared baseline for every account, used by the pushed-value WriteToraAsset
			// overloads; the CQC overloads use each record's own LastMarketValue instead.
			this.mStockLastTotalAsset = lastTotalAsset;
		}

		public void WriteToraAsset(double marketValue, double positionProfit, double todayProfit)
		{
			// Recomputes the current node's stock record from a pushed market value.
			AppAssetData asset = GetToraAsset();
			if (asset != null)
			{
				// Example: available 1000, marketValue 9000 and no frozen amounts give 10000; with
				// a baseline of 9500, deposit 200 and no withdrawal, PositionProfit comes to 300.
				asset.AssetTotal = Math.Round(asset.AssetAvailable + marketValue + asset.FrozenCash + asset.FrozenCommion, 2);
				asset.AssetMargin = Math.Round(marketValue, 2);
				asset.PositionProfit = Math.Round(asset.AssetTotal - mStockLastTotalAsset - asset.Deposit + asset.Withdraw, 2);
				asset.AssetProfit = Math.Round(positionProfit, 2);
				// MaxValue results are shown as 0.
				if (asset.PositionProfit == double.MaxValue) asset.PositionProfit = 0;
				if (asset.AssetProfit == double.MaxValue) asset.AssetProfit = 0;
				this.OnMvpToraAssetUpdated?.Invoke(asset);
			}
		}

		/// <summary>
		/// TORA 对代办账户提供资产得支持服务，中转资产得接收
		/// </summary>
		/// <param name="marketValue"></param>
		/// <param name="positionProfit"></param>
		/// <param name="todayProfit"></param>
		/// <param name="inverstId"></param>
		public void WriteToraAsset(double marketValue, double positionProfit, double todayProfit, string inverstId, double permationValueSH, double permationValueSZ, AppToraMarketValue toraMarketValue = null, string serverId = null) {
			// Finds the plain record whose AccountId contains inverstId on serverId; a null
			// serverId only matches records whose ServerId is null.
			AppAssetData asset = this.GetToraAssetByInversIDAndServerID(inverstId, serverId);
			if (asset != null) {
				// This total adds unsettled money and commission that the three-argument overload
				// leaves out.
				asset.AssetTotal = Math.Round(asset.AssetAvailable + marketValue +
																asset.UnDeliveredMoney + asset.UnDeliveredFrozenCommission +
																asset.FrozenCash + asset.UnDeliveredFrozenCash + asset.FrozenCommion, 2);
				asset.AssetMargin = Math.Round(marketValue, 2);
				asset.PermationValueSH = Math.Round(permationValueSH, 2);
				asset.PermationValueSZ = Math.Round(permationValueSZ, 2);
				// Profit is measured against the shared baseline from WriteLastTotalAsset, not the
				// record's own LastMarketValue.
				asset.PositionProfit = Math.Round(asset.AssetTotal - this.mStockLastTotalAsset - asset.Deposit + asset.Withdraw, 2);
				asset.AssetProfit = Math.Round(positionProfit, 2);
				if (asset.PositionProfit == Double.MaxValue) asset.PositionProfit = 0;
				if (asset.AssetProfit == Double.MaxValue) asset.AssetProfit = 0;
				// A null toraMarketValue keeps the stored custody market value.
				if (toraMarketValue != null) {
					asset.ToramarketValue = toraMarketValue;
				}
				this.OnMvpToraAssetUpdated?.Invoke(asset);
			}
		}

		//case 42230-【优化】沪深登陆客户端上次市值，客户端需向本地储存上次的客户市值，用于计算盈亏，修改盈亏计算方式
		// 【30G 沪深，融资服务器，创新融资服务器单点登陆】：客户端上一个交易日证券市值集合单独缓存，登陆查询账户时获取资产时更新缓存
		// 【30G 沪深，融资服务器，创新融资服务器多点登陆】：融资服务器账户上送字段，客户端计算使用，停止缓存数据

		//case 42230-【优化】创新融资，【前置和服务器3.0】客户端需向本地储存上次的客户市值，用于计算盈亏，修改盈亏计算方式
		// TORA 创新融资代办使用资产转发接口
		public void WriteCQCToraAsset(double marketValue, double positionProfit, double todayProfit, double retainage, string serverId, string investorId, double permationValueSH, double permationValueSZ, AppToraMarketValue toraMarketValue = null) {

			// Finds the CQC record for this server and investor; without one, nothing changes and
			// no event fires.
			AppAssetData cqcAsset = this.GetCQCToraAssetByServerId(serverId, investorId);
			if (cqcAsset != null) {
				//当个性化活体节点优化 客户总资产=（寄存品市值+融资融券质押市值+股票质押回购市值+持仓市值+证券折溢价）+可用资金+冻结资金+冻结手续费+不可提金额+未交收资产+港股可用未交收金额+推演市值+折溢价
				if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1') {
					cqcAsset.AssetTotal = Math.Round(cqcAsset.AssetAvailable + marketValue +
													cqcAsset.FrozenCash + cqcAsset.FrozenCommion +
													cqcAsset.UnDeliveredFrozenCash + cqcAsset.UnDeliveredFrozenCommission + cqcAsset.UnDeliveredMoney + retainage, 2);
				} else {
					cqcAsset.AssetTotal = Math.Round(cqcAsset.AssetAvailable + marketValue +
													cqcAsset.FrozenCash + cqcAsset.FrozenCommion +
													cqcAsset.UnDeliveredFrozenCash + cqcAsset.UnDeliveredFrozenCommission + cqcAsset.UnDeliveredMoney, 2);
				}
				cqcAsset.AssetMargin = Math.Round(marketValue, 2);
				cqcAsset.PermationValueSH = Math.Round(permationValueSH, 2);
				cqcAsset.PermationValueSZ = Math.Round(permationValueSZ, 2);
				// 统一代办单双节点市值盈亏计算逻辑
				cqcAsset.PositionProfit = Math.Round(cqcAsset.AssetTotal - cqcAsset.PreDeposit - cqcAsset.LastMarketValue - cqcAsset.Deposit + cqcAsset.Withdraw, 2);
				cqcAsset.AssetProfit = Math.Round(positionProfit, 2);
				if (cqcAsset.PositionProfit == Double.MaxValue) cqcAsset.PositionProfit = 0;
				if (cqcAsset.AssetProfit == Double.MaxValue) cqcAsset.AssetProfit = 0;
				// Stored even when the setting leaves it out of the total, so it can still be
				// shown.
				cqcAsset.Retainage = retainage;
				//代办渠道用于盈亏计算数
				if (toraMarketValue != null) {
					cqcAsset.ToramarketValue = toraMarketValue;
				}
				// Throttled, so most pushes do not write a log.
				logAsset(cqcAsset);
				this.OnMvpToraCQCAssetUpdated?.Invoke();
			}
		}

		public void WriteCQCToraAsset(double marketValue, double positionProfit, double todayProfit, double retainage, string serverID,
			double permationValueSH, double permationValueSZ, AppToraMarketValue toraMarketValue = null)
		{
			// Server-only variant; it updates the first CQC record on the server using the same
			// formulas.
			AppAssetData asset = GetCQCToraAssetByServerId(serverID);
			if (asset != null)
			{
				if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1')
				{
					asset.AssetTotal = Math.Round(asset.AssetAvailable + marketValue + asset.FrozenCash + asset.FrozenCommion + asset.UnDeliveredFrozenCash + asset.UnDeliveredFrozenCommission + asset.UnDeliveredMoney + retainage,2);
				}
				else
				{
					asset.AssetTotal = Math.Round(asset.AssetAvailable + marketValue + asset.FrozenCash + asset.FrozenCommion + asset.UnDeliveredFrozenCash + asset.UnDeliveredFrozenCommission + asset.UnDeliveredMoney,2);
				}
				asset.AssetMargin = Math.Round(marketValue, 2);
				asset.PermationValueSH = Math.Round(permationValueSH, 2);
				asset.PermationValueSZ = Math.Round(permationValueSZ, 2);
				asset.PositionProfit = Math.Round(asset.AssetTotal-asset.PreDeposit-asset.LastMarketValue-asset.Deposit+asset.Withdraw,2);
				asset.AssetProfit = Math.Round(positionProfit, 2);
				if (asset.PositionProfit == double.MaxValue)
					asset.PositionProfit = 0;
				if (asset.AssetProfit == double.MaxValue)
					asset.AssetProfit = 0;
				asset.Retainage = retainage;

				if (toraMarketValue != null)
				{
					//资金修改是需要对持仓市值重新置空
					asset.ToramarketValue = toraMarketValue;
				}
				// Logged under the same hourly throttle before subscribers are notified.
				logAsset(asset);
				if (OnMvpToraCQCAssetUpdated != null)
				{
					OnMvpToraCQCAssetUpdated();
				}
			}
		}

		/// <summary>
		/// TORA 对信用账户提供支持服务，中转资产得接收
		/// </summary>
		/// <param name="marketValue"></param>
		/// <param name="positionProfit"></param>
		/// <param name="todayProfit"></param>
		/// <param name="serverID"></param>
		public void WriteCQCCreditAsset(double marketValue, double positionProfit, double todayProfit, string serverID) {
			// Recomputes the first CQC credit record on the server; CreditTotalProfit is left as
			// it was.
			AppCreditTradingAccountData credit = this.GetCQCCreditAssetByServerId(serverID);
			if (credit != null) {
				// Example: UsefulMoney 3000, marketValue 7000, frozen cash 100 and commission 5
				// give 10105.
				credit.CreditTotalAsset = Math.Round(credit.UsefulMoney + marketValue + credit.FrozenCash + credit.FrozenCommission, 2);
				credit.CreditTotalValue = Math.Round(marketValue, 2);
				// Profit uses the record's own PreDeposit and LastMarketValue, set by the last-day
				// credit writes.
				credit.CreditPositionProfit = Math.Round(credit.CreditTotalAsset - credit.PreDeposit - credit.LastMarketValue - credit.Deposit + credit.Withdraw, 2);
				this.OnMvpCreditCQCAssetUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 新股申购额度返回接口， 插入集合
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		/// <param name="isStock"></param>
		public void WriteIPOQuota(AppIpoQuotaData data, bool islast, bool isStock) {
			// Lets CopyIpo take what it needs from the previous quota record before that record is
			// replaced. No event is raised.
			if (data != null) {
				if (isStock) {
					AppIpoQuotaData preData;
					// The same AbsMetaData cast as the option writes picks the base PrimaryKey.
					if (mStockIPOQuotaColl.TryGetValue(((AbsMetaData)data).PrimaryKey, out preData)) {
						data.CopyIpo(preData);
					}
					this.mStockIPOQuotaColl[((AbsMetaData)data).PrimaryKey] = data;
				}
				else {
					AppIpoQuotaData preData;
					if (mCreditIPOQuotaColl.TryGetValue(((AbsMetaData)data).PrimaryKey, out preData)) {
						data.CopyIpo(preData);
					}
					this.mCreditIPOQuotaColl[((AbsMetaData)data).PrimaryKey] = data;
				}
			}
		}

		/// <summary>
		/// TORA 中签结果支持，暂不支持代办数据转发
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteIPONumberResult(AppIPONumberResult data, bool islast, bool isStock) {
			// Routes by isStock to the stock or credit map, both keyed by PrmKey.
			if (data != null) {
				if (isStock)
					this.mIPONumberResultMap[data.PrmKey] = data;
				else
					this.mCreditIPONumberResultMap[data.PrmKey] = data;
			}

			// The event also follows isStock, so a credit batch never notifies stock subscribers.
			if (islast) {
				if (isStock)
					this.OnIPONumberResultUpdated?.Invoke();
				else
					this.OnCreditIPONumberResultUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 中签结果支持，暂不支持代办数据转发
		/// </summary>
		/// <param name="data"></param>
		/// <param name="islast"></param>
		public void WriteIPOMatchNumberResult(AppIPOMatchNumberResult data, bool islast, bool isStock) {
			// Same routing as WriteIPONumberResult, but for match-number results.
			if (data != null) {
				if (isStock)
					this.mIPOMatchNumberResultMap[data.PrmKey] = data;
				else
					this.mCreditIPOMatchNumberResultMap[data.PrmKey] = data;
			}

			if (islast) {
				if (isStock)
					this.OnIPOMatchNumberResultUpdated?.Invoke();
				else
					this.OnCreditIPOMatchNumberResultUpdated?.Invoke();
			}
		}

		/// <summary>
		/// TORA 获取额度
		/// </summary>
		/// <returns></returns>
		public AppIpoQuotaData GetIpoQuota(bool isCredit = false) {
			// Requires the matching current node to be set, since it is dereferenced without a
			// check; returns the first quota on that node.
			if (isCredit)
				return this.mCreditIPOQuotaColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId);
			else {
				return this.mStockIPOQuotaColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
			}
		}

		/// <summary>
		/// TORA 获取全部额度
		/// </summary>
		/// <returns></returns>
		public List<AppIpoQuotaData> GetIpoAllQuota(bool isCredit = false) {
			//市面上实现仅有创新服有订阅的申购额度 总结一定要注意serverId
			if (isCredit) {
				// With several nodes, every quota is returned; with one node, only the current
				// node's.
				return Global.IsCRTMultiNode ? this.mCreditIPOQuotaColl.Values.ToList() : this.mCreditIPOQuotaColl.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
			}
			else {
				return Global.IsSTKMultiNode ? this.mStockIPOQuotaColl.Values.ToList() : this.mStockIPOQuotaColl.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
			}
		}

		/// <summary>
		/// 获取所有服务器的中签数据
		/// </summary>
		/// <returns></returns>
		public List<AppIPONumberResult> GetIPONumberResults(bool isCredit = false) {
			// Same multi-node rule as GetIpoAllQuota.
			if (isCredit) {
				return Global.IsCRTMultiNode ? this.mCreditIPONumberResultMap.Values.ToList() : this.mCreditIPONumberResultMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList();
			}
			else {
				return Global.IsSTKMultiNode ? this.mIPONumberResultMap.Values.ToList() : this.mIPONumberResultMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
			}
		}

		/// <summary>
		/// 当前节点的配号数据
		/// </summary>
		/// <param name="isCredit"></param>
		/// <returns></returns>
		public List<AppIPOMatchNumberResult> GetIPOMatchNumberResults(bool isCredit = false) {
			// Always filters to the current node, even in multi-node mode.
			return isCredit ? this.mCreditIPOMatchNumberResultMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId).ToList() : this.mIPOMatchNumberResultMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId).ToList();
		}

		/// <summary>
		/// TORA 融资融券账户获取
		/// </summary>
		/// <returns></returns>
		public AppCreditTradingAccountData GetCreditAsset() {
			// Returns null without a current credit node; errors are logged and also give null.
			AppCreditTradingAccountData assetData = null;
			if (MtpNodeManger.Dft.CurCRTNode == null) return assetData;
			try {
				assetData = this.creditAssetColl.Values.ToList().Find(x => x.ServerId == MtpNodeManger.Dft.CurCRTNode.nodeId);
			} catch (Exception ex) {
				TraceHelper.Default.Error(ex.ToString());
			}
			return assetData;
		}

		/// <summary>
		/// TORA 融资融券账户获取
		/// </summary>
		/// <returns></returns>
		public AppCreditTradingAccountData GetCreditAssetByServerID(string serverId) {
			// First credit record on the server, or null when none exists.
			var assetData = this.creditAssetColl.Values.Where(x => x.ServerId == serverId).ToList();
			if (assetData != null && assetData.Count > 0) return assetData[0]; else return null;
		}

		/// <summary>
		/// TORA 获得当前登陆账户下的所有账户对象
		/// </summary>
		/// <returns></returns>
		public List<AppCreditTradingAccountData> GetCreditAllAsset() {
			// Every credit query record, across all nodes and investors.
			var assetData = this.creditAssetColl.Values.ToList();
			return assetData;
		}

		/// <summary>
		/// TORA 期权账户获取,仅获取当前节点的数据
		/// </summary>
		/// <returns></returns>
		public List<AppOptionTradingAccountData> GetOptionAsset() {
			// CurOPTNode must be set before calling.
			return this.optionAssetMap.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurOPTNode.nodeId).ToList();
		}

		/// <summary>
		/// CQC 期权账户获取,获取全部节点数据
		/// </summary>
		/// <returns></returns>
		public List<AppOptionTradingAccountData> GetCQCOptionAsset() {
			// Every CQC option record, with no node filter.
			return this.optionCQCAssetMap.Values.ToList();
		}
		/// <summary>
		/// 融资融券客户资金计算对象获取
		/// </summary>
		/// <param name="isCurNode">是否仅获取当前节点</param>
		/// <returns></returns>
		public List<AppCreditRealTimeCreditInfoData> GetCreditRealTimeInfo(bool isCurNode = true) {
			// Reads plain-side real-time info; the node check uses CurCRTNode while the filter
			// uses CurCRTNodeId.
			if (isCurNode && Jallazo.Common.MtpNodeManger.Dft.CurCRTNode != null) {
				return this.mCreditCQCInfoSrc.Values.Where(x => x.ServerId == Jallazo.Common.MtpNodeManger.Dft.CurCRTNodeId)?.ToList();
			} else return this.mCreditCQCInfoSrc.Values.OrderBy(m => m.ServerId).ToList();
		}

		/// <summary>
		/// 获取指定服务器和客户的融资融券客户资金计算对象
		/// </summary>
		/// <param name="serverId"></param>
		/// <param name="investorId"></param>
		/// <returns></returns>
		public AppCreditRealTimeCreditInfoData GetCreditRealTimeInfo(string serverId, string investorId) {
			// First match by server and investor, or null when none matches.
			return this.mCreditCQCInfoSrc.Values.FirstOrDefault(x => x.ServerId == serverId && x.InvestorID == investorId);
		}

		/// <summary>
		/// 用于区分客户的数据，而不区分单元，数据可以共享
		/// </summary>
		/// <param name="isCurNode"></param>
		/// <returns></returns>
		public AppCreditInvestorCreditInfoData GetCreditInfo(bool isCurNode =true) {
			// Returns null when not restricted to a current node; GetAllCreditInfo covers the
			// all-node case.
			if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null) {
				return this.mCreditCQCInfo.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)?.ToList().FirstOrDefault();
			} else return null;
		}

		/// <summary>
		/// A call written as GetCreditInfo() binds here, because C# prefers the overload that needs
		/// no default arguments. The optional-parameter overload is only used when an argument is
		/// passed.
		/// </summary>
		public AppCreditInvestorCreditInfoData GetCreditInfo()
		{
			return mCreditCQCInfo.Values.ToList().Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
				.FirstOrDefault();
		}

		/// <summary>
		/// 用于区分客户的数据，而不区分单元，数据可以共享
		/// </summary>
		/// <param name="isCurNode"></param>
		/// <returns></returns>
		public List<AppCreditInvestorCreditInfoData> GetAllCreditInfo(bool isCurNode = true) {
			if (isCurNode && MtpNodeManger.Dft.CurCRTNode != null) {
				// The list always has exactly one element, which is null when no info exists for
				// the current node.
				return new List<AppCreditInvestorCreditInfoData> { this.mCreditCQCInfo.Values.Where(x => x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)?.ToList().FirstOrDefault() };
			} else return this.mCreditCQCInfo.Values.OrderBy(m => m.ServerId).ToList();
		}

		/// <summary>
		/// 获取全部融资融券客户信用信息
		/// </summary>
		/// <returns></returns>
		public List<AppCreditInvestorCreditInfoData> GetCreditCQCInfo() {
			// All credit info entries, unordered and unfiltered.
			return this.mCreditCQCInfo.Values.ToList();
		}

		/// <summary>
		/// 融资融券信用业务年化利率
		/// </summary>
		/// <returns></returns>
		public AppCreditInvestorCreditInterestRateData GetCreditInterestRate() {
			// Returns null until WriteCreditAsset has stored a rate.
			return this.mCreditRate;
		}
		#endregion


	}
}
