/*
 * Keeps the basket credit trade control's inputs and grids in step with account data, with the
 * chosen order type, direction and policy, and with live order, market and position updates. The
 * investor and shareholder combo boxes are filled from LoginAccountManager. The order type and
 * direction then decide which layout items are visible and which price-type list is loaded, and
 * the policy type decides whether volume, money or ratio inputs are shown. Timer handlers consume
 * flags such as isOrderStatusUpdated, needBasketDataUpdated, BasketOrderListChanged and
 * isCreditPositionChanged, rebind the matching sources, then clear each flag so only new changes
 * trigger the next refresh.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Google.Protobuf.WellKnownTypes;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Jallazo.Credit
{
	public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>, IViewBase<BasketCreditTradePresenter>
	{
		/// <summary>
		/// Shows the investor selector only when more than one credit investor is returned;
		/// otherwise it hides that item and loads shareholders for the globally logged-in credit
		/// investor.
		/// </summary>
		private void InitInvestors()
		{
			var lst = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true);
			// Must be assigned before either InitShareHolderByInvertId call below, because both
			// overloads return immediately while it is false.
			continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);
			if (lst != null && lst.Count > 1)
			{
				// BeginUpdate/EndUpdate batch the clear and add so the editor refreshes once.
				cbeInvestors.Properties.BeginUpdate();
				cbeInvestors.Properties.Items.Clear();
				this.cbeInvestors.Properties.Items.AddRange(lst);
				cbeInvestors.Properties.EndUpdate();
				// When the active account asset is Credit, the current credit investor is
				// preselected; otherwise the global logged-in credit investor ID is used.
				if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Credit)
				{
					cbeInvestors.Text = LoginAccountManager.Default.CurrentCreditInverstorId;
				}
				else
				{
					cbeInvestors.Text = Global.LoginedCreditInvestorID;
				}
				continsMoreInverst = true;
				InitShareHolderByInvertId(cbeInvestors.Text);
			}
			else
			{
				continsMoreInverst = false;
				lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				InitShareHolderByInvertId(Global.LoginedCreditInvestorID);
			}

			// The shareholder item is hidden whenever the flag is false, whatever the investor
			// count.
			if (!continsMoreShareHolder)
			{
				lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			}
		}

		/// <summary>
		/// Reloads the shareholder list for one investor, appends the editor's all option through
		/// EditorsHelper, and selects index 0.
		/// </summary>
		private void InitShareHolderByInvertId(string inverId)
		{
			if (!continsMoreShareHolder)
			{
				return;
			}

			var lstMholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, inverId);

			cbeShareholders.Properties.BeginUpdate();
			cbeShareholders.Properties.Items.Clear();
			cbeShareholders.Properties.Items.AddRange(lstMholder);
			EditorsHelper.EditorAddAllOption(cbeShareholders.Properties);
			cbeShareholders.Properties.EndUpdate();
			cbeShareholders.SelectedIndex = 0;
		}

		/// <summary>
		/// Exchange-filtered variant: the All exchange type delegates to the unfiltered overload
		/// (which adds the all option), while a specific exchange loads only that exchange's
		/// shareholders with no all option.
		/// </summary>
		private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
		{
			if (!continsMoreShareHolder)
			{
				return;
			}

			if (exchangeType == ToraExchangeType.All)
			{
				InitShareHolderByInvertId(inverId);
				return;
			}

			// The enum value is cast to char and passed as the exchange code.
			var lstMholder = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, inverId, (char)exchangeType);

			cbeShareholders.Properties.BeginUpdate();
			cbeShareholders.Properties.Items.Clear();
			cbeShareholders.Properties.Items.AddRange(lstMholder);
			cbeShareholders.Properties.EndUpdate();
			cbeShareholders.SelectedIndex = 0;
		}

		/// <summary>
		/// The settings item is visible only for a limit order whose direction is Buy, CreditBuy or
		/// CSBuy; in that case the price type is also reset to its default.
		/// </summary>
		private void UpdateDirectionSettingVisible()
		{
			if (TgtOrderType == TradeMethodType.LimitOrder)
			{
				if (TgtDirectionType == ApiCreditDirectionType.Buy || TgtDirectionType == ApiCreditDirectionType.CreditBuy || TgtDirectionType == ApiCreditDirectionType.CSBuy)
				{
					lciSetting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					ResertPriceSltType();
					return;
				}
			}

			lciSetting.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; ;
		}

		/// <summary>
		/// For limit orders, buy-side directions select UpLimit and Sell selects DownLimit in
		/// cbePriceType, using the index found in priceTypes, and the price box is zeroed. If the
		/// type is not found (idx below 0), or the direction is any other, the selection is left
		/// unchanged.
		/// </summary>
		private void ResertPriceSltType()
		{
			if (TgtOrderType == TradeMethodType.LimitOrder)
			{
				if (TgtDirectionType == ApiCreditDirectionType.Buy || TgtDirectionType == ApiCreditDirectionType.CSBuy || TgtDirectionType == ApiCreditDirectionType.CreditBuy)
				{
					var idx = DescriptionHelper.FindIndex<System.Enum>(priceTypes, MonitorPriceType.UpLimit);
					if (idx >= 0)
					{
						cbePriceType.SelectedIndex = idx;
						spe_Price.Value = 0M;
					}
				}
				else if (TgtDirectionType == ApiCreditDirectionType.Sell)
				{
					var idx = DescriptionHelper.FindIndex<System.Enum>(priceTypes, MonitorPriceType.DownLimit);
					if (idx >= 0)
					{
						cbePriceType.SelectedIndex = idx;
						spe_Price.Value = 0M;
					}
				}
			}
		}

		/// <summary>
		/// Limit orders show the price fields, hide policy settings and load the normal or V2
		/// direction list by TrgSmartType; any other order type shows policy settings, hides price
		/// fields and loads suanfadirections. layoutControlItem4 stays visible only for limit
		/// orders and SmartTWAP.
		/// </summary>
		private void UpdateStrategyBtnVisible()
		{
			if (TgtOrderType == TradeMethodType.LimitOrder)
			{
				lciPolicySettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				lci_Price.Visibility = lci_PriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				InitComboxBoxContent(cbeDirection, TrgSmartType == BasketSmartType.Normal ? directions : directionsV2);
			}
			else
			{
				lciPolicySettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				if (TgtOrderType == TradeMethodType.SmartTWAP)
				{
					layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					layoutControlItem4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				lci_Price.Visibility = lci_PriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				InitComboxBoxContent(cbeDirection, suanfadirections);
			}
			// Runs after the direction list is reloaded, so the settings item and price type
			// follow the new order type.
			UpdateDirectionSettingVisible();
			// Runs the price-type change handler directly, with null sender and args, to re-apply
			// the layout that depends on price type.
			CbePriceType_SelectedIndexChanged(null, null);
			// Discards any strategy setting being edited, so it is not carried into the new order
			// type.
			editingBTRStrategySetting = null;
		}


		/// <summary>
		/// Double-clicking refresh asks the presenter to query credit order fund details.
		/// </summary>
		private void TradeDisplayCtrl_TradeRefsh_DoubleClicked(object sender, EventArgs e)
		{
			presenter.QryCreditOrderFundDetail();
		}

		/// <summary>
		/// Switches the input layout by policy type. The stock-position policies also ask the
		/// presenter to generate a basket and store it in basketSrc by BasketName, replacing any
		/// entry of the same name; a null result leaves basketSrc as it was. Policy types not
		/// listed here change no layout.
		/// </summary>
		private void UpdateInputControl()
		{
			switch (TgtOrderPolicyType)
			{
				case BasketTradePolicyType.BasketWeightMoney:

					lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					lciVolumeOrMoney.Text = "权重金额";
					lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciCalcVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					break;

				case BasketTradePolicyType.StockPositionWeightMoney:
					var gbasket = presenter.GenStockPositionBasketV2();
					if (gbasket != null)
					{
						basketSrc[gbasket.BasketName] = gbasket;
					}

					lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciCalcVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					break;

				case BasketTradePolicyType.BasteksumAmt:

					lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					lciVolumeOrMoney.Text = "固定金额";
					lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciCalcVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					break;
				case BasketTradePolicyType.BasteksumVol:

					lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					lciVolumeOrMoney.Text = "固定数量";
					lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					lciCalcVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					break;
				case BasketTradePolicyType.StockPositionRatio:
					var gbasket3 = presenter.GenStockPositionBasket(false);
					if (gbasket3 != null)
					{
						basketSrc[gbasket3.BasketName] = gbasket3;
					}

					// Moves the basket selection to the first entry after the generated basket is
					// stored.
					cbeBaskets.SelectedIndex = 0;
					UpdateInputControlForRatio();
					lciCalcVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					break;
				case BasketTradePolicyType.StockHoldingPositionWeightMoney:
					var gbasket2 = presenter.GenStockPositionBasket(true);
					if (gbasket2 != null)
					{
						basketSrc[gbasket2.BasketName] = gbasket2;
					}

					cbeBaskets.SelectedIndex = 0;
					UpdateInputControlForRatio();
					lciCalcVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					break;
				case BasketTradePolicyType.FramePositionWeightMoney:
					UpdateInputControlForRatio();
					lciCalcVolumeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					break;
			}
		}

		/// <summary>
		/// Ratio layout: hides the volume/money and basket-volume inputs and shows the ratio and
		/// percent items.
		/// </summary>
		private void UpdateInputControlForRatio()
		{
			lciVolumeOrMoney.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; ;
			lciBasketVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			lciRatio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			sliPercent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		}

		/// <summary>
		/// Sets the trade button caption, colour and price-type list per direction: up colour for
		/// buy-side directions, down colour for sell-side ones. CreditSell also shows its extra
		/// item and queries the credit position quota, and both repay-stock directions that query
		/// debt call QueryCreditDebt.
		/// </summary>
		private void SetTradeBtnCaption()
		{
			// Hidden first so it is visible only when the CreditSell case turns it back on.
			lci_CreditSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			tradeBtn.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
			// Directions not matched below keep this down colour and their previous caption and
			// price list.
			tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_DownColor;
			switch (TgtDirectionType)
			{
				case ApiCreditDirectionType.Buy:
					tradeBtn.Text = "生成买入篮子";
					tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
					
					InitComboxBoxContent(cbePriceType, priceForCreditType);
					break;
				case ApiCreditDirectionType.CSBuy:
					tradeBtn.Text = "生成智能买入篮子";
					tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;

					InitComboxBoxContent(cbePriceType, priceForCreditType);
					break;
				case ApiCreditDirectionType.Sell:
					tradeBtn.Text = "生成卖出篮子";
					tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_DownColor;

					InitComboxBoxContent(cbePriceType, priceForCreditType);
					break;
				case ApiCreditDirectionType.CreditBuy:
					tradeBtn.Text = "生成融资买入篮子";
					tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;

					InitComboxBoxContent(cbePriceType, priceForCreditType);
					break;
				case ApiCreditDirectionType.CreditSell:
					tradeBtn.Text = "生成融券卖出篮子";
					tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_DownColor;
					lci_CreditSell.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					InitComboxBoxContent(cbePriceType, priceTypes);
					presenter.QueryCreditPositionQuota();
					break;
				case ApiCreditDirectionType.RepayStock:
					tradeBtn.Text = "生成卖券还款篮子";
					tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_DownColor;

					InitComboxBoxContent(cbePriceType, priceTypes);
					break;
				case ApiCreditDirectionType.RepayStockBuy:
					tradeBtn.Text = "生成买券还券篮子";
					tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;

					InitComboxBoxContent(cbePriceType, priceForCreditType);
					presenter.QueryCreditDebt();
					break;
				case ApiCreditDirectionType.RepayStockDirect:
					tradeBtn.Text = "生成直接还券篮子";
					tradeBtn.Appearance.BackColor = AppConstantString.MarketGrid_HTML_DownColor;

					InitComboxBoxContent(cbePriceType, priceTypes);
					presenter.QueryCreditDebt();
					break;
			}

		}

		/// <summary>
		/// Runs only when live order status changed: data is read now, and the binding update is
		/// posted with BeginInvoke. The flag is cleared right after posting, so later changes set
		/// it again for the next tick.
		/// </summary>
		private void UpdGruiChdLvingOrderTimer_Tick(object sender, EventArgs e)
		{
			if (isLivingOrderStatusUpdated)
			{
				var liveOrders = tradeDisplayCtrl.GetLiveOrderData();
				BeginInvoke(new EventHandler(delegate
				{
					appLiveToraOrderDataBindingSource.DataSource = liveOrders;
					appLiveToraOrderDataBindingSource.ResetBindings(false);
				}));

				isLivingOrderStatusUpdated = false;
			}
		}

		/// <summary>
		/// For each basket with child orders, this refreshes market snapshots, attaches instrument
		/// and market data to every child, sums predicted money, fills in missing TWAP slice
		/// volumes, and recalculates volumes when prices or pace volumes are missing. It then
		/// rebinds whichever grids their flags mark as changed.
		/// </summary>
		private void UpdGruiTimer_Tick(object sender, EventArgs e)
		{
			var hasMarketUpdated = false;
			// Order
			basketTradeRecordSrc.Values.ToList().ForEach(x =>
			{
				if (x.ChildOrderRecords == null || x.ChildOrderRecords.Count <= 0)
				{
					return;
				}

				// Array copies are iterated rather than the live collections. refreshMarketSrc is
				// rebuilt for every child of every basket, keyed "SecurityID.ExchangeID".
				var snapShots = basketTradeRecordSrc.Values.ToArray();
				for (int i = snapShots.Length - 1; i >= 0; i--)
				{
					var recordData = snapShots[i];
					var snapRecs = recordData.ChildOrderRecords.ToArray();
					for (int j = snapRecs.Length - 1; j >= 0; j--)
					{
						var childOrdr = snapRecs[j];
						var key = childOrdr.SecurityID + "." + childOrdr.ExchangeID;
						var market = PresenterHelper.FindCacheMarket(childOrdr.SecurityID, childOrdr.ExchangeID, true);
						refreshMarketSrc[key] = market;
					}
				}
				int noMarketCnt = 0;
				double CalculateMoney = 0;
				double CalculateBuyMoney = 0;
				double CalculateSellMoney = 0;
				x.ChildOrderRecords.ForEach(y =>
				{
					// Children with no matching credit security are marked EroSecurityID instead
					// of being removed.
					if (y.InstrumentData == null)
					{
						var sec = PresenterHelper.FindCreditSecurity(y.SecurityID + "." + y.ExchangeID);
						if (sec != null)
						{
							y.AssignInstrmnetData(sec);
						}
						else
						{
							y.EroSecurityID = true;
						}
					}

					var key = y.SecurityID + "." + y.ExchangeID;
					if (refreshMarketSrc.ContainsKey(key))
					{
						y.AssignMarket(refreshMarketSrc[key]);
					}
					else
					{
						var market = PresenterHelper.FindCacheMarket(y.SecurityID, y.ExchangeID, true);
						y.AssignMarket(market);
					}

					// A child counts once for zero or negative exePrice on a stock that
					// IsRightStock accepts, and once more when PaceVolumeRead is false. Any count
					// above zero triggers CalcVolumeByPolicy.
					if (y.exePrice <= 0 && x.IsRightStock(y.SecurityID, y.ExchangeID))
					{
						noMarketCnt++;
					}
					
					if (!y.PaceVolumeRead)
					{
						noMarketCnt++;
					}

					CalculateMoney += y.CalculateMoney;
					// Direction is a char compared with the enum cast. Only Buy and CreditBuy feed
					// buy money and only Sell feeds sell money; other directions add to the total
					// only. Example: Buy 1000, Sell 400, CreditSell 200 gives total 1600, buy
					// 1000, sell 400.
					switch (y.Direction)
					{
						case (char)ApiCreditDirectionType.Buy:
						case (char)ApiCreditDirectionType.CreditBuy:
							CalculateBuyMoney += y.CalculateMoney;
							break;
						case (char)ApiCreditDirectionType.Sell:
							CalculateSellMoney += y.CalculateMoney;
							break;
					}

					if(y.ExetradeMethodType== TradeMethodType.TWAP)
                    {
						// Slice volumes are computed only when either bound is unset, the execute
						// volume and insert frequency are positive, and the computed minimum is
						// above zero; the strategy status is then reassigned.
						if(y.SingleMinVol<=0 || y.SingleMaxVol <= 0)
                        {
							if(y.ExcuteVolume>0 && y.childStragetSetting.OrderInsertFreq>0)
                            {
								int minVol, maxVol;
								presenter.CalcAutoTWAPAddMinAndMaxVol(y, out minVol, out maxVol);
								if (minVol > 0 )
								{
									y.childStragetSetting.MinVolume = minVol;
									y.SingleMinVol = minVol;
									y.childStragetSetting.MaxVolume = maxVol;
									y.SingleMaxVol = maxVol;
									y.AssignChildStrategyOrderStatus(null);
								}
							}

                        }
                    }
				});
				if (noMarketCnt > 0)
				{
					x.CalcVolumeByPolicy();
					hasMarketUpdated = true;
				}
				x.predictMoney = CalculateMoney;
				x.predictBuyMoney = CalculateBuyMoney;
				x.predictSellMoney = CalculateSellMoney;
				// Set for every basket that has child orders, so the basket grid is rebound on
				// each tick while any such basket exists.
				needBasketDataUpdated = true;
			});

			if (isOrderStatusUpdated || hasMarketUpdated)
			{
				// stopUpdGruiBaketCord suppresses only this rebind; isOrderStatusUpdated is still
				// cleared, and the needBasketDataUpdated branch below does not check the stop
				// flag.
				if (!stopUpdGruiBaketCord)
				{
					UpdateBarketDataSource();
				}

				isOrderStatusUpdated = false;
			}

			if (needBasketDataUpdated)
			{
				UpdateBarketDataSource();
				needBasketDataUpdated = false;
			}

			if (BasketOrderListChanged)
			{
				// Order and trade pages are rebuilt from dictionary snapshots only when their
				// change flags are set.
				tradeDisplayCtrl.UpdateDataSource(BasketOrderList.Values.ToList(), TradeDataDisplayPageType.BasketCreditOrder);
				BasketOrderListChanged = false;
			}

			if (BasketTradeListChanged)
			{
				tradeDisplayCtrl.UpdateDataSource(BasketTradeList.Values.ToList(), TradeDataDisplayPageType.BasketCreditTrade);
				BasketTradeListChanged = false;
			}

			if (isCreditPositionChanged)
			{
				// Positions are reloaded and rebound inside an invoker passed to
				// XtraGridHelper.UpdateGuiByInvoker. The index returned for the previously focused
				// position is turned into a row handle and reselected.
				MethodInvoker aaa = () =>
				{
					var res = presenter.LoadCreditPositions(true);
					int DetailStockRecIdVisiable;
					doUpdatePosition(res, out DetailStockRecIdVisiable);
					gridView1.RefreshData();
					int DetailStockRecId = gridView1.GetRowHandle(DetailStockRecIdVisiable);
					gridView1.SelectRow(DetailStockRecId);
				};
				XtraGridHelper.UpdateGuiByInvoker(this, aaa);
				isCreditPositionChanged = false;
			}
		}

		/// <summary>
		/// Filters data in place, then copies it into the list bound to the grid, keeping the same
		/// list instance. Returns the new count, or 0 at once when both lists are empty. dsID is
		/// the focused position's index in the filtered list, or -1 if it is absent.
		/// </summary>
		private int doUpdatePosition(List<AppCreditPositionData> data, out int dsID)
		{
			dsID = -1;
			var src = appCreditPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
			if (data.Count <= 0 && src.Count <= 0)
			{
				return 0;
			}

			var t_slts = new Dictionary<string, bool>(src.Count);
			src.ForEach(x => { t_slts[x.PrimaryKey] = x.IsSelected; });
			var selectedPos = gridView1.GetRow(gridView1.FocusedRowHandle) as AppCreditPositionData;
			var poses = data.ToArray();
			// Walking backwards lets RemoveAt run without shifting unvisited entries, so data[i]
			// still matches poses[i] here.
			for (int i = poses.Length - 1; i >= 0; i--)
			{
				var pos = poses[i];
				// Positions with no current, credit-buy or credit-sell quantity are dropped, and
				// their profit configuration is deleted, unless IsCurrZeroPositionType keeps them.
				if (!pos.IsCurrZeroPositionType() && pos.CurrentPosition <= 0 && pos.CreditBuyPos <= 0 &&
				    pos.CreditSellPos <= 0)
				{
					PostionProfitCalcPresenter.Instance.DelConfigData(AppAssetType.Credit, data[i].DispPrmKey);
					data.RemoveAt(i);
					continue;
				}

				if (selectedPos != null && pos.PrimaryKey == selectedPos.PrimaryKey)
				{
					dsID = i;
				}
			}

			// The loop index refers to the unfiltered order, so it is recomputed after removals:
			// focused at 3 with entry 1 removed gives 2.
			if (dsID >= 0)
			{
				dsID = data.FindIndex(x => x.PrimaryKey == selectedPos.PrimaryKey);
			}

			src.Clear();
			src.AddRange(data);
			t_slts = null;
			return src.Count;
		}

		private void UpdGruiChdTimer_Tick(object sender, EventArgs e)
		{
			// The child grid refreshes only while a basket is focused and basket updates are not
			// stopped.
			if (mInterestedBasket != null && !stopUpdGruiBaketCord)
			{
				UpdateChdBarketDataSource();
			}
		}

		/// <summary>
		/// Posted with BeginInvoke: binds baskets that have child orders and are ShowToUser, then
		/// restores the stored focused row and top row. If no basket is focused yet, it focuses the
		/// last visible basket and fills its child grid. Finally it refreshes basket status and
		/// resets check states "0" through "4".
		/// </summary>
		private void UpdateBarketDataSource()
		{
			BeginInvoke(new EventHandler(delegate
			{
				appCreditBasketDataBingdingSource.DataSource = basketTradeRecordSrc.Values.ToList()
					.FindAll(x => x.ChildOrderRecords != null && x.ChildOrderRecords.Count > 0 && x.ShowToUser);
				appCreditBasketDataBingdingSource.ResetBindings(false);

				gridViewBasket.FocusedRowHandle = livingOrderFocusRowIndex;
				gridViewBasket.TopRowIndex = ParentTOPViewIndex;
				if (mInterestedBasket == null && basketTradeRecordSrc.Values.Count > 0)
				{
					var t = basketTradeRecordSrc.Values.ToList().FindAll(x => x.ChildOrderRecords != null && x.ChildOrderRecords.Count > 0 && x.ShowToUser);
					// t is already filtered by ShowToUser, so the first pass from the end picks
					// the last visible basket.
					for (int i = t.Count - 1; i >= 0; i--)
					{
						if (t[i].ShowToUser)
						{
							mInterestedBasket = t[i];
							gridViewBasket.FocusedRowHandle = i;
							livingOrderFocusRowIndex = i;
							gridViewBasket.TopRowIndex = ParentTOPViewIndex;
							break;
						}
					}

					UpdateChdBarketDataSource();
				}
				UpdateBarketCeStatus();
				Cke_Trade_CheckChangeResertStatus("0");
				Cke_Trade_CheckChangeResertStatus("1");
				Cke_Trade_CheckChangeResertStatus("2");
				Cke_Trade_CheckChangeResertStatus("3");
				Cke_Trade_CheckChangeResertStatus("4");
			}));
		}
	}
}
