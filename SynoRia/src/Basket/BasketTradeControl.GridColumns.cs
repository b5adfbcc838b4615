/*
 * Builds the columns and in-place editors for two grids when the multi-level grid control raises
 * its GUI-initialisation event. The first grid is the master basket grid, gridViewBasket on
 * gridBasket. The second is a child grid whose first view lists one row per security and whose
 * second view is attached as a detail level through the ParamData relation. Each column set comes
 * from a small tuple table of field name, caption, alignment and, for the child rows, an editable
 * flag, which a loop turns into new GridColumn objects. Both action columns get a button editor,
 * which is then cloned into variants that differ only in which buttons are visible and are kept in
 * class fields. CustomRowCellEdit and RowCellStyle handlers are subscribed on both row views;
 * these are the grid hooks through which an editor or appearance can be chosen per cell.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System.IO;

namespace SynoRia.Basket
{
	public partial class BasketTradeControl : UserControl, IBasketCTPTradeView<BasketCTPTradePresenter>
	{
		#region code from designer
		/// <summary>
		/// Runs in response to the multi-level grid's init event. e supplies the child gridControl
		/// and its two views, while gridViewBasket and gridBasket belong to this control. Every
		/// column collection touched here is cleared before columns are added, so each view shows
		/// only the columns built in this method.
		/// </summary>
		void MlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
		{
			// init gui
			XtraGridHelper.InitAppGridViewGUI(gridViewBasket);
			// The shared look is applied to all three views before any column exists, so the
			// per-column alignment, width and editor settings below are set after whatever this
			// helper configures.
			XtraGridHelper.InitAppGridViewGUI(e.gridView1);
			XtraGridHelper.InitAppGridViewGUI(e.gridView2);

			// grid view bind
			Tuple<string, string, HorzAlignment>[] tradeFileds = new Tuple<string, string, HorzAlignment>[]
			{
				Tuple.Create("BasketName",     "篮子名称", HorzAlignment.Near),
				Tuple.Create("DsppredictMoney","预估保证金", HorzAlignment.Far),
				Tuple.Create("DsptradeMoney",	"成交金额", HorzAlignment.Far),
				Tuple.Create("ExeVolume",	"所有", HorzAlignment.Far),
				Tuple.Create("InitVolume",		"未执行数", HorzAlignment.Far),
	    		Tuple.Create("RunVolume",		"运行数", HorzAlignment.Far),
				Tuple.Create("EndVolume",		"结束数", HorzAlignment.Far),
				Tuple.Create("EroVolume",		"失败数", HorzAlignment.Far),
				Tuple.Create("FinishedVolume",  "成功数", HorzAlignment.Far),
	    	};
			// basketTradeColumns keeps the columns in tuple-table order, so index i matches
			// tradeFileds[i]. The table has nine entries, giving nine bound, read-only columns
			// ahead of the progress and action columns.
			basketTradeColumns = new GridColumn[tradeFileds.Length];
			// Clearing first removes any designer-made columns; without it the columns below would
			// be appended after them.
			this.gridViewBasket.Columns.Clear();

			for (int i = 0; i < tradeFileds.Length; i++)
			{
				basketTradeColumns[i] = new GridColumn();
				// The column is added to the view before its properties are set, and Visible =
				// true places it at the end of the visible order, so the on-screen order follows
				// the table order.
				this.gridViewBasket.Columns.Add(basketTradeColumns[i]);

				basketTradeColumns[i].Visible = true;
				basketTradeColumns[i].OptionsColumn.AllowEdit = false;
				// FieldName must match a property name on the bound row objects, or the cell stays
				// empty.
				basketTradeColumns[i].FieldName = tradeFileds[i].Item1;
				basketTradeColumns[i].Caption = tradeFileds[i].Item2;
				// Item3 aligns both the header and the cells, so the name column reads left (Near)
				// and the money and count columns read right (Far).
				basketTradeColumns[i].AppearanceHeader.TextOptions.HAlignment = tradeFileds[i].Item3;
				basketTradeColumns[i].AppearanceCell.TextOptions.HAlignment = tradeFileds[i].Item3;
			}

			// Binds DspProcess and shows it through a progress-bar editor instead of as text. At
			// 40 pixels it is the narrowest column set here.
			basketTradeProgressColumn = new GridColumn();
			gridViewBasket.Columns.Add(basketTradeProgressColumn);
			basketTradeProgressColumn.Width = 40;
			basketTradeProgressColumn.Visible = true;
			basketTradeProgressColumn.OptionsColumn.AllowEdit = true;
			basketTradeProgressColumn.Caption = "进度";
			basketTradeProgressColumn.FieldName = "DspProcess";
			basketTradeProgressColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			basketTradeProgressColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
			// The progress bar is registered in gridBasket's RepositoryItems, the grid that owns
			// gridViewBasket, and then becomes the column's in-place editor. ShowTitle draws the
			// value as text over the bar.
			basketTradeProgressBar = new RepositoryItemProgressBar();
			gridBasket.RepositoryItems.Add(basketTradeProgressBar);
			basketTradeProgressColumn.ColumnEdit = basketTradeProgressBar;
			basketTradeProgressBar.AutoHeight = false;
			basketTradeProgressBar.ShowTitle = true;

			// This column gets no FieldName, so it is unbound and only hosts the button editor
			// assigned below.
			basketTradeActionColumn = new GridColumn();
			this.gridViewBasket.Columns.Add(basketTradeActionColumn);
			basketTradeActionColumn.Visible = true;
			// AllowEdit stays true because the grid activates in-place editors only in editable
			// columns, and the buttons need an active editor to raise ButtonClick.
			basketTradeActionColumn.OptionsColumn.AllowEdit = true;
			basketTradeActionColumn.Caption = "操作";
			basketTradeActionColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			basketTradeActionColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
			basketTradeActionBtnEdit = new RepositoryItemButtonEdit();
			// A new ButtonEdit carries one default button. Clearing it leaves exactly the eight
			// buttons added later, at indexes 0 to 7.
			basketTradeActionBtnEdit.Buttons.Clear();
			gridBasket.RepositoryItems.Add(basketTradeActionBtnEdit);
			basketTradeActionColumn.ColumnEdit = basketTradeActionBtnEdit;
			basketTradeActionBtnEdit.AutoHeight = false;
			basketTradeActionColumn.Width = 150;
			// Each button's Tag equals its position in the AddRange array below, 0 to 7. Only
			// startExecuteBtn, endExecuteBtn and modifyExecuteBtn start visible, so the base
			// editor shows three buttons. The other five appear only where a later visibility
			// change turns them on.
			var startExecuteBtn = new EditorButton()
			{
				Caption = " 全部启动",
				Kind = ButtonPredefines.Glyph,
				Visible = true,
				Tag = 0

			};
			var endExecuteBtn = new EditorButton()
			{
				Caption = " 全部结束",
				Kind = ButtonPredefines.Glyph,
				Visible = true,
				Tag = 1,

			};
			var modifyExecuteBtn = new EditorButton()
			{
				Caption = " 全部修改",
				Kind = ButtonPredefines.Glyph,
				Visible = true,
				Tag = 2
			};
			// From here on, the buttons are created hidden; they exist in the base editor so that
			// clones can reveal them by index.
			var bdEditorBtn = new EditorButton()
			{
				Caption = "全部补单",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 3
			};

			var allRunBtn = new EditorButton()
			{
				Caption = "全部运行",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 4
			};

			var allPauseBtn = new EditorButton()
			{
				Caption = "全部暂停",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 5
			};

			var autoRevideBtn = new EditorButton()
			{
				Caption = "自动撤补",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 6
			};
			var canncleResvideBtn = new EditorButton()
			{
				Caption = "停止撤补",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 7
			};

			// Foreground colours are set per button, and several buttons share a value:
			// endExecuteBtn and bdEditorBtn use the same opaque ARGB colour, and three buttons use
			// Color.Gold.
			startExecuteBtn.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
			endExecuteBtn.Appearance.ForeColor = Color.FromArgb(255, 57, 227, 101);
			modifyExecuteBtn.Appearance.ForeColor = Color.Gold;
			bdEditorBtn.Appearance.ForeColor = Color.FromArgb(255, 57, 227, 101);
			allRunBtn.Appearance.ForeColor = Color.Gold;
			allPauseBtn.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
			autoRevideBtn.Appearance.ForeColor = Color.Gold;
			canncleResvideBtn.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");

			// AddRange fixes each button's index in the collection. The enum-indexed visibility
			// changes below depend on this order, so reordering the array changes which button
			// each cast selects.
			basketTradeActionBtnEdit.Buttons.AddRange(new EditorButton[]{startExecuteBtn,endExecuteBtn,modifyExecuteBtn,
				bdEditorBtn,allRunBtn,allPauseBtn,autoRevideBtn,canncleResvideBtn});
			// HideTextEditor removes the text box, so the cell shows only the buttons.
			basketTradeActionBtnEdit.TextEditStyle = TextEditStyles.HideTextEditor;

			// The click handler is attached to the base editor before any clone is taken.
			this.basketTradeActionBtnEdit.ButtonClick += new ButtonPressedEventHandler(BasketTradeActionBtnEdit_ButtonClick);

			// CustomRowCellEdit lets a handler supply a different repository item for an
			// individual cell. It is the grid hook through which the button variants built below
			// can be applied per row.
			this.gridViewBasket.CustomRowCellEdit += new CustomRowCellEditEventHandler(GridView1_CustomRowCellEdit);

			// RowCellStyle is raised for each cell as it is drawn, which allows a handler to
			// change that cell's appearance.
			this.gridViewBasket.RowCellStyle += new RowCellStyleEventHandler(GridView_RowCellStyle);

			// Cloning must come after AddRange, because a clone copies the buttons present at that
			// moment; cloning earlier would give an editor with no buttons. Each variant sets four
			// flags by casting BasketActionType members to int, which requires each member's value
			// to equal the position of the matching button. Any button not addressed keeps the
			// visibility it had in the base editor.
			mStartEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			mStartEditor.Buttons[(int)BasketActionType.StartExecute].Visible = true;
			mStartEditor.Buttons[(int)BasketActionType.EndExecute].Visible   = true;
			mStartEditor.Buttons[(int)BasketActionType.ModifyExecute].Visible= true;
			mStartEditor.Buttons[(int)BasketActionType.ReBuyOrSell].Visible  = false;

			//mStartWithBDEditor
			mStartWithBDEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			// Same as mStartEditor, except that ReBuyOrSell is also shown.
			mStartWithBDEditor.Buttons[(int)BasketActionType.StartExecute].Visible = true;
			mStartWithBDEditor.Buttons[(int)BasketActionType.EndExecute].Visible   = true;
			mStartWithBDEditor.Buttons[(int)BasketActionType.ModifyExecute].Visible= true;
			mStartWithBDEditor.Buttons[(int)BasketActionType.ReBuyOrSell].Visible  = true;
			
			// Differs from mStartEditor only by hiding ModifyExecute; mStartEnableEditorBD below
			// shows ReBuyOrSell on top of that.
			mStartEnableEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			mStartEnableEditor.Buttons[(int)BasketActionType.StartExecute].Visible = true;
			mStartEnableEditor.Buttons[(int)BasketActionType.EndExecute].Visible   = true;
			mStartEnableEditor.Buttons[(int)BasketActionType.ModifyExecute].Visible= false;
			mStartEnableEditor.Buttons[(int)BasketActionType.ReBuyOrSell].Visible  = false;

			mStartEnableEditorBD = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			mStartEnableEditorBD.Buttons[(int)BasketActionType.StartExecute].Visible = true;
			mStartEnableEditorBD.Buttons[(int)BasketActionType.EndExecute].Visible   = true;
			mStartEnableEditorBD.Buttons[(int)BasketActionType.ModifyExecute].Visible= false;
			mStartEnableEditorBD.Buttons[(int)BasketActionType.ReBuyOrSell].Visible  = true;

			// part paper basket editor
			mStartEditorPaceNoStartCanBD = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			// All three PaceNoStart variants hide StartExecute and keep EndExecute. They differ in
			// whether ModifyExecute and ReBuyOrSell are shown; this one shows EndExecute and
			// ReBuyOrSell among the four.
			mStartEditorPaceNoStartCanBD.Buttons[(int)BasketActionType.StartExecute].Visible = false;
			mStartEditorPaceNoStartCanBD.Buttons[(int)BasketActionType.ModifyExecute].Visible= false;
			mStartEditorPaceNoStartCanBD.Buttons[(int)BasketActionType.EndExecute].Visible	 = true;
			mStartEditorPaceNoStartCanBD.Buttons[(int)BasketActionType.ReBuyOrSell].Visible = true;


			// Of the four addressed buttons, only EndExecute is left visible.
			mStartEditorPaceNoStart = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			mStartEditorPaceNoStart.Buttons[(int)BasketActionType.StartExecute].Visible = false;
			mStartEditorPaceNoStart.Buttons[(int)BasketActionType.ModifyExecute].Visible= false;
			mStartEditorPaceNoStart.Buttons[(int)BasketActionType.EndExecute].Visible	 = true;
			mStartEditorPaceNoStart.Buttons[(int)BasketActionType.ReBuyOrSell].Visible = false;


			// Shows ModifyExecute and EndExecute; the WithBD variant below adds ReBuyOrSell to
			// these.
			mStartEditorSetPaceNoStart = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			mStartEditorSetPaceNoStart.Buttons[(int)BasketActionType.StartExecute].Visible   = false;
			mStartEditorSetPaceNoStart.Buttons[(int)BasketActionType.ModifyExecute].Visible = true;
			mStartEditorSetPaceNoStart.Buttons[(int)BasketActionType.EndExecute].Visible     = true;
			mStartEditorSetPaceNoStart.Buttons[(int)BasketActionType.ReBuyOrSell].Visible    = false;

			mStartEditorSetPaceNoStartWithBD = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			mStartEditorSetPaceNoStartWithBD.Buttons[(int)BasketActionType.StartExecute].Visible   = false;
			mStartEditorSetPaceNoStartWithBD.Buttons[(int)BasketActionType.ModifyExecute].Visible = true;
			mStartEditorSetPaceNoStartWithBD.Buttons[(int)BasketActionType.EndExecute].Visible     = true;
			mStartEditorSetPaceNoStartWithBD.Buttons[(int)BasketActionType.ReBuyOrSell].Visible    = true;

			// Hides all four buttons addressed by BasketActionType, so a row given this editor
			// shows none of them.
			mEndEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			mEndEditor.Buttons[(int)BasketActionType.StartExecute].Visible   = false;
			mEndEditor.Buttons[(int)BasketActionType.EndExecute].Visible     = false;
			mEndEditor.Buttons[(int)BasketActionType.ModifyExecute].Visible  = false;
			mEndEditor.Buttons[(int)BasketActionType.ReBuyOrSell].Visible    = false;
			
			// Leaves ReBuyOrSell as the only visible button among the four addressed ones.
			mEndWithBDEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
			mEndWithBDEditor.Buttons[(int)BasketActionType.StartExecute].Visible   = false;
			mEndWithBDEditor.Buttons[(int)BasketActionType.EndExecute].Visible     = false;
			mEndWithBDEditor.Buttons[(int)BasketActionType.ModifyExecute].Visible  = false;
			mEndWithBDEditor.Buttons[(int)BasketActionType.ReBuyOrSell].Visible    = true;


			// child trade view
			e.gridView1.Columns.Clear();
			// The child grid's views are cleared too. gridView1 then holds only the selection,
			// data, progress and action columns added below, and gridView2 holds only the ten
			// order columns.
			e.gridView2.Columns.Clear();

			// The check-box column is added first, so it sits leftmost in gridView1. Its one-space
			// caption leaves the header blank.
			this.basketChdSelColumn = new GridColumn();
			e.gridView1.Columns.Add(this.basketChdSelColumn);
			{
				this.basketChdSelColumn.Visible = true;
				this.basketChdSelColumn.OptionsColumn.AllowEdit = true;
				this.basketChdSelColumn.FieldName = "ExeSelected";
				this.basketChdSelColumn.Caption = " ";
				this.basketChdSelColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
				this.basketChdSelColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
			}

			// The check editor is registered on e.gridControl, the grid that owns gridView1, not
			// on gridBasket.
			this.basketChdSelectedEdit = new RepositoryItemCheckEdit();
			e.gridControl.RepositoryItems.Add(this.basketChdSelectedEdit);
			this.basketChdSelColumn.ColumnEdit = basketChdSelectedEdit;
			this.basketChdSelectedEdit.CheckedChanged += BasketChdSelectedEdit_CheckedChanged;

			#region 子表Column配置
			// Item4 is the editable flag that is copied into AllowEdit. Only ExePrice and
			// ExcuteVolume carry true, so they are the only two of the 19 data columns that a user
			// can edit.
			Tuple<string, string, HorzAlignment, bool>[] basketChildFields = new Tuple<string, string, HorzAlignment, bool>[]
			{
				Tuple.Create("SecurityID",		 "代码", HorzAlignment.Near, false),
				Tuple.Create("SecurityName",	 "名称", HorzAlignment.Near, false),
				Tuple.Create("DspDirection",	 "方向", HorzAlignment.Near, false),
				Tuple.Create("HedgeFlagStr",	 "投机套保", HorzAlignment.Near, false),
				Tuple.Create("PriceType",		 "价格类型", HorzAlignment.Near, false),
				Tuple.Create("PriceTickStr",	 "价格浮动", HorzAlignment.Far, false),
				Tuple.Create("PriceUpDownPercent", "涨跌幅", HorzAlignment.Far, false),
				Tuple.Create("LastPrice", "最新价", HorzAlignment.Far, false),
				Tuple.Create("weightVolume",     "篮子数量", HorzAlignment.Far, false),
				Tuple.Create("Volume",       "可用数量", HorzAlignment.Far, false),
				Tuple.Create("ExePrice",		 "执行价格", HorzAlignment.Far, true),
				Tuple.Create("ExcuteVolume",	 "执行数量", HorzAlignment.Far, true),
				Tuple.Create("DspSuanfa",		 "下单类型", HorzAlignment.Near, false),
				Tuple.Create("ExeTradeVolume",	 "已成交", HorzAlignment.Far, false),    // 已成交
				Tuple.Create("ExeLeftVolume",	 "未成交", HorzAlignment.Far, false),  // 未成交
				Tuple.Create("ExeMoney",		 "成交金额", HorzAlignment.Far, false),
				Tuple.Create("ExeAvgPrice",		 "成交均价", HorzAlignment.Far, false),
				Tuple.Create("ExeStatus",		 "执行状态", HorzAlignment.Near, false),
				Tuple.Create("ExeOrderResult",	 "执行结果", HorzAlignment.Near, false),
			};
			// basketChildColumns keeps every column in table order. For example,
			// basketChildColumns[10] is the ExePrice column and [11] is the ExcuteVolume column.
			basketChildColumns= new GridColumn[basketChildFields.Length];
			for (int i = 0; i < basketChildFields.Length; i++)
			{
				// The field basketChdVolumeColumn is reassigned on every pass, so after the loop
				// it refers to the last column built, ExeOrderResult. The other columns are
				// reached through the array.
				this.basketChdVolumeColumn = new GridColumn();
				e.gridView1.Columns.Add(this.basketChdVolumeColumn);

				// Making each column visible after it is added places the data columns after the
				// selection column, in table order.
				this.basketChdVolumeColumn.Visible = true;
				this.basketChdVolumeColumn.OptionsColumn.AllowEdit = basketChildFields[i].Item4;
				this.basketChdVolumeColumn.FieldName = basketChildFields[i].Item1;
				this.basketChdVolumeColumn.Caption = basketChildFields[i].Item2;
				this.basketChdVolumeColumn.AppearanceHeader.TextOptions.HAlignment = basketChildFields[i].Item3;
				this.basketChdVolumeColumn.AppearanceCell.TextOptions.HAlignment = basketChildFields[i].Item3;

				basketChildColumns[i]= this.basketChdVolumeColumn;
			} 
			#endregion

			e.gridView2.ViewCaption = "明细";

			// The GridLevelNode makes gridView2 the detail template. For each gridView1 row, the
			// grid looks up the relation named ParamData on that row's data and shows the result
			// in a copy of gridView2. With list data, this name must match a collection property
			// on the row objects.
			GridLevelNode nodeChd = new GridLevelNode();
			nodeChd.LevelTemplate = e.gridView2;
			nodeChd.RelationName = "ParamData";
			// The footer is turned off on the detail template, so no detail copy shows a footer.
			e.gridView2.OptionsView.ShowFooter = false;


			// Adding the node to LevelTree is what enables master-detail expansion; without it,
			// gridView2 never appears.
			e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] {
			nodeChd}); 
	

			#region 子表格编辑框

			// This table has no alignment or editable entries, because the loop below makes every
			// order column read-only and right-aligned.
			Tuple<string, string>[] childTradeFileds = new Tuple<string, string>[]
			{
				Tuple.Create("OrderSysId", "委托编号"),
				Tuple.Create("NormalPrice", "委托价格"),
				Tuple.Create("VolumeTotal", "委托量"),
				Tuple.Create("CTPDirection", "委托方向"),
				Tuple.Create("VolumeTrade", "已成交"),
				Tuple.Create("VolumeLeft", "未成交"),
				Tuple.Create("CTPextend", "投机套保"),
				Tuple.Create("NormalOrderTime", "委托时间"),
				Tuple.Create("NormalStatusMsg", "状态"),
				Tuple.Create("OrderMsg", "提示")
			};
			// The array is local, so after this method these detail columns can only be reached
			// through gridView2.Columns.
			GridColumn[] childTradeClumns = new GridColumn[childTradeFileds.Length];
			for (int i = 0; i < childTradeFileds.Length; i++)
			{
				childTradeClumns[i] = new GridColumn();
				e.gridView2.Columns.Add(childTradeClumns[i]);

				childTradeClumns[i].Visible = true;
				childTradeClumns[i].OptionsColumn.AllowEdit = false;
				childTradeClumns[i].FieldName = childTradeFileds[i].Item1;
				childTradeClumns[i].Caption = childTradeFileds[i].Item2;
				childTradeClumns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
				childTradeClumns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
			}

			// 提示
			tool_tip = new ToolTipController();
			// The hint is set on the child grid control, and the same ToolTipController is then
			// handed to multiLevelGridControl.
			tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
			multiLevelGridControl.SetToolTip(tool_tip);

			#endregion
			#region （二）子表：（1）进度条列
			// Binds ExeProgress and, like the master progress column, shows it through a progress
			// bar registered on the grid that owns its view. Unlike the master column, it has no
			// fixed width and is left-aligned.
			this.basketChildTradeProgressColumn = new GridColumn();
			e.gridView1.Columns.Add(this.basketChildTradeProgressColumn);

			this.basketChildTradeProgressColumn.Visible = true;
			this.basketChildTradeProgressColumn.OptionsColumn.AllowEdit = true;
			this.basketChildTradeProgressColumn.Caption = "进度";
			this.basketChildTradeProgressColumn.FieldName = "ExeProgress";
			this.basketChildTradeProgressColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
			this.basketChildTradeProgressColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
			this.basketChildTradeProgressBar = new RepositoryItemProgressBar();
			e.gridControl.RepositoryItems.Add(this.basketChildTradeProgressBar);
			this.basketChildTradeProgressColumn.ColumnEdit = this.basketChildTradeProgressBar;
			this.basketChildTradeProgressBar.AutoHeight = false;
			this.basketChildTradeProgressBar.ShowTitle = true;
			#endregion
			// basketChildTradeActionColumn and basketChildTradeActionBtnEdit
			#region （二）子表：（2）操作列
			this.basketChildTradeActionColumn = new GridColumn();
			// As on the master grid, the action column is unbound and editable so its buttons can
			// be clicked. Added after the progress column, it becomes the last column of
			// gridView1.
			e.gridView1.Columns.Add(this.basketChildTradeActionColumn);
			this.basketChildTradeActionColumn.Visible = true;
			this.basketChildTradeActionColumn.OptionsColumn.AllowEdit = true;
			this.basketChildTradeActionColumn.Caption = "操作";
			this.basketChildTradeActionColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.basketChildTradeActionColumn.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;

			this.basketChildTradeActionBtnEdit = new RepositoryItemButtonEdit();
			// Clearing the default button leaves the nine buttons added below at indexes 0 to 8.
			this.basketChildTradeActionBtnEdit.Buttons.Clear();
			e.gridControl.RepositoryItems.Add(this.basketChildTradeActionBtnEdit);
			this.basketChildTradeActionColumn.ColumnEdit = this.basketChildTradeActionBtnEdit;
			this.basketChildTradeActionBtnEdit.AutoHeight = false;

			// GridView2_CustomRowCellEdit and GridView2_RowCellStyle are attached to e.gridView1,
			// the per-security view; the master view uses the GridView1_ pair attached earlier.
			e.gridView1.CustomRowCellEdit += GridView2_CustomRowCellEdit;
			e.gridView1.RowCellStyle += GridView2_RowCellStyle;
			// Tags run from 0 to 8 in AddRange order, and only startOrder starts visible.
			// ModifyOrder (tag 4) and modifyOrder (tag 7) are separate buttons whose variable
			// names differ only in case.
			var startOrder = new EditorButton()
			{
				Caption = " 启动",
				Kind = ButtonPredefines.Glyph,
				Visible = true,
				Tag = 0

			};
			var runOrder = new EditorButton()
			{
				Caption = " 运行",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 1,

			};
			var stopOrder = new EditorButton()
			{
				Caption = " 暂停",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 2,

			};
			var endOrder = new EditorButton()
			{
				Caption = " 结束",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 3
			};
			var ModifyOrder = new EditorButton()
			{
				Caption = " 修改",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 4
			};
			var bdOrder = new EditorButton()
			{
				Caption = " 补单",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 5
			};
			var cannelOrder = new EditorButton()
			{
				Caption = " 撤单",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 6
			};
			var modifyOrder = new EditorButton()
			{
				Caption = " 改单",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 7
			};
			var cjOrder = new EditorButton()
			{
				Caption = " 成交",
				Kind = ButtonPredefines.Glyph,
				Visible = false,
				Tag = 8
			};

			// Colours repeat across buttons; cannelOrder and modifyOrder are the only two given
			// ARGB values that are not used elsewhere in this method.
			startOrder.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
			endOrder.Appearance.ForeColor = Color.FromArgb(255, 57, 227, 101);
			runOrder.Appearance.ForeColor = Color.Gold;
			stopOrder.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");
			ModifyOrder.Appearance.ForeColor = Color.Gold;
			bdOrder.Appearance.ForeColor = Color.FromArgb(255, 57, 227, 101);
			cannelOrder.Appearance.ForeColor = Color.FromArgb(255, 212, 60, 64);
			modifyOrder.Appearance.ForeColor = Color.FromArgb(255, 74, 144, 226);
			cjOrder.Appearance.ForeColor = Color.Gold;

			// As on the master grid, this order fixes the indexes that the BasketOrderAction casts
			// below depend on.
			basketChildTradeActionBtnEdit.Buttons.AddRange(new EditorButton[]{startOrder,runOrder,stopOrder,
				endOrder,ModifyOrder,bdOrder,cannelOrder,modifyOrder,cjOrder});
			basketChildTradeActionBtnEdit.TextEditStyle = TextEditStyles.HideTextEditor;

			// As with the master editor, the handler is attached before any clone is taken.
			this.basketChildTradeActionBtnEdit.ButtonClick += new ButtonPressedEventHandler(BasketChildTradeActionBtnEdit_ButtonClick);

			// Each child variant sets seven flags through BasketOrderAction casts, which requires
			// each member's value to equal its button's position. Any button not addressed keeps
			// the state it had in the base editor, where only startOrder was visible.
			mStartOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mStartOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible   = true;
			mStartOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible     = false;
			mStartOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible    = false;
			mStartOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible     = false;
			mStartOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible  = false;
			mStartOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible   = false;
			mStartOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible  = false;

			

			// Same as mStartOrderEditor, plus CancleExecute.
			mStartNomalOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mStartNomalOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible   = true;
			mStartNomalOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible     = false;
			mStartNomalOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible    = false;
			mStartNomalOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible     = false;
			mStartNomalOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible  = false;
			mStartNomalOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible   = false;
			mStartNomalOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible  = true;

			// Same as mStartOrderEditor, plus ModifyExecute.
			mStartSetOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mStartSetOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible   = true;
			mStartSetOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible     = false;
			mStartSetOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible    = false;
			mStartSetOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible     = false;
			mStartSetOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible = true;
			mStartSetOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible   = false;
			mStartSetOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible  = false;

			// Shows StopExecute and EndExecute only, among the seven addressed buttons.
			mStopOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mStopOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible   = false;
			mStopOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible     = false;
			mStopOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible    = true;
			mStopOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible     = true;
			mStopOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible  = false;
			mStopOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible   = false;
			mStopOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible  = false;

			// Shows RunExecute and EndExecute only, among the seven addressed buttons.
			mRunOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mRunOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible   = false;
			mRunOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible     = true;
			mRunOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible    = false;
			mRunOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible     = true;
			mRunOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible = false;
			mRunOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible   = false;
			mRunOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible  = false;

			// Shows EndExecute only. mCancleSetOrderEditor below sets the same seven flags to the
			// same values, so both show the same buttons.
			mCancleOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mCancleOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible   = false;
			mCancleOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible     = false;
			mCancleOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible    = false;
			mCancleOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible     = true;
			mCancleOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible  = false;
			mCancleOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible   = false;
			mCancleOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible  = false;

			mCancleSetOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mCancleSetOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible   = false;
			mCancleSetOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible     = false;
			mCancleSetOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible    = false;
			mCancleSetOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible     = true;
			mCancleSetOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible  = false;
			mCancleSetOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible   = false;
			mCancleSetOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible  = false;

			// All seven addressed buttons are hidden.
			mEndOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mEndOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible	 = false;
			mEndOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible		 = false;
			mEndOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible		 = false;
			mEndOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible		 = false;
			mEndOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible	 = false;
			mEndOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible	 = false;
			mEndOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible	 = false;

			// ReBuyExecute is the only visible button among the seven addressed ones.
			mcfOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
			mcfOrderEditor.Buttons[(int)BasketOrderAction.StartExecute].Visible	  = false;
			mcfOrderEditor.Buttons[(int)BasketOrderAction.RunExecute].Visible	  = false;
			mcfOrderEditor.Buttons[(int)BasketOrderAction.StopExecute].Visible	  = false;
			mcfOrderEditor.Buttons[(int)BasketOrderAction.EndExecute].Visible	  = false;
			mcfOrderEditor.Buttons[(int)BasketOrderAction.ModifyExecute].Visible  = false;
			mcfOrderEditor.Buttons[(int)BasketOrderAction.ReBuyExecute].Visible	  = true;
			mcfOrderEditor.Buttons[(int)BasketOrderAction.CancleExecute].Visible  = false;
			#endregion
		}
		#endregion
	}
}
