/*
 * Presents fund subscription and redemption screens for LOF, ETF, LOF subscription and
 * money-market instruments. Each Get*TradeData method runs on a worker task and creates a fresh
 * trade model. It then filters orders by direction and instrument type, pushes orders, positions
 * and assets to the view, and only then attaches live handlers for order, position and asset
 * changes. The public IsForLOF, IsForIPO and IsForCNY flags decide which live order updates reach
 * which view method. GetCNYFIncomes sends one position query per money-market instrument and hands
 * the merged results to a callback once every query has reported its last page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Mvp;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
	public class FundPurPresenter : IDisposable
	{
		/// <summary>
		/// These routing flags are read on every live order update by
		/// TradeModel_evtToraOrderUpdated.
		/// </summary>
		public bool IsForLOF = false;
		public bool IsForIPO = false;
		public bool IsForCNY = false;

		protected IFundPurView<FundPurPresenter> fundPurView = null;
		/// <summary>
		/// Stays null until a Get*TradeData method creates it, and Dispose checks for that before
		/// detaching.
		/// </summary>
		protected TradeUpdateModel tradeModel = null;        
        protected PositionModel positionModel = new PositionModel();
		protected MvpInstrumentModel securityModel = new MvpInstrumentModel();
		protected XtraMyAssetModel assetModel = new XtraMyAssetModel();

		/// <summary>
		/// Ctor.
		/// </summary>
		public FundPurPresenter(IFundPurView<FundPurPresenter> pView)
		{
			fundPurView = pView;
		}

		/// <summary>
		/// LOF证券列表. 用与下拉菜单显示.
		/// </summary>
		public async void GetLOFSecurityList()
		{
			await Task.Run(() =>
			{
				List<AppInstrumentData> total = securityModel.GetToraInstruments();
				if(total != null)
				{
					// Uses IsStdLOF, a different test from the isLof check used by GetLOFList and
					// the order filters.
					var lofList = total.Where(x => x.IsStdLOF()).ToList();
					fundPurView.InitSecurityList(lofList);
				}
			});
		}

		public List<AppInstrumentData> GetLOFList()
		{
			List<AppInstrumentData> total = securityModel.GetToraInstruments();
			if (total != null)
			{
				// Returns null, not an empty list, when the instrument model returns null.
				return total.Where(x => isLof(x)).ToList();
			}
			else
				return null;
		}

		/// <summary>
		/// A security counts as LOF here when its Tora security type is one of the four listed.
		/// </summary>
		private bool isLof(AppInstrumentData x)
		{
			return x.ToraSecurityType == TTORATstpSecurityTypeType.OPENFUND_IN_ETF || 
				   x.ToraSecurityType == TTORATstpSecurityTypeType.FUND ||
				   x.ToraSecurityType == TTORATstpSecurityTypeType.OPENFUND_OUT_ETF || 
					x.ToraSecurityType == TTORATstpSecurityTypeType.OPENFUND_NOT_OFFLINE;
		}

		public List<AppInstrumentData> GetCNYList()
		{
			List<AppInstrumentData> total = securityModel.GetToraInstruments();
			if (total != null)
			{
				return total.Where(x => isTradableCurrence(x)).ToList();
			}
			else
				return null;
		}

		public void GetCNYFIncomes(EventHandler<List<AppCQCMoneyMarketDailyFIncomField>> handler)
		{
			// 100 is only the initial capacity, not a limit.
			List<AppInstrumentData> cnyList = new List<AppInstrumentData>(100);
			List<AppInstrumentData> total = securityModel.GetToraInstruments();
			if (total != null)
			{
				cnyList.AddRange(total.Where(x => isTradableCurrence(x)));
			}

			Dictionary<string, AppCQCMoneyMarketDailyFIncomField> fincomeRsts = new Dictionary<string, AppCQCMoneyMarketDailyFIncomField>();
			// Counts finished queries. The response callback captures and updates it.
			int qryDoneCnt = 0;
			// Assigned null first, so the lambda can refer to itself when it unsubscribes.
			DlgHandleResponse dlgHandle = null;
			dlgHandle = new DlgHandleResponse((response) => {
				// Responses of other workflow types also reach this handler and are skipped by the
				// check below.
				ManageQueryPositionResponse rsp = (ManageQueryPositionResponse)response;
				if (rsp.WorkingFlowType == AppWorkingFlowType.manageQueryRCCommonPositions)
				{
					if (rsp.ResponseStatus == AppResponseStatus.Success)
					{
						if (rsp.moneyDailyFIncome != null)
						{
							AppCQCMoneyMarketDailyFIncomField f;
							// TryGetValue leaves f null for a trade code not seen yet. Otherwise
							// the stored record and the new one are merged by announcement date.
							fincomeRsts.TryGetValue(rsp.moneyDailyFIncome.tradeCode, out f);
							if(f == null)
							{
								f = rsp.moneyDailyFIncome;
							}
							else
							{
								f = whoIsLatter(f, rsp.moneyDailyFIncome);
							}
							fincomeRsts[rsp.moneyDailyFIncome.tradeCode] = f;
						}				
					}

					// Each response flagged as last page or last total counts as one finished
					// query. When the count reaches the number of instruments, the handler
					// detaches itself and passes the kept records, one per trade code, with a null
					// sender. With three instruments, it fires on the third last-flagged response.
					if(rsp.IsPageLast || rsp.IsTotalLast)
					{
						qryDoneCnt++;
						if (qryDoneCnt >= cnyList.Count)
						{
							AppProxyHandler.Instance.RspManageQueryPosition -= dlgHandle;
							handler?.Invoke(null, fincomeRsts.Values.ToList());
						}
					}
				}
				
			});

			// Attached before any request is sent, so responses arriving during the loop are
			// caught. With an empty list no request goes out, and the handler is never called.
			AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;

			cnyList.ForEach(x =>
			{
				ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.manageQueryRCCommonPositions);
				// One query per instrument, keyed by its SecurityId.
				request.Money_Trade_Code = x.SecurityId;
                AppProxyHandler.Instance.ManageQueryPosition(request);
			});
		}

		private AppCQCMoneyMarketDailyFIncomField whoIsLatter(AppCQCMoneyMarketDailyFIncomField m1, AppCQCMoneyMarketDailyFIncomField m2)
		{
			// On a tie m1 is kept, so the already stored record wins when the annDate values
			// compare equal.
			return m1.annDate.CompareTo(m2.annDate) >= 0 ? m1 : m2;
		}

		private bool isTradableCurrence(AppInstrumentData x)
		{
			// Money-market instruments here are those of type CRMM_REPO or CQC_R.
			return x.ToraSecurityType == TTORATstpSecurityTypeType.CRMM_REPO ||
					x.ToraSecurityType == TTORATstpSecurityTypeType.CQC_R;
		}

		/// <summary>
		/// IPO
		/// </summary>
		public List<IPOInfoData> GetIPOList()
		{
            // Delegates to the position model's stock IPO list.
            return positionModel.GetIPOInfoDatas_Stock();
		}

		/// <summary>
		/// LOF申赎单
		/// </summary>
		public async void GetLOFTradeData()
		{
			await Task.Run(() =>
			{
				// Each call replaces tradeModel with a new instance, and the live order handler is
				// attached to that instance.
				tradeModel = new TradeUpdateModel();
				List<AppToraOrderData> rawOrders = tradeModel.GetToraOrders(true);
				List<AppToraOrderData> lofOrders = rawOrders.Where(x =>
				{
					// Only buy and sell orders whose "SecurityID.ExchangeIDStr" resolves to an
					// instrument passing isLof are kept. The filter fills in SecurityName as a
					// side effect.
					if(x.Direction == (char)TTORATstpDirectionType.Sell_1 || x.Direction == (char)TTORATstpDirectionType.Buy_0)
					{
						AppInstrumentData info = securityModel.FindSecurity(x.SecurityID +"." +x.ExchangeIDStr);
						if (info == null)
							return false;
						else if (!isLof(info))
							return false;
						else
						{
							x.SecurityName = info.SecurityName;
							return true;
						}
					}
					else
						return false;
				}).ToList();
				fundPurView.UpdateLOFOrders(lofOrders);
				// Live handlers are attached only after the snapshot has been pushed.
				tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;

				List<AppCommonPositionData> positionData = positionModel.GetToraPositions(true);
				fundPurView.UpdatePositions(positionData);
                positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

				List<AppAssetData> assetData = assetModel.GetAllToraAsset(false);
				fundPurView.UpdateAssets(assetData);
				//这个回调里将资金数据全部重取了一遍
                assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
			});
		}

		/// <summary>
		/// LOF申购
		/// </summary>
		public async void GetLOFIPOTradeData()
		{
			await Task.Run(() =>
			{
				tradeModel = new TradeUpdateModel();
				List<AppToraOrderData> rawOrders = tradeModel.GetToraOrders(true);
				List<AppToraOrderData> lofOrders = rawOrders.Where(x =>
				{
					// Only direction SubscribeOpenFundBus_4 is kept, with no instrument-type
					// check. An unknown security is still kept and shown under its SecurityID.
					if (x.Direction == (char)TTORATstpDirectionType.SubscribeOpenFundBus_4)
					{
						AppInstrumentData info = securityModel.FindSecurity(x.SecurityID + "." + x.ExchangeIDStr);
						if (info == null)
							x.SecurityName = x.SecurityID;
						else
						{
							x.SecurityName = info.SecurityName;							
						}
						return true;
					}
					else
						return false;
				}).ToList();
				fundPurView.UpdateLOFOrders(lofOrders);
				tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;

				List<AppCommonPositionData> positionData = positionModel.GetToraPositions(true);
				fundPurView.UpdatePositions(positionData);
                positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

				List<AppAssetData> assetData = assetModel.GetAllToraAsset(false);
				fundPurView.UpdateAssets(assetData);
				//这个回调里将资金数据全部重取了一遍
				assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
			});
		}

        private void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            // Ignores the changed record passed in and reloads the full asset list.
            var assetData = assetModel.GetAllToraAsset(false);
            fundPurView.UpdateAssets(assetData);
        }

		/// <summary>
		/// ETF证券列表. 用与下拉菜单显示.
		/// </summary>
		public async void GetETFSecurityList()
		{
			await Task.Run(() =>
			{
				// ETF instruments are pushed unfiltered, and a null list leaves the view
				// untouched.
				List<AppEtfInstrumentData> total = securityModel.GetEtfInstruments();
				if(total != null)
				{
					fundPurView.InitSecurityList(total);
				}
			});
		}

		/// <summary>
		/// ETF申赎单 和 ETF篮子单
		/// </summary>
		public async void GetETFTradeData()
		{
			await Task.Run(() => 
			{
				tradeModel = new TradeUpdateModel();
				List<AppToraOrderData> rawOrders = tradeModel.GetToraOrders(true);
				List<AppToraOrderData> etfOrders = rawOrders.Where(x =>
				{
					// Purchase and redeem orders are kept only when PresenterHelper resolves an
					// ETF, and they are shown under the ETF's name.
					if(x.Direction == (char)TTORATstpDirectionType.Purchase2 || x.Direction == (char)TTORATstpDirectionType.Redeem3)
					{
						AppEtfInstrumentData info = PresenterHelper.FindSecurityForETF(x.SecurityID, x.ExchangeIDStr);
						if (info == null)
							return false;
						else
						{
							x.SecurityName = info.ETFSecurityName;
							return true;
						}
					}
					else
						return false;
				}).ToList();
				fundPurView.UpdateETFOrders(etfOrders);

				List<AppToraOrderData> basketOrders = rawOrders.Where(x =>
				{
					// Basket orders are any orders whose SInfo contains "etfbasket", whatever
					// their direction. They are kept even when the instrument lookup fails.
					if (x.SInfo.Contains("etfbasket"))
					{
						AppInstrumentData info = securityModel.FindSecurity(x.SecurityID + "." + x.ExchangeIDStr);
						if (info != null)
						{
							x.SecurityName = info.SecurityName;
						}
						return true;
					}
					else
						return false;
				}).ToList();
				fundPurView.UpdateETFBasketOrders(basketOrders);
				//篮子成交单
				List<AppCommonFillData> basketTrades = GetBasketTrades(basketOrders);
				fundPurView.UpdateETFBasketTrades(basketTrades);

				tradeModel.evtToraOrderUpdated += TradeModel_evtToraOrderUpdated;

				List<AppCommonPositionData> positionData = positionModel.GetToraPositions(true);
				fundPurView.UpdatePositions(positionData);
                positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

				List<AppAssetData> assetData = assetModel.GetAllToraAsset(true);
				fundPurView.UpdateAssets(assetData);
				//这个回调里将资金数据全部重取了一遍
                assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
			});
		}
		/// <summary>
		/// Returns null for null input. Otherwise it keeps fills whose asset class is "股票" and
		/// whose OrderSysId matches any of the given orders.
		/// </summary>
		private List<AppCommonFillData> GetBasketTrades(List<AppToraOrderData> para)
		{
			if (para == null)
				return null;
			List<AppCommonFillData> all = tradeModel.GetInitTradeData(true);
			return all.Where(x => x.AssetClassName == "股票" &&
					para.FindIndex(y => x.OrderSysId == y.OrderSysID) >= 0).ToList();
		}

		/// <summary>
		/// Single-order form used by live updates. It re-reads all initial fills on each call.
		/// </summary>
		private List<AppCommonFillData> GetBasketTrades(AppToraOrderData para)
		{
			List<AppCommonFillData> all = tradeModel.GetInitTradeData(true);
			return all.Where(x => x.AssetClassName == "股票" &&
					para.OrderSysID == x.OrderSysId).ToList();
		}

		/// <summary>
		/// Ignores bUpdateToGui and reloads every position.
		/// </summary>
		private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
		{
			List<AppCommonPositionData> positionData = positionModel.GetToraPositions(true);
			fundPurView.UpdatePositions(positionData);
		}

		private void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
		{
			// The flags are checked independently, so more than one branch can handle the same
			// update.
			if (IsForIPO)
			{
				if (data.Direction == (char)TTORATstpDirectionType.SubscribeOpenFundBus_4)
				{
					fundPurView.UpdateLOFOrder(data);
				}				
			}
			if (IsForCNY)
			{
				if (data.Direction == (char)TTORATstpDirectionType.Sell_1 || data.Direction == (char)TTORATstpDirectionType.Buy_0)
				{
					// If the instrument is missing or not a money-market type, the whole method
					// returns, so the LOF and ETF branches below are skipped for that update.
					AppInstrumentData info = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
					if (info == null)
						return;
					if (!isTradableCurrence(info))
						return;
					data.SecurityName = info.SecurityName;
					fundPurView.UpdateLOFOrder(data);
				}
			}

			// When IsForLOF is false, the ETF branch below runs, even if IsForIPO or IsForCNY has
			// already handled the update.
			if(IsForLOF)
			{
				// Live LOF updates match Sell_1 and Buy_0, the directions the LOF screen sends and
				// the initial LOF load in GetLOFTradeData filters on.
				if (data.Direction == (char)TTORATstpDirectionType.Sell_1 || data.Direction == (char)TTORATstpDirectionType.Buy_0)
				{
					AppInstrumentData info = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
					if (info == null)
						return;
					if (!isLof(info))
						return;
					data.SecurityName = info.SecurityName;
					fundPurView.UpdateLOFOrder(data);
				}
			}
			else
			{
				// Live purchase and redeem updates are forwarded even without an ETF match. The
				// initial load in GetETFTradeData drops such orders.
				if (data.Direction == (char)TTORATstpDirectionType.Purchase2 ||
					data.Direction == (char)TTORATstpDirectionType.Redeem3)
				{
					AppEtfInstrumentData info = PresenterHelper.FindSecurityForETF(data.SecurityID, data.ExchangeIDStr);
					if (info != null)
						data.SecurityName = info.ETFSecurityName;
					fundPurView.UpdateETFOrder(data);
				}

				// Each basket update is sent as a one-item list to the same view method that the
				// initial load uses.
				if (data.SInfo.Contains("etfbasket"))
				{
					AppInstrumentData info = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
					if (info != null)
					{
						data.SecurityName = info.SecurityName;
					}
					fundPurView.UpdateETFBasketOrders(new List<AppToraOrderData>() { data });
					//如果是成交回报 需要更新明细穿透
					if(data.Traded())
					{
						// Fills are reloaded and pushed only once the order reports as traded.
						List<AppCommonFillData> basketTrades = GetBasketTrades(data);
						fundPurView.UpdateETFBasketTrades(basketTrades);
					}
				}
			}
		}

		public void Dispose()
		{
			// tradeModel is non-null only after a Get*TradeData call, so the trade and position
			// handlers are detached only then.
			if(fundPurView != null && tradeModel != null && positionModel != null)
			{
				tradeModel.evtToraOrderUpdated -= TradeModel_evtToraOrderUpdated;				
                positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
				
			}
            // The asset handler is removed unconditionally. For a standard event, removing a
            // handler that was never attached has no effect.
            assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            assetModel.Dispose();
            securityModel.Dispose();
		}
	}
}
