/*
 * Drives the order control's custom tabs, position check boxes, conditional-order dialogs and
 * asset summary. Selecting a user tab sends its type and caption to WebMarketHandler and resets
 * the presenter's queue volume for that tab. Showing the control, or opening the fourth
 * xtraTabControl1 page, runs presenter.GetZDTBRight in the background. The select-all, invert and
 * per-row handlers flip each position's IsSelected flag, then DoChangePositionCKEStatus recomputes
 * the two header boxes. The single-position and basket handlers both open a ConditionalCaseForm
 * kept in stopProfitLossdFrm, which the OnCreateCondOrder callback closes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Stock.conditional;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using Jallazo.BizAdapter;
using System.Reflection;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace Jallazo.Stock
{
	public partial class HLXOrderForm : XtraUserControl,IStockHLXOrderView<TradeFastPresenter>
	{
		#region 用户自定义标签TAB
		private void userTabControl_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
		{
			TabNavigationPage hot = userTabControl.SelectedPage;
			if (hot != null)
			{
				// Tag must hold "type|index", for example "A|3" gives type "A" and index "3"; with
				// no '|' in it, reading [1] throws.
				string[] userTag = hot.Tag.ToString().Split('|');
				string defUserCollectionIndex = userTag[1];
				string tagTypeString = userTag[0];
				// Only indexes registered in userPageDic are acted on; an empty index after the
				// '|' is skipped.
				if (!string.IsNullOrEmpty(defUserCollectionIndex) && userPageDic.ContainsKey(defUserCollectionIndex))
				{
					WebMarketHandler.Instance.ChangeHLXParaV2(tagTypeString, hot.Caption);
					presenter.SetQueueStockVolume(defUserCollectionIndex, 0);
				}
			}
		}
		#endregion

		private void HLXOrderForm_VisibleChanged(object sender, EventArgs e)
		{
			// VisibleChanged fires on both show and hide. After a logout, the next change re-runs
			// InitData once and clears the flag. Otherwise rights are refreshed only once a window
			// handle exists.
			if (LoginOut)
			{
				InitData();
				LoginOut = false;
			}
			else
			{
				if (IsHandleCreated)
				{
					// Runs on a pool thread so the presenter call does not block the UI thread.
					Task.Run(() =>
					{
						presenter.GetZDTBRight();
					});
				}
			}
		}

		/// <summary>
		/// 点破板
		/// </summary>
		private void repositoryItemButtonEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			AppCommonPositionData position = XtraGridHelper.GetSelectedData<AppCommonPositionData>(gridViewPosition, appCommonPositionDataBindingSource);
			if (position != null)
			{
				// Quotes are cached by ID and exchange separately, while instruments are keyed by
				// the joined "ID.Exchange" string. Both must be found or the user is told no quote
				// was obtained.
				AppMarketData market = PresenterHelper.FindCacheMarket(position.SecurityID, position.ExchangeIdStr);
				AppInstrumentData inst = PresenterHelper.FindSecurity(position.SecurityID + "." + position.ExchangeIdStr);

				if (market != null && inst != null)
				{
					DialogResult dr = DialogResult.Yes;
					// When the last price already equals the upper limit, dr stays Yes and the
					// form opens without asking.
					if (market.LastPrice != market.UpperLmtPrice) // 不在涨停板上
					{
						dr = MessageBox.Show("该股票当前未涨停，是否要继续？", "破板监控提示", MessageBoxButtons.YesNo);
					}
					if (dr == DialogResult.Yes)
					{
						// Route priority: an SKV2 login wins over an SK login, and with neither
						// the Internal service is used.
						CondOrderService route = CondOrderService.Internal;
						if (Global.SkV2StockLogined())
							route = CondOrderService.SKV2;
						else if (Global.SkStockLogined())
							route = CondOrderService.SK;
						StockConditionalTradePresenter Presenter = new StockConditionalTradePresenter();

						AppConditionalOrderData condData = new AppConditionalOrderData();
						condData.IsCopyPart = true;
						// Prefills the condition price with the instrument's upper limit and the
						// volume with the whole available position.
						condData.dCondPrice = inst.UpperLimitPrice;
						condData.iVolume = position.AvailablePosition;
						condData.RelativeParam = "10000";
						// Kept in a field so StopProfitLossdFrm_OnCreateCondOrder can close it.
						// ShowDialog blocks until the form closes, and only then is this presenter
						// disposed.
						this.stopProfitLossdFrm =
							new conditional.ConditionalCaseForm(Presenter, CondOrderType.Conditional, "止盈止损", route,
								CondOrderFunc.FuncStockProfitLoss, position, condData);
						this.stopProfitLossdFrm.OnCreateCondOrder += this.StopProfitLossdFrm_OnCreateCondOrder;
						this.stopProfitLossdFrm.ShowDialog();
						Presenter.Dispose();
					}
				}
				else
				{
					MessageBox.Show("未取到行情");
				}
			}
		}



		private void StopProfitLossdFrm_OnCreateCondOrder(object sender, CondOrderCreateEventArgs e)
		{
			// The guard keeps a second callback, or one arriving after disposal, from closing the
			// form again. After closing, the field is cleared and the view switches to
			// xtraTabPage6.
			if (this.stopProfitLossdFrm != null && !this.stopProfitLossdFrm.IsDisposed)
			{
				this.stopProfitLossdFrm.Close();
				this.stopProfitLossdFrm = null;
				xtraTabControl1.SelectedTabPage = xtraTabPage6;
			}
		}

		private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			if (xtraTabControl1.SelectedTabPageIndex == 3)
			{
				Task.Run(() =>
				{
					presenter.GetZDTBRight();
				});
			}
		}

		private void xtraTabControl1_CustomHeaderButtonClick(object sender, CustomHeaderButtonEventArgs e)
		{
			// Opening a new conditional order is broadcast as a cross-DLL message rather than
			// handled in this control.
			CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.StockCondOrderNew);
			CrossDllMessageHandler.Instance.SendMessage(msg);
		}

		public void UpdateAssets(object data)
		{
			// data must be a List<AppAssetData>; the cast runs inside the UI delegate, so a wrong
			// type throws on the UI thread.
			if (data == null)
				return;
			MethodInvoker mi = new MethodInvoker(() =>
			{
				var _assets = (List<AppAssetData>)data;
				double assetTotal = 0.0;
				double assetMargin = 0.0;
				double positionProfit = 0.0;
				double assetWithdrawable = 0.0;
				double assetAvailable = 0.0;
				double frozenCash = 0.0;
				double frozenCommion = 0.0;
				double todayProfit = 0.0;
				// Iterates a ToArray snapshot so the list is not enumerated directly while
				// summing.
				foreach (var asset in _assets.ToArray())
				{
					assetTotal += asset.AssetTotal;
					assetMargin += asset.AssetMargin;
					positionProfit += asset.PositionProfit;
					assetWithdrawable += asset.AssetWithdrawable;
					assetAvailable += asset.AssetAvailable;
					frozenCash += asset.FrozenCash;
					frozenCommion += asset.FrozenCommion;

					// Today's profit per account is total assets minus previous deposit, previous
					// market value, previous undelivered money and today's deposit, plus
					// withdrawals. Example: 105000 - 50000 - 50000 - 0 - 2000 + 1000 = 4000.
					todayProfit += (asset.AssetTotal - asset.PreDeposit
						- asset.LastMarketValue - asset.PreUnDeliveredMoney - asset.Deposit + asset.Withdraw);
				}

				// The margin ratio is computed only when total assets are positive, which avoids
				// dividing by zero. Otherwise lc_mt_asset4 keeps its previous text.
				if (assetTotal > 0.0)
				{
					var mtr = assetMargin / assetTotal;
					lc_mt_asset4.Text = mtr.ToString("P");
				}


				// A profit of exactly zero leaves the label's previous colour unchanged.
				if (todayProfit > 0)
					lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				else if (todayProfit < 0)
					lc_mt_asset2.ForeColor = AppConstantString.AppGridMarketDownForeColor;

				lc_mt_asset1.Text = assetTotal.ToString("N2");
				lc_mt_asset2.Text = todayProfit.ToString("N2");
				lc_mt_asset3.Text = assetMargin.ToString("N2");
				lc_mt_asset5.Text = assetWithdrawable.ToString("N2");
				lc_mt_asset6.Text = assetAvailable.ToString("N2");
				lc_mt_asset7.Text = frozenCash.ToString("N2");
			});

			// BeginInvoke queues the update on the UI thread without waiting, so a non-UI thread
			// may call this method.
			this.BeginInvoke(mi);
		}

		/// <summary>
		/// 全选
		/// </summary>
		private void CkePositionSltAll_CheckedChanged(object sender, EventArgs e)
		{
			bool isSelect = true;
			if (ckePositionSltAll.Checked)
			{
				// Clearing the invert box fires its handler when its state changes. While
				// unchecked, that handler only re-runs the status check.
				ckePositionUSltAll.Checked = false;
				isSelect = true;
			}
			else
			{
				ckePositionUSltAll.Checked = false;
				isSelect = false;
			}
			// RowCount and GetRow cover only the rows currently in the view, so filtered-out
			// positions keep their flag.
			int iCount = this.gridViewPosition.RowCount;
			for (int i = 0; i < iCount; i++)
			{
				AppCommonPositionData position = (AppCommonPositionData)this.gridViewPosition.GetRow(i);
				position.IsSelected = isSelect;
			}
			// Redraws the grid so the check column reflects the new flags.
			this.gridViewPosition.RefreshData();

			DoChangePositionCKEStatus();
		}
		/// <summary>
		/// 反选
		/// </summary>
		private void CkePositionUSltAll_CheckedChanged(object sender, EventArgs e)
		{
			// Only checking inverts the rows; unchecking just recomputes the header state.
			if (ckePositionUSltAll.Checked)
			{
				if (ckePositionSltAll.Checked)
				{
					// The handler is detached while select-all is cleared; otherwise clearing it
					// would deselect every row before the inversion.
					this.ckePositionSltAll.CheckedChanged -= CkePositionSltAll_CheckedChanged;
					ckePositionSltAll.Checked = false;
					this.ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
				}

				int iCount = this.gridViewPosition.RowCount;
				for (int i = 0; i < iCount; i++)
				{
					AppCommonPositionData position = (AppCommonPositionData)this.gridViewPosition.GetRow(i);
					position.IsSelected = !position.IsSelected;
				}
				this.gridViewPosition.RefreshData();
			}

			DoChangePositionCKEStatus();
		}

		private void RepositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
		{
			AppCommonPositionData position = XtraGridHelper.GetSelectedData<AppCommonPositionData>(gridViewPosition, appCommonPositionDataBindingSource);
			if (position != null)
			{
				// The row editor's value is not read; the flag of the focused row is flipped by
				// hand.
				position.IsSelected = !position.IsSelected;
				DoChangePositionCKEStatus();
			}
		}

		/// <summary>
		/// A filter change alters which rows are visible, so the header boxes are recomputed.
		/// </summary>
		private void GridViewPosition_ColumnFilterChanged(object sender, EventArgs e)
		{
			DoChangePositionCKEStatus();
		}

		private void BtnStopProfit_MouseClick(object sender, MouseEventArgs e)
		{
			List<AppCommonPositionData> positionSelects = new List<AppCommonPositionData>();
			int iCount = this.gridViewPosition.RowCount; ;
			for (int i = 0; i < iCount; i++)
			{
				AppCommonPositionData position = (AppCommonPositionData)this.gridViewPosition.GetRow(i);
				if (position.IsSelected)
				{
					positionSelects.Add(position);
				}
			}
			if (positionSelects.Count <= 0)
			{
				MessageBox.Show("没有选中持仓");
			}
			else
			{
				if (MessageBox.Show(string.Format("确认要对勾选的{0}条持仓破板监控么？", positionSelects.Count), "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					CondOrderService route = CondOrderService.Internal;
					if (Global.SkV2StockLogined())
						route = CondOrderService.SKV2;
					else if (Global.SkStockLogined())
						route = CondOrderService.SK;
					StockConditionalTradePresenter Presenter = new StockConditionalTradePresenter();
					GBasketData basket = new GBasketData("");
					// Each checked row becomes a basket item carrying its ID, exchange and
					// available position, and the basket is passed to the form instead of a single
					// position.
					basket.AddItems(positionSelects.Select(x => new GBasketItemData()
					{
						StockID = x.SecurityID,
						ExchangeID = x.ExchangeIdStr,
						Volume = x.AvailablePosition
					}).ToList());
					this.stopProfitLossdFrm =
						new conditional.ConditionalCaseForm(Presenter, CondOrderType.Conditional, "止盈止损", 
							route, basket, CondOrderFunc.FuncStockProfitLoss);
					this.stopProfitLossdFrm.OnCreateCondOrder += this.StopProfitLossdFrm_OnCreateCondOrder;
					this.stopProfitLossdFrm.ShowDialog();
				}
			}
		}

		public void UpdateQueueSendMsg(string orderInfo)
		{
			// Only "1" opens the guide PDF under the download server path; any other value is
			// ignored.
			if (orderInfo.Equals("1"))
			{
				Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/OrderDetail.pdf");
			}
		}

		private void DoChangePositionCKEStatus()
		{
			// Both header handlers are detached so the Checked changes below cannot re-run row
			// updates. They are reattached on both exit paths.
			this.ckePositionSltAll.CheckedChanged -= CkePositionSltAll_CheckedChanged;
			this.ckePositionUSltAll.CheckedChanged -= CkePositionUSltAll_CheckedChanged;

			List<AppCommonPositionData> poss = new List<AppCommonPositionData>();
			int iCount = this.gridViewPosition.RowCount;
			for (int i = 0; i < iCount; i++)
			{
				AppCommonPositionData position = (AppCommonPositionData)this.gridViewPosition.GetRow(i);
				if (position != null)
					poss.Add(position);
			}

			// With no rows in the view, the header boxes are left as they are.
			if (poss.Count <= 0)
			{
				this.ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
				this.ckePositionUSltAll.CheckedChanged += CkePositionUSltAll_CheckedChanged;
				return;
			}

			int count = 0;
			int cycCount = 0;
			int iCycCount = 0;
			for (int i = 0; i < poss.Count; i++)
			{
				count++;
				if (poss[i].IsSelected)
				{
					cycCount++;
				}
				else
				{
					iCycCount++;
				}
			}
			// Because the two counters add up to count and count is positive, exactly one branch
			// applies. For example, 3 rows with 1 selected is mixed: checked and gray. All
			// selected is checked and gold with invert cleared. None selected is unchecked and
			// gold.
			if (cycCount > 0 && iCycCount > 0)
			{
				this.ckePositionSltAll.Checked = true;
				this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gray;
			}

			if (cycCount == count)
			{
				this.ckePositionSltAll.Checked = true;
				this.ckePositionUSltAll.Checked = false;
				this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gold;
			}


			if (iCycCount == count)
			{
				this.ckePositionSltAll.Checked = false;
				this.ckePositionSltAll.Properties.Appearance.ForeColor = Color.Gold;
			}

			this.ckePositionSltAll.CheckedChanged += CkePositionSltAll_CheckedChanged;
			this.ckePositionUSltAll.CheckedChanged += CkePositionUSltAll_CheckedChanged;
		}
		/// <summary>
		/// 隐藏资产数据
		/// </summary>
		private void lcHideAsset_Click(object sender, EventArgs e)
		{
			// flag is true while the detail rows are shown, so a click hides them, and a click
			// while hidden shows them.
			var flag = layoutControlItem29.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			ChangeAssetDisplay(flag,true);
		}

		public void ChangeAssetDisplay(bool vsb, bool isSave)
		{
			// The six layout items are toggled together. The icon becomes image 0 when hidden and
			// image 1 when shown.
			var items = new DevExpress.XtraLayout.LayoutControlItem[] {layoutControlItem29, layoutControlItem30,layoutControlItem31,
				layoutControlItem32,layoutControlItem33,layoutControlItem34};
			foreach (var item in items)
			{
				if (vsb)
				{
					lcHideAsset.ImageOptions.Image = imgs_topmost.Images[0];
					item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}
				else
				{
					lcHideAsset.ImageOptions.Image = imgs_topmost.Images[1];
					item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
			}
			// Stores the shown state (the inverse of vsb) in the stock user's custom config, keyed
			// by Global.LoginedStockUserIdAll.
			if (isSave)
			{
				var conifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
				conifg.IsShowAssetDetail = !vsb;
				UserCustomConifgHelper.Instance.SaveUserCustomConifg(conifg);
			}
		}

		/// <summary>
		/// Applies the saved setting without writing it back.
		/// </summary>
		private void ChangeAssetDisplay()
		{
			var conifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
			ChangeAssetDisplay(!conifg.IsShowAssetDetail, false);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container before the base control.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
