/*
 * Pushes market, asset, order and trade updates from the trading side into this stock order form.
 * The public update methods mostly store the incoming data and raise change flags (isAssetChange,
 * isOrderChange, isTradeChange, isPositionChange). Background loops poll those flags while
 * isDisposedThread is false and hand the rebuild to the UI thread. UpdateMarket and
 * DoSetupStockInstrument share monitorSecurity and monitorMarket: the instrument is set first,
 * then each market tick seeds the price input, refreshes the market book and re-queries the
 * maximum order volume. Order grids are rebuilt from the presenter's full order list under locks
 * on both binding sources, and focus and checkbox selection are restored by PrimaryKey.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock
{
	/// <summary>
	/// 现货功能窗体
	/// </summary>
	public partial class XtraStockOrderForm : DevExpress.XtraEditors.XtraForm, IStockOrderView<StockOrderPresenter>
		, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// Runs on the UI thread through XtraGridHelper.UpdateGuiByInvoker. A null market only
		/// hides the market book; no price or volume work is done.
		/// </summary>
		public void UpdateMarket(AppMarketData pMarket)
		{
			System.Windows.Forms.MethodInvoker um = delegate ()
			{
				if (pMarket == null)
				{
					lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					return;
				}

				// In the locked-price branch, the locked price is recomputed from the tick and
				// written to the input only when it differs, so an unchanged tick does not disturb
				// the input.
				if (stockOrderInputVw.IsPriceLocked())
				{// 如果设置了保护性委托，需要更新相应的值
					double lockedPrice = pMarket.LastPrice;
					lockedPrice = stockOrderInputVw.GetLockedPrice(pMarket);
					if (stockOrderInputVw.InputPriceVal != lockedPrice)
					{
						stockOrderInputVw.UpdatePrice(lockedPrice);
						IsGetLastPrice = false;
					}

				}
				else if (monitorMarket == null || monitorMarket.PrmKey != pMarket.PrmKey || stockOrderInputVw.InputPrice == "0")
				{
					// This branch is reached only with no monitored market, a different security
					// key, or an input price of "0". Otherwise the price the user typed is left as
					// it is.
					monitorMarket = pMarket;
					double price = pMarket.LastPrice;
					// When the price-type combination needs protection, a buy is seeded with the
					// upper limit and a sell with the lower limit. For example, with limits of
					// 10.50 and 9.50, a buy gets 10.50 instead of the last price.
					if (GetUsingCombination(stockOrderInputVw.InputPriceType).needProtection)
					{
						price = curOrderInputDirection == TTORATstpDirectionType.SECURITY_DIRECTION_BUY ? pMarket.UpperLmtPrice : pMarket.LowerLmtPrice;
					}
					stockOrderInputVw.UpdatePrice(price);
					IsGetLastPrice = false;
					isLimitPriceTypeChanaged = true;

				}

				// Precondition: monitorSecurity is already set, normally by
				// DoSetupStockInstrument, because its ProductId and PrmKey are read here without a
				// null check.
				lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				marketBook.UpdateSecurityProductType(monitorSecurity.ProductId);
				bool isPriceLimited = PresenterHelper.FindCacheMarketIsPriceLimited(monitorSecurity.PrmKey);
				marketBook.UpdatePriceAndVolume(pMarket, isPriceLimited);

				// Every market tick that gets this far re-queries the maximum order volume.
				QueryMaxOrderVolume();



			};
			XtraGridHelper.UpdateGuiByInvoker(this, um);
		}

		/// <summary>
		/// Tab indexes are 0 for order input, 1 for asset info and 2 for order management. The
		/// switch is posted with BeginInvoke, so the call returns before the page changes, and any
		/// other page type leaves the tab as it is.
		/// </summary>
		public void SetUpstockShowPage(CmdtShowType pageType)
		{
			this.BeginInvoke((EventHandler)((a, b) =>
			{
				switch (pageType)
				{
					case CmdtShowType.orderInputPage:
						tabPane1.SelectedPageIndex = 0;
						break;
					case CmdtShowType.orderManagePage:
						tabPane1.SelectedPageIndex = 2;
						break;
					case CmdtShowType.assetInfoPage:
						tabPane1.SelectedPageIndex = 1;
						break;
				}
			}));
		}

		/// <summary>
		/// 这个是用来中转的，除了安装详细登录之外先不要动它，
		/// 否则可能又不好行情 Tab 和 Detail Tab的问题。
		/// 外部控制器如果要设置合约请调 SetupStockInstrument 系列方法
		/// </summary>
		/// <param name="pMarket"></param>
		public void SetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2")
		{
			// 这个 Form 需要在跨线程分线程要是不处理的话可能会出现一个线程
			// 创建窗体句柄导致另一个线程内存空间会一同挂掉的情况。
			// 这样貌似可以解决问题，分线程情况下，我们起一个新的句柄
			// 只要这个句柄保证和Form或者其他GUI句柄的先后关系就行了。
			if (this.IsHandleCreated && this.InvokeRequired)
			{
				// Marshals only when a handle exists and the caller is off the UI thread. Before
				// the handle exists, the setup runs directly on the calling thread.
				this.BeginInvoke((EventHandler)((a, b) =>
				{
					DoSetupStockInstrument(pMarket, pPrice, pDirTx);
				}));
			}
			else
			{
				DoSetupStockInstrument(pMarket, pPrice, pDirTx);
			}
		}

		/// <summary>
		/// pMarket must be non-null because its PrmKey is read straight away. An unknown security
		/// does nothing beyond bringing the form to the front. pDirTx "0" switches to sell, "1"
		/// switches to buy, and any other value, including the default "2", keeps the current
		/// direction.
		/// </summary>
		void DoSetupStockInstrument(AppMarketData pMarket, double pPrice = 0, string pDirTx = "2")
		{
			//把界面置顶是为了保证用户知道他当前操作的是哪张单
			this.BringToFront();

			AppInstrumentData appInstrumentData = PresenterHelper.FindSecurity(pMarket.PrmKey);
			if (appInstrumentData != null)
			{
				if (pDirTx == "0")
				{
					SwitchSellDirection_MouseClick(null, null);
				}
				else if (pDirTx == "1")
				{
					SwitchBuyDirection_MouseClick(null, null);
				}
				// 这个调用完成后，会触发fire_OnSecurityChanged事件
				stockOrderInputVw.UpdateSecurity(appInstrumentData.PrmKey, appInstrumentData);
				// The monitored security must be stored before UpdatePriceTick runs, because
				// UpdatePriceTick returns early when monitorSecurity is null.
				monitorSecurity = appInstrumentData;
				monitorMarket = pMarket;
				UpdatePriceTick();
				UpdatePriceInput(pMarket, pPrice);
				// These flags are reset so the next queries start again for the new code and
				// refresh the fee estimate and maximum volume.
				IsLimitPriceType = true;
				FirstQueryDone = false;//首次查询也需要初始化，否则双击切换代码时，不会重新查询并显示预估手续费和最大购买量
				IsGetLastPrice = false;
				isLimitPriceTypeChanaged = true;
				UpdateVolumeTip(false);
			}
		}

		/// <summary>
		/// Does nothing until a security is monitored; after that it rebuilds the available price
		/// types.
		/// </summary>
		protected void UpdatePriceTick()
		{
			if (monitorSecurity == null)
			{
				return;
			}
			ReInitPriceType();
		}

		/// <summary>
		/// If the form is not marked visible, it is shown, marked visible and the securities are
		/// loaded. If it is already visible, it is only restored from minimized. In both cases the
		/// shareholder is reset and the form is brought to the front.
		/// </summary>
		public void ShowUp(bool bFirstShow = false)
		{
			MethodInvoker um = delegate ()
			{
				if (formDispType != FormDisplayType.formVisible)
				{
					this.Show();
					formDispType = FormDisplayType.formVisible;
					ReLoadSecurity();
				}
				else
				{
					if (WindowState == FormWindowState.Minimized)
					{
						WindowState = FormWindowState.Normal;
					}
				}
				stockOrderInputVw.UpdateShareholder(null);
				this.BringToFront();
			};

			XtraGridHelper.UpdateGuiByInvoker(this, um);
		}

		/// <summary>
		/// Loads securities only while stockInstSrc is empty, so repeated shows do not add
		/// duplicates. Bonds and funds are left out. The lookup source is refreshed even when the
		/// presenter returns null.
		/// </summary>
		void ReLoadSecurity()
		{
			if (stockInstSrc.Count <= 0)
			{
				List<AppInstrumentData> securitys = presenter.LoadSecurity();
				if (securitys != null)
				{
					securitys.ForEach(x =>
					{
						if (x.ToraSecurityType != TTORATstpSecurityTypeType.SECURITY_TYPE_BOND &&
								x.ToraSecurityType != TTORATstpSecurityTypeType.SECURITY_TYPE_FUND
						)
						{
							stockInstSrc.Add(x);
						}
					});
				}
				UpdateSecurityLookupSource();
			}
		}

		/// <summary>
		/// Worker loop that checks the asset flag once a second. Exceptions from GenUpdateAsset are
		/// swallowed, and the flag is cleared after every pass, so a failed refresh is not retried
		/// until UpdateAsset sets the flag again.
		/// </summary>
		void UpdateAssetData()
		{
			while (true)
			{
				if (isDisposedThread)
				{
					break;
				}

				if (isAssetChange)
				{
					try
					{
						GenUpdateAsset();
					}
					catch (Exception)
					{
					}
				}
				isAssetChange = false;
				System.Threading.Thread.Sleep(1000);
			}
		}

		/// <summary>
		/// The grid is first bound to every stored asset record; only then does filtering start.
		/// Multi-node mode takes all of the current investor's nodes ordered by ServerId, while
		/// single-node mode takes only the current node. If nothing matches, the grid update stands
		/// and the summary labels keep their old values.
		/// </summary>
		public void GenUpdateAsset()
		{
			MethodInvoker um = delegate ()
			{
				appToraAssestDataBingSource.DataSource = assestDataSrc.Values.ToList();
				appToraAssestDataBingSource.ResetBindings(false);
				if (assestDataSrc.Count() <= 0)
				{
					return;
				}

				List<AppAssetData> pAssets = new List<AppAssetData>();
				if (Global.IsSTKMultiNode)
				{
					//创建新列表，清除其他用户的资金信息，支持切换用户
					pAssets = assestDataSrc.Values.Where(x => x.InvestorID == stockOrderInputVw.InvestorID).OrderBy(m => m.ServerId).ToList();
				}
				else
				{
					pAssets = assestDataSrc.Values.Where(x => x.InvestorID == stockOrderInputVw.InvestorID).Where(m => m.ServerId == MtpNodeManger.Dft.CurSTKNodeId).ToList();
				}
				if (pAssets == null || pAssets.Count() == 0)
				{
					return;
				}
				// The loop runs over the node list by index and matches each asset by ServerId.
				// The index decides which detail panel a node fills.
				int nodeCount = MtpNodeManger.Dft.StkNodes.Count();

				//三个总计数据
				double profit = 0;
				double totalAsset = 0, totalValue = 0, totalUseMny = 0, frozenMny = 0, unDeliveryMny = 0;
				double totalAsset1 = 0, totalValue1 = 0, withdrawable = 0, useMny = 0, frozenMny1 = 0;
				double allprofit = 0;
				for (int i = 0; i < nodeCount; i++)
				{
					var node = MtpNodeManger.Dft.StkNodes[i];
					if (node != null)
					{
						var pAsset = pAssets.FirstOrDefault(x => x.ServerId == node.nodeId);
						// Node daily profit is AssetTotal minus the opening base (PreDeposit +
						// LastMarketValue + PreUnDeliveredMoney), minus Deposit, plus Withdraw, so
						// cash moved in or out does not count as profit. For example, total 105,
						// base 100, deposit 3 and withdraw 0 gives 2.
						if (pAsset != null)
						{
							//一类资金三项统计
							totalValue += pAsset.AssetMargin;
							totalUseMny += pAsset.AssetAvailable;
							unDeliveryMny += pAsset.UnDeliveredMoney;
							frozenMny += pAsset.FrozenCash;
							//二类资金三项统计
							totalAsset1 += pAsset.AssetTotal;
							totalValue1 += pAsset.AssetMargin;
							withdrawable += pAsset.AssetWithdrawable;
							useMny += pAsset.AssetAvailable;
							frozenMny1 += pAsset.FrozenCash;
							//一类资金中计算的需要，通过取得的money计算而来
							totalAsset += pAsset.AssetTotal;

							//计算节点入金出金
							profit = pAsset.AssetTotal - (pAsset.PreDeposit + pAsset.LastMarketValue + pAsset.PreUnDeliveredMoney) - pAsset.Deposit + pAsset.Withdraw;
							//累加当日盈亏
							allprofit += profit;
							// In multi-node mode, node indexes 0 to 4 fill five panels; nodes
							// beyond index 4 are added to the totals but get no panel. In
							// single-node mode, the first panel is titled as the total asset.
							if (Global.IsSTKMultiNode)
							{
								//根据节点个数，将各节点资金信息显示在客户端
								if (i == 0)
								{
									ShowAssetDetail(pAsset, profit, layoutControlItem101, lc_mt_asset101, lc_mt_asset102, lc_mt_asset103, lc_mt_asset104, lc_mt_asset105, lc_mt_asset106, lc_mt_asset107);
								}
								if (i == 1)
								{
									ShowAssetDetail(pAsset, profit, layoutControlItem201, lc_mt_asset201, lc_mt_asset202, lc_mt_asset203, lc_mt_asset204, lc_mt_asset205, lc_mt_asset206, lc_mt_asset207);
								}
								if (i == 2)
								{
									ShowAssetDetail(pAsset, profit, layoutControlItem301, lc_mt_asset301, lc_mt_asset302, lc_mt_asset303, lc_mt_asset304, lc_mt_asset305, lc_mt_asset306, lc_mt_asset307);
								}
								if (i == 3)
								{
									ShowAssetDetail(pAsset, profit, layoutControlItem401, lc_mt_asset401, lc_mt_asset402, lc_mt_asset403, lc_mt_asset404, lc_mt_asset405, lc_mt_asset406, lc_mt_asset407);
								}
								if (i == 4)
								{
									ShowAssetDetail(pAsset, profit, layoutControlItem501, lc_mt_asset501, lc_mt_asset502, lc_mt_asset503, lc_mt_asset504, lc_mt_asset505, lc_mt_asset506, lc_mt_asset507);
								}
							}
							else
							{
								ShowAssetDetail(pAsset, profit, layoutControlItem101, lc_mt_asset101, lc_mt_asset102, lc_mt_asset103, lc_mt_asset104, lc_mt_asset105, lc_mt_asset106, lc_mt_asset107, false);
							}
						}
					}
				}

				//注策显示界面右上角外观数据
				bsiTotAsset.Caption = string.Format("总资产:{0:N2}", totalAsset);
				bsiTotValue.Caption = string.Format("总市值:{0:N2}", totalValue);
				// The position ratio is written only when the total is positive; otherwise the
				// caption keeps its previous text.
				if (totalAsset > 0)
				{
					bsiPositionRate.Caption = string.Format("仓位:{0:P}", (totalValue / totalAsset));
				}
				// The second available figure adds undelivered money. For example, 1,000 available
				// and 200 undelivered shows "1,000.00 / 1,200.00".
				double i3new = totalUseMny + unDeliveryMny;
				bsiUsefulMny.Caption = string.Format("可用(A股/港股):{0:N2} / {1:N2}", totalUseMny, i3new);
				bsiFrozenMny.Caption = string.Format("冻结资金:{0:N2}", frozenMny);

				//轻策二类资金界面右上角外观数据刷新
				lblTotalAsset.Text = totalAsset1.ToString("N2");
				lblTotalValue.Text = totalValue1.ToString("N2");
				if (totalAsset1 > 0)
				{
					lcPositionRate.Text = (totalValue1 / totalAsset1).ToString("P");
				}

				//轻策界面下的三个当日盈亏相关内容
				lblProfit.Text = allprofit.ToString("N2");
				// A profit of exactly zero keeps whatever color the label had before.
				if (allprofit > 0)
				{
					lblProfit.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (allprofit < 0)
				{
					lblProfit.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
				lblWithdrawable.Text = withdrawable.ToString("N2");
				lblAstAvailable.Text = useMny.ToString("N2");
				lblFrozenCash.Text = frozenMny1.ToString("N2");

				// Asset changes also refresh the volume tip.
				UpdateVolumeTip(false);
			};
			XtraGridHelper.UpdateGuiByInvoker(this, um);
		}

		/// <summary>
		/// Fills one panel's seven labels: total asset, daily profit, market value, position ratio,
		/// withdrawable, available and frozen cash. A node title is written only when the title
		/// does not already contain the node text, so the first ServerId shown stays.
		/// </summary>
		void ShowAssetDetail(AppAssetData pAsset, double dailyProfit,
			LayoutControlItem layoutControlItem,
			LabelControl lc_mt_asset1,
			LabelControl lc_mt_asset2,
			LabelControl lc_mt_asset3,
			LabelControl lc_mt_asset4,
			LabelControl lc_mt_asset5,
			LabelControl lc_mt_asset6,
			LabelControl lc_mt_asset7,
			bool showNodeID = true)
		{
			if (showNodeID)
			{
				if (!layoutControlItem.Text.Contains("节点资产"))
				{
					layoutControlItem.Text = pAsset.ServerId + "节点资产";
				}
			}
			else
			{
				if (layoutControlItem.Text != "总资产")
				{
					layoutControlItem.Text = "总资产";
				}

			}
			lc_mt_asset1.Text = pAsset.AssetTotal.ToString("N2");
			lc_mt_asset2.Text = dailyProfit.ToString("N2");//当前节点的当日盈亏
			if (dailyProfit > 0)
			{
				lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
			}
			else if (dailyProfit < 0)
			{
				lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketDownForeColor;
			}

			lc_mt_asset3.Text = pAsset.AssetMargin.ToString("N2");
			if (pAsset.AssetTotal > 0)
			{
				// The position ratio is market value over total asset; for example, 30,000 /
				// 120,000 shows 25.00%. A zero or negative total shows "0.00%".
				lc_mt_asset4.Text = (pAsset.AssetMargin / pAsset.AssetTotal).ToString("P");
			}
			else
			{
				lc_mt_asset4.Text = "0.00%";
			}

			lc_mt_asset5.Text = pAsset.AssetWithdrawable.ToString("N2");
			lc_mt_asset6.Text = pAsset.AssetAvailable.ToString("N2");
			lc_mt_asset7.Text = pAsset.FrozenCash.ToString("N2");

		}

		/// <summary>
		/// Records are keyed by PrimaryKey, so a repeated key replaces the old record. Rendering is
		/// left to the UpdateAssetData loop through the flag.
		/// </summary>
		public void UpdateAsset(AppAssetData pAsset)
		{
			if (pAsset == null)
			{
				return;
			}

			assestDataSrc[pAsset.PrimaryKey] = pAsset;
			isAssetChange = true;
		}

		/// <summary>
		/// The passed list is not read; only the change flag is raised.
		/// </summary>
		public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
		{
			isPositionChange = true;
		}

		/// <summary>
		/// For orders, both grid lists are merged in place: a record with the same key is replaced
		/// and its IsSelected is carried over. The live list gets only cancellable orders, so an
		/// order that stops being cancellable drops out of it. Trades are stored by PmKey, so
		/// repeats overwrite.
		/// </summary>
		public void UpdateTodayInfo(TodayInfoMethod type)
		{
			switch (type)
			{
				case TodayInfoMethod.order:
					List<AppToraOrderData> orderColl = presenter.LoadOrders();
					if (orderColl != null && orderColl.Count > 0)
					{
						AppToraOrderData[] datas = orderColl.ToArray();
						List<AppToraOrderData> gridOrderDatas = appToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
						List<AppToraOrderData> gridLiveOrderDatas = appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
						for (int i = 0; i < datas.Length; i++)
						{
							AppToraOrderData ord = datas[i];
							if (!ord.IsShow())
							{
								continue;
							}
							//更新隔离数据中的委托数据
							AppToraOrderData hasExistData = gridOrderDatas.Find(y => y.PrimaryKey == ord.PrimaryKey);
							if (hasExistData != null)
							{
								ord.IsSelected = hasExistData.IsSelected;
								gridOrderDatas.Remove(hasExistData);
							}
							gridOrderDatas.Add(ord);
							//更新实时隔离数据中的委托数据
							AppToraOrderData existLiveOrder = gridLiveOrderDatas.Find(y => y.PrimaryKey == ord.PrimaryKey);
							if (existLiveOrder != null)
							{
								ord.IsSelected = existLiveOrder.IsSelected;
								gridLiveOrderDatas.Remove(existLiveOrder);
							}

							if (ord.Cancellable())
							{
								//不要忘记其委托已经点击过撤单
								gridLiveOrderDatas.Add(ord);
							}
						}
						isOrderChange = true;
					}
					break;

				case TodayInfoMethod.trade:
					//这是成交回报的事情
					List<AppCommonFillData> fills = presenter.LoadTrades();
					if (fills != null)
					{
						foreach (var item in fills)
						{
							if (item.IsShow())
							{
								tradeMapSrc[item.PmKey] = item;
							}
						}
						isTradeChange = true;
					}
					break;
			}
		}

		/// <summary>
		/// Orders that are not shown are ignored. Otherwise the order-change flag is always raised
		/// at the end.
		/// </summary>
		public void UpdateToraOrder(AppToraOrderData data)
		{
			if (!data.IsShow())
			{
				return;
			}

			// 如果有有效的sessionid表示已经报送到TORA系统.（客户端发起的交易以server系统日期为准）
			if (!string.IsNullOrEmpty(data.OrderSysID))
			{
				// The first sighting of an OrderSysID re-queries the volume. The id is recorded
				// only when a security is monitored, so without one a later sighting can still
				// trigger the query.
				if (!orderSysId.Contains(data.OrderSysID))
				{
					//本窗口负责查询的合约，如果是自己委托的合约整体刷新可买卖数量
					if (monitorSecurity != null)
					{
						QueryMaxOrderVolumeNoCheck();
						orderSysId.Add(data.OrderSysID);
					}

				}   //撤单情况
				else if (data.OrderStatus == '6' || data.OrderStatus == '5')
				{
					//本窗口负责查询的合约，如果是自己委托的合约整体刷新可买卖数量
					if (monitorSecurity != null)
					{
						// A known OrderSysID with status '6' or '5' re-queries the tradable volume
						// again.
						QueryMaxOrderVolumeNoCheck();
					}
				}
			}

			isOrderChange = true;
		}

		/// <summary>
		/// Refreshes the order activity count every ten seconds until the form's threads are
		/// stopped.
		/// </summary>
		void UpdateToraOrderAct()
		{
			while (true)
			{
				if (isDisposedThread)
				{
					break;
				}
				DoRefreshOrderActCount();
				System.Threading.Thread.Sleep(10000);
			}
		}

		/// <summary>
		/// Keeps at most one order rebuild pending. The flag is cleared only after a post, so
		/// changes made while a rebuild is still running are folded into the next one-second pass.
		/// </summary>
		void UpdateToraOrder()
		{
			while (true)
			{
				if (isDisposedThread)
				{
					break;
				}
				if (isOrderChange)
				{
					if (sync_ord == null || sync_ord.IsCompleted)
					{
						System.Windows.Forms.MethodInvoker um = delegate ()
						{
							DoUpdateOrdersToGui();
						};

						sync_ord = this.BeginInvoke(um);
						isOrderChange = false;
					}
				}

				System.Threading.Thread.Sleep(1000);
			}
		}

		/// <summary>
		/// Sorts both order lists newest first by negating the InsertComparTime comparison, then
		/// refreshes the grids. Errors are logged instead of thrown.
		/// </summary>
		void GetstrategyOrders(bool isUpdateVolumeTip)
		{
			try
			{
				((List<AppToraOrderData>)appToraOrderDataBindingSource.DataSource).Sort(
				   delegate (AppToraOrderData x, AppToraOrderData y)
				   {
					   return -x.InsertComparTime.CompareTo(y.InsertComparTime);
				   });
				gridViewOrder.RefreshData();

				((List<AppToraOrderData>)appLiveToraOrderDataBindingSource.DataSource).Sort(
				  delegate (AppToraOrderData x, AppToraOrderData y)
				  {
					  return -x.InsertComparTime.CompareTo(y.InsertComparTime);
				  });
				gridViewLiveOrder.RefreshData();
				if (isUpdateVolumeTip)
				{
					UpdateVolumeTip(false);
				}


			}
			catch (Exception ex)
			{
				TraceHelper.Default.Error("现货，计算委托展示：" + ex.Message);
			}
		}

		private void gridViewOrder_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{

		}

		/// <summary>
		/// Rebuilds both order grids from the presenter's full list. The locks are taken in the
		/// order grid first, then the live grid. Focus and selection are carried over by
		/// PrimaryKey, because the row objects are replaced.
		/// </summary>
		void DoUpdateOrdersToGui()
		{
			int gateSHCounter = 0, gateSZCounter = 0, hkCounter = 0;

			// LoadOrders must not return null here, because ToArray is called on the result
			// straight away.
			AppToraOrderData[] datas = presenter.LoadOrders().ToArray();   //这里的主要目的是要取得以后系统的实时时间

			int beforeVisibleCount = 0;//显示前筛选条数
			int afterVisibleCount = 0;//显示后筛选条数

			string existOrderSelectPrimaryKey = "";//实盘品种中是否存在已选择的委托
			string existLiveOrderFocusedPrimaryKey = "";//实时品种中是否存在当前焦点委托
			lock (appToraOrderDataBindingSource)
			{
				int focusedIndex = -1, liveFocusedIndex = -1;//不用变量试验此规则是否生效
				int topRowIndex = ((DevExpress.XtraGrid.Views.Base.BaseView)gridViewLiveOrder).TopRowIndex;
				int focusedRowHandle = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewLiveOrder).FocusedRowHandle;

				List<AppToraOrderData> gridOrderDatas = appToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
				lock (appLiveToraOrderDataBindingSource)
				{
					List<AppToraOrderData> gridLiveOrderDatas = appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
					// With no orders at all, both lists are emptied and refreshed so the grids do
					// not keep stale rows.
					if (datas.Length == 0)
					{//为了查询明细页面的委托捕捉错误，如果缓存里面没有委托数据，那么查询界面的委托需要刷新
						gridOrderDatas.Clear();
						((DevExpress.XtraGrid.Views.Base.BaseView)gridViewOrder).RefreshData();

						gridLiveOrderDatas.Clear();
						((DevExpress.XtraGrid.Views.Base.BaseView)gridViewLiveOrder).RefreshData();
						return;
					}
					//查询界面
					if (datas.Length == 0 && gridOrderDatas.Count <= 0 && gridLiveOrderDatas.Count <= 0)
					{//有些时候数据源头没有数据的情况，就是通过刷新下grid
						DoRefreshOrderCount(gateSHCounter, gateSZCounter, hkCounter);
						return;
					}
					//当前已经聚焦的是哪条委托优先保持其聚集性
					AppToraOrderData existOldOrder = gridViewOrder.GetRow(((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewOrder).FocusedRowHandle) as AppToraOrderData;//这里这么写才可以在出现数据错误的时候保证标签的稳定性
					AppToraOrderData existOldLiveOrder = gridViewLiveOrder.GetRow(((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewLiveOrder).FocusedRowHandle) as AppToraOrderData;//这里这么写才可以在出现数据错误的时候保证标签的稳定性
					// The focused keys are read before the lists are cleared; after clearing, the
					// old rows can no longer be looked up.
					object gridOrderPrimaryKey = gridViewOrder.GetFocusedRowCellValue("PrimaryKey");
					object gridLiveOrderPrimaryKey = gridViewLiveOrder.GetFocusedRowCellValue("PrimaryKey");
					if (gridOrderPrimaryKey != null)
					{
						existOrderSelectPrimaryKey = gridOrderPrimaryKey.ToString();
					}
					if (gridLiveOrderPrimaryKey != null)
					{
						existLiveOrderFocusedPrimaryKey = gridLiveOrderPrimaryKey.ToString();
					}
					gridOrderDatas.Clear();
					//备份选择状态
					beforeVisibleCount = gridLiveOrderDatas.Count;
					Dictionary<string, bool> lvOrdSelects = new Dictionary<string, bool>();
					gridLiveOrderDatas.ForEach(x => { lvOrdSelects[x.PrimaryKey] = x.IsSelected; });
					//由于本地查询需要跟服务器查询同步，本地查询直接先清空过滤条件为Selected的list
					gridLiveOrderDatas.Clear();
					for (int i = 0, iCnt = datas.Length; i < iCnt; i++)
					{
						//计算当前传进来数据的索引，如果当前grid的索引对应的"PrimaryKey"与传进来的索引对应的行的"PrimaryKey"值相等,就存起来
						AppToraOrderData ord = datas[i];
						if (ord.IsShow())
						{
							gridOrderDatas.Add(ord);
							if (existOldOrder != null && ord.PrimaryKey == existOldOrder.PrimaryKey)
							{
								focusedIndex = i;
							}
							if (ord.Cancellable())
							{
								//撤单数据核实显示就将其需要的倒过来
								if (existOldLiveOrder != null && ord.PrimaryKey == existOldLiveOrder.PrimaryKey)
								{
									liveFocusedIndex = i;
								}

								// A live order with no saved state takes the mode in
								// liveOrder_SelectedType: "all" selects it, "part" selects only
								// orders whose UserProductInfo is "Jallazo-PC", and "none" clears
								// it. Any other mode keeps IsSelected as loaded.
								if (lvOrdSelects.TryGetValue(ord.PrimaryKey, out bool isSelected))
								{
									ord.IsSelected = isSelected;
								}
								else
								{
									switch (liveOrder_SelectedType)
									{
										case "all":
											ord.IsSelected = true;
											break;
										case "part":
											ord.IsSelected = ord.UserProductInfo == "Jallazo-PC" ? true : false;
											break;
										case "none":
											ord.IsSelected = false;
											break;
									}
								}
								gridLiveOrderDatas.Add(ord);
							}
						}
						// The exchange counters include every order with an OrderSysID, even ones
						// that are not shown.
						if (!string.IsNullOrEmpty(ord.OrderSysID))
						{
							switch ((TTORATstpExchangeIDType)(ord.ExchangeID))
							{
								//上海，深证，港股!
								case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
									++gateSHCounter;
									break;
								case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
									++gateSZCounter;
									break;
								case TTORATstpExchangeIDType.TORA_TSTP_EXD_HK:
									++hkCounter;
									break;
							}
						}
					}
					afterVisibleCount = gridLiveOrderDatas.Count;
					DoRefreshOrderCount(gateSHCounter, gateSZCounter, hkCounter);

					gridViewLiveOrder.RefreshData();

					//为了保证最好的状态，重新获取鼠标移动前的聚焦行数
					if (!string.IsNullOrEmpty(existLiveOrderFocusedPrimaryKey))
					{
						// LocateByValue returns int.MinValue when the key is gone, and then focus
						// is left where the grid puts it.
						int existRightOrderIndex = gridViewLiveOrder.LocateByValue("PrimaryKey", existLiveOrderFocusedPrimaryKey);
						if (existRightOrderIndex != int.MinValue)
						{
							gridViewLiveOrder.FocusedRowHandle = existRightOrderIndex;
							gridViewLiveOrder.SelectRow(existRightOrderIndex);
						}
					}
					else
					{
						// Without a saved key, the row handle for the index recorded during the
						// loop is selected; that index is -1 when the old row was not found.
						int liveRightIndex = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewLiveOrder).GetRowHandle(liveFocusedIndex);
						((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewLiveOrder).SelectRow(liveRightIndex);
					}
					//备份前后可见性
					if (beforeVisibleCount > afterVisibleCount)
					{
						// When the live list shrank and the select-all box is shown grey, its
						// state is recomputed.
						if (ck_Sel_All.Properties.Appearance.ForeColor == System.Drawing.Color.Gray)
						{
							DoChangeOrderCKEStatus();//退单的时候更改全选按键的状态
						}
					}
				}
				// The order grid is refreshed and its focus restored the same way, outside the
				// live-list lock but still inside the order-list lock.
				gridViewOrder.RefreshData();
				if (!string.IsNullOrEmpty(existOrderSelectPrimaryKey))
				{
					int existRightOrderIndex = gridViewOrder.LocateByValue("PrimaryKey", existOrderSelectPrimaryKey);
					if (existRightOrderIndex != int.MinValue)
					{
						gridViewOrder.FocusedRowHandle = existRightOrderIndex;
						gridViewOrder.SelectRow(existRightOrderIndex);
					}
				}
				else
				{
					int orderRightIndex = ((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewOrder).GetRowHandle(focusedIndex);
					((DevExpress.XtraGrid.Views.Base.ColumnView)gridViewOrder).SelectRow(orderRightIndex);
				}



			}
		}
	}
}
