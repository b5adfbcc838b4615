/*
 * Keeps in-memory tables for the grids of this asset view: credit conditional orders, stock and
 * credit grid-trading records, and stock position-management orders. Callbacks add, replace or
 * remove entries by key. After a change they set a changed flag (isCrtCondOrderChanged,
 * isStkBelsaRioUpdated, isCrtBelsaRioUpdated, isStkPosManChanged) and leave the grid to refresh
 * later. The grid-trading grids are built as two-level grids, with a parameter-detail level under
 * each record. The status cell of each record is coloured, and a double-click on a row passes its
 * ServerId to the node-selection methods. Position-management rows are grouped under a parent key
 * and can also be refreshed from executed orders whose SInfo carries a "pmd" tag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;


namespace Jallazo.MyAsset
{
	public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
	{
		/// <summary>
		/// Stores or removes the order by PrmKey, then links parent and child orders by
		/// ContingentConditionType. It then makes sure a non-child order has at least one trigger
		/// row, and marks rows without a PrmKey as "已撤销" once the order is cancelled or ended. The
		/// linking and status steps also run for deletes, because orderData is still in hand after
		/// removal.
		/// </summary>
		public void UpdateCrtCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
		{
			if (operationType == SKOperationType.SK_OPRT_DELETE)
			{
				this.crtCondOrderSrc.Remove(orderData.PrmKey);
			}
			else
			{
				// Indexer assignment replaces the stored order with the same PrmKey, or adds it on
				// first sight, so repeated pushes for one order never create duplicates.
				this.crtCondOrderSrc[orderData.PrmKey] = orderData;
			}
			switch (orderData.ContingentConditionType)
			{
				case 2:
					// A type 2 order is a child. The parent is the stored order whose child, or
					// whose childszCondOrderID when no child is linked yet, has the same
					// szCondOrderID; it gets this newer object and its condition type is
					// recomputed. This runs for deletes too.
					var parentData = this.crtCondOrderSrc.Values.ToList().Find(itm => (itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID)
						|| (itm.ContingentConditionType == 1 && itm.childszCondOrderID == orderData.szCondOrderID));
					if (parentData != null)
					{
						parentData.childCondintialOrderData = orderData;
						parentData.handleCondType();
					}
					break;
				case 1:
					// A type 1 order is a parent. Its child is looked up among the stored orders
					// by childszCondOrderID; if the child is not stored yet, it is linked when the
					// child arrives (case 2).
					string conderId = orderData.childszCondOrderID;
					// Find returns the first match or null; ToList copies the values first so the
					// search runs over a snapshot.
					var childData = this.crtCondOrderSrc.Values.ToList().Find(x => x.szCondOrderID == conderId);
					if (childData != null)
					{
						orderData.childCondintialOrderData = childData;
						orderData.handleCondType();
					}
					break;
				// Type 3 is only recomputed when credit order data is attached; any type other
				// than 1, 2 or 3 skips linking altogether.
				case 3:
					if (orderData.condCreditOrderdata != null)
						orderData.HandleToraDoubleCondType();
					break;
			}
			// 如果不是双向条件单，且没有子条件数据，创建初始数据显示
			if (orderData.ContingentConditionType != 2 && !(orderData.TriggerOrders.Count > 0))
			{
				// The count check means the initial trigger row is created only once per order
				// object; type 2 children get none because they are shown under their parent.
				orderData.TriggerOrders.Add(CreateCrtInitCondTriggerOrder(orderData));
			}
			// 修改条件单委托或者拓展条件委托，需要将子条件数据修改
			if (orderData.IsCancled() || orderData.IsEnd())
			{
				// 双向条件在从条件数据下面
				if (orderData.ContingentConditionType == 2)
				{
					// Unlike the search in case 2, this one matches only an existing
					// childCondintialOrderData link, so if the child was never linked, no parent
					// rows are changed.
					var srcOrderData = this.crtCondOrderSrc.Values.ToList().Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
					if (srcOrderData != null)
					{
						// Rows with an empty PrmKey have no real order behind them; rows that do
						// have a PrmKey keep the status their own order reports.
						var subs = srcOrderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey));
						foreach (var sub in subs)
						{
							sub.OrderStatusStr = "已撤销";
						}
					}
				}
				else
				{
					var subs = orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey));
					foreach (var sub in subs)
					{
						sub.OrderStatusStr = "已撤销";
					}
				}
			}

			// Set even when nothing visible changed, so the grid refresh runs after every call.
			this.isCrtCondOrderChanged = true;
		}

		/// <summary>
		/// Builds the stock grid-trading grid: fifteen master columns from field/caption pairs, and
		/// a detail level bound through the "ParmData" relation. Fourteen detail columns follow,
		/// where a non-empty third tuple item becomes a numeric display format.
		/// </summary>
		private void StkGTBasketMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
		{
			XtraGridHelper.InitAppGridViewGUI(e.gridView1);
			XtraGridHelper.InitAppGridViewGUI(e.gridView2);

			Tuple<string, string>[] cols = new Tuple<string, string>[]{
				Tuple.Create<string,string>("szSecurityID", "股票代码"),
				Tuple.Create<string,string>("szSecurityName", "股票名称"),
				Tuple.Create<string,string>("BelsaRioTypeStr", "网格类型"),
				Tuple.Create<string,string>("iBuySend", "当日已发买量"),
				Tuple.Create<string,string>("iSellSend", "当日已发卖量"),
				Tuple.Create<string,string>("iBuyTrade", "当日已买量"),
				Tuple.Create<string,string>("iSellTrade", "当日已卖量"),
				Tuple.Create<string,string>("iNetBuyVolume", "累计净买量"),
				Tuple.Create<string,string>("iNetSellVolume", "累计净卖量"),
				Tuple.Create<string,string>("szStartTime", "交易开始时间"),
				Tuple.Create<string,string>("szEndTime", "交易结束时间"),
				Tuple.Create<string,string>("ErroMsg", "错误提示"),
				Tuple.Create<string,string>("RunMsg", "运行信息"),
				Tuple.Create<string,string>("cStatusStr", "运行状态"),
				Tuple.Create<string,string>("ServerId", "节点号")
			};


			// Clearing first keeps columns from piling up if the init event is raised more than
			// once.
			e.gridView1.Columns.Clear();
			var dataCols = new GridColumn[cols.Length];
			for (int i = 0; i < cols.Length; i++)
			{
				dataCols[i] = new GridColumn();
				e.gridView1.Columns.Add(dataCols[i]);

				dataCols[i].Visible = true;
				dataCols[i].OptionsColumn.AllowEdit = false;
				dataCols[i].FieldName = cols[i].Item1;
				dataCols[i].Caption = cols[i].Item2;

				dataCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				dataCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

				// The status column is found by caption, as it is in
				// GridViewStkGTBasket_RowCellStyle, so changing that caption text changes both its
				// alignment and its colouring.
				if (dataCols[i].Caption.Equals("运行状态"))
				{
					dataCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
					dataCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
				}
			}

			e.gridView2.ViewCaption = "参数明细";

			GridLevelNode level = new GridLevelNode();
			level.LevelTemplate = e.gridView2;
			// The relation name must match the child list the bound records expose, or no detail
			// rows are shown.
			level.RelationName = "ParmData";
			e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { level });

			Tuple<string, string, string>[] cols1 = new Tuple<string, string, string>[]{
				Tuple.Create<string,string,string>("dBasePriceStr", "基准价格", ""),
				Tuple.Create<string,string,string>("SInterval", "深度价格间隔", ""),
				Tuple.Create<string,string,string>("dUppperRangeStr", "上卖区间", ""),
				Tuple.Create<string,string,string>("dLowerRangeStr", "下买区间", ""),
				Tuple.Create<string,string,string>("dPriceMin", "区间最小价", "f3"),
				Tuple.Create<string,string,string>("dPriceMax", "区间最大价", "f3"),
				Tuple.Create<string,string,string>("iVolume", "单笔委托数量", ""),
				Tuple.Create<string,string,string>("cTriggerTypeStr", "触发类型", ""),
				Tuple.Create<string,string,string>("szStartDate", "开始日期", ""),
				Tuple.Create<string,string,string>("szEndDate", "结束日期", ""),
				Tuple.Create<string,string,string>("iMaxNetBuyVolume", "最大净买量", ""),
				Tuple.Create<string,string,string>("iMaxNetSellVolume", "最大净卖量", ""),
				Tuple.Create<string,string,string>("IMaxRoud", "轮次上限", ""),
				Tuple.Create<string,string,string>("szGridTradeID", "编号", "")
			};


			e.gridView2.Columns.Clear();
			var cols1s = new GridColumn[cols1.Length];
			for (int i = 0; i < cols1.Length; i++)
			{
				cols1s[i] = new GridColumn();
				e.gridView2.Columns.Add(cols1s[i]);

				cols1s[i].Visible = true;
				cols1s[i].OptionsColumn.AllowEdit = false;
				cols1s[i].FieldName = cols1[i].Item1;
				cols1s[i].Caption = cols1[i].Item2;

				cols1s[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				cols1s[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

				// Only dPriceMin and dPriceMax carry "f3", so a price of 10.5 is shown as 10.500
				// while the other detail columns show their raw value.
				if (!string.IsNullOrEmpty(cols1[i].Item3))
				{
					cols1s[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					cols1s[i].DisplayFormat.FormatString = cols1[i].Item3;
				}
			}

			e.gridControl.MouseDoubleClick += GridStkGTBasket_MouseDoubleClick;
			e.gridView1.BestFitColumns();
		}

		/// <summary>
		/// Uses only the first selected row and converts its row handle to a data-source index
		/// before reading bsData. The index is needed because sorting or grouping makes the handle
		/// differ from the list position.
		/// </summary>
		private void GridStkGTBasket_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.stkGTBasketMlgCtrl.gridView1.SelectedRowsCount > 0)
			{
				int ctrlIndex = this.stkGTBasketMlgCtrl.gridView1.GetSelectedRows()[0];
				int dataIndex = this.stkGTBasketMlgCtrl.gridView1.GetDataSourceRowIndex(ctrlIndex);
				// A negative index means the handle is not a data row, for example a group row, so
				// nothing is opened.
				if (dataIndex < 0)
				{
					return;
				}
				BelsaRioRecordData item = this.stkGTBasketMlgCtrl.bsData[dataIndex] as BelsaRioRecordData;
				if (item != null)
				{
					// Only ServerId comes from the record; the show type and message type are
					// fixed for stock grid trading.
					this.SetSTKCurTradeNode(item.ServerId, CmdtShowType.ST_SK_SHOW_ORDER_KEY, CrossDllMessageType.MD_ID_OPERATE_BELSARIO, null);
				}
				else
				{
					return;
				}
			}
		}

		/// <summary>
		/// Colours only the "运行状态" cell by cStatus; any character other than I, E, R or S,
		/// including 'F' set on a failed confirm, keeps the default appearance.
		/// </summary>
		private void GridViewStkGTBasket_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column.Caption == "运行状态")
			{
				GridView gridView = sender as GridView;
				BelsaRioRecordData data = gridView.GetRow(e.RowHandle) as BelsaRioRecordData;
				if (data == null) return;
				switch (data.cStatus)
				{
					case 'I':
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#409EFF");
						e.Appearance.ForeColor = System.Drawing.Color.White;
						break;
					case 'E':
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#909399");
						e.Appearance.ForeColor = System.Drawing.Color.White;
						break;
					case 'R':
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#67C23A");
						e.Appearance.ForeColor = System.Drawing.Color.White;
						break;
					case 'S':
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#F56C6C");
						e.Appearance.ForeColor = System.Drawing.Color.White;
						break;
				}
			}
		}

		/// <summary>
		/// Rebuilds the stock grid-trading table from the presenter, keyed by NodeKey; a null list
		/// leaves the table empty but still flags a refresh.
		/// </summary>
		public void InitStkBelsaRioData()
		{
			this.stkBelsaRioSrc.Clear();
			List<BelsaRioRecordData> datas = this.presenter.GetStkBelsaRioData();
			if (datas != null)
			{
				// The price tick is attached before storing, so every stored record already
				// carries it; later records with the same NodeKey overwrite earlier ones.
				datas.ForEach(x => { x.SetPriceTick(SetBelsaRioRecordDataPriceTick(x)); this.stkBelsaRioSrc[x.NodeKey] = x; });
			}
			this.isStkBelsaRioUpdated = true;
		}

		/// <summary>
		/// Update replaces by NodeKey and refreshes the price tick, delete removes by NodeKey, and
		/// confirm stores the record under a key chosen below. Any other operation type changes
		/// nothing but still sets the flag.
		/// </summary>
		public void UpdateStkBelsaRio(BelsaRioRecordData data, SKOperationType type)
		{
			switch (type)
			{
				case SKOperationType.SK_OPRT_UPDATE:
					data.SetPriceTick(SetBelsaRioRecordDataPriceTick(data));
					this.stkBelsaRioSrc[data.NodeKey] = data;
					break;
				case SKOperationType.SK_OPRT_DELETE:
					if (this.stkBelsaRioSrc.ContainsKey(data.NodeKey))
					{
						this.stkBelsaRioSrc.Remove(data.NodeKey);
					}
					break;
				case SKOperationType.SK_OPRT_CONFIRM:
					// A record without szGridTradeID is stored under its SeqId text, e.g. SeqId 17
					// gives key "17". That is the key UpdateStkTradeInfo uses to resolve it later.
					string key = string.IsNullOrEmpty(data.szGridTradeID) ? data.SeqId.ToString() : data.NodeKey;
					this.stkBelsaRioSrc[key] = data;
					break;
				default:
					break;
			}
			this.isStkBelsaRioUpdated = true;
		}

		/// <summary>
		/// Looks up the instrument by security ID plus "." plus the description of the exchange
		/// enum, and returns its PriceTick, or 0 when the instrument is not found.
		/// </summary>
		private double SetBelsaRioRecordDataPriceTick(BelsaRioRecordData data)
		{
			AppInstrumentData instrument = PresenterHelper.FindSecurity(data.szSecurityID + "." + DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)data.cExchangeID));
			if (instrument != null)
			{
				return (double)instrument.PriceTick;

			}
			return 0;
		}

		/// <summary>
		/// For confirm results it works on the entry stored under seqId text: success removes it,
		/// and failure marks it 'F' with the error. For other operations it only records the error
		/// on failure, by key. An unknown key returns before the flag is set.
		/// </summary>
		public void UpdateStkTradeInfo(int seqId, string key, bool isSccessed, SKOperationType operationType, string errMsg)
		{
			if (operationType == SKOperationType.SK_OPRT_CONFIRM)
			{
				if (!this.stkBelsaRioSrc.ContainsKey(seqId.ToString()))
				{
					return;
				}


				var keyStr = seqId.ToString();

				if (isSccessed)
				{
					this.stkBelsaRioSrc.Remove(keyStr);
				}
				else
				{
					this.stkBelsaRioSrc[keyStr].cStatus = 'F';
					this.stkBelsaRioSrc[keyStr].ErroMsg = errMsg;
				}


			}
			else
			{
				if (!isSccessed)
				{
					if (!this.stkBelsaRioSrc.ContainsKey(key))
					{
						return;
					}
					this.stkBelsaRioSrc[key].ErroMsg = errMsg;
				}
			}

			this.isStkBelsaRioUpdated = true;

		}


		/// <summary>
		/// Credit counterpart of StkGTBasketMlgCtrl_OnInitGuiCalled with the same master columns.
		/// Its thirteen detail columns have no SInterval and no numeric formats, and list the lower
		/// range before the upper range.
		/// </summary>
		private void CrtGTBasketMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
		{
			XtraGridHelper.InitAppGridViewGUI(e.gridView1);
			XtraGridHelper.InitAppGridViewGUI(e.gridView2);

			Tuple<string, string>[] cols = new Tuple<string, string>[]{
				Tuple.Create<string,string>("szSecurityID", "股票代码"),
				Tuple.Create<string,string>("szSecurityName", "股票名称"),
				Tuple.Create<string,string>("BelsaRioTypeStr", "网格类型"),
				Tuple.Create<string,string>("iBuySend", "当日已发买量"),
				Tuple.Create<string,string>("iSellSend", "当日已发卖量"),
				Tuple.Create<string,string>("iBuyTrade", "当日已买量"),
				Tuple.Create<string,string>("iSellTrade", "当日已卖量"),
				Tuple.Create<string,string>("iNetBuyVolume", "累计净买量"),
				Tuple.Create<string,string>("iNetSellVolume", "累计净卖量"),
				Tuple.Create<string,string>("szStartTime", "交易开始时间"),
				Tuple.Create<string,string>("szEndTime", "交易结束时间"),
				Tuple.Create<string,string>("ErroMsg", "错误提示"),
				Tuple.Create<string,string>("RunMsg", "运行信息"),
				Tuple.Create<string,string>("cStatusStr", "运行状态"),
				Tuple.Create<string,string>("ServerId", "节点号")
			};


			e.gridView1.Columns.Clear();
			var dataCols = new GridColumn[cols.Length];
			for (int i = 0; i < cols.Length; i++)
			{
				dataCols[i] = new GridColumn();
				e.gridView1.Columns.Add(dataCols[i]);

				dataCols[i].Visible = true;
				dataCols[i].OptionsColumn.AllowEdit = false;
				dataCols[i].FieldName = cols[i].Item1;
				dataCols[i].Caption = cols[i].Item2;

				dataCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				dataCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;

				if (dataCols[i].Caption.Equals("运行状态"))
				{
					dataCols[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
					dataCols[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
				}
			}

			e.gridView2.ViewCaption = "参数明细";

			GridLevelNode level = new GridLevelNode();
			level.LevelTemplate = e.gridView2;
			level.RelationName = "ParmData";
			e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { level });

			Tuple<string, string>[] cols1 = new Tuple<string, string>[]{
				Tuple.Create<string,string>("dBasePriceStr", "基准价格"),
				Tuple.Create<string,string>("dLowerRangeStr", "下买区间"),
				Tuple.Create<string,string>("dUppperRangeStr", "上卖区间"),
				Tuple.Create<string,string>("dPriceMin", "区间最小价"),
				Tuple.Create<string,string>("dPriceMax", "区间最大价"),
				Tuple.Create<string,string>("iVolume", "单笔委托量"),
				Tuple.Create<string,string>("cTriggerTypeStr", "触发类型"),
				Tuple.Create<string,string>("szStartDate", "开始日期"),
				Tuple.Create<string,string>("szEndDate", "结束日期"),
				Tuple.Create<string,string>("iMaxNetBuyVolume", "最大净买量"),
				Tuple.Create<string,string>("iMaxNetSellVolume", "最大净卖量"),
				Tuple.Create<string,string>("IMaxRoud", "轮次上限"),
				Tuple.Create<string,string>("szGridTradeID", "编号")
			};


			e.gridView2.Columns.Clear();
			var cols1s = new GridColumn[cols1.Length];
			for (int i = 0; i < cols1.Length; i++)
			{
				cols1s[i] = new GridColumn();
				e.gridView2.Columns.Add(cols1s[i]);

				cols1s[i].Visible = true;
				cols1s[i].OptionsColumn.AllowEdit = false;
				cols1s[i].FieldName = cols1[i].Item1;
				cols1s[i].Caption = cols1[i].Item2;

				cols1s[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
				cols1s[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			}

			// Hooks the credit double-click handler, which calls SetCRTCurTradeNode instead of the
			// stock one.
			e.gridControl.MouseDoubleClick += GridCrtGTBasket_MouseDoubleClick;
			e.gridView1.BestFitColumns();
		}

		private void GridCrtGTBasket_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.crtGTBasketMlgCtrl.gridView1.SelectedRowsCount > 0)
			{
				int ctrlIndex = this.crtGTBasketMlgCtrl.gridView1.GetSelectedRows()[0];
				int dataIndex = this.crtGTBasketMlgCtrl.gridView1.GetDataSourceRowIndex(ctrlIndex);
				if (dataIndex < 0)
				{
					return;
				}
				BelsaRioRecordData item = this.crtGTBasketMlgCtrl.bsData[dataIndex] as BelsaRioRecordData;
				if (item != null)
				{
					// Uses the credit message type, so the selected credit record's ServerId is
					// routed through the credit path.
					this.SetCRTCurTradeNode(item.ServerId, CmdtShowType.ST_SK_SHOW_ORDER_KEY, CrossDllMessageType.MD_ID_CREDIT_OPERATE_BELSARIO_RET, null);
				}
				else
				{
					return;
				}
			}
		}

		/// <summary>
		/// Same status colours as the stock grid, so the two grids show a given cStatus the same
		/// way.
		/// </summary>
		private void GridViewCrtGTBasket_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column.Caption == "运行状态")
			{
				GridView gridView = sender as GridView;
				BelsaRioRecordData data = gridView.GetRow(e.RowHandle) as BelsaRioRecordData;
				if (data == null) return;
				switch (data.cStatus)
				{
					case 'I':
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#409EFF");
						e.Appearance.ForeColor = System.Drawing.Color.White;
						break;
					case 'E':
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#909399");
						e.Appearance.ForeColor = System.Drawing.Color.White;
						break;
					case 'R':
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#67C23A");
						e.Appearance.ForeColor = System.Drawing.Color.White;
						break;
					case 'S':
						e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#F56C6C");
						e.Appearance.ForeColor = System.Drawing.Color.White;
						break;
				}
			}
		}

		/// <summary>
		/// Same reload as InitStkBelsaRioData, but it reads the presenter's credit list into
		/// crtBelsaRioSrc and takes the price tick from credit securities.
		/// </summary>
		public void InitCrtBelsaRioData()
		{
			this.crtBelsaRioSrc.Clear();
			List<BelsaRioRecordData> datas = this.presenter.GetCrtBelsaRioData();
			if (datas != null)
			{
				datas.ForEach(x => { x.SetPriceTick(SetCrtBelsaRioRecordDataPriceTick(x)); this.crtBelsaRioSrc[x.NodeKey] = x; });
			}
			this.isCrtBelsaRioUpdated = true;
		}

		/// <summary>
		/// Mirrors UpdateStkBelsaRio on crtBelsaRioSrc, including the SeqId key for confirms
		/// without szGridTradeID.
		/// </summary>
		public void UpdateCrtBelsaRio(BelsaRioRecordData data, SKOperationType type)
		{
			switch (type)
			{
				case SKOperationType.SK_OPRT_UPDATE:
					data.SetPriceTick(SetCrtBelsaRioRecordDataPriceTick(data));
					this.crtBelsaRioSrc[data.NodeKey] = data;
					break;
				case SKOperationType.SK_OPRT_DELETE:
					if (this.crtBelsaRioSrc.ContainsKey(data.NodeKey))
					{
						this.crtBelsaRioSrc.Remove(data.NodeKey);
					}
					break;
				case SKOperationType.SK_OPRT_CONFIRM:
					string key = string.IsNullOrEmpty(data.szGridTradeID) ? data.SeqId.ToString() : data.NodeKey;
					this.crtBelsaRioSrc[key] = data;
					break;
				default:
					break;
			}
			this.isCrtBelsaRioUpdated = true;
		}

		/// <summary>
		/// Unlike the stock lookup, this uses the record's ExchangeIdStr directly and searches
		/// credit securities; it returns 0 when nothing is found.
		/// </summary>
		private double SetCrtBelsaRioRecordDataPriceTick(BelsaRioRecordData data)
		{
			AppCreditSecurityData cdInstrument = PresenterHelper.FindCreditSecurity(data.szSecurityID + "." + data.ExchangeIdStr);
			if (cdInstrument != null)
			{
				return (double)cdInstrument.PriceTick;
			}
			return 0;
		}

		/// <summary>
		/// Mirrors UpdateStkTradeInfo on crtBelsaRioSrc: the confirm result resolves the
		/// SeqId-keyed entry, and other failures only attach errMsg.
		/// </summary>
		public void UpdateCrtTradeInfo(int seqId, string key, bool isSccessed, SKOperationType operationType, string errMsg)
		{
			if (operationType == SKOperationType.SK_OPRT_CONFIRM)
			{
				if (!this.crtBelsaRioSrc.ContainsKey(seqId.ToString()))
				{
					return;
				}


				var keyStr = seqId.ToString();

				if (isSccessed)
				{
					this.crtBelsaRioSrc.Remove(keyStr);
				}
				else
				{
					this.crtBelsaRioSrc[keyStr].cStatus = 'F';
					this.crtBelsaRioSrc[keyStr].ErroMsg = errMsg;
				}


			}
			else
			{
				if (!isSccessed)
				{
					if (!this.crtBelsaRioSrc.ContainsKey(key))
					{
						return;
					}
					this.crtBelsaRioSrc[key].ErroMsg = errMsg;
				}
			}

			this.isCrtBelsaRioUpdated = true;

		}

		private void InitStkPosManGrid()
		{
		}

		/// <summary>
		/// Opens the position-management view for the selected parent row's ServerId; rows that are
		/// not AppSkPosManParentData are ignored.
		/// </summary>
		private void GridStkPosMan_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.stkSkmultiLevelGridControl.gridView1.SelectedRowsCount > 0)
			{
				int ctrlIndex = this.stkSkmultiLevelGridControl.gridView1.GetSelectedRows()[0];
				int dataIndex = this.stkSkmultiLevelGridControl.gridView1.GetDataSourceRowIndex(ctrlIndex);
				if (dataIndex < 0)
				{
					return;
				}
				AppSkPosManParentData item = this.stkSkmultiLevelGridControl.bsData[dataIndex] as AppSkPosManParentData;
				if (item != null)
				{
					this.SetSTKCurTradeNode(item.ServerId, CmdtShowType.ST_SK_SHOW_POSMAN_KEY, CrossDllMessageType.MD_ID_OPERATE_BELSARIO, null);
				}
				else
				{
					return;
				}
			}
		}

		/// <summary>
		/// Rebuilds the position-management table from the presenter and skips children already in
		/// SK_POM_FINISHED. Each remaining child is merged into the parent entry under its
		/// ParentKey, which is created the first time it is seen.
		/// </summary>
		private void LoadStkSkPosManDatas()
		{
			this.stkParPosManOrderSrc.Clear();
			List<AppSkPosManData> datas = this.presenter.GetStkSkPosManDatas();

			foreach (var item in datas)
			{
				if (item.GetPosManStatus() == SKPosManOrder_Status.SK_POM_FINISHED)
				{
					continue;
				}
				AppSkPosManParentData pmdata = null;
				if (!this.stkParPosManOrderSrc.TryGetValue(item.ParentKey, out pmdata))
				{
					pmdata = new AppSkPosManParentData();
				}

				pmdata.AddOrUpdateChildPosMan(item);
				this.stkParPosManOrderSrc[pmdata.ParentKey] = pmdata;

				// Passes the same child through the public update path, which merges it into its
				// parent again via AddOrUpdateChildPosMan.
				this.UpdateStkSkPosManData(item, SKOperationType.SK_OPRT_UPDATE);
			}

			this.isStkPosManChanged = true;
		}
		/// <summary>
		/// Delete drops the whole parent entry, with every child under it, not just the child
		/// passed in. Any other operation merges the child into its parent, creating the parent
		/// when absent.
		/// </summary>
		public void UpdateStkSkPosManData(AppSkPosManData pmData, SKOperationType operationType)
		{
			//查询和撤销时
			if (operationType == SKOperationType.SK_OPRT_DELETE)
			{
				if (this.stkParPosManOrderSrc.ContainsKey(pmData.ParentKey))
				{
					this.stkParPosManOrderSrc.Remove(pmData.ParentKey);
				}
			}
			else
			{
				AppSkPosManParentData pmdata = null;
				if (!this.stkParPosManOrderSrc.TryGetValue(pmData.ParentKey, out pmdata))
				{
					pmdata = new AppSkPosManParentData();
				}

				pmdata.AddOrUpdateChildPosMan(pmData);
				this.stkParPosManOrderSrc[pmData.ParentKey] = pmdata;
			}
			this.isStkPosManChanged = true;

		}

		/// <summary>
		/// Builds the key as ServerId, "_" and seqId, e.g. server "3" and seq 12 give "3_12".
		/// Operations other than confirm are ignored, and the changed flag is not set here.
		/// </summary>
		public void DoStockPosManOrderOprtSuccess(AppSkPosManData posManData, SKOperationType operationType)
		{
			// 查询或者撤单的话删除掉该transfer数据，不再进行loop展示了
			if (operationType == SKOperationType.SK_OPRT_CONFIRM)
			{
				S11PosManData s11PosData = posManData.GetPosManData() as S11PosManData;
				string Key = s11PosData.ServerId + "_" + s11PosData.seqId.ToString();
				if (this.stkParPosManOrderSrc.ContainsKey(Key))
				{
					this.stkParPosManOrderSrc.Remove(Key);
				}
			}
		}

		/// <summary>
		/// Only orders whose SInfo starts with "pmd" are used. The parent is found by ServerId plus
		/// "_" plus the ID taken from SInfo, and an unknown parent is ignored. The traded volume is
		/// written into the current child's data before it is pushed through the update path.
		/// </summary>
		private void UpdateStkSkPosManData(AppToraOrderData orderData)
		{
			if (orderData.SInfo.StartsWith("pmd"))
			{
				string skPosManKey = this.GetStkPosManID(orderData.SInfo);
				AppSkPosManParentData pmData;
				if (!this.stkParPosManOrderSrc.TryGetValue(orderData.ServerId + "_" + skPosManKey, out pmData))
				{
					return;
				}
				S11PosManData data = (S11PosManData)pmData.CurentSkPostManData.GetPosManData();
				// This writes into the data object held by the current child, so the stored entry
				// changes even before the update call below.
				data.iTradeFromLocal = orderData.VolumeTraded;

				AppSkPosManData pmOrder = new AppSkPosManData(data);

				this.UpdateStkSkPosManData(pmOrder, SKOperationType.SK_OPRT_UPDATE);
			}
		}

		/// <summary>
		/// Replace removes every "pmd" in the text, not only the prefix, and Substring then drops
		/// one more character. For example, "pmd_42" gives "_42" and then "42".
		/// </summary>
		private string GetStkPosManID(string bInfo)
		{
			string bInfoRoute = bInfo.Replace("pmd", "");
			return bInfoRoute.Substring(1);
		}
	}
}
