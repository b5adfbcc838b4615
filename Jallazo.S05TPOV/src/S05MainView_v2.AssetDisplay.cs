/*
 * Keeps the stock order, trade and asset panels of this DevExpress view in step with presenter
 * data and saved user settings. UpdateToraOrderFundDetail merges orders, fund details and fills
 * into shared source collections on a pool thread under fundDetailSyncRoot, then copies the trade
 * pool into its bound grid list on the UI thread. The checkbox handlers rebuild the bound order
 * and trade lists and their key maps from the presenter. Other handlers switch layout items and
 * grid columns by login state and node mode, and can save the asset-panel choice to the stock
 * user's config.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.S05TPOV
{
	public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>, IView<S05Presenter>, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// Shared by the background merge and the UI-thread copy, so stockTradePoolSrc is never
		/// read while the task is rewriting it.
		/// </summary>
		private readonly object fundDetailSyncRoot = new object();

		/// <summary>
		/// Returns at once; the work runs on a pool thread. The finally block always re-enables
		/// btn_Refsh through Invoke, even after a logged exception.
		/// </summary>
		public void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> toraOrderFundDetail)
		{
			Task.Run(delegate
			{
				try
				{
					lock (fundDetailSyncRoot)
					{
						foreach (AppToraOrderData toraOrder in presenter.LoadAllOrders().ToArray())
						{
							string key = toraOrder.FundKey;
							// Orders without an OrderSysID are keyed by PrmKey instead of FundKey.
							// An existing entry is updated in place; a new key gets a new entry.
							if (string.IsNullOrEmpty(toraOrder.OrderSysID))
							{
								key = toraOrder.PrmKey;
							}
							CurrentDateStockOrderData orderData;
							if (!toraOrderSrc.TryGetValue(key, out orderData))
							{
								orderData = new CurrentDateStockOrderData(toraOrder);
								toraOrderSrc[key] = orderData;
							}
							orderData.UpdateToraOrder(toraOrder);
						}
						if (toraOrderFundDetail != null)
						{
							foreach (AppToraOrderFundDetailData fundDetail in toraOrderFundDetail.ToArray())
							{
								CurrentDateStockOrderData fundOrder;
								// Fund details whose FundKey matches no order entry are dropped.
								if (toraOrderSrc.TryGetValue(fundDetail.FundKey, out fundOrder))
								{
									fundOrder.UpdateOrderFundDetail(fundDetail);
								}
							}
						}
						// Keyed by PmKey, so a later fill replaces an earlier one: fills with
						// PmKeys A, B, A give two items, with the second A kept.
						Dictionary<string, AppLiShiStockTradeDataItem> dictionary = new Dictionary<string, AppLiShiStockTradeDataItem>();
						AppCommonFillData[] fills = presenter.LoadTrades_v2(!checkEdit3.Checked).ToArray();
						int count = fills.Length;
						// With no fills the pool is emptied and CalcTrayPool is skipped.
						if (count <= 0)
						{
							stockTradePoolSrc.Clear();
						}
						else
						{
							for (int j = 0; j < count; j++)
							{
								AppCommonFillData appCommonFillData = fills[j];
								dictionary[appCommonFillData.PmKey] = new AppLiShiStockTradeDataItem(appCommonFillData);
							}
							CalcTrayPool(dictionary.Values.ToList());
						}
					}
					// Clears and refills the list object already bound to bsStockTradePool instead
					// of swapping in a new one. It copies under the lock to get a consistent
					// snapshot. BeginInvoke does not wait for it.
					MethodInvoker refreshPool = delegate
					{
						List<AppLiShiStockTradeDataItem> tradePoolList = (List<AppLiShiStockTradeDataItem>)bsStockTradePool.DataSource;
						tradePoolList.Clear();
						lock (fundDetailSyncRoot)
						{
							tradePoolList.AddRange(stockTradePoolSrc);
						}
						gridViewStockTradePool.RefreshData();
					};
					BeginInvoke(refreshPool);
				}
				catch (Exception ex)
				{
					TraceHelper.Default.Error(ex.ToString());
				}
				finally
				{
					MethodInvoker method = delegate
					{
						btn_Refsh.Enabled = true;
					};
					Invoke(method);
				}
			});
		}

		private void lblContent_Click(object sender, EventArgs e)
		{
			Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/ALGO.pdf");
		}

		/// <summary>
		/// The presenter flag is the inverse of the checkbox. Both bound lists are cleared in place
		/// and refilled, and RefreshData is needed because a plain List raises no change events.
		/// </summary>
		private void checkEdit1_CheckedChanged(object sender, EventArgs e)
		{
			presenter.Is_showSFOrdersOnly = !checkEdit1.Checked;
			List<AppToraOrderData> orderList = (List<AppToraOrderData>)appToraOrderDataBindingSource.DataSource;
			orderList.Clear();
			List<AppToraOrderData> liveOrderList = (List<AppToraOrderData>)appToraLiveeOrderDataBindingSource.DataSource;
			liveOrderList.Clear();
			mToraOrderSrc.Clear();
			mToraLiveOrderSrc.Clear();
			AppToraOrderData[] orders = presenter.LoadOrders().ToArray();
			int orderCount = orders.Length;
			for (int i = 0; i < orderCount; i++)
			{
				AppToraOrderData appToraOrderData = orders[i];
				orderList.Add(appToraOrderData);
				// A repeated PrmKey overwrites the map entry, but the list keeps both orders.
				mToraOrderSrc[appToraOrderData.PrmKey] = appToraOrderData;
				// Only orders that report Cancellable go into the live-order list and map.
				if (appToraOrderData.Cancellable())
				{
					liveOrderList.Add(appToraOrderData);
					mToraLiveOrderSrc[appToraOrderData.PrmKey] = appToraOrderData;
				}
			}
			gridViewS5Order.RefreshData();
			gridLiveOrderView.RefreshData();
			DoChangeLiveOrderCKEStatus();
		}

		private void checkEdit2_CheckedChanged(object sender, EventArgs e)
		{
			presenter.Is_showSFTradesOnly = !checkEdit2.Checked;
			List<AppCommonFillData> list = (List<AppCommonFillData>)appCommonFillDataBindingSource.DataSource;
			list.Clear();
			mToraTradeSrc.Clear();
			AppCommonFillData[] fills = presenter.LoadTrades().ToArray();
			int fillCount = fills.Length;
			for (int i = 0; i < fillCount; i++)
			{
				AppCommonFillData appCommonFillData = fills[i];
				list.Add(appCommonFillData);
				// The cast reaches PrimaryKey on the base metadata type to key the trade map.
				mToraTradeSrc[((AbsMetaData)appCommonFillData).PrimaryKey] = appCommonFillData;
			}
			gridViewS5Trade.RefreshData();
		}

		private void checkEdit3_CheckedChanged(object sender, EventArgs e)
		{
			reloadForCurPage();
		}

		private void lcHideAsset_Click(object sender, EventArgs e)
		{
			// True while the first asset item is shown, so a click hides the panel, and a second
			// click shows it again.
			bool vsb = layoutControlItem30.Visibility == LayoutVisibility.Always;
			ChangeAssetDisplay(vsb, true);
		}

		/// <summary>
		/// vsb true hides the six asset items and shows image 0; false shows them with image 1.
		/// With isSave, IsShowAssetDetail is stored as the inverse of vsb.
		/// </summary>
		public void ChangeAssetDisplay(bool vsb, bool isSave)
		{
			LayoutControlItem[] assetItems = new LayoutControlItem[6]
			{
				layoutControlItem30,
				layoutControlItem31,
				layoutControlItem32,
				layoutControlItem33,
				layoutControlItem34,
				layoutControlItem35
			};
			foreach (LayoutControlItem layoutControlItem in assetItems)
			{
				if (vsb)
				{
					lcHideAsset.ImageOptions.Image = imgs_topmost.Images[0];
					layoutControlItem.Visibility = LayoutVisibility.Never;
				}
				else
				{
					lcHideAsset.ImageOptions.Image = imgs_topmost.Images[1];
					layoutControlItem.Visibility = LayoutVisibility.Always;
				}
			}
			if (isSave)
			{
				UserCustomConifg userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
				userCustomConifg.IsShowAssetDetail = !vsb;
				UserCustomConifgHelper.Instance.SaveUserCustomConifg(userCustomConifg);
			}
		}

		/// <summary>
		/// Restores the saved panel state without writing the config back.
		/// </summary>
		private void ChangeAssetDisplay()
		{
			UserCustomConifg userCustomConifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
			ChangeAssetDisplay(!userCustomConifg.IsShowAssetDetail, false);
		}

		private void S05MainView_v2_VisibleChanged(object sender, EventArgs e)
		{
			// Under LoginApexSys, items 9 and 6 are hidden; otherwise they are shown. Each check
			// skips assignments that would not change anything.
			if (Global.LoginApexSys)
			{
				if (layoutControlItem9.Visibility != LayoutVisibility.Never)
				{
					layoutControlItem9.Visibility = LayoutVisibility.Never;
				}
				if (layoutControlItem6.Visibility != LayoutVisibility.Never)
				{
					layoutControlItem6.Visibility = LayoutVisibility.Never;
				}
			}
			else
			{
				if (layoutControlItem9.Visibility != LayoutVisibility.Always)
				{
					layoutControlItem9.Visibility = LayoutVisibility.Always;
				}
				if (layoutControlItem6.Visibility != LayoutVisibility.Always)
				{
					layoutControlItem6.Visibility = LayoutVisibility.Always;
				}
			}
		}

		/// <summary>
		/// In multi-node mode, the node columns are shown on each grid. The stock trade pool and
		/// combined-order grids find theirs by caption. Grids without a handle are forced to
		/// initialize first, and gridColumn25 takes the visible index of the live-order action
		/// column.
		/// </summary>
		private void SetNodeColumnVisible()
		{
			if (Global.IsSTKMultiNode)
			{
				gridColumn24.Visible = true;
				if (!gridLiveOrder.IsHandleCreated)
				{
					gridLiveOrder.ForceInitialize();
				}
				gridColumn25.Visible = true;
				gridColumn25.VisibleIndex = col_action_livOrder.VisibleIndex;
				if (!gridS5Trade.IsHandleCreated)
				{
					gridS5Trade.ForceInitialize();
				}
				gridColumn26.Visible = true;
				gridViewStockTradePool.Columns.FirstOrDefault((GridColumn x) => x.Caption == "节点号").Visible = true;
				mlgrid_CombOrder.gridView1.Columns.FirstOrDefault((GridColumn x) => x.Caption == "节点号").Visible = true;
			}
			else
			{
				gridColumn24.Visible = false;
				gridColumn25.Visible = false;
				gridColumn26.Visible = false;
				gridViewStockTradePool.Columns.FirstOrDefault((GridColumn x) => x.Caption == "节点号").Visible = false;
				mlgrid_CombOrder.gridView1.Columns.FirstOrDefault((GridColumn x) => x.Caption == "节点号").Visible = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer component container, then lets the base class release the
			// control.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
