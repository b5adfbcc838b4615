/*
 * Maintains the conditional-order list and several order actions for the HLX trading panel.
 * UpdateCondOrder stores incoming conditional orders in condOrderSrc on the UI thread, links
 * parent and child orders, and sets condOrderChanged. UptCondOrderTimer_Tick then rebinds the
 * grid, first matching each conditional order to its live trade orders through
 * UpdateCondTriggerOrders. The same partial class handles cancelling orders, closing positions (as
 * one order or split into pieces), opening the conditional-order dialog from a position row, and
 * teardown on logout. Work coming from other threads goes through updateGuiByInvoke.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.Stock.conditional;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Stock
{
	public partial class HLXOrderForm_V2 : XtraUserControl, IStockHLXOrderView<TradeFastPresenter>, IView<TradeFastPresenter>, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// Applies one pushed conditional order on the UI thread, and only when cCondOrderFunc is
		/// '1'. A Delete removes the entry by PrmKey; any other operation inserts or replaces it.
		/// Linking, trigger setup and cancel marking still run on the removed object after a
		/// Delete.
		/// </summary>
		public void UpdateCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
		{
			MethodInvoker mi = delegate
			{
			if (orderData.cCondOrderFunc == '1')
			{
				if (operationType == SKOperationType.Delete)
				{
					condOrderSrc.Remove(orderData.PrmKey);
				}
				else
				{
					condOrderSrc[orderData.PrmKey] = orderData;
				}
				switch (orderData.ContingentConditionType)
				{
				// Case 2 is a child order, case 1 is a parent that names its child through
				// childszCondOrderID, and case 3 goes to HandleToraDoubleCondType.
				case 2:
				{
					// A child arriving after its parent is linked into the parent that names it,
					// replacing any stale copy; case 1 covers the opposite arrival order, so
					// linking works either way round.
					AppConditionalOrderData parentOrder = condOrderSrc.Values.ToList().Find(itm => itm.ContingentConditionType == 1 && itm.childszCondOrderID == orderData.szCondOrderID);
					if (parentOrder != null)
					{
						parentOrder.childCondintialOrderData = orderData;
						parentOrder.handleCondType();
					}
					break;
				}
				// A parent arriving after its child picks up the child already stored under the
				// matching szCondOrderID. If no child is stored yet, the parent stays unlinked
				// until the child arrives (case 2).
				case 1:
				{
					string conderId = orderData.childszCondOrderID;
					AppConditionalOrderData childOrder = condOrderSrc.Values.ToList().Find(x => x.szCondOrderID == conderId);
					if (childOrder != null)
					{
						orderData.childCondintialOrderData = childOrder;
						orderData.handleCondType();
					}
					break;
				}
				case 3:
					orderData.HandleToraDoubleCondType();
					break;
				}
				// Every non-child order gets one initial trigger row, so the grid has a line to
				// show before any real trade order exists. UpdateCondTriggerOrder depends on this
				// row when it overwrites index 0.
				if (orderData.ContingentConditionType != 2 && orderData.TriggerOrders.Count <= 0)
				{
					orderData.TriggerOrders.Add(CreateInitCondTriggerOrder(orderData));
				}
				// Once an order is cancelled or finished, trigger rows with no PrmKey
				// (placeholders that never became real orders) get the cancelled label. For a
				// child, the rows on its parent are marked, since only parents carry the rows
				// shown in the grid.
				if (orderData.IsCancled() || orderData.IsEnd())
				{
					if (orderData.ContingentConditionType == 2)
					{
						AppConditionalOrderData parentOrder = condOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
						if (parentOrder != null)
						{
							foreach (AppCondTriggerOrder triggerOrder in parentOrder.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))
							{
								triggerOrder.OrderStatusStr = "已撤销";
							}
						}
					}
					else
					{
						foreach (AppCondTriggerOrder triggerOrder in orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey)))
						{
							triggerOrder.OrderStatusStr = "已撤销";
						}
					}
				}
				// Only this flag is set here; the grid is rebuilt on the next timer tick. A burst
				// of updates between ticks therefore costs a single rebind.
				condOrderChanged = true;
			}
			};
			updateGuiByInvoke(mi);
		}

		/// <summary>
		/// Clears the flag before rebinding. Any update that arrives during the rebind sets it
		/// again and is picked up on the following tick.
		/// </summary>
		private void UptCondOrderTimer_Tick(object sender, EventArgs e)
		{
			if (condOrderChanged)
			{
				condOrderChanged = false;
				CondOderBindingToView();
			}
		}

		/// <summary>
		/// Refreshes trigger rows from current trade orders, then shows the orders newest-first by
		/// descending SzCondOrderID. The scroll position is restored from OrderFocusRowIndex so the
		/// rebind does not jump the grid to the top.
		/// </summary>
		private void CondOderBindingToView()
		{
			UpdateCondTriggerOrders();
			List<AppConditionalOrderData> condOrders = condOrderSrc.Values.ToList();
			condOrders.Sort((x, y) => -x.SzCondOrderID.CompareTo(y.SzCondOrderID));
			condOrderMlgCtrl.UpdateDataSource(condOrders, -1, -1);
			condOrderMlgCtrl.gridView1.TopRowIndex = OrderFocusRowIndex;
		}

		/// <summary>
		/// Child orders (type 2) are skipped because their trade orders are shown under the parent.
		/// Iterating a ToList copy keeps the loop independent of later changes to condOrderSrc.
		/// </summary>
		private void UpdateCondTriggerOrders()
		{
			foreach (AppConditionalOrderData condOrder in condOrderSrc.Values.ToList())
			{
				if (condOrder.ContingentConditionType == 2)
				{
					continue;
				}
				// Orders of this kind are matched through SInfo split on '.': the third part must
				// equal the condition ID. For example "a.b.77" gives "77". A type 1 parent matches
				// on its child's ID, because the child's trades are listed under the parent.
				// Several trade orders can match, and each one becomes or updates its own trigger
				// row.
				if (condOrder.IsSkCond() || condOrder.isSkAutoDebtOrder)
				{
					PresenterHelper.GetAllToraOrders()?.FindAll(delegate(AppToraOrderData t)
					{
						string[] infoParts = t.SInfo?.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
						if (infoParts != null && infoParts.Length > 2)
						{
							if (condOrder.ContingentConditionType == 1)
							{
								return infoParts[2].Equals(condOrder.childszCondOrderID);
							}
							return infoParts[2].Equals(condOrder.szCondOrderID);
						}
						return false;
					}).ForEach(t => UpdateCondTriggerOrder(condOrder, t));
				}
				else
				{
					// Every other order is matched to at most one trade order, the one whose
					// PrmKey equals the conditional order's PrmKey.
					AppToraOrderData toraOrder = PresenterHelper.GetAllToraOrders()?.Find(t => t.PrmKey == condOrder.PrmKey);
					if (toraOrder != null)
					{
						UpdateCondTriggerOrder(condOrder, toraOrder);
					}
				}
			}
		}

		/// <summary>
		/// Merges one trade order into the trigger rows. A SInfo starting with "wave" overwrites
		/// slot 0 outright. Otherwise null-PrmKey placeholders are dropped, then the row whose
		/// PrmKey equals the order's PrimaryKey is updated in place, or a new row is appended when
		/// none matches.
		/// </summary>
		private void UpdateCondTriggerOrder(AppConditionalOrderData condOrder, AppToraOrderData orderData)
		{
			if (orderData.SInfo != null && orderData.SInfo.StartsWith("wave"))
			{
				condOrder.TriggerOrders[0] = new AppCondTriggerOrder(orderData, condOrder);
				return;
			}
			condOrder.TriggerOrders.RemoveAll(x => x.PrmKey == null);
			// Any() is checked first so the loop below only runs when a match exists. The first
			// matching row is updated and the method returns, so duplicate rows for one order are
			// never added here.
			if (condOrder.TriggerOrders.Any(x => x.PrmKey == ((AbsMetaData)orderData).PrimaryKey))
			{
				for (int i = 0; i < condOrder.TriggerOrders.Count; i++)
				{
					if (condOrder.TriggerOrders[i].PrmKey == ((AbsMetaData)orderData).PrimaryKey)
					{
						condOrder.TriggerOrders[i].Updated(orderData);
						return;
					}
				}
				return;
			}
			condOrder.TriggerOrders.Add(new AppCondTriggerOrder(orderData, condOrder));
		}

		/// <summary>
		/// Shows nothing while the control is hidden. The message box opens on the UI thread, and a
		/// caller on another thread waits until it is dismissed.
		/// </summary>
		public void ShowErrMsg(string errMsg)
		{
			if (!Visible)
			{
				return;
			}
			MethodInvoker mi = delegate
			{
				MessageBox.Show(errMsg);
			};
			updateGuiByInvoke(mi);
		}

		/// <summary>
		/// Control.Invoke is synchronous: a background caller blocks until the UI thread has run
		/// the delegate. On the UI thread the delegate runs directly.
		/// </summary>
		private void updateGuiByInvoke(MethodInvoker mi)
		{
			if (InvokeRequired)
			{
				Invoke(mi);
			}
			else
			{
				mi();
			}
		}

		/// <summary>
		/// The maximum buy volume is applied only when the data matches the monitored security on
		/// both SecurityID and ExchangeID.
		/// </summary>
		public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
		{
			MethodInvoker mi = delegate
			{
				if (data != null && monitorSecurity != null && data.SecurityID == monitorSecurity.SecurityId && data.ExchangeID == monitorSecurity.exchangeId)
				{
					stockOrderInputVw.UpdateMaxVolume(data.MaxVolume, TTORATstpDirectionType.TORA_TSTP_D_Buy);
				}
			};
			updateGuiByInvoke(mi);
			// This runs on the caller's thread after the UI update, and reaches the open
			// conditional dialog whatever security the data is for.
			conditionalCaseForm?.UpdateMaxOrderVolume(data);
		}

		public void UpdateSpecificalSecurity(AppInstrumentData data)
		{
			if (data == null)
			{
				return;
			}
			MethodInvoker mi = delegate
			{
				// Pages are keyed "SecurityId.ExchangeId", for example "600000.1". The page's
				// first child control is expected to be an HLXSingleTradeControl.
				string key = data.SecurityId + "." + data.ExchangeId;
				if (userPageDic.ContainsKey(key))
				{
					((HLXSingleTradeControl)((Control)userPageDic[key]).Controls[0]).UpdateSpecificalSecurity(data);
				}
			};
			updateGuiByInvoke(mi);
		}

		public void UpdateOfflineRspData(HLX_OfflineRspData_Item data)
		{
			hlxOfflineStatus = data;
			AssignOfflineStatus();
		}

		/// <summary>
		/// Empties all data sources and detaches the grid bindings when the session ends. Setting
		/// LoginOut makes the next VisibleChanged call InitData instead of only refreshing.
		/// </summary>
		public void DisposeGuiDataSource()
		{
			orderMapSrc.Clear();
			tradeMapSrc.Clear();
			liveorderMapSrc.Clear();
			hlxTrade.Clear();
			stockPositionSrc.Clear();
			hlxMapStrc.Clear();
			condOrderSrc.Clear();
			appToraLkInstrumentDataBindingSource.DataSource = null;
			appStockBingdingSource.DataSource = null;
			appHLXRightBindingSource.DataSource = null;
			appToraOrderHLXBindingSource.DataSource = null;
			appToraOrderDataBindingSource.DataSource = null;
			appCommonFillDataBindingSource.DataSource = null;
			condOrderMlgCtrl.ClearGui();
			condOrderMlgCtrl.StopTimer();
			WebMarketHandler.Instance.DestroyHLXUserControl(true);
			if (presenter != null)
			{
				// The callback is removed before Dispose, so nothing reaches this view from the
				// disposed presenter. Setting the presenter to null stops a second teardown from
				// disposing it again.
				presenter.hlxCallBackEvent -= HLXRightEventCallBack;
				presenter.Dispose();
				presenter = null;
			}
			lc_mt_asset1.Text = "NA";
			lc_mt_asset2.Text = "NA";
			lc_mt_asset3.Text = "NA";
			lc_mt_asset4.Text = "NA";
			lc_mt_asset5.Text = "NA";
			lc_mt_asset6.Text = "NA";
			lc_mt_asset7.Text = "NA";
			LoginOut = true;
		}

		/// <summary>
		/// The cancel goes ahead when cancel confirmation is switched off, or when the user answers
		/// anything other than No. The prompt shows the security name and VolumeTotal.
		/// </summary>
		private void repositoryItemButtonEdit2_Click(object sender, EventArgs e)
		{
			AppToraOrderData selectedData = XtraGridHelper.GetSelectedData<AppToraOrderData>(gridViewOrder, appToraOrderHLXBindingSource);
			if (selectedData != null && (!PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim || MessageBox.Show(string.Format("{0}:{1},是否要撤单？", selectedData.SecurityName, selectedData.VolumeTotal), "撤单", MessageBoxButtons.YesNo) != DialogResult.No))
			{
				DoCancelOrder(selectedData);
			}
		}

		/// <summary>
		/// Sends the cancel request only for orders whose own state reports them as cancellable;
		/// otherwise an error message is shown.
		/// </summary>
		private void DoCancelOrder(AppToraOrderData pOrder)
		{
			if (pOrder == null)
			{
				ShowErrMsg("撤单前请先选择一条委托");
			}
			else if (pOrder.Cancellable())
			{
				OrderInsertTemplatePresenter.Default.RequestOrderCancel(pOrder);
			}
			else
			{
				ShowErrMsg("该委托当前状态不允许撤单");
			}
		}

		/// <summary>
		/// Disposes the presenter without a null check and hides the form. The HLX web control is
		/// destroyed only when one exists.
		/// </summary>
		private void HLXViewForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			presenter.Dispose();
			formDispType = FormDisplayType.NoPartDock;
			Hide();
			if (HLXUserControl != null)
			{
				WebMarketHandler.Instance.DestroyHLXUserControl(true);
			}
		}

		private void userTabControl_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
		{
		}

		/// <summary>
		/// After a logout the first visibility change reloads everything and clears LoginOut. Later
		/// changes only refresh GetZDTBRight on the thread pool, and only once the window handle
		/// exists.
		/// </summary>
		private void HLXOrderForm_VisibleChanged(object sender, EventArgs e)
		{
			if (LoginOut)
			{
				InitData();
				LoginOut = false;
			}
			else if (base.IsHandleCreated)
			{
				Task.Run(presenter.GetZDTBRight);
			}
		}

		/// <summary>
		/// Opens the modal conditional-order dialog for the selected position. Button tag 0
		/// prefills the upper limit price, tag 1 the lower limit price, and tag 2 a plain price
		/// condition. The service is Sk when the V2 login is active, SkOld for the older login, and
		/// None otherwise.
		/// </summary>
		private void PositionActionEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			AppCommonPositionData selectedData = XtraGridHelper.GetSelectedData<AppCommonPositionData>(gridViewPosition, appCommonPositionDataBindingSource);
			if (selectedData == null)
			{
				return;
			}
			CondOrderService service = CondOrderService.None;
			if (Global.SkV2StockLogined())
			{
				service = CondOrderService.Sk;
			}
			else if (Global.SkStockLogined())
			{
				service = CondOrderService.SkOld;
			}
			StockConditionalTradePresenter stockConditionalTradePresenter = new StockConditionalTradePresenter();
			AppConditionalOrderData appConditionalOrderData = new AppConditionalOrderData
			{
				IsCopyPart = true
			};
			// A button without an int Tag does nothing. An int outside 0 to 2 falls through the
			// switch without opening a dialog.
			if (!(e.Button.Tag is int buttonTag))
			{
				return;
			}
			switch (buttonTag)
			{
			case 0:
				appConditionalOrderData.dCondPrice = selectedData.UpperLimitPrice;
				appConditionalOrderData.iVolume = selectedData.AvailablePosition;
				appConditionalOrderData.CondTriggerType = CondTriggerType.StockLPrice;
				appConditionalOrderData.RelativeParam = "10000";
				conditionalCaseForm = new ConditionalCaseForm(stockConditionalTradePresenter, CondOrderType.Other, "打板条件", service, CondOrderFunc.StockQuickTrade, selectedData, appConditionalOrderData, 1, CondTriggerType.StockLPrice);
				conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
				conditionalCaseForm.ShowDialog();
				// ShowDialog is modal, so the presenter is disposed only after the dialog has
				// closed.
				stockConditionalTradePresenter.Dispose();
				break;
			case 1:
				appConditionalOrderData.dCondPrice = selectedData.LowerLimitPrice;
				appConditionalOrderData.iVolume = selectedData.AvailablePosition;
				appConditionalOrderData.CondTriggerType = CondTriggerType.StockLPrice1;
				appConditionalOrderData.RelativeParam = "10000";
				conditionalCaseForm = new ConditionalCaseForm(stockConditionalTradePresenter, CondOrderType.Other, "打板条件", service, CondOrderFunc.StockQuickTrade, selectedData, appConditionalOrderData, 1, CondTriggerType.StockLPrice1);
				conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
				conditionalCaseForm.ShowDialog();
				stockConditionalTradePresenter.Dispose();
				break;
			case 2:
				appConditionalOrderData.iVolume = selectedData.AvailablePosition;
				appConditionalOrderData.CondTriggerType = CondTriggerType.StockPrice;
				appConditionalOrderData.RelativeParam = "10000";
				conditionalCaseForm = new ConditionalCaseForm(stockConditionalTradePresenter, CondOrderType.Single, "价格条件", service, CondOrderFunc.StockQuickTrade, selectedData, appConditionalOrderData, 1, CondTriggerType.StockPrice);
				conditionalCaseForm.OnCreateCondOrder += StopProfitLossdFrm_OnCreateCondOrder;
				conditionalCaseForm.ShowDialog();
				stockConditionalTradePresenter.Dispose();
				break;
			}
		}

		/// <summary>
		/// When the dialog reports a created order, the dialog is closed, the field is cleared
		/// (which also stops UpdateMaxOrderVolume from forwarding to it), and xtraTabPage6 is
		/// selected.
		/// </summary>
		private void StopProfitLossdFrm_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e)
		{
			if (conditionalCaseForm != null && !conditionalCaseForm.IsDisposed)
			{
				conditionalCaseForm.Close();
				conditionalCaseForm = null;
				xtraTabControl1.SelectedTabPage = xtraTabPage6;
			}
		}

		/// <summary>
		/// Each branch returns '1', so every close is sent as the direction that char casts to.
		/// </summary>
		private char CalcClosePositionDirection(AppInstrumentData security)
		{
			if (security.IsProductStock())
			{
				return '1';
			}
			if (security.IsEtf())
			{
				return '1';
			}
			security.IsBond();
			return '1';
		}

		/// <summary>
		/// Sells the whole available position. When the instrument allows market orders and is not
		/// a Hong Kong stock, it sends a BestPrice order. Otherwise it sends a GFD limit order at
		/// the opposite price from orderCheckPresenter. Either path may split the volume into
		/// several orders.
		/// </summary>
		private void DoClosePositionAutomatically(AppCommonPositionData pPosition, bool showTip = true)
		{
			AppInstrumentData appInstrumentData = presenter.FindSecurity(pPosition.DispPrmKey);
			if (appInstrumentData == null)
			{
				ShowErrMsg("无效合约");
				return;
			}
			bool isHK = pPosition.IsHKStock();
			char closeDirection = CalcClosePositionDirection(appInstrumentData);
			if (appInstrumentData.AllowMarketOrder() && !isHK)
			{
				// The prompt appears only if both the caller and the HoldingCloseConfim setting
				// ask for it; passing showTip false always skips it.
				if (showTip)
				{
					showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
				}
				DialogResult dialogResult;
				if (showTip)
				{
					StringBuilder stringBuilder = new StringBuilder();
					stringBuilder.AppendLine("市价平仓");
					stringBuilder.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
					stringBuilder.AppendLine($"数量：{pPosition.AvailablePosition}股");
					dialogResult = MessageBox.Show(stringBuilder.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				}
				else
				{
					dialogResult = DialogResult.Yes;
				}
				if (dialogResult != DialogResult.Yes)
				{
					return;
				}
				AppMarketData marketDataByInst = presenter.GetMarketDataByInst(appInstrumentData.SecurityId, appInstrumentData.ExchangeId);
				double orderPrice = 0.0;
				if (marketDataByInst != null)
				{
					// closeDirection is '1' here, so the lower limit price is used. Without market
					// data the position's CurPrice is used instead.
					orderPrice = ((closeDirection == '1') ? marketDataByInst.LowerLmtPrice : marketDataByInst.UpperLmtPrice);
				}
				else
				{
					orderPrice = pPosition.CurPrice;
				}
				ApiStockTimeConditionType securityCloseDirectOrderTimeCondition = new ToradOrderCheckPresenter().GetMarketOrderTypeBySecurityForPosition(appInstrumentData);
				if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
				{
					// Split size: with CDVolume 1 it is StandVolume capped at the market sell
					// maximum, so StandVolume 5000 and a maximum of 3000 give 3000. With any other
					// CDVolume it is the maximum itself. A negative StandVolume leaves 0, which
					// disables splitting.
					int splitVolume = 0;
					int maxVolume = appInstrumentData.MaxMarketOrderSellVolume;
					if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
					{
						if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
						{
							splitVolume = ((PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > maxVolume) ? maxVolume : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume);
						}
					}
					else
					{
						splitVolume = maxVolume;
					}
					// The position is split only when it exceeds the split size, for example 8000
					// against 3000. Otherwise one order for the full amount is sent below.
					if (pPosition.AvailablePosition > splitVolume && splitVolume > 0)
					{
						bool isCancel = true;
						List<SetOrderInfo> list = new List<SetOrderInfo>();
						if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
						{
							// The user edits the pieces in a dialog, and each piece keeps its own
							// price. If the dialog is cancelled, control falls through to the
							// return below, so nothing is sent.
							SplitApartBigOrderUty.Show(appInstrumentData.SecurityName, pPosition.AvailablePosition, appInstrumentData, false, false, orderPrice, AppAssetType.AAT_Stock, out isCancel, out list, false, false);
							if (!isCancel && list != null)
							{
								for (int i = 0; i < list.Count; i++)
								{
									OrderInsertTemplatePresenter.Default.RequestOrderInsert(appInstrumentData, ApiToraDirectionType.Sell, MonitorPriceType.BestPrice, securityCloseDirectOrderTimeCondition, ApiStockVolumeConditionType.AnyVolume, list[i].OrderVolume, list[i].price, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate);
									// The 10 ms pause after each piece blocks this thread, so ten
									// pieces take about 100 ms.
									Thread.Sleep(10);
								}
								return;
							}
						}
						else
						{
							list = SplitApartBigOrderUty.GenOrderList(appInstrumentData.SecurityName, pPosition.AvailablePosition, appInstrumentData, AppAssetType.AAT_Stock, false, false, orderPrice);
							if (list != null)
							{
								for (int j = 0; j < list.Count; j++)
								{
									OrderInsertTemplatePresenter.Default.RequestOrderInsert(appInstrumentData, ApiToraDirectionType.Sell, MonitorPriceType.BestPrice, securityCloseDirectOrderTimeCondition, ApiStockVolumeConditionType.AnyVolume, list[j].OrderVolume, list[j].price, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate);
									Thread.Sleep(10);
								}
							}
						}
						return;
					}
				}
				OrderInsertTemplatePresenter.Default.RequestOrderInsert(appInstrumentData, ApiToraDirectionType.Sell, MonitorPriceType.BestPrice, securityCloseDirectOrderTimeCondition, ApiStockVolumeConditionType.AnyVolume, pPosition.AvailablePosition, orderPrice, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate);
				return;
			}
			// This limit-price path is used for Hong Kong stocks and for instruments that refuse
			// market orders. Here missing market data is an error, with no fallback price.
			AppMarketData marketData = presenter.GetMarketDataByInst(appInstrumentData.SecurityId, appInstrumentData.ExchangeId);
			if (marketData == null)
			{
				ShowErrMsg("未查询到行情");
				return;
			}
			double closePositionPrice = orderCheckPresenter.GetOppositePrice(marketData, isHK);
			if (showTip)
			{
				showTip = PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
			}
			DialogResult confirmResult;
			if (showTip)
			{
				StringBuilder stringBuilder = new StringBuilder();
				// The setting is stored zero-based and shown one-based, so a stored 0 appears as 1
				// in the prompt.
				stringBuilder.AppendLine($"对手价{PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1}平仓");
				stringBuilder.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
				stringBuilder.AppendLine($"数量：{pPosition.AvailablePosition}股");
				confirmResult = MessageBox.Show(stringBuilder.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
			}
			else
			{
				confirmResult = DialogResult.Yes;
			}
			if (confirmResult != DialogResult.Yes)
			{
				return;
			}
			if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
			{
				int splitVolume = 0;
				bool isLimitOrder = true;
				// isLimitOrder is set true, so the limit-order sell maximum sets the cap. The
				// rules that follow match the market path.
				int maxVolume = isLimitOrder ? appInstrumentData.MaxLimitOrderSellVolume : appInstrumentData.MaxMarketOrderSellVolume;
				if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
				{
					if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
					{
						splitVolume = ((PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > maxVolume) ? maxVolume : PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume);
					}
				}
				else
				{
					splitVolume = maxVolume;
				}
				if (pPosition.AvailablePosition > splitVolume && splitVolume > 0)
				{
					bool isCancel = true;
					List<SetOrderInfo> list = new List<SetOrderInfo>();
					if (PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
					{
						// The dialog previews with BidPrice1, but every piece is sent at
						// closePositionPrice. As above, a cancelled dialog sends nothing.
						SplitApartBigOrderUty.Show(appInstrumentData.SecurityName, pPosition.AvailablePosition, appInstrumentData, isLimitOrder, false, marketData.BidPrice1, AppAssetType.AAT_Stock, out isCancel, out list, false, false);
						if (!isCancel && list != null)
						{
							for (int k = 0; k < list.Count; k++)
							{
								OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closeDirection, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AnyVolume, list[k].OrderVolume, closePositionPrice, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, TTORATstpLotTypeType.TORA_TSTP_LT_NormalLot);
								Thread.Sleep(10);
							}
							return;
						}
					}
					else
					{
						list = SplitApartBigOrderUty.GenOrderList(appInstrumentData.SecurityName, pPosition.AvailablePosition, appInstrumentData, AppAssetType.AAT_Stock, isLimitOrder, false, marketData.BidPrice1);
						if (list != null)
						{
							for (int l = 0; l < list.Count; l++)
							{
								OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closeDirection, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AnyVolume, list[l].OrderVolume, closePositionPrice, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, TTORATstpLotTypeType.TORA_TSTP_LT_NormalLot);
								Thread.Sleep(10);
							}
						}
					}
					return;
				}
			}
			OrderInsertTemplatePresenter.Default.RequestOrderInsert(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)closeDirection, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AnyVolume, pPosition.AvailablePosition, closePositionPrice, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, CrossDayOrderGtdDate, TTORATstpLotTypeType.TORA_TSTP_LT_NormalLot);
		}

		/// <summary>
		/// Tab index 3 refreshes GetZDTBRight, and index 6 starts the V2 skyway login when the
		/// older Sk login is active. Both run on the thread pool so the tab switch is not blocked.
		/// </summary>
		private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (xtraTabControl1.SelectedTabPageIndex == 3)
			{
				Task.Run(presenter.GetZDTBRight);
			}
			else if (xtraTabControl1.SelectedTabPageIndex == 6 && Global.SkStockLogined())
			{
				Task.Run(delegate
				{
					LoginV2Presenter.Instance.loginStockSkywayV2();
				});
			}
		}
	}
}
