/*
 * Sets up the basket-trading view's controls and handles the events they raise. InitGui applies
 * the shared background colour and grid styling, wires each combo box, checkbox, button and grid
 * to its handler, and configures the embedded trade display and multi-level child-order grid. Most
 * handlers either restyle a cell or control locally or pass the request to the presenter. Others
 * send a cross-DLL message asking another module to open a form. The status refresh runs on a pool
 * thread and posts its UI work back with BeginInvoke, keeping the button disabled for a
 * five-second cool-down.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;

using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

using Jallazo.SharedControls;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraCharts;

using Jallazo.Framework;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;

#endregion


namespace Jallazo.Stock.Basket
{
	/// <summary>
	/// View of BasketTrade
	/// </summary>
	public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
	{
		#region Private Methods

		/// <summary>
		/// Wires and styles every control on the view. The event subscriptions made here are the
		/// only ones in this file, so anything it skips never reacts to the user.
		/// </summary>
		private void InitGui()
		{
			this.BackColor = AppConstantString.AppGridBackColor;
			// Both grids get centred header and cell text column by column before the shared
			// application style is applied to each view.
			GridView[] arrGv = { this.gridViewLiveOrder, this.gridViewPosition, };
			foreach (GridView gv in arrGv)
			{
				foreach (GridColumn gc in gv.Columns)
				{
					gc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
					gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				}
				XtraGridHelper.InitAppGridViewGUI(gv);
			}
			this.layoutControlGroup2.AppearanceGroup.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor; 
			this.cbeInvestors.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbeInvestors.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			// Changing the investor reloads the basket list through
			// CbeInvestors_SelectedIndexChanged.
			this.cbeInvestors.SelectedIndexChanged += CbeInvestors_SelectedIndexChanged;
			this.cbeShareholders.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbeShareholders.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbeBaskets.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbeBaskets.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbePriceType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbePriceType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbePriceType.SelectedIndexChanged += new System.EventHandler(this.CbePriceType_SelectedIndexChanged);
			this.cbeDirection.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbeDirection.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbeDirection.SelectedIndexChanged += delegate (object sender, EventArgs e)
			{
				// Index 0 of the direction combo is treated as buy (up colour, buy caption); any
				// other index, including -1, gets the sell styling. ResertPriceSltType runs after
				// every direction change.
				if (this.cbeDirection.SelectedIndex == 0)
				{
					btPlaceBasketOrder.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
					btPlaceBasketOrder.Text = "生成买入篮子";
				}
				else
				{
					btPlaceBasketOrder.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
					btPlaceBasketOrder.Text = "生成卖出篮子";
				}
				ResertPriceSltType();
			};
			this.ckeBuy.Properties.Appearance.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
			this.ckeSell.Properties.Appearance.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
			ckeBuy.CheckedChanged += new System.EventHandler(this.CkeBuy_CheckedChanged);
			ckeSell.CheckedChanged += new System.EventHandler(this.CkeSell_CheckedChanged);
			ckeSH.CheckedChanged += new System.EventHandler(this.CkeSH_CheckedChanged);
			ckeSZ.CheckedChanged += new System.EventHandler(this.CkeSZ_CheckedChanged);
			ckeBJ.CheckedChanged += new System.EventHandler(this.CkeBJ_CheckedChanged);
			this.cbeBasketOrderPolicy.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbeBasketOrderPolicy.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			// Changing the order policy re-runs UpdateInputControl so the input fields follow the
			// chosen policy.
			this.cbeBasketOrderPolicy.SelectedIndexChanged += delegate (object sender, EventArgs e)
			{
				UpdateInputControl();
			};

			this.cbeBasketOrderType.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.cbeBasketOrderType.Properties.AppearanceDropDown.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			// Changing the basket order type re-runs UpdateStrategyBtnVisible.
			this.cbeBasketOrderType.SelectedIndexChanged += delegate (object sender, EventArgs e)
			{
				UpdateStrategyBtnVisible();
			};
			this.seBasketVolume.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.seRatio.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.spe_Price.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
			this.teMoney.BackColor = Jallazo.Common.AppConstantString.AppGridBackColor;
	
			btMgntBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btMgntBasket.MouseClick += new MouseEventHandler(this.BtMgntBasket_MouseClick);

			btPlaceBasketOrder.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
			btPlaceBasketOrder.MouseClick += new MouseEventHandler(this.BtPlaceBasketOrder_MouseClick);

			// The filter is pairs of description and pattern, giving four selectable file types:
			// csv, txt, xls and xlsx.
			BasketFileReader.Filter = ".csv|*.csv|.txt|*.txt|.xls|*.xls|.xlsx|*.xlsx";

			btn_LoadBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_LoadBasket.Click += new EventHandler(this.Btn_LoadBasket_Click);

			btn_DelBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_DelBasket.Click += new System.EventHandler(this.Btn_DelBasket_Click);

			btn_RunBasket.Appearance.BackColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
			btn_RunBasket.Click += new EventHandler(this.Btn_RunBasket_Click);

			btn_StopBasket.Appearance.BackColor = Color.Gray;
			btn_StopBasket.Click += new EventHandler(this.Btn_StopBasket_Click);

			btn_RefshStatus.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_RefshStatus.MouseClick += new MouseEventHandler(this.Btn_RefshStatus_MouseClick);

			btn_TradeAll.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_TradeAll.Click += new EventHandler(this.Btn_TradeAll_Click);
			btn_CancleAll.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btn_CancleAll.Click += new EventHandler(this.Btn_CancleAll_Click);
			
			btPolicySettings.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			btPolicySettings.MouseClick += new MouseEventHandler(this.BtPolicySettings_MouseClick);

			multiLevelGridControl.OnInitGuiCalled += new System.EventHandler<MultiLevelGrid_InitGuiEventArgs>(this.MlgCtrl_OnInitGuiCalled);
			// The handler is attached before InitGui runs, so it is in place if InitGui raises
			// OnInitGuiCalled. The grid's columns come from BasketChildOrderRecordData.
			multiLevelGridControl.InitGui(typeof(BasketChildOrderRecordData));

			//about position display
			tradeDisplayCtrl.EnablePositionActionColumn = false; // dont need set true , for it is set inside tradeDisplayCtrl
			// Combined positions, portfolio and special portfolio pages are hidden, and the basket
			// unsent-order page is focused first.
			tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.Position_Combine,false);
			tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.Portfolio, false);
			tradeDisplayCtrl.EnableDataPage(TradeDataDisplayPageType.SpecialPortfolio, false);
			tradeDisplayCtrl.SetDataPageFocus(TradeDataDisplayPageType.BasketUnsentOrder); 
			tradeDisplayCtrl.EnableTradePoolPage(true);
			tradeDisplayCtrl.TradeRefsh_DoubleClicked += new System.EventHandler(this.TradeDisplayCtrl_TradeRefsh_DoubleClicked);
			tradeDisplayCtrl.EnableTradeActionColumn = false;  // not except cancle action
			tradeDisplayCtrl.InitGui(AutoTradeType.AutoTrade_Basket); //set to resident screen , dont need to dispose


			tradeDisplayCtrl.livingOrderDisplayControl.InitLivingOrderGrid();
			tradeDisplayCtrl.SetFilter(false);
			tradeDisplayCtrl.UseAllOrderAndTradeCheck(true,"篮子交易");
			tradeDisplayCtrl.OnAllOrderAndTradeCheckClicked += new EventHandler<int>(this.TradeDisplayCtrl_OnAllOrderAndTradeCheckClicked);
			tradeDisplayCtrl.EnabeleDataPageCalcBasketOrder();
			//点击篮子子订单的时候，把对应成交记录上色

			this.multiLevelGridControl.gridView1.Click += new EventHandler(this.GridViewChdBasket_Click);
			// Mouse-wheel scrolling on the child-order grid also goes to its own handler, next to
			// the click handler above.
			this.multiLevelGridControl.gridView1.MouseWheel += new MouseEventHandler(this.GridViewChdBasket_MouseWheel);

			// The order and trade grids inside tradeDisplayCtrl get the shared style after its
			// InitGui has built them.
			XtraGridHelper.InitAppGridViewGUI(this.tradeDisplayCtrl.gridViewOrder);
			XtraGridHelper.InitAppGridViewGUI(this.tradeDisplayCtrl.gridViewTrade);
			//percent
			RsDT1 = new RepositoryItemSpinEdit();
			RsDT1.AutoHeight = false;
			RsDT1.BorderStyle = BorderStyles.Default;
			RsDT1.ButtonsStyle = BorderStyles.Default;
			RsDT1.IsFloatValue = false;
			RsDT1.Mask.EditMask = "N00";
			RsDT1.AllowFocused = false;
			RsDT1.ReadOnly = true;
			// RsDT2 is an editable integer spin editor with a single Up button. It handles mouse
			// down and leave, and both the changing and changed value events, so edits can be
			// checked before they are accepted and acted on afterwards.
			RsDT2 = new RepositoryItemSpinEdit();
			RsDT2.AutoHeight = false;
			RsDT2.BorderStyle = BorderStyles.Simple;
			RsDT2.Buttons.AddRange(new EditorButton[]
			{

				new EditorButton(ButtonPredefines.Up)
			});
			RsDT2.ButtonsStyle = BorderStyles.Simple;
			RsDT2.IsFloatValue = false;
			RsDT2.Mask.EditMask = "N00";
			RsDT2.AllowFocused = true;
			RsDT2.MouseDown += new MouseEventHandler(this.RsDT2_MouseDown);
			RsDT2.MouseLeave += new EventHandler(this.RsDT2_MouseLeave);
			RsDT2.EditValueChanging += new ChangingEventHandler(this.RsDT2_EditValueChanging);
			RsDT2.EditValueChanged += new EventHandler(this.RsDT2_EditValueChanged);
			// RsDT3 matches RsDT2 but handles only mouse down and leave, with no value-change
			// handlers.
			RsDT3 = new RepositoryItemSpinEdit();
			RsDT3.AutoHeight = false;
			RsDT3.BorderStyle = BorderStyles.Simple;
			RsDT3.Buttons.AddRange(new EditorButton[] {

				new EditorButton(ButtonPredefines.Up)});
			RsDT3.ButtonsStyle = BorderStyles.Simple;
			RsDT3.IsFloatValue = false;
			RsDT3.Mask.EditMask = "N00";
			RsDT3.AllowFocused = true;
			RsDT3.MouseLeave += new EventHandler(this.RsDT3_MouseLeave);
			RsDT3.MouseDown += new MouseEventHandler(this.RsDT3_MouseDown);
			this.gridViewPosition.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewPosition_RowCellStyle);
			this.layoutControlGroup4.CustomDrawBackground += new System.EventHandler<DevExpress.XtraEditors.GroupBackgroundCustomDrawEventArgs>(this.LayoutControlGroup4_CustomDrawBackground);
			// The position binding starts with an empty list whose capacity is 1000.
			appCommonPositionDataBindingSource.DataSource = new List<AppCommonPositionData>(1000);
			this.ceSltAll.CheckedChanged += new System.EventHandler(this.CeSltAll_CheckedChanged);
			this.ceUSltAll.CheckedChanged += new System.EventHandler(this.CeUntiSlt_CheckedChanged);
			this.lcSmartMovePosition.Click += new System.EventHandler(this.LcSmartMovePosition_Click);
			this.ce_BasketSlt.CheckedChanged += new System.EventHandler(this.Ce_BasketSlt_CheckedChanged);
			this.ce_BasketUSlt.CheckedChanged += new System.EventHandler(this.Ce_BasketUSlt_CheckedChanged);
			this.gridViewLiveOrder.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridViewLiveOrder_RowCellStyle);
			cke_ZTNoTrade.CheckedChanged += new System.EventHandler(this.Cke_ZTNoTrade_CheckedChanged);
			// All five no-trade checkboxes share one handler, Cke_ZTNoTrade_CheckedChanged, which
			// must tell them apart by sender if it needs to.
			cke_DTNoTrade.CheckedChanged += new System.EventHandler(this.Cke_ZTNoTrade_CheckedChanged);
			cke_STNoTrade.CheckedChanged += new System.EventHandler(this.Cke_ZTNoTrade_CheckedChanged);
			cke_TPNoTrade.CheckedChanged += new System.EventHandler(this.Cke_ZTNoTrade_CheckedChanged);
			cke_KRNoTrade.CheckedChanged += new System.EventHandler(this.Cke_ZTNoTrade_CheckedChanged);
			btnSmartPostion.Click += new System.EventHandler(this.Btn_smartMovePosition_Click);
			btnSmartPostion.Appearance.BackColor = Jallazo.Common.AppConstantString.AppSkToolButtonBackColor;
			// These two labels open the deposit form and the order form through cross-DLL
			// messages.
			lc_mt_asset105.Click += new System.EventHandler(this.lcYZZZ_Click);
			lc_mt_asset106.Click += new System.EventHandler(this.lblGuozhai_Click);
		}

		private void CbeInvestors_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadBasketContent();
		}

		private void Btn_RefshStatus_MouseClick(object sender, MouseEventArgs e)
		{
			// Task.Run keeps the five-second sleep in RefshSuanfaStatus off the UI thread.
			Task.Run(new Action(RefshSuanfaStatus));
		}

		/// <summary>
		/// 查询交易法状态
		/// paras send method list and have a check
		/// </summary>
		private void RefshSuanfaStatus()
		{
			// Runs on a pool thread, so all control and record access is posted to the UI thread.
			// BeginInvoke does not wait, so the sleep below may start before this block has run.
			this.BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
			{
				btn_RefshStatus.Enabled = false;
				// Nothing is queried unless a basket is selected, is shown to the user, and has a
				// record in basketTradeRecordSrc.
				if ((mInterestedBasket != null) && mInterestedBasket.ShowToUser && basketTradeRecordSrc.ContainsKey(mInterestedBasket.BasketRecordID))
				{
					List<BasketChildOrderRecordData> alistData = basketTradeRecordSrc[mInterestedBasket.BasketRecordID].ChildOrderRecords;

					// Each of the five trade method types is checked separately. The presenter is
					// asked once per type that still has at least one child order whose status
					// text means "sending". For example, two HX orders and one MA order still
					// sending give two queries, one for HX and one for MA.
					if (alistData.Find((x) => x.ExetradeMethodType == TradeMethodType.Ftdc_Tot_TradeOrderQry && x.ExeStatus.Equals("发送中")) != null)
					{
						presenter.HandleBTRQryStatus(TradeMethodType.Ftdc_Tot_TradeOrderQry);
					} //查询TOT交易法状态

					if (alistData.Find((x) => x.ExetradeMethodType == TradeMethodType.Ftdc_Hx_TradeOrder && x.ExeStatus.Equals("发送中")) != null)
					{
						presenter.HandleBTRQryStatus(TradeMethodType.Ftdc_Hx_TradeOrder);
					} //查询HX交易法状态

					if (alistData.Find((x) => x.ExetradeMethodType == TradeMethodType.Ftdc_Ma_TradeOrder && x.ExeStatus.Equals("发送中")) != null)
					{
						presenter.HandleBTRQryStatus(TradeMethodType.Ftdc_Ma_TradeOrder);
					} //查询MA交易法状态

					if (alistData.Find((x) => x.ExetradeMethodType == TradeMethodType.Opt_TradeOrder && x.ExeStatus.Equals("发送中")) != null)
					{
						presenter.HandleBTRQryStatus(TradeMethodType.Opt_TradeOrder);
					} //查询OPT交易法状态

					if (alistData.Find((x) => x.ExetradeMethodType == TradeMethodType.Fut_TradeOrder && x.ExeStatus.Equals("发送中")) != null)
					{
						presenter.HandleBTRQryStatus(TradeMethodType.Fut_TradeOrder);
					} //查询FUT交易法状态
				}

			}));
			// The button stays disabled for five seconds from here, which limits how often status
			// queries can be sent.
			Thread.Sleep(5000);			// cool down
			this.BeginInvoke(new EventHandler(delegate (object a, EventArgs b)
			{
				btn_RefshStatus.Enabled = true;
			}));
		}

		private void lblGuozhai_Click(object sender, EventArgs e)
		{
			// Asks another module, through the cross-DLL message handler, to show the order form.
			NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.NotifyFormShowOrderForm);
			CrossDllMessageHandler.Instance.SendMessage(msg);
		}

		private void lcYZZZ_Click(object sender, EventArgs e)
		{
			// The deposit form is opened for stock, with current asset data from
			// PresenterHelper.GetAssetData(false).
			NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NotifyDeposite_FormShow);
			msg.mDepositeType = DepositeType.Stock;
			msg.mAsset = Jallazo.BizAdapter.Mvp.PresenterHelper.GetAssetData(false);
			Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(msg);
		}

		private void Btn_smartMovePosition_Click(object sender, EventArgs e)
		{
			// Requests the smart position-move window with the stock show type.
			Jallazo.Common.CrossDllMessage.CrossDllMessage msg = new Jallazo.Common.CrossDllMessage.CrossDllMessage(CrossDllMessageType.SmartMovePosition);
			msg.showType = CmdtShowType.StockMovePosition;
			CrossDllMessageHandler.Instance.SendMessage(msg);
		}
		private void GridViewPosition_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			// When coloured asset positions are turned off in the private settings, every cell
			// keeps the grid's default appearance.
			if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowAssetPositionInDifferentColor == false)
			{
				return;
			}

			if ((e.Column.FieldName == "SecurityName")
				|| (e.Column.FieldName == "MarketValue"))
			{
				e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
			}
			else
			if (e.Column.FieldName == "Position")
			{
				e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
			}
			else
			if ((e.Column.FieldName == "FloatingProfit")
				|| (e.Column.FieldName == "ProfitRatio"))
			{
				object row = (this.gridViewPosition.GetRow(e.RowHandle));
				// When GetRow returns no object for the handle, the cell keeps its default colour.
				if (row == null)
				{
					return;
				}
				AppCommonPositionData posData = (AppCommonPositionData)row;
				if (posData.FloatingProfit > 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else
				if (posData.FloatingProfit < 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}
			else if (e.Column.FieldName == "AssetCurDayProfit")
			{
				object row = (this.gridViewPosition.GetRow(e.RowHandle));
				if (row == null)
				{
					return;
				}

				var posData = row as AppCommonPositionData;
				if (posData.AssetCurDayProfit > 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (posData.AssetCurDayProfit < 0)
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}
		}

		private void LayoutControlGroup4_CustomDrawBackground(object sender, GroupBackgroundCustomDrawEventArgs e)
		{
			// Fills the group content area with the app background colour. Setting Handled stops
			// the default background from being painted over it.
			e.Graphics.FillRectangle(new SolidBrush(Jallazo.Common.AppConstantString.AppGridBackColor), e.Content);
			e.Handled = true;
		}

		private void TradeDisplayCtrl_OnAllOrderAndTradeCheckClicked(object sender, int e)
		{
			// The index passed in picks the flag to set: 0 and 1 control orders, 2 and 3 control
			// trades. The flag is the negation of ors[e], so 0 gives Is_showCCOrdersOnly = false
			// and 1 gives true. Likewise 2 gives Is_showCCTradesOnly = false and 3 gives true. The
			// list is reloaded right away, and any other index does nothing.
			bool[] ors = new bool[] { true, false, true, false };
			if (e == 0 || e == 1)
			{
				presenter.Is_showCCOrdersOnly = !ors[e];
				tradeDisplayCtrl.RefreshOrdersAtOnce(presenter.LoadOrdersV2());
			}
			else if (e == 2 || e == 3)
			{
				presenter.Is_showCCTradesOnly = !ors[e];
				tradeDisplayCtrl.RefreshTradesAtOnce(presenter.LoadTradesV2());
			}
		}

		private void GridViewLiveOrder_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			// Same opt-out as the position grid, controlled by its own unfilled-order setting.
			if (PrivateSettingConfigManager.PrivateSetting.Stock.ShowUnfilledOrderInDifferentColor == false)
			{
				return;
			}

			if (e.Column.FieldName == "SecurityName")
			{
				e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
			}
			else if (e.Column.FieldName == "VolumeTotalOriginal")
			{
				e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
			}
			else if (e.Column.FieldName == "DirectionStr")
			{
				// The direction text is always bold. It is coloured up for a buy and down for a
				// sell, and keeps the default colour when the order is neither.
				e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Bold);
				object row = (this.gridViewLiveOrder.GetRow(e.RowHandle));
				if (row == null)
				{
					return;
				}
				AppToraOrderData posData = (AppToraOrderData)row;
				if (posData.IsABuyOrder())
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if (posData.IsASellOrder())
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}
		}

		private void CbePriceType_SelectedIndexChanged(object sender, EventArgs e)
		{
			DevExpress.XtraLayout.Utils.LayoutVisibility layoutVisible;
			// The price input is shown only for STOT orders whose monitor price type is account,
			// average or cost price. The combo index is mapped through priceTypes, so both must
			// list the types in the same order.
			if (TgtOrderType == TradeMethodType.STOT)
			{
				var mpt = (MonitorPriceType)this.priceTypes[this.cbePriceType.SelectedIndex];
				if (mpt == MonitorPriceType.ACCOUNTPRICE
					|| mpt == MonitorPriceType.AVERAGEPRICE
					|| mpt == MonitorPriceType.COSTPRICE)
				{
					this.lci_PriceTip.Visibility = this.lci_Price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					return;
				}
			}

			// In every other case the price input is hidden and its value reset to 0, so a value
			// typed for a previous choice is not kept.
			layoutVisible = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.lci_PriceTip.Visibility = this.lci_Price.Visibility = layoutVisible;
			this.spe_Price.Value = 0;
		}

		private void TradeDisplayCtrl_TradeRefsh_DoubleClicked(object sender, EventArgs e)
		{
			// When logged in to the Apex system, the fund detail is cleared with an empty list
			// instead of being queried through the presenter.
			if (Global.LoginApexSys)
			{
				UpdateToraOrderFundDetail(new List<AppToraOrderFundDetailData>());
			}
			else
			{
				this.presenter.QryStockOrderFundDetail();
			}
		}

		private void InitInvestors()
		{
			// Both the investor and shareholder selectors are hidden from the layout.
			this.lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			this.lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		private void InitShareHolderByInvertId(string inverId)
		{
		}

		#endregion

	}

}
