/*
 * Builds and drives the grid pages of a tab pane that shows credit trading data: orders, trades,
 * positions, assets, a trade pool and basket pages. Each Init method creates a binding source,
 * builds grid columns from field/caption tuples and hooks style handlers that color cells when a
 * private setting allows it. The trade grid can get an action column with two buttons; a per-row
 * editor swap hides them for rows whose direction is not '0' or '1', and a button click raises
 * NtfyStockTradeActionClicked. Public methods toggle page visibility and focus, and ClearGui
 * resets update flags and data sources, doing the grid work on the UI thread through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq.Expressions;
using System.Runtime.Hosting;
using System.Windows.Forms;

using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Timers;

namespace Jallazo.SharedControls
{
	public partial class CreditTradeDataDisplayControl : UserControl
	{
		/// <summary>
		/// Either button of the trade action column lands here. The row sent is the focused row,
		/// whose button was pressed. With no selection, data
		/// is null. Tag is 0 for 追单 and 1 for 反向单, as set in InitTradeGrid.
		/// </summary>
		protected virtual void TradeActionEditor_ButtonClick(object sender , DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Stays null unless at least one row is selected, so subscribers must handle
				// args.data being null.
				AppCreditTradeData tradeData = null;
				// The selection count only decides whether a row is read; the row actually taken
				// is the focused one, not any of the selected rows.
				int[] selectedRowHandends = gridViewTrade.GetSelectedRows();
				if(selectedRowHandends?.Length > 0)
				{
					int rowHandend = gridViewTrade.FocusedRowHandle;
					tradeData = (AppCreditTradeData) gridViewTrade.GetRow( rowHandend );
				}
				// The cast to int matches the integer Tags given to both buttons in InitTradeGrid;
				// a button with another Tag type would throw and end in the catch below.
				var args = new StockTradeActionEventArgs()
				{
					Tag = (int) e.Button.Tag,
					data = tradeData
				};
				// With no subscribers the null-conditional call makes the click do nothing.
				NtfyStockTradeActionClicked?.Invoke( this , args );
			}
			catch(Exception ex)
			{
				// Errors from reading the row or from any subscriber land here; the user sees a
				// generic message and the full exception text goes to the trace log.
				MessageBox.Show("操作出错");
				TraceHelper.Default.Error( "操作出错:" + ex.ToString() );
			}
		}


		/// <summary>
		/// The enum value is used directly as an index into lyt_TabPane.Pages, so the enum order
		/// must match the page order in the tab pane; a value past the last page throws.
		/// </summary>
		public void EnableDataPage( TradeDataDisplayPageType pageType,bool enabled )
		{
			int pageIndex = (int) pageType;
			NavigationPageBase page = ( lyt_TabPane.Pages[pageIndex] );
			page.PageVisible = enabled;
			// Only the asset page records its state in isAssetDftVisible; other pages change
			// visibility alone.
			if( page == tnp_asset )
				isAssetDftVisible = enabled;
		
		}


		/// <summary>
		/// Switches to basket mode: shows both basket pages and hides the order, trade, asset and
		/// position pages. The trade pool and user pages keep their current visibility.
		/// </summary>
		public void EnabeleDataPageCalcBasketOrder()
		{
			tnp_BasketOrder.PageVisible = true;
			tnp_BasketTrade.PageVisible = true;
			tnp_order.PageVisible = false;
			tnp_trade.PageVisible = false;
			tnp_asset.PageVisible = false;
			tnp_position.PageVisible = false;


			// Selection is set after the hiding, so the tab pane ends up on a page that is
			// visible.
			lyt_TabPane.SelectedPage = tnp_BasketOrder;
		}


		public void EnableTradePoolPage( bool enabled )
		{
			tnp_TradePoll.PageVisible = enabled;
		}

		public void SetDataPageFocus( TradeDataDisplayPageType pageType )
		{
			// Uses the same enum-to-index mapping as EnableDataPage, so the same ordering rule
			// applies.
			int pageIndex = (int) pageType;
			lyt_TabPane.SelectedPageIndex = pageIndex;
		}

		public void SetPositionActVsb( bool visible )
		{
			// Starts as Never and becomes Always only when visible is true; the chained assignment
			// gives both layout items the same value.
			DevExpress.XtraLayout.Utils.LayoutVisibility lv = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
			if(visible)lv = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			lciCloseAllPosition.Visibility = lci_add_portfolio.Visibility = lv;
		}

		public void SetPositionSltColVsb( bool visible)
		{
			
			// The first position column and the select-all layout item follow one flag, and
			// AllowEdit tracks visibility, so a hidden column cannot be edited.
			positionColumns[0].Visible = visible;
			positionColumns[0].OptionsColumn.AllowEdit = visible;
			lci_slt_all.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always: DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		public void SetPositionActColBtnVsb(int id, bool visible)
		{
			// id indexes positionActionEditor.Buttons directly; an id outside the button list
			// throws.
			positionActionEditor.Buttons[id].Visible = visible;
		}

		public void ClearGui()
		{
			// Flags and the order/trade lists are reset on the calling thread, while the binding
			// sources are reset later on the UI thread.
			isOrderUpdateNeeded = false;
			isTradeUpdateNeeded = false;
			isPositionUpdateNeeded = false;
			isAssetUpdateNeeded = false;
			stockOrderSrc.Clear();
			stockTradeSrc.Clear();

			// BeginInvoke needs a window handle; without one the binding sources keep their data,
			// though the flags and the two lists above are still cleared.
			if(this.IsHandleCreated)
			{
				// BeginInvoke queues the delegate and returns at once, so ClearGui can return
				// before the grids are reset.
				this.BeginInvoke((EventHandler) delegate
				{
					bsOrder.DataSource = null;
					bsTrade.DataSource = null;
					bsPosition.DataSource = null;
					// Position and asset get fresh empty lists instead of staying null, the
					// position list with an initial capacity of 100.
					bsPosition.DataSource = new List<AppCreditPositionData>( 100 );
					bsAsset.DataSource = new List<AppCreditRealTimeCreditInfoData>();

					gridViewPosition.RefreshData();
					gridViewAsset.RefreshData();

					// The trade pool and both basket grids are cleared only if their pages are
					// currently visible.
					if (tnp_TradePoll.PageVisible)
					{
						bsCreditTradePool.DataSource = null;
						gridViewCreditTradePool.RefreshData();
					}
					if (tnp_BasketOrder.PageVisible)
					{
						multiLevelGridControl.ClearGui();
					}
					if (tnp_BasketTrade.PageVisible)
					{
						multiLevelGridControl1.ClearGui();
					}
					// Runs last, after the asset source has been replaced.
					InitAssetLabel();
				} );
			}

		}

		//自定义信息表display
		public void InitUserDiy(String text, UserControl userControl)
		{
			// Reuses the single tnp_userdiy page: any control placed there earlier is removed, so
			// a second call replaces the first control.
			tnp_userdiy.Caption = text;
			tnp_userdiy.PageVisible = true;
			tnp_userdiy.Controls.Clear();
			tnp_userdiy.Controls.Add(userControl);
		}

		//增加表display
		public void AddUserDiy(String text, UserControl userControl)
		{
			// Unlike InitUserDiy, each call creates a new page; the page goes into both the
			// Controls and Pages collections of the tab pane.
			var tnp = new DevExpress.XtraBars.Navigation.TabNavigationPage();
			lyt_TabPane.Controls.Add(tnp);
			lyt_TabPane.Pages.Add(tnp);
			tnp.Caption = text;
			tnp.PageVisible = true;
			tnp.Controls.Clear();
			tnp.Controls.Add(userControl);
		}

		#region 实时委托

		private void InitLivingOrderGrid()
		{
			livingOrderDisplayControl.InitLivingOrderGrid();
		}

		#endregion

		#region 初始化gridView配置
		private void InitOrderGrid()
		{
			//设置bindingSource
			this.tnp_order.BackColor = AppConstantString.AppGridBackColor;
			// Starts with an empty list (capacity 100) so the grid has a bound source before any
			// order arrives.
			bsOrder = new BindingSource();
			bsOrder.DataSource = new List<AppCreditOrderData>( 100 );
			gridControlOrder.DataSource = bsOrder;

			//添加column
			Tuple<String, String>[] col_def =
			{
					Tuple.Create<string,string>("InvestorID","客户号"),
					Tuple.Create<string,string>("ShareholderID","股东代码"),
					Tuple.Create<string,string>("SecurityID","代码"),
					Tuple.Create<string,string>("SecurityName","名称"),
					Tuple.Create<string,string>("DirectionStr","买卖"),
					Tuple.Create<string,string>("VolumeTotalOriginal","委托数量"),
					Tuple.Create<string,string>("PriceDispStr","委托价"),
					Tuple.Create<string,string>("VolumeTraded","已成交数量"),
					Tuple.Create<string,string>("VolumeUnsettled","未成交数量"),
					Tuple.Create<string,string>("OrderFuncType","来源"),
					Tuple.Create<string,string>("InsertTime","委托时间"),
					Tuple.Create<string,string>("OrderStatusStr","当前状态"),
					Tuple.Create<string,string>("StatusMsg","消息"),
					Tuple.Create<string,string>("ServerId","节点号"),
			};

			// The strategy layout adds BinfoOrderId at the front and BinfoOrderRund near the end,
			// and drops OrderFuncType.
			if(this.TradeType == AutoTradeType.Strategy) // 策略显示不同的
			{
				col_def = new Tuple<String, String>[]
				{
					Tuple.Create<string,string>("BinfoOrderId","策略编号"),
					Tuple.Create<string,string>("InvestorID","客户号"),
					Tuple.Create<string,string>("ShareholderID","股东代码"),
					Tuple.Create<string,string>("SecurityID","代码"),
					Tuple.Create<string,string>("SecurityName","名称"),
					Tuple.Create<string,string>("DirectionStr","买卖"),
					Tuple.Create<string,string>("VolumeTotalOriginal","委托数量"),
					Tuple.Create<string,string>("PriceDispStr","委托价"),
					Tuple.Create<string,string>("VolumeTraded","已成交数量"),
					Tuple.Create<string,string>("VolumeUnsettled","未成交数量"),
					Tuple.Create<string,string>("InsertTime","委托时间"),
					Tuple.Create<string,string>("OrderStatusStr","当前状态"),
					Tuple.Create<string,string>("BinfoOrderRund","委托轮次"),
					Tuple.Create<string,string>("StatusMsg","消息"),
					Tuple.Create<string,string>("ServerId","节点号"),
				};
			}
			// Existing columns are removed and orderColumns is rebuilt, so its index i always
			// lines up with col_def[i].
			gridViewOrder.Columns.Clear();
			orderColumns = new DevExpress.XtraGrid.Columns.GridColumn[col_def.Length];
			for( int i = 0;i < col_def.Length;++i )
			{
				orderColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
				gridViewOrder.Columns.Add( orderColumns[i] );
				orderColumns[i].Visible = true;
				orderColumns[i].OptionsColumn.AllowEdit = false;
				// FieldName must match a property name on the bound data objects for the column to
				// show values.
				orderColumns[i].FieldName = col_def[i].Item1;
				orderColumns[i].Caption = col_def[i].Item2;

				// 头部靠右
				orderColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;

				// cell内容靠右
				orderColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

				// Only InsertTime gets a sort, descending by value, so the newest orders are
				// listed first.
				if("InsertTime" == orderColumns[i].FieldName)// 默认按照这个排序
				{
					orderColumns[i].SortMode = ColumnSortMode.Value;
					orderColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
				}		
			}

			gridViewOrder.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			gridViewOrder.OptionsSelection.MultiSelect = true;
			gridViewOrder.RowCellStyle += GridViewOrder_RowCellStyle;
		}

		private void GridViewOrder_RowCellStyle(object sender,DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			// The setting is read on every cell style event, so a change shows at the next repaint
			// without rebuilding the grid.
			if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor)
			{
				return;
			}
			if(e.Column.FieldName == "SecurityName")// 名字特殊显示
			{
				e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
			}
			else if(e.Column.FieldName == "VolumeTotalOriginal")
			{
				e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
			}
			else if(e.Column.FieldName == "DirectionStr")
			{
				// Bold is applied before the row null check, so the direction cell is bold even
				// when no row object is found.
				e.Appearance.Font = new Font( e.Appearance.Font,System.Drawing.FontStyle.Bold );
				object rowData = this.gridViewOrder.GetRow( e.RowHandle );
				if(rowData == null)return;
				AppCreditOrderData ojbData = (AppCreditOrderData) rowData;
				// An order that is neither a buy nor a sell keeps the default color.
				if(ojbData.IsABuyOrder())
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else if(ojbData.IsASellOrder())
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}
			}
		}

		private void InitTradeGrid()
		{
			this.tnp_trade.BackColor = AppConstantString.AppGridBackColor;
			bsTrade = new BindingSource();
			// Binding to the type gives the grid the AppCreditTradeData schema without any rows.
			bsTrade.DataSource = typeof( AppCreditTradeData );
			gridControlTrade.DataSource = bsTrade;

			//添加column
			Tuple<String, String>[] col_def =
			{
					Tuple.Create<string,string>("InvestorID","客户号"),
					Tuple.Create<string,string>("ShareholderID","股东代码"),
					Tuple.Create<string,string>("SecurityID","代码"),
					Tuple.Create<string,string>("SecurityName","名称"),
					Tuple.Create<string,string>("ExchangeChn","交易所"),
					Tuple.Create<string,string>("DirectionStr","买卖"),
					Tuple.Create<string,string>("Volume","成交量"),
					Tuple.Create<string,string>("PriceStr","成交价"),
					Tuple.Create<string,string>("TradeTime","成交时间"),
					Tuple.Create<string,string>("ServerId","节点号"),
			};

			gridViewTrade.Columns.Clear();
			tradeColumns = new DevExpress.XtraGrid.Columns.GridColumn[col_def.Length];
			for( int i = 0;i < col_def.Length;++i )
			{
				tradeColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
				gridViewTrade.Columns.Add( tradeColumns[i] );
				tradeColumns[i].Visible = true;
				tradeColumns[i].OptionsColumn.AllowEdit = false;
				tradeColumns[i].FieldName = col_def[i].Item1;
				tradeColumns[i].Caption = col_def[i].Item2;

				// 头部靠右
				tradeColumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;

				// cell内容靠右
				tradeColumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

				if( "TradeTime" == tradeColumns[i].FieldName)// 默认按照这个排序
				{
					tradeColumns[i].SortMode = ColumnSortMode.Value;
					tradeColumns[i].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
				}
			}

			gridViewTrade.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
			gridViewTrade.OptionsSelection.MultiSelect = true;
			gridViewTrade.RowCellStyle += GridViewTrade_RowCellStyle;
			// Without EnableTradeActionColumn the grid stops here, and no action column, button
			// editors or CustomRowCellEdit handler are set up.
			if(!this.EnableTradeActionColumn)
				return;
			tradeActionCol = new DevExpress.XtraGrid.Columns.GridColumn();
			gridViewTrade.Columns.Add( tradeActionCol );
			tradeActionCol.Visible = true;
			tradeActionCol.OptionsColumn.AllowEdit = true;
			tradeActionCol.Caption = "操作";
			tradeActionCol.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			tradeActionCol.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

			tradeActionEditor = new RepositoryItemButtonEdit();
			// Clears the editor's default button so only the two buttons added below remain.
			tradeActionEditor.Buttons.Clear();
			gridControlTrade.RepositoryItems.Add( tradeActionEditor );
			tradeActionCol.ColumnEdit = tradeActionEditor;
			tradeActionEditor.AutoHeight = false;
			EditorButton btn1 = new EditorButton()
			{
				Caption = "追单",
				Kind = ButtonPredefines.Glyph,
				Visible = true,
				Tag = 0
			};
			EditorButton btn2 = new EditorButton()
			{
				Caption = "反向单",
				Kind = ButtonPredefines.Glyph,
				Visible = true,
				Tag = 1
			};
			btn1.Appearance.ForeColor = ColorTranslator.FromHtml( "#FF5C5C" );
			btn2.Appearance.ForeColor = ColorTranslator.FromHtml( "#39E365" );

			tradeActionEditor.Buttons.AddRange( new EditorButton[] { btn1,btn2} );
			tradeActionEditor.TextEditStyle = TextEditStyles.DisableTextEditor;
			tradeActionEditor.ButtonClick += TradeActionEditor_ButtonClick;

			tradeActionEditor.BorderStyle = BorderStyles.NoBorder;// 按键样式
			tradeActionEditor.ButtonsStyle = BorderStyles.Simple;// 按个边框样式
			tradeActionEditor.Buttons[0].Appearance.BackColor =
				AppConstantString.AppGridMarketUpForeColor;
			tradeActionEditor.Buttons[0].Appearance.ForeColor = Color.White;
			tradeActionEditor.Buttons[0].AppearanceHovered.BackColor = Color.Red;
			tradeActionEditor.Buttons[0].AppearanceHovered.ForeColor = Color.White;

			tradeActionEditor.Buttons[1].Appearance.BackColor = Color.Green;
			tradeActionEditor.Buttons[1].Appearance.ForeColor = Color.White;
			tradeActionEditor.Buttons[1].AppearanceHovered.BackColor =
				AppConstantString.AppGridMarketDownForeColor;
			tradeActionEditor.Buttons[1].AppearanceHovered.ForeColor = Color.White;

			// The clone keeps the same buttons and styling; hiding both gives rows that are not
			// plain buy/sell an action cell with no buttons.
			this.tradeActionEditor_CreditBtn = (RepositoryItemButtonEdit) tradeActionEditor.Clone();
			this.tradeActionEditor_CreditBtn.Buttons[0].Visible = false;
			this.tradeActionEditor_CreditBtn.Buttons[1].Visible = false;

			// Picks between the two editors row by row; see GridViewTrade_CustomRowCellEdit.
			gridViewTrade.CustomRowCellEdit += GridViewTrade_CustomRowCellEdit;
		}

		private void GridViewTrade_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
		{
			if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetTradeInDifferentColor)
			{
				return;
			}
			if(e.Column.FieldName == "SecurityName")// 名字特殊显示
			{
				e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
			}
			else if(e.Column.FieldName == "Volume")
			{
				e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
			}
			else if(e.Column.FieldName == "DirectionStr")
			{
				e.Appearance.Font = new Font( e.Appearance.Font,System.Drawing.FontStyle.Bold );
				object rowData = this.gridViewTrade.GetRow( e.RowHandle );
				if(rowData == null)return;
				// Any trade that is not a buy gets the down color, unlike the order grid, where
				// only sells do.
				if(((AppCreditTradeData) rowData).IsBuy())
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
				}
				else
				{
					e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
				}

			}
		}

		private void InitCreditTradePoolGrid()
		{
			this.btn_Refsh.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
			this.tnp_TradePoll.BackColor = AppConstantString.AppGridBackColor;
			this.bsCreditTradePool = new BindingSource();
			// The empty list, with capacity 1000, gives the pool grid a bound source before data
			// is loaded.
			this.bsCreditTradePool.DataSource = new List<AppLiShiCreditTradeDataItem>( 1000 );
			this.gridCreditTradePool.DataSource = bsCreditTradePool;

			//添加column
			gridViewCreditTradePool.Columns.Clear();
			// The third item is a numeric display format, and an empty string means none; with
			// "f2", a value of 12.3456 shows as 12.35.
			Tuple<String, String,String>[] col_def =
			{
					Tuple.Create<string,string,string>("securityId","代码",""),
					Tuple.Create<string,string,string>("securityName","名称",""),
					Tuple.Create<string,string,string>("ExchangeChn","交易所",""),
					Tuple.Create<string,string,string>("entrustTypeName","方向",""),
					Tuple.Create<string,string,string>("PriceAvg","成交均价","f2"),
					Tuple.Create<string,string,string>("volume","成交总数量",""),
					Tuple.Create<string,string,string>("turnover","成交总金额","f2"),
					Tuple.Create<string,string,string>("TradeCount","成交次数",""),
					Tuple.Create<string,string,string>("Fee","费用","f2"),
					Tuple.Create<string,string,string>("HighestPrice","最高价格",""),
					Tuple.Create<string,string,string>("LowestPrice","最低价格",""),
					Tuple.Create<string,string,string>("LastPrice","当前价格",""),
					Tuple.Create<string,string,string>("ServerId","节点号",""),
			};
			DevExpress.XtraGrid.Columns.GridColumn[] clms = new DevExpress.XtraGrid.Columns.GridColumn[col_def.Length];
			for( int i = 0;i < col_def.Length;++i )
			{
				clms[i] = new DevExpress.XtraGrid.Columns.GridColumn();
				gridViewCreditTradePool.Columns.Add( clms[i] );
				clms[i].Visible = true;
				clms[i].OptionsColumn.AllowEdit = false;
				clms[i].FieldName = col_def[i].Item1;
				clms[i].Caption = col_def[i].Item2;

				// 头部靠右
				clms[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;

				// cell内容靠右
				clms[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

				if(!string.IsNullOrEmpty( col_def[i].Item3 ))
				{
					clms[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					clms[i].DisplayFormat.FormatString = col_def[i].Item3;
				}
			}

			// Shared view styling applied to each view in the array, currently only the pool view;
			// the alignment set in the loop above is applied again here.
			foreach(var item in new[] { gridViewCreditTradePool } )
			{
				foreach(GridColumn col in item.Columns)
				{
					// 头部靠右
					col.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;

					// cell内容靠右
					col.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
				}
				item.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
				item.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
				item.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
				item.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
				item.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
				// No focus rectangle, row indicator or grid lines, so only the row back colors
				// mark focus and selection.
				item.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
				item.OptionsView.ShowIndicator = false;
				item.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
				item.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			}
		}

		private void GridViewTrade_CustomRowCellEdit( object sender,DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e )
		{
			if(e.Column != this.tradeActionCol)
				return;
			// Maps the visual row handle to the list index so that sorting does not point at the
			// wrong trade; a negative result leaves the column's default editor in place.
			int row = this.gridViewTrade.GetDataSourceRowIndex( e.RowHandle );
			// The list is read from the binding source directly, so the index above must refer to
			// this list.
			List<AppCreditTradeData> ff = bsTrade.DataSource as List<AppCreditTradeData>;
			if(row >= 0)
			{
				var d = ff[row];
				// Direction '0' or '1' gets the editor with both buttons; every other direction
				// gets the clone whose buttons are hidden.
				if(d.Direction == '0' || d.Direction == '1') // 买入买出
				{
					e.RepositoryItem = this.tradeActionEditor;
				}
				else
				{
					e.RepositoryItem = this.tradeActionEditor_CreditBtn;
				}
			}
		}

		#endregion
	}

}
