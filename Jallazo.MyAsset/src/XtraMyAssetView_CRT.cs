/*
 * Builds and fills several order grids in the asset view: credit-account combined condition
 * orders, futures condition orders, futures spread orders and spread trades. Each Init method
 * turns a table of field-name and caption tuples into read-only DevExpress grid columns, and the
 * grid is bound to a BindingSource whose DataSource starts as the row type. Each Update method
 * clears its backing store, fills in names from instrument lookups, sorts newest first, and hands
 * the sorted list to the binding source on the UI thread through BeginInvoke. Credit combined
 * orders are kept in a store keyed by PrmKey, and their trigger orders are rebuilt from matching
 * credit orders when they are bound. Check-box handlers toggle a row's selection flag and then
 * call a matching status method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;

namespace Jallazo.MyAsset
{
	public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
	{
		#region 数据整理

		#region 信用账户
		/// <summary>
		/// Sets up the two-level credit grid that the multi-level control passes in: gridView1 is
		/// the master level and gridView2 is the child level. Both column collections are cleared
		/// first, so running this again rebuilds the columns instead of adding a second copy of
		/// each one.
		/// </summary>
		private void CRTSKMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
		{
			XtraGridHelper.InitAppGridViewGUI(e.gridView1);
			XtraGridHelper.InitAppGridViewGUI(e.gridView2);

			e.gridView1.Columns.Clear();
			e.gridView2.Columns.Clear();

			// Each tuple holds the field name, the caption, the alignment used for both header and
			// cells, and the AllowEdit flag. Every row here passes false, so all master columns
			// are read-only.
			var columns = new List<Tuple<string, string, DevExpress.Utils.HorzAlignment, bool>>() {
					//委托
					Tuple.Create("ParentName", "篮子名称", DevExpress.Utils.HorzAlignment.Near, false),
					Tuple.Create("SecurityID", "代码", DevExpress.Utils.HorzAlignment.Near, false),
					Tuple.Create("SecurityName", "名称", DevExpress.Utils.HorzAlignment.Near, false),
					Tuple.Create("ExchangeID", "市场", DevExpress.Utils.HorzAlignment.Near, false),
					Tuple.Create("Direction", "方向", DevExpress.Utils.HorzAlignment.Near, false),
					Tuple.Create("Volume", "委托数量", DevExpress.Utils.HorzAlignment.Near, false),
					Tuple.Create("InsertTime", "创建时间", DevExpress.Utils.HorzAlignment.Center, false),
					Tuple.Create("CompleteStatus", "完成信息", DevExpress.Utils.HorzAlignment.Center, false),
					Tuple.Create("Status", "状态信息", DevExpress.Utils.HorzAlignment.Center, false),
					Tuple.Create("EroMsg", "错误信息", DevExpress.Utils.HorzAlignment.Center, false),
					Tuple.Create("ServerId", "节点号", DevExpress.Utils.HorzAlignment.Center, false),
				};

			// Column i is added to gridView1 before it is set up, so it appears in the same order
			// as the tuple table. FieldName must match a property name on the bound master rows,
			// or the column stays empty.
			DevExpress.XtraGrid.Columns.GridColumn[] masterKColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Count];
			for (int i = 0; i < columns.Count; i++)
			{
				masterKColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
				e.gridView1.Columns.Add(masterKColumns[i]);
				masterKColumns[i].Visible = true;
				masterKColumns[i].OptionsColumn.AllowEdit = columns[i].Item4;
				masterKColumns[i].FieldName = columns[i].Item1;
				masterKColumns[i].Caption = columns[i].Item2;
				masterKColumns[i].AppearanceHeader.TextOptions.HAlignment = columns[i].Item3;
				masterKColumns[i].AppearanceCell.TextOptions.HAlignment = columns[i].Item3;
			}

			//定时单明细
			e.gridView2.ViewCaption = "定时单明细";
			// The child view appears under a master row through the relation named "childrenLst".
			// That name has to match the relation or list property on the master rows that holds
			// the detail records.
			DevExpress.XtraGrid.GridLevelNode gridKChildLevel = new DevExpress.XtraGrid.GridLevelNode();
			gridKChildLevel.LevelTemplate = e.gridView2;
			gridKChildLevel.RelationName = "childrenLst";
			e.gridView2.OptionsView.ShowFooter = false;// not show footer

			e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridKChildLevel });
			// Unlike the master table, these tuples carry no alignment or edit flag. The loop
			// below makes every child column read-only and centered.
			var gridKChildLevelColumns = new List<Tuple<string, string>>() {
					Tuple.Create("ServerId", "节点号"),
					Tuple.Create("ParentName", "篮子名称"),
					Tuple.Create("InvestorID", "客户号"),
					Tuple.Create("ShareholderID", "股东代码"),
					Tuple.Create("SecurityID", "代码"),
					Tuple.Create("SecurityName", "名称"),
					Tuple.Create("ExchangeID", "市场"),
					Tuple.Create("Direction", "方向"),
					Tuple.Create("Volume", "委托数量"),
					Tuple.Create("PriceType", "价格类型"),
					Tuple.Create("Price", "指定价格"),
					Tuple.Create("DispRatio", "浮动比例"),
					Tuple.Create("DispTick", "浮动值"),
					Tuple.Create("OrderPlaceTime", "下单时间"),
					Tuple.Create("Phase1PriceRange", "下单价格区间"),
					Tuple.Create("OrderRePlaceTimeTx", "补单时间"),
					Tuple.Create("Phase2PriceRangeTx", "补单价格区间"),
					Tuple.Create("Phase2InterTimeTx", "撤补间隔"),
					Tuple.Create("Phase2MaxRound", "撤补次数"),
					Tuple.Create("OrderFinishTime", "结束时间"),
					Tuple.Create("FirstRounTradeVol", "下单成交"),
					Tuple.Create("ThirdRoundTradeVol", "补单成交"),
					Tuple.Create("PosManOrderStatus", "状态信息"),
					Tuple.Create("ErroMsg", "错误提示"),

				};

			DevExpress.XtraGrid.Columns.GridColumn[] gridKChildLevelColumnColumns = new DevExpress.XtraGrid.Columns.GridColumn[gridKChildLevelColumns.Count];

			for (int i = 0; i < gridKChildLevelColumns.Count; i++)
			{
				gridKChildLevelColumnColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
				e.gridView2.Columns.Add(gridKChildLevelColumnColumns[i]);
				gridKChildLevelColumnColumns[i].Visible = true;
				gridKChildLevelColumnColumns[i].OptionsColumn.AllowEdit = false;
				gridKChildLevelColumnColumns[i].FieldName = gridKChildLevelColumns[i].Item1;
				gridKChildLevelColumnColumns[i].Caption = gridKChildLevelColumns[i].Item2;
				gridKChildLevelColumnColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				gridKChildLevelColumnColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			}

			// The same ToolTipController is set on the grid control and given to
			// stkSkmultiLevelGridControl. The hint tells the user to double-click a record to see
			// its details.
			var tip = new DevExpress.Utils.ToolTipController();
			tip.SetToolTip(e.gridControl, "双击记录，显示详情");

			stkSkmultiLevelGridControl.SetToolTip(tip);
			// The handler is added each time this method runs.
			e.gridControl.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.GridCrtPosMan_MouseDoubleClick);


		}

		/// <summary>
		/// Takes the first selected row of crtCombCondOrderMlgCtrl.gridView1 and maps its row
		/// handle to an index in bsData. A negative index means the row has no data-source row, so
		/// nothing is sent. When the row is an AppCombCondOrderData, a CrossDllMessage for the
		/// condition-order detail page goes out with showType CouldOverlay. The row itself is not
		/// attached to the message.
		/// </summary>
		private void GridCreditView2_DoubleClick(object sender, EventArgs e)
		{
			if (crtCombCondOrderMlgCtrl.gridView1.SelectedRowsCount > 0)
			{
				var selectedRow = crtCombCondOrderMlgCtrl.gridView1.GetSelectedRows()[0];
				var sourceRowIndex = crtCombCondOrderMlgCtrl.gridView1.GetDataSourceRowIndex(selectedRow);
				if (sourceRowIndex < 0)
				{
					return;
				}
				var item = crtCombCondOrderMlgCtrl.bsData[sourceRowIndex] as AppCombCondOrderData;
				if (item != null)
				{
					var msg = new CrossDllMessage((CrossDllMessageType)JallazoCrossDllMessageType.PARTENTED_CONDORDER_DETAIL_PAGE) { showType = CmdtShowType.CouldOverlay };
					CrossDllMessageHandler.Instance.SendMessage(msg);
				}
			}
		}
		/// <summary>
		/// Replaces the whole keyed store with the incoming list, so any order missing from the
		/// list is dropped. Items are stored by PrmKey through the indexer, so when two items share
		/// a key the later one wins. No grid is touched here; the method only sets
		/// isCrtCombCondOrderChanged.
		/// </summary>
		public void UpdateCrtCombCondOrders(List<AppCombCondOrderData> combCondOrders)
		{
			crtCombCondOrderSrc.Clear();
			for (int i = 0; i < combCondOrders.Count; i++)
			{
				AppCombCondOrderData item = combCondOrders[i];
				crtCombCondOrderSrc[item.PrmKey] = item;
			}
			isCrtCombCondOrderChanged = true;
		}

		/// <summary>
		/// For each stored combined order, looks for a credit order whose SInfo is "crtcomb"
		/// followed by the order's SzCondOrderID. For example, ID "123" matches SInfo "crtcomb123".
		/// LoadCreditOrders is called once per order, and a null result counts as no match.
		/// </summary>
		void UpdateCrtCombCondTriggerOrders()
		{
			var tmplist = crtCombCondOrderSrc.Values.ToList();
			foreach (var combCondOrder in tmplist)
			{
				var tmpCreditOrder = presenter.LoadCreditOrders()?.Find(t => t.SInfo == "crtcomb" + combCondOrder.SzCondOrderID);

				// When the order has no trigger order yet, it gets exactly one: built from the
				// matched credit order if there is one, otherwise a starting entry from
				// CreateInitCondTriggerOrder.
				if (combCondOrder.TriggerOrders.Count<=0)
				{
					if (tmpCreditOrder != null)
					{
						combCondOrder.TriggerOrders.Add(new AppCondTriggerOrder(tmpCreditOrder, combCondOrder));
						// The credit order's StatusMsg is copied only when it reports an error or
						// its OrderStatus is '7'. In every other case the message is cleared to
						// "".
						combCondOrder.StatusMsg = (tmpCreditOrder.IsErrorOccured || tmpCreditOrder.OrderStatus == '7') ? tmpCreditOrder.StatusMsg : "";
					}
					else
					{
						combCondOrder.TriggerOrders.Add(CreateInitCondTriggerOrder(combCondOrder));					
					}
				}
				else
				{
					if (tmpCreditOrder != null)
					{
						// If trigger orders already exist and a credit order now matches, they are
						// replaced by a single entry built from that credit order, so the list
						// never grows past one here.
						combCondOrder.TriggerOrders.Clear();
						combCondOrder.TriggerOrders.Add(new AppCondTriggerOrder(tmpCreditOrder, combCondOrder));
						combCondOrder.StatusMsg = (tmpCreditOrder.IsErrorOccured || tmpCreditOrder.OrderStatus == '7') ? tmpCreditOrder.StatusMsg : "";
					}
					else
					{
						// When there is no match but the order reports IsCancled, the existing
						// trigger orders keep their data and only their status text changes to
						// "已撤销".
						if (combCondOrder.IsCancled())
						{
							combCondOrder.TriggerOrders.ForEach(x => x.OrderStatusStr = "已撤销");
						}
					}
				}
			}
		}

		/// <summary>
		/// Trigger orders must be refreshed before the snapshot is taken, so the rows that get
		/// bound already hold their current trigger entries.
		/// </summary>
		void CrtCombCondOderBindingToView()
		{
			UpdateCrtCombCondTriggerOrders();
			var tmplist = crtCombCondOrderSrc.Values.ToList();
			// Negating CompareTo reverses the order, so rows are bound from the highest
			// SzCondOrderID to the lowest.
			tmplist.Sort((x, y) => -x.SzCondOrderID.CompareTo(y.SzCondOrderID));
			crtCombCondOrderMlgCtrl.UpdateDataSource(tmplist);
		}
		#endregion

		#region 期货条件单

		/// <summary>
		/// The BindingSource is first given the row type instead of a list, so the grid knows the
		/// bindable schema before any data comes in. The created columns are kept in the
		/// condOrderColumns field rather than in a local variable.
		/// </summary>
		private void InitFutCondOrderGrid()
		{
			bsFutCondOrder = new System.Windows.Forms.BindingSource();
			bsFutCondOrder.DataSource = typeof(JallazoCondOrderDataItem);
			gridFutCondion.DataSource = this.bsFutCondOrder;
			var columns = new List<Tuple<string, string>>() {
					//futcondionView
					Tuple.Create("instrumentId", "期货代码"),
					Tuple.Create("instrumentName", "期货名称"),
					Tuple.Create("exchangeIdStr", "市场"),
					Tuple.Create("directionStr", "买卖"), // 使用了方向字符显示
					Tuple.Create("combOffsetFlagStr", "开平"), 
					Tuple.Create("limitPrice", "委托价"),
					Tuple.Create("volumeTotalOriginal", "委托量"),
					Tuple.Create("orderCreateTimeStr", "创建时间"),
					Tuple.Create("contingentConditionStr", "触发条件"), // 使用了详细描述
					Tuple.Create("orderStatusStr", "触发状态")// 使用了自定义集合
				};
			// Existing columns are removed before this table is applied, so calling the method
			// again does not duplicate them.
			gridFutCondionView.Columns.Clear();
			condOrderColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Count];
			for (int i = 0; i < columns.Count; i++)
			{
				condOrderColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
				this.gridFutCondionView.Columns.Add(condOrderColumns[i]);
				condOrderColumns[i].Visible = true;
				this.condOrderColumns[i].OptionsColumn.AllowEdit = false;
				this.condOrderColumns[i].FieldName = columns[i].Item1;
				this.condOrderColumns[i].Caption = columns[i].Item2;
				this.condOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				this.condOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			}
		}

		/// <summary>
		/// Uses the first selected row. A negative data-source index, such as one from a group row,
		/// stops the handler. For a JallazoCondOrderDataItem row it calls SetFUTCurTradeNode with
		/// CurWindowAside and ModifiedTimeCondOrder; the row's data is not passed along.
		/// </summary>
		private void GridFutCondion_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.gridFutCondionView.SelectedRowsCount > 0)
			{
				int rowHandler = this.gridFutCondionView.GetSelectedRows()[0];
				var dataIndex = gridFutCondionView.GetDataSourceRowIndex(rowHandler);
				if (dataIndex < 0)
				{
					return;
				}
				var item = bsFutCondOrder[dataIndex] as JallazoCondOrderDataItem;
				if (item != null)
				{
					SetFUTCurTradeNode(CmdtShowType.CurWindowAside, CrossDllMessageType.ModifiedTimeCondOrder);
				}
			}
		}

		/// <summary>
		/// Changes the caller's items in place. Each item gets its name and market text from the
		/// stockInstSrc entry whose SecurityId equals instrumentId. When no entry matches, both
		/// fields become null through the null-conditional access.
		/// </summary>
		public void UpdateCondOrder(List<JallazoCondOrderDataItem> data)
		{
			condOrderSrc.Clear();
			data.ForEach((x) =>
			{
				var instrument = stockInstSrc.Find(t => t.SecurityId == x.instrumentId);
				x.instrumentName = instrument?.SecurityName;
				x.exchangeIdStr = instrument?.CtpExchangeChn;
				condOrderSrc.Add(x);
			});

			// ToList takes a sorted copy, newest orderCreateTime first, while UpdateCondOrder runs,
			// so the UI thread never reads condOrderSrc.
			var sortedCondOrders = condOrderSrc.OrderByDescending(x=>x.orderCreateTime).ToList();
			// BeginInvoke queues the rebinding on the control's UI thread and returns at once, so
			// it needs the control's window handle to exist. ResetBindings(false) tells the grid
			// that the list changed without reporting a schema change.
			BeginInvoke(new Action(() =>
			{
				bsFutCondOrder.DataSource = sortedCondOrders;
				bsFutCondOrder.ResetBindings(false);
			}));
		}
		#endregion

		#region 期货组合单


		/// <summary>
		/// Works like the condition-order grid, except that the third tuple item is an optional
		/// numeric format string.
		/// </summary>
		private void InitSpreadOrderGrid()
		{
			bsSpreadOrder = new System.Windows.Forms.BindingSource();
			bsSpreadOrder.DataSource = typeof(JallazoSpreadOrderDataItem);

			gridSpreadOrder.DataSource = this.bsSpreadOrder;

			this.gridViewSpreadOrder.Columns.Clear();

			var columns = new List<Tuple<string, string, string>>() {
					Tuple.Create("spreadInstrumentId", "组合代码",""),
					Tuple.Create("spreadInstrumentName", "组合名称",""),
					Tuple.Create("spreadDirectionStr", "方向",""),
					Tuple.Create("spreadVolume", "数量",""),
					Tuple.Create("limitPrice","价差","f3"),
					Tuple.Create("status","状态",""),
				};

			DevExpress.XtraGrid.Columns.GridColumn[] gridSpreadOrderColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Count];

			for (int i = 0; i < columns.Count; i++)
			{
				gridSpreadOrderColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
				this.gridViewSpreadOrder.Columns.Add(gridSpreadOrderColumns[i]);
				gridSpreadOrderColumns[i].Visible = true;
				gridSpreadOrderColumns[i].OptionsColumn.AllowEdit = false;
				gridSpreadOrderColumns[i].FieldName = columns[i].Item1;
				gridSpreadOrderColumns[i].Caption = columns[i].Item2;
				gridSpreadOrderColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				gridSpreadOrderColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

				// An empty format string leaves the column with its default display. A value such
				// as "f3" turns on numeric formatting, so a spread of 1.5 shows as "1.500".
				if (!string.IsNullOrEmpty(columns[i].Item3))
				{
					gridSpreadOrderColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					gridSpreadOrderColumns[i].DisplayFormat.FormatString = columns[i].Item3;
				}
			}
		}

		/// <summary>
		/// Names are looked up by sysCode in spreadInstrumentSrc. If that source is null or nothing
		/// matches, spreadInstrumentName becomes null. The items are also added to spreadOrderSrc.
		/// </summary>
		public void UpdateSpreadOrder(List<JallazoSpreadOrderDataItem> data)
		{
			spreadOrderSrc.Clear();
			data.ForEach((x) =>
			{
				var instrument = this.spreadInstrumentSrc?.Find(t => t.sysCode == x.spreadInstrumentId);
				var name = instrument?.instrumentName;
				x.spreadInstrumentName = name;
				spreadOrderSrc.Add(x);
			});

			BeginInvoke(new Action(() =>
			{
				// The list bound here is built from the incoming data list, newest orderCreateTime
				// first. When that list is empty, the DataSource is set to null instead, which
				// unbinds the grid until rows come in again.
				bsSpreadOrder.DataSource = data.OrderByDescending(x=>x.orderCreateTime).ToList();
				if (data.Count <= 0)
				{
					bsSpreadOrder.DataSource = null;
				}
				bsSpreadOrder.ResetBindings(false);
			}));
		}

		#endregion

		#region 期货组合成交汇总


		/// <summary>
		/// Sets up the spread trade grid in the same way as the spread order grid. Profit is
		/// formatted with "f2" and both spreads with "f3".
		/// </summary>
		private void InitSpreadTradeGrid()
		{
			bsSpreadTrade = new System.Windows.Forms.BindingSource();
			this.bsSpreadTrade.DataSource = typeof(JallazoSpreadTradeDataItem);
			this.gridSpreadTrade.DataSource = this.bsSpreadTrade;

			this.gridViewSpreadTrade.Columns.Clear();

			var columns = new List<Tuple<string, string, string>>() {
					Tuple.Create("spreadInstrumentId", "组合代码",""),
					Tuple.Create("spreadInstrumentName", "组合名称",""),
					Tuple.Create("directionStr", "方向",""),
					Tuple.Create("expectedLimitPrice", "期望价差","f3"),
					Tuple.Create("actualLimitPrice", "成交价差","f3"),
					Tuple.Create("positionCostStr", "持仓价差",""),
					Tuple.Create("volume", "数量",""),
					Tuple.Create("totalProfit", "盈亏","f2"),
					Tuple.Create("createTime", "成交时间",""),
				};

			DevExpress.XtraGrid.Columns.GridColumn[] gridSpreadTradeColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Count];

			for (int i = 0; i < columns.Count; i++)
			{
				gridSpreadTradeColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
				this.gridViewSpreadTrade.Columns.Add(gridSpreadTradeColumns[i]);
				gridSpreadTradeColumns[i].Visible = true;
				gridSpreadTradeColumns[i].OptionsColumn.AllowEdit = false;
				gridSpreadTradeColumns[i].FieldName = columns[i].Item1;
				gridSpreadTradeColumns[i].Caption = columns[i].Item2;
				gridSpreadTradeColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
				gridSpreadTradeColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

				if (!string.IsNullOrEmpty(columns[i].Item3))
				{
					gridSpreadTradeColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					gridSpreadTradeColumns[i].DisplayFormat.FormatString = columns[i].Item3;
				}

			}
		}

		public void UpdateSpreadTrade(List<JallazoSpreadTradeDataItem> data)
		{
			spreadTradeSrc.Clear();
			data.ForEach((x) =>
			{
				// Every item starts with "--" as its profit, so rows without a matching
				// instrument, or whose combOffsetFlag is not "1", still show "--" and never a
				// value left over from a previous update.
				x.totalProfit = "--";
				var instrument = this.spreadInstrumentSrc?.Find(t => t.sysCode == x.spreadInstrumentId);
				if (instrument != null)
				{
					x.spreadInstrumentName = instrument.instrumentName;
					// A profit is computed only for items whose combOffsetFlag equals "1". Any
					// other flag, including null, keeps the "--" placeholder.
					if ("1".Equals(x.combOffsetFlag))
					{
						var insObj = BizAdapter.Mvp.PresenterHelper.FindFutureSecurity($"{instrument.leftLegInstrumentId}.{instrument.leftLegExchangeId}");
						// Profit is (actual spread − position cost) × the left leg's contract
						// multiplier, positive for direction "1" and negative otherwise. For
						// example, actual 12.5, cost 10.0 and multiplier 10 give "25.00" for
						// direction "1" and "-25.00" for any other direction. The future is looked
						// up by the key "leftLegInstrumentId.leftLegExchangeId"; when none is found the
						// profit stays "--".
						if (insObj != null) x.totalProfit = (("1".Equals(x.direction) ? 1 : -1) * ((x.actualLimitPrice - x.positionCost) * insObj.VolumeMultiple)).ToString("f2");
					}
				}
				// Each item is added whether or not an instrument matched, so unmatched trades
				// still appear in the grid with a null name.
				spreadTradeSrc.Add(x);
			});

			// The sorted copy is made on the calling thread before BeginInvoke, so the queued
			// lambda works on its own list.
			var sortedSpreadTrades = spreadTradeSrc.OrderByDescending(x=>x.createTime).ToList();
			BeginInvoke(new Action(() =>
			{
				// The sorted copy of spreadTradeSrc is bound. An empty list unbinds the source as in the spread order grid.
				bsSpreadTrade.DataSource = sortedSpreadTrades;
				if (sortedSpreadTrades.Count <= 0)
				{
					bsSpreadTrade.DataSource = null;
				}
				bsSpreadTrade.ResetBindings(false);
			}));
		}

		#endregion

		#endregion

		#region 展示类型改变事件

		#region 现货账户
		/// <summary>
		/// Changing the display mode of the cash-account tree regenerates the asset view through
		/// GenToraAsset.
		/// </summary>
		private void MyTreeAssetView_OnChangeDisplayClick(object sender, EventArgs e)
		{
			GenToraAsset();
		}
		#endregion

		#region 信用账户
		/// <summary>
		/// The credit asset view is refreshed only when the presenter returns a non-empty list. A
		/// null or empty result leaves whatever is shown now.
		/// </summary>
		private void MyTreeCreditAssetView_OnChangeDisplayClick(object sender, EventArgs e)
		{
			var tmp = presenter.LoadCreditCQCRealTimeInfo();
			if (tmp != null && tmp.Count > 0)
			{
				UpdateCQCCreditAsset(tmp);
			}
		}
		#endregion

		#endregion

		#region 明细表除委托记录外的下拉框
		/// <summary>
		/// GetSelectedData returns the selected row of gridViewStkTrade as an AppCommonFillData, or
		/// null. The handler flips the row's own IsSelected flag instead of reading the editor
		/// value, then calls DoChangeTradeCKEStatus. When nothing is selected, neither step runs.
		/// </summary>
		private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
		{
			var selectedData = XtraGridHelper.GetSelectedData<AppCommonFillData>(this.gridViewStkTrade, this.appToraTradeDataBindingSource);
			if (selectedData != null)
			{
				selectedData.IsSelected = !selectedData.IsSelected;
				this.DoChangeTradeCKEStatus();
			}
		}
		/// <summary>
		/// Same toggle-then-refresh pattern for stock order rows, followed by
		/// DoChangeOrderCKEStatus.
		/// </summary>
		private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
		{
			var selectedData = XtraGridHelper.GetSelectedData<AppToraOrderData>(this.gridViewStkOrder, appToraOrderDataBindingSource);
			if (selectedData != null)
			{
				selectedData.IsSelected = !selectedData.IsSelected;
				this.DoChangeOrderCKEStatus();
			}
		}

		/// <summary>
		/// Same pattern for credit trade rows, followed by DoChangeCreditTradeCKEStatus.
		/// </summary>
		private void repositoryItemCheckEdit3_CheckedChanged(object sender, EventArgs e)
		{
			var selectedData = XtraGridHelper.GetSelectedData<AppCreditTradeData>(this.gridViewCreditTrade, this.appCreditTradeDataBindingSource);
			if (selectedData != null)
			{
				selectedData.IsSelected = !selectedData.IsSelected;
				this.DoChangeCreditTradeCKEStatus();
			}
		}

		/// <summary>
		/// Same pattern for credit order rows, followed by DoChangeCreditOrderCKEStatus.
		/// </summary>
		private void repositoryItemCheckEdit4_CheckedChanged(object sender, EventArgs e)
		{
			var selectedData = XtraGridHelper.GetSelectedData<AppCreditOrderData>(this.gridViewCreditOrder, this.appCreditOrderDataBindingSource);
			if (selectedData != null)
			{
				selectedData.IsSelected = !selectedData.IsSelected;
				this.DoChangeCreditOrderCKEStatus();
			}
		}

		/// <summary>
		/// Combined-order rows of type S05CombOrderData keep their selection in the IsSecected
		/// property, which is flipped here before DoChangeSOrderCKEStatus runs.
		/// </summary>
		private void repositoryItemCheckEdit5_CheckedChanged(object sender, EventArgs e)
		{
			var selectedData = XtraGridHelper.GetSelectedData<S05CombOrderData>(this.gridViewStkCombOrder, this.stkCombOrderDataBindingSource);
			if (selectedData != null)
			{
				selectedData.IsSecected = !selectedData.IsSecected;
				this.DoChangeSOrderCKEStatus();
			}
		}

		/// <summary>
		/// Credit combined-order rows use the same IsSecected toggle, followed by
		/// DoChangeCreditSOrderCKEStatus.
		/// </summary>
		private void repositoryItemCheckEdit6_CheckedChanged(object sender, EventArgs e)
		{
			var selectedData = XtraGridHelper.GetSelectedData<S05CombOrderData>(this.gridViewCrtCombOrder, this.crtCombOrderDataBindingSource);
			if (selectedData != null)
			{
				selectedData.IsSecected = !selectedData.IsSecected;
				this.DoChangeCreditSOrderCKEStatus();
			}
		}
		#endregion

		#region 期货账户
		void DoChangeCTPCKEStatus(List<AppCtpOrderData> data = null)
		{
		}

		/// <summary>
		/// Each futures-account check box handler in this region passes its own fut_check_type
		/// member, cast to int, to CTPCKEChangeEvent.
		/// </summary>
		private void CkeCTPZJ_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.zj);
		}

		private void CkeCTPDS_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.ds);
		}

		private void CkeCTPZS_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.zs);
		}

		private void CkeCTPGQ_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.gq);
		}

		private void CkeCTPSQNY_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.sqny);
		}

		private void CkeCTPSQ_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.sq);
		}

		private void CkeCTPSellClose_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.sc);
		}

		private void CkeCTPSellOpen_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.so);
		}

		private void CkeCTPBuyClose_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.bc);
		}

		private void CkeCTPBuyOpen_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.bo);
		}

		private void CkeCTPTB_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.tb);
		}

		private void CkeCTPTJ_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKEChangeEvent((int)fut_check_type.tj);
		}

		/// <summary>
		/// Takes a fut_check_type value as an int.
		/// </summary>
		private void CTPCKEChangeEvent(int type)
		{
		}
		#endregion

		#region 期货账户成交

		void DoChangeTradeCTPCKEStatus(List<AppCommonFillData> data = null)
		{
		}

		/// <summary>
		/// Each futures-trade check box handler in this region passes its own fut_check_type
		/// member, cast to int, to CTPCKETradeChangeEvent.
		/// </summary>
		private void CkeCTPTradeZJ_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.zj);
		}

		private void CkeCTPTradeDS_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.ds);
		}

		private void CkeCTPTradeZS_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.zs);
		}

		private void CkeCTPTradeGQ_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.gq);
		}

		private void CkeCTPTradeSQNY_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.sqny);
		}

		private void CkeCTPTradeSQ_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.sq);
		}

		private void CkeCTPTradeSellClose_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.sc);
		}

		private void CkeCTPTradeSellOpen_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.so);
		}

		private void CkeCTPTradeBuyClose_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.bc);
		}

		private void CkeCTPTradeBuyOpen_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.bo);
		}

		private void CkeCTPTradeTB_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.tb);
		}

		private void CkeCTPTradeTJ_CheckedChanged(object sender, EventArgs e)
		{
			CTPCKETradeChangeEvent((int)fut_check_type.tj);
		}

		/// <summary>
		/// Takes a fut_check_type value as an int, like CTPCKEChangeEvent does for the order check
		/// boxes.
		/// </summary>
		private void CTPCKETradeChangeEvent(int type)
		{
		}

		#endregion

	}
}
