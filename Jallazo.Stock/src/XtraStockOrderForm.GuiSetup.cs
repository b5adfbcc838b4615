/*
 * Wires up the stock order form's controls at startup and supplies the handlers that color grid
 * cells, filter the security list and paint layout group backgrounds. InitGUI subscribes the
 * order-input view's events and styles five grid views, the buttons and the panels with shared
 * application colors. It also prepares the button editors for the trade and live-order action
 * columns and seeds the binding sources with empty lists. The RowCellStyle handlers check a
 * per-user setting on every paint, then color cells from the row's field values. The
 * instrument-lock handler reloads securities from the presenter, filters them by the chosen label
 * and hands the result back to the input view.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.SharedControls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraCharts;

#pragma warning disable CS0612

namespace Jallazo.Stock
{
	public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>				
	{
		/// <summary>
		/// Every subscription below uses +=, so calling this method a second time would attach each
		/// handler again and fire it twice per event.
		/// </summary>
		void InitGUI()
        {
			this.stockOrderInputVw.SetAssetType(AppAssetType.MT_Stock);
			this.stockOrderInputVw.SecurityUpdated += StockOrderInputVw_SecurityUpdated;
			this.stockOrderInputVw.PriceTypeChanged += StockOrderInputVw_PriceTypeChanged;
			this.stockOrderInputVw.InvestorChanged += StockOrderInputVw_InvestorChanged;
			this.stockOrderInputVw.OrderInputSubmited += StockOrderInputVw_OrderInputSubmited;
			this.stockOrderInputVw.OrderSpintSubmited += StockOrderInputVw_OrderSpintSubmited;
			this.stockOrderInputVw.OrderInputDismantSubmited += StockOrderInputVw_DismantOrderInputSubmited;
			this.stockOrderInputVw.PriceInputed += StockOrderInputVw_PriceInputed;
			this.stockOrderInputVw.PriceLockChanged += StockOrderInputVw_PriceLockChanged;
			this.stockOrderInputVw.InstLockChanged += StockOrderInputVw_InstLockChanged;
			this.stockOrderInputVw.NodeSettingClick += StockOrderInputVw_NodeSettingClick;
			this.stockOrderInputVw.NodeIDChanged += StockOrderInputVw_NodeIDChanged;
			this.stockOrderInputVw.ShareholderIDChanged += StockOrderInputVw_ShareholderIDChanged;
			// Header and cell text of every column in these five views is centered first, and then
			// the shared helper applies the common grid look.
			GridView[] arrayGridViewUnit = new GridView[] { gridViewOrder, gridViewTrade, gridViewPosition, gridViewLiveOrder, gridViewAssest };
			foreach (var item in arrayGridViewUnit)
			{
				foreach (GridColumn col in item.Columns)
				{
					col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
					col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
				}
				XtraGridHelper.InitAppGridViewGUI(item);
			}
			XtraGridHelper.InitAppFormGUI(this);
			// These right alignments come after the centering loop on purpose. If a column belongs
			// to one of the five views, setting it earlier would be overwritten by the loop.
			colBoDuan.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
			colBoDuan.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

			
			colLiveOrderAction.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
			colLiveOrderAction.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			colTradeAction.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
			colTradeAction.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			lytCtrlGrpOrderInput.AppearanceItemCaption.ForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
			panelBody.BackColor = AppConstantString.AppGridBackColor;
			tnp_Asset.BackColor = AppConstantString.AppGridBackColor;
			marketBook.OnPriceClicked += MarketBook_OnPriceClicked;
			// This handler is an anonymous lambda, so it cannot later be removed with -=.
			marketBook.OnSwitchMarketFrontRequested += (sender, e) => PresenterHelper.SwitchMarketFront();
			pnl_PagePosition.BackColor = AppConstantString.AppGridBackColor;
			pnl_StockOrder.BackColor = AppConstantString.AppGridBackColor;
			pnl_StockTrade.BackColor = AppConstantString.AppGridBackColor;
			btn_Sell_Port.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
			btn_Close_Port.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
			btn_addPortfolio.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_exportTrade.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_exportTrade.MouseClick += Btn_exportTrade_MouseClick;
			btn_exportPosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_exportPosition.MouseClick += Btn_exportPosition_MouseClick; 
			btnPositionManagement.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btnPositionManagement.MouseClick += BtnPositionManagement_MouseClick;
			btn_smartMovePosition.Click += Btn_smartMovePosition_Click;
			btn_smartMovePosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_addPortfolio.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_addPortfolio.ForeColor = Color.White;
			btn_reloadPosition.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_reloadPosition.MouseClick += Btn_reloadPosition_MouseClick;
			btnOrderQueue.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btnOrderQueue.MouseClick += BtnStockQue_MouseClick;
			btnQryCancle.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btnQryCancle.Appearance.ForeColor = Color.White;
			btnQryCancle.MouseClick += Ct_lbl_refOrderActCount_MouseClick;
			tabPane1.SelectedPageIndexChanged += TabPane1_SelectedPageIndexChanged;

			pnlZoom.BackColor = AppConstantString.AppGridBackColor;
			lblZoom.ForeColor = Color.White;
			lblZoom.MouseClick += reqZoomBtn_Click;
			lblZoom.MouseEnter += LblZoom_MouseEnter;
			lblZoom.MouseLeave += LblZoom_MouseLeave;

			// Only Buttons[1] is styled, so this editor must have at least two buttons or the
			// indexer throws.
			repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			repositoryItemButtonEdit1.ButtonsStyle = BorderStyles.Simple;
			repositoryItemButtonEdit1.Buttons[1].Appearance.BackColor = Color.Green;
			repositoryItemButtonEdit1.Buttons[1].Appearance.ForeColor = Color.White;
			repositoryItemButtonEdit1.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
			repositoryItemButtonEdit1.Buttons[1].AppearanceHovered.ForeColor = Color.White;



			// Button 0 takes the market-up color and button 1 green, each with its own hover
			// colors.
			gridTradeActionButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			gridTradeActionButtonEdit.ButtonsStyle = BorderStyles.Simple;
			gridTradeActionButtonEdit.Buttons[0].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
			gridTradeActionButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
			gridTradeActionButtonEdit.Buttons[0].AppearanceHovered.BackColor = Color.Red;
			gridTradeActionButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;

			gridTradeActionButtonEdit.Buttons[1].Appearance.BackColor = Color.Green;
			gridTradeActionButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
			gridTradeActionButtonEdit.Buttons[1].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
			gridTradeActionButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;

			// The clone reverses the color pairs: button 0 becomes green and button 1 takes the
			// market-up color. This gives a second look for the same two-button action column.
			trade_clone = (RepositoryItemButtonEdit)gridTradeActionButtonEdit.Clone();
			trade_clone.Buttons[0].Appearance.BackColor = Color.Green;
			trade_clone.Buttons[0].Appearance.ForeColor = Color.White;
			trade_clone.Buttons[0].AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
			trade_clone.Buttons[0].AppearanceHovered.ForeColor = Color.White;
			trade_clone.Buttons[1].Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
			trade_clone.Buttons[1].Appearance.ForeColor = Color.White;
			trade_clone.Buttons[1].AppearanceHovered.BackColor = Color.Red;
			trade_clone.Buttons[1].AppearanceHovered.ForeColor = Color.White;

			// A further clone with both buttons hidden. It is kept in a field alongside
			// trade_clone so another editor can be used for a trade-view cell, while the layout
			// stays the same as the visible one.
			mInVsbEditor = (RepositoryItemButtonEdit)gridTradeActionButtonEdit.Clone();
			mInVsbEditor.Buttons[0].Visible = false;
			mInVsbEditor.Buttons[1].Visible = false;
			// This handler runs for each trade-view cell that needs an editor, so a cell can get
			// something other than the column's default editor.
			this.gridViewTrade.CustomRowCellEdit += GridViewTjd_CustomRowCellEdit;


			// Three buttons are styled by index, so the live-order editor must define at least
			// three buttons.
			gridLiveOrderActionButtonEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			gridLiveOrderActionButtonEdit.ButtonsStyle = BorderStyles.Simple;
			gridLiveOrderActionButtonEdit.Buttons[0].Appearance.BackColor = Color.DarkGoldenrod;
			gridLiveOrderActionButtonEdit.Buttons[0].Appearance.ForeColor = Color.White;
			gridLiveOrderActionButtonEdit.Buttons[1].Appearance.BackColor = Color.DarkSlateBlue;
			gridLiveOrderActionButtonEdit.Buttons[1].Appearance.ForeColor = Color.White;
			gridLiveOrderActionButtonEdit.Buttons[2].Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
			gridLiveOrderActionButtonEdit.Buttons[2].Appearance.ForeColor = Color.White;
			gridLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.BackColor = Color.Gold;
			gridLiveOrderActionButtonEdit.Buttons[0].AppearanceHovered.ForeColor = Color.White;
			gridLiveOrderActionButtonEdit.Buttons[1].AppearanceHovered.BackColor = Color.Blue;
			gridLiveOrderActionButtonEdit.Buttons[1].AppearanceHovered.ForeColor = Color.White;
			gridLiveOrderActionButtonEdit.Buttons[2].AppearanceHovered.BackColor = Color.Gray;
			gridLiveOrderActionButtonEdit.Buttons[2].AppearanceHovered.ForeColor = Color.White;

			// Each style handler reads its setting again on every paint, so changing the setting
			// takes effect at the next repaint without resubscribing.
			gridViewLiveOrder.RowCellStyle += GridViewLiveOrder_RowCellStyle;
			gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
			gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
			gridViewPosition.RowCellStyle += GridViewPosition_RowCellStyle;

			btn_Cancle_Part.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
			btn_OneClickPartTrade.Appearance.BackColor = Color.Gold;
			// The buy direction starts highlighted and the sell direction gray, which matches buy
			// as the initial side.
			spbtnBuyDir.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
			spbtnSellDir.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
			spbtnBuyDir.MouseClick += SwitchBuyDirection_MouseClick;
			spbtnSellDir.MouseClick += SwitchSellDirection_MouseClick;
			gridViewLiveOrder.ColumnFilterChanged += GridViewLiveOrder_ColumnFilterChanged;

			// The 1000 is only an initial list capacity, not a row limit; lists grow past it as
			// needed.
			this.appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(1000);
			this.appToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>(1000);
			// With list-change events off, the bound grid is not told when items are added or
			// removed. The code that fills these three lists must reset or refresh the binding
			// itself, whereas the position source keeps raising events.
			this.appToraOrderDataBindingSource.RaiseListChangedEvents = false;

			this.appLiveToraOrderDataBindingSource.DataSource = new List<AppToraOrderData>(1000);
			this.appLiveToraOrderDataBindingSource.RaiseListChangedEvents = false;

			this.appCommonFillDataBindingSource.DataSource = new List<AppCommonFillData>(1000);
			this.appCommonFillDataBindingSource.RaiseListChangedEvents = false;

			// The form starts not pinned on top. The Tag value, caption and first image together
			// describe that initial state for the toggle handler.
			TopMost = false;
			barButtonItem1.Tag = "normal";
			barButtonItem1.Caption = "置顶";
			barButtonItem1.ImageOptions.Image = imgs_topmost.Images[0];
			barButtonItem1.ItemClick += BarButtonItem1_ItemClick;

			// All five layout groups share one background painter.
			layoutControlGroup100.CustomDrawBackground += LayoutControlGroup100_CustomDrawBackground;
			layoutControlGroup200.CustomDrawBackground += LayoutControlGroup100_CustomDrawBackground;
			layoutControlGroup300.CustomDrawBackground += LayoutControlGroup100_CustomDrawBackground;
			layoutControlGroup400.CustomDrawBackground += LayoutControlGroup100_CustomDrawBackground;
			layoutControlGroup500.CustomDrawBackground += LayoutControlGroup100_CustomDrawBackground;


			// The five asset items ending in 05 share one click handler, and the five ending in 06
			// share another.
			lc_mt_asset105.Click += LcYZZZ_Click;
			lc_mt_asset205.Click += LcYZZZ_Click;
			lc_mt_asset305.Click += LcYZZZ_Click;
			lc_mt_asset405.Click += LcYZZZ_Click;
			lc_mt_asset505.Click += LcYZZZ_Click;

			lc_mt_asset106.Click += LblGuozhai_Click;
			lc_mt_asset206.Click += LblGuozhai_Click;
			lc_mt_asset306.Click += LblGuozhai_Click;
			lc_mt_asset406.Click += LblGuozhai_Click;
			lc_mt_asset506.Click += LblGuozhai_Click;



			// Runs last, after all handlers are attached and appearances set.
			TryHideAssetLink();
		}

		/// <summary>
		/// When the setting is off the method returns at once, so every position cell keeps its
		/// default appearance.
		/// </summary>
		private void GridViewPosition_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor)
				return;
			if (e.Column.FieldName == "SecurityName" || e.Column.FieldName == "MarketValue")
			{
				e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
			}
			else if (e.Column.FieldName == "Position")
			{
				e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
			}
			else if (e.Column.FieldName == "FloatingProfit" || e.Column.FieldName == "ProfitRatio")
			{
				// GetRow can return null for handles that have no data object behind them, such as
				// group rows; those cells are left unstyled.
				var tempRowObj = gridViewPosition.GetRow(e.RowHandle);
				if (tempRowObj == null)
				{
					return;
				}
				// The cast assumes the view is bound to AppCommonPositionData; any other row type
				// would throw InvalidCastException here.
				AppCommonPositionData rowObj = (AppCommonPositionData)tempRowObj;

				if (rowObj.FloatingProfit > 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (rowObj.FloatingProfit < 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;

				}
			}
			else if(e.Column.FieldName == "DailyProfit")
            {
				var tempRowObj = gridViewPosition.GetRow(e.RowHandle);
				if (tempRowObj == null)
				{
					return;
				}
				AppCommonPositionData rowObj = (AppCommonPositionData)tempRowObj;

				if (rowObj.DailyProfit > 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (rowObj.DailyProfit < 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}
			else if(e.Column.FieldName == "AssetCurDayProfit")
            {
				var tempRowObj = gridViewPosition.GetRow(e.RowHandle);
				if (tempRowObj == null)
				{
					return;
				}
				AppCommonPositionData rowObj = (AppCommonPositionData)tempRowObj;

				if (rowObj.AssetCurDayProfit > 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (rowObj.AssetCurDayProfit < 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}
		}

		/// <summary>
		/// Gated by its own trade-color setting, independent of the position and order settings.
		/// </summary>
		private void GridViewTrade_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetTradeInDifferentColor)
				return;
			if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
				return;
			}
			else if (e.Column.FieldName == "FillAmount")
            {
				e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
				return;
			}
			else if (e.Column.FieldName == "DirectionStr")
			{
				// The bold font is set before the null row check, so the direction cell is bold
				// even when no row object is found.
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
				var tempRowObj = gridViewTrade.GetRow(e.RowHandle);
				if (tempRowObj == null)
				{
					return;
				}
				AppCommonFillData rowObj = (AppCommonFillData)tempRowObj;

				// Any fill that is not a buy, whatever its direction, gets the market-down color.
				if (rowObj.IsBuy())
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}

		}

		/// <summary>
		/// Gated by the order-color setting, independent of the trade and position settings.
		/// </summary>
		private void GridViewOrder_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (!PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetOrderInDifferentColor)
				return;
			if (e.Column.FieldName == "SecurityName")
			{
				e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
				return;
			}
			else if (e.Column.FieldName == "VolumeTotalOriginal")
            {
				e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
				return;
			}
			else if (e.Column.FieldName == "DirectionStr")
			{
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
				var tempRowObj = gridViewOrder.GetRow(e.RowHandle);
				if (tempRowObj == null)
				{
					return;
				}
				AppToraOrderData rowObj = (AppToraOrderData)tempRowObj;

				// Unlike the trade view, buy and sell are tested separately. An order that is
				// neither keeps the default color but is still bold.
				if (rowObj.IsABuyOrder())
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (rowObj.IsASellOrder())
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}
		}

        /// <summary>
        /// The event argument is a label matched by exact string equality. The first three labels
        /// filter on exchangeId characters, the next three on product-type checks, and the last
        /// label passes the full list through. For example, the label compared on the line after
        /// this one keeps only securities whose exchangeId is '1'.
        /// </summary>
        private void StockOrderInputVw_InstLockChanged(object sender, string e)
        {
			List<AppInstrumentData> retSecurityList = new List<AppInstrumentData>();
			// Securities are fetched from the presenter again on each change instead of being
			// cached here.
			var securityList = this.presenter.LoadSecurity();
			// A null or empty security list skips all filtering and leaves retSecurityList empty.
			if (securityList != null && securityList.Count > 0)
			{
				if (e == "上交所")
				{
					retSecurityList.AddRange(securityList.Where(x => x.exchangeId == '1'));
				}
				else if (e == "深交所")
				{
					retSecurityList.AddRange(securityList.Where(x => x.exchangeId == '2'));
				}
				else if (e == "北交所")
				{
					retSecurityList.AddRange(securityList.Where(x => x.exchangeId == '4'));
				}
				else if (e == "股票")
				{
					retSecurityList.AddRange(securityList.Where(x => x.IsProductStock() ));
				}
				else if (e == "债券")
				{
					retSecurityList.AddRange(securityList.Where(x => x.IsBond() ));
				}
				else if (e == "基金")
				{
					retSecurityList.AddRange(securityList.Where(x => x.IsFund()));
				}
				else if (e == "取消锁定")
				{
					retSecurityList.AddRange(securityList);
				}
			}
			// Always called, so an unknown label or an empty load sends an empty list and replaces
			// the input view's current security source.
			stockOrderInputVw.UpdateSecuritySrc(retSecurityList);
		}

		/// <summary>
		/// Shared by the five layout groups subscribed in InitGUI. It fills the content area with
		/// the grid background color, and setting Handled stops the default group background from
		/// painting over it.
		/// </summary>
		void LayoutControlGroup100_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
		{
			e.Graphics.FillRectangle(new SolidBrush(AppConstantString.AppGridBackColor), e.Content);
			e.Handled = true;
		}
    } // endofclass
} // end of namespace
