/*
 * Builds the whole three-level grid used for basket trading: baskets in gridViewBasket, the
 * securities of a basket in e.gridView1, and the ParamData detail rows of a security in
 * e.gridView2. MlgCtrl_OnInitGuiCalled receives the second and third views, and the control that
 * owns them, through its event args. For each level it adds columns in display order and attaches
 * check-box, progress-bar and button editors with their handlers. It then clones each action
 * editor into per-state copies that differ only in which buttons are visible, and stores those
 * copies in fields. Columns are cleared and rebuilt on each call, but repository items, event
 * subscriptions and the level node are only ever added, never removed, in this method.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>, IViewBase<BasketTradePresenter>
    {
                /// <summary>
        /// 多层表回调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">一级二级三级RelationName</param>
        private void MlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Sets up all three levels in one pass: gridViewBasket holds the baskets, e.gridView1
            // the securities under a basket, and e.gridView2 the ParamData detail rows under a
            // security. InitAppGridViewGUI is applied to all three views before any of their
            // columns are defined.
            XtraGridHelper.InitAppGridViewGUI(gridViewBasket);
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            // e.gridView2 later becomes the LevelTemplate for the ParamData relation, so the
            // styling applied here is carried by the detail views opened from that template.
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            //init basketParent
            Tuple<string, string, DevExpress.Utils.HorzAlignment>[] parentTradeColumnInfo = new Tuple<string, string, DevExpress.Utils.HorzAlignment>[]
            {
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("BasketName","篮子名称",DevExpress.Utils.HorzAlignment.Near),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("DsppredictBuyMoney","预估买入金额",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("DsppredictSellMoney","预估卖出金额",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("DsptradeBuyMoney","买入金额",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("DsptradeSellMoney","卖出金额",DevExpress.Utils.HorzAlignment.Far),

                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("TotalBuyFeeStr","买入预估费用",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("TotalSellFeeStr","卖出预估费用",DevExpress.Utils.HorzAlignment.Far),

                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("ExeVolume","所有",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("InitVolume","未执行数",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("RunVolume","运行数",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("EndVolume","结束数",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("EroVolume","失败数",DevExpress.Utils.HorzAlignment.Far),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment>("FinishedVolume","成功数",DevExpress.Utils.HorzAlignment.Far)
            };

            // basketTradeColumns[i] matches parentTradeColumnInfo[i], not the view's column
            // position. The selection column is added first, so the 13 info columns sit at view
            // positions 1 to 13. Because the view is cleared first, it holds only the columns
            // added in this method: 21 in all (1 selection, 13 info, 5 flags, progress, action).
            basketTradeColumns = new GridColumn[parentTradeColumnInfo.Length];
            // Only the columns are cleared. Editors already in gridBasket.RepositoryItems stay
            // there, and each call of this method registers a new set next to them.
            gridViewBasket.Columns.Clear();

            //init parent sel
            basketParentSelColumn = new GridColumn();
            // Columns are added and made visible one after another, so their on-screen order is
            // the order of the Add calls in this method.
            gridViewBasket.Columns.Add(basketParentSelColumn);
            // 15 is only a starting width. BestFitColumns runs after the flag columns are added
            // and sizes the columns added so far, this one included, to their content.
            basketParentSelColumn.Width = 15;
            basketParentSelColumn.Visible = true;
            // AllowEdit must be on for the check box to toggle inside the cell. With it off the
            // editor is not activated by a click, so BasketParentSelectedEdit_CheckedChanged would
            // not be raised from the grid.
            basketParentSelColumn.OptionsColumn.AllowEdit = true;
            // The basket and security selection columns both bind to ExeSelected, so row objects
            // at both levels need that property.
            basketParentSelColumn.FieldName = "ExeSelected";
            // A single space keeps the header blank. With an empty Caption, XtraGrid would show a
            // caption derived from FieldName instead.
            basketParentSelColumn.Caption = " ";
            basketParentSelColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketParentSelColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // The check editor is registered in gridBasket, the control that owns gridViewBasket,
            // before it is set as the column's ColumnEdit, so the column and the control refer to
            // the same editor instance.
            basketParentSelectedEdit = new RepositoryItemCheckEdit();
            gridBasket.RepositoryItems.Add(basketParentSelectedEdit);
            basketParentSelColumn.ColumnEdit = basketParentSelectedEdit;
            // The event is raised on the repository item, so this one handler covers the check box
            // in every basket row. The same holds for the four limit flags and 跨日保留 below.
            basketParentSelectedEdit.CheckedChanged += new EventHandler(BasketParentSelectedEdit_CheckedChanged);

            // parentTradeColumnInfo has 13 entries, so i runs from 0 to 12. For example, i = 7
            // creates the ExeVolume column captioned 所有, which lands at view position 8 because
            // the selection column already occupies position 0.
            for (int i = 0; i < parentTradeColumnInfo.Length; i++)
            {
                basketTradeColumns[i] = new GridColumn();
                gridViewBasket.Columns.Add(basketTradeColumns[i]);
                basketTradeColumns[i].Visible = true;
                // Basket info columns are display only. At this level, changes come only through
                // the selection column, the four limit flags, 跨日保留 and the action buttons.
                basketTradeColumns[i].OptionsColumn.AllowEdit = false;
                // Each FieldName must name a property of the bound basket row. Columns appear left
                // to right in the order of this array, after the selection column.
                basketTradeColumns[i].FieldName = parentTradeColumnInfo[i].Item1;
                basketTradeColumns[i].Caption = parentTradeColumnInfo[i].Item2;
                basketTradeColumns[i].AppearanceHeader.TextOptions.HAlignment = parentTradeColumnInfo[i].Item3;
                // Header and cell take the same alignment from Item3. Money, fee and count columns
                // are therefore right-aligned in both header and body, while BasketName stays
                // left-aligned.
                basketTradeColumns[i].AppearanceCell.TextOptions.HAlignment = parentTradeColumnInfo[i].Item3;
            }

            //init ZTEdit
            basketTradeZTColumn = new GridColumn();
            // The four limit-flag columns and 跨日保留 all follow the same steps: add the column, show
            // it, allow editing, set the caption, bind a flag field, centre the header and
            // left-align the cell, set width 43, then attach a check editor of their own with its
            // own handler.
            gridViewBasket.Columns.Add(basketTradeZTColumn);
            basketTradeZTColumn.Visible = true;
            basketTradeZTColumn.OptionsColumn.AllowEdit = true;
            basketTradeZTColumn.Caption = "涨停不交易";
            // ZTLimitFlag has to be a property of the bound basket row. Because AllowEdit is on,
            // the check editor both shows and writes that property for the row.
            basketTradeZTColumn.FieldName = "ZTLimitFlag";
            basketTradeZTColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            basketTradeZTColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // 43 is a starting width. BestFitColumns runs after all five flag columns are added,
            // so it can replace this value.
            basketTradeZTColumn.Width = 43;
            basketTradeZTEdit = new RepositoryItemCheckEdit();
            gridBasket.RepositoryItems.Add(basketTradeZTEdit);
            basketTradeZTColumn.ColumnEdit = basketTradeZTEdit;
            // With AutoHeight off, the check box does not make basket rows grow to fit it. The
            // same setting is used on the other check, progress and button editors here.
            basketTradeZTEdit.AutoHeight = false;
            // Each flag column has its own RepositoryItemCheckEdit. So
            // BasketTradeZTEdit_CheckedChanged is raised only by the 涨停不交易 check boxes, never by
            // 跌停不交易, 忽略ST, 忽略停牌 or 跨日保留.
            basketTradeZTEdit.CheckedChanged += new EventHandler(BasketTradeZTEdit_CheckedChanged);
            //init DTEdit
            basketTradeDTColumn = new GridColumn();
            // Same steps as 涨停不交易, bound to DTLimitFlag, with its own editor basketTradeDTEdit and
            // handler BasketTradeDTEdit_CheckedChanged.
            gridViewBasket.Columns.Add(basketTradeDTColumn);
            basketTradeDTColumn.Visible = true;
            basketTradeDTColumn.OptionsColumn.AllowEdit = true;
            basketTradeDTColumn.Caption = "跌停不交易";
            basketTradeDTColumn.FieldName = "DTLimitFlag";
            basketTradeDTColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            basketTradeDTColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketTradeDTColumn.Width = 43;
            basketTradeDTEdit = new RepositoryItemCheckEdit();
            gridBasket.RepositoryItems.Add(basketTradeDTEdit);
            basketTradeDTColumn.ColumnEdit = basketTradeDTEdit;
            basketTradeDTEdit.AutoHeight = false;
            basketTradeDTEdit.CheckedChanged += new EventHandler(BasketTradeDTEdit_CheckedChanged);
            //init STEdit
            basketTradeSTColumn = new GridColumn();
            // Same steps again for STLimitFlag, with basketTradeSTEdit raising
            // BasketTradeSTEdit_CheckedChanged.
            gridViewBasket.Columns.Add(basketTradeSTColumn);
            basketTradeSTColumn.Visible = true;
            basketTradeSTColumn.OptionsColumn.AllowEdit = true;
            basketTradeSTColumn.Caption = "忽略ST";
            basketTradeSTColumn.FieldName = "STLimitFlag";
            basketTradeSTColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            basketTradeSTColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketTradeSTColumn.Width = 43;
            basketTradeSTEdit = new RepositoryItemCheckEdit();
            gridBasket.RepositoryItems.Add(basketTradeSTEdit);
            basketTradeSTColumn.ColumnEdit = basketTradeSTEdit;
            basketTradeSTEdit.AutoHeight = false;
            basketTradeSTEdit.CheckedChanged += new EventHandler(BasketTradeSTEdit_CheckedChanged);
            //init TPEdit
            basketTradeTPColumn = new GridColumn();
            // Same steps for TPLimitFlag, with basketTradeTPEdit raising
            // BasketTradeTPEdit_CheckedChanged.
            gridViewBasket.Columns.Add(basketTradeTPColumn);
            basketTradeTPColumn.Visible = true;
            basketTradeTPColumn.OptionsColumn.AllowEdit = true;
            basketTradeTPColumn.Caption = "忽略停牌";
            basketTradeTPColumn.FieldName = "TPLimitFlag";
            basketTradeTPColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            basketTradeTPColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketTradeTPColumn.Width = 43;
            basketTradeTPEdit = new RepositoryItemCheckEdit();
            gridBasket.RepositoryItems.Add(basketTradeTPEdit);
            basketTradeTPColumn.ColumnEdit = basketTradeTPEdit;
            basketTradeTPEdit.AutoHeight = false;
            basketTradeTPEdit.CheckedChanged += new EventHandler(BasketTradeTPEdit_CheckedChanged);
            //init ExtendDayEdit
            basketExtendDayColumn = new GridColumn();
            // 跨日保留 is the last column added before BestFitColumns, so it is the right-most column
            // that best fit sizes. It binds ExtendDayFlag.
            gridViewBasket.Columns.Add(basketExtendDayColumn);
            basketExtendDayColumn.Visible = true;
            basketExtendDayColumn.OptionsColumn.AllowEdit = true;
            basketExtendDayColumn.Caption = "跨日保留";
            basketExtendDayColumn.FieldName = "ExtendDayFlag";
            basketExtendDayColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            basketExtendDayColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketExtendDayColumn.Width = 43;
            basketTradeExtendDayEdit = new RepositoryItemCheckEdit();
            gridBasket.RepositoryItems.Add(basketTradeExtendDayEdit);
            basketExtendDayColumn.ColumnEdit = basketTradeExtendDayEdit;
            basketTradeExtendDayEdit.AutoHeight = false;
            basketTradeExtendDayEdit.CheckedChanged += new EventHandler(BasketTradeExtendDayEdit_CheckedChanged);

            // BestFitColumns runs before the progress and action columns exist, so only the
            // columns added up to here are sized to their content. The two columns added
            // afterwards keep their fixed widths of 40 and 150.
            gridViewBasket.BestFitColumns();

            //init ProgressBar
            basketTradeProgressColumn = new GridColumn();
            gridViewBasket.Columns.Add(basketTradeProgressColumn);
            basketTradeProgressColumn.Width = 40;
            basketTradeProgressColumn.Visible = true;
            basketTradeProgressColumn.OptionsColumn.AllowEdit = true;
            basketTradeProgressColumn.Caption = "进度";
            // RepositoryItemProgressBar defaults to a range of 0 to 100, so DspProcess is read as
            // a percentage. For example, a value of 37 fills a little over a third of the bar, and
            // ShowTitle prints the number on it.
            basketTradeProgressColumn.FieldName = "DspProcess";
            // Two statements share this line. Both header and cell are centred, unlike the flag
            // columns, whose cells are left-aligned.
            basketTradeProgressColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center; basketTradeProgressColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            basketTradeProgressBar = new RepositoryItemProgressBar();
            gridBasket.RepositoryItems.Add(basketTradeProgressBar);
            basketTradeProgressColumn.ColumnEdit = basketTradeProgressBar;
            basketTradeProgressBar.AutoHeight = false;
            basketTradeProgressBar.ShowTitle = true;

            //init basketTradeActionColumn
            basketTradeActionColumn = new GridColumn();
            // The action column is given no FieldName, so it is not bound to any row property.
            // What a cell shows comes entirely from its button editor.
            gridViewBasket.Columns.Add(basketTradeActionColumn);
            basketTradeActionColumn.Visible = true;
            // AllowEdit has to stay on. With it off the button editor is not activated in the
            // cell, and ButtonClick would not be raised.
            basketTradeActionColumn.OptionsColumn.AllowEdit = true;
            basketTradeActionColumn.Caption = "操作";
            basketTradeActionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            basketTradeActionColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketTradeActionBtnEdit = new RepositoryItemButtonEdit();
            // A new RepositoryItemButtonEdit comes with one default button. Clearing it leaves
            // exactly the nine buttons added below, so each button's position 0 to 8 equals its
            // Tag. The cloned state editors further down find buttons by that position.
            basketTradeActionBtnEdit.Buttons.Clear();
            gridBasket.RepositoryItems.Add(basketTradeActionBtnEdit);
            basketTradeActionColumn.ColumnEdit = basketTradeActionBtnEdit;
            basketTradeActionBtnEdit.AutoHeight = false;
            // The fixed 150 has to hold every button a state shows at once. The basket state
            // editors below show at most four buttons, 0 to 3.
            basketTradeActionColumn.Width = 150;
            // Kind Glyph with a Caption draws a text button. The first three captions start with a
            // space, which pads the text inside the button. The other six basket captions have no
            // such space.
            var editorButton01 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 全部启动",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0,
            };
            // Every basket state editor below except mEndEditor and mEndWithBDEditor keeps 全部终止
            // (button 1) visible.
            var editorButton02 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 全部终止",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1,
            };
            // 全部修改 (button 2) is visible only in mStartEditor, mStartWithBDEditor,
            // mStartEditorSetPaceNoStart and mStartEditorSetPaceNoStartWithBD.
            var editorButton03 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 全部修改",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2,
            };
            // 全部补单 (Tag 3) and every button after it start hidden in the base editor. Of these,
            // only 全部补单 is turned on, and only in the cloned state editors.
            var editorButton04 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "全部补单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 3,
            };
            var editorButton05 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "全部运行",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 4,
            };
            var editorButton06 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "全部暂停",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 5,
            };
            var editorButton07 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "自动撤补",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 6,
            };
            var editorButton08 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "停止撤补",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 7,
            };
            var editorButton09 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = "删除",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 8,
            };
            // NoBorder removes the frame around the cell editor, and Simple gives each button a
            // flat border. Together they make the cell read as a row of separate coloured buttons.
            basketTradeActionBtnEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            basketTradeActionBtnEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // UseBackColor must be true for Appearance.BackColor to be applied. Buttons that never
            // set it, 07 and 08, keep the default background.
            editorButton01.Appearance.Options.UseBackColor = true;
            // 全部启动 and 全部运行 share AppConstantString.SufanStartBtn as their background. They differ
            // only in hover colour.
            editorButton01.Appearance.BackColor = AppConstantString.SufanStartBtn;
            editorButton01.Appearance.ForeColor = Color.White;
            editorButton01.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            editorButton02.Appearance.Options.UseBackColor = true;
            // 全部终止 uses the same grey background and Gray hover as the security-level 终止 and 撤单
            // buttons set up further down.
            editorButton02.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            editorButton02.Appearance.ForeColor = Color.White;
            editorButton02.AppearanceHovered.BackColor = Color.Gray;
            editorButton03.Appearance.Options.UseBackColor = true;
            // 全部修改 shares DarkSlateBlue and the same hover colour with the security-level 修改
            // button.
            editorButton03.Appearance.BackColor = Color.DarkSlateBlue;
            editorButton03.Appearance.ForeColor = Color.White;
            editorButton03.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#4070be");
            editorButton04.Appearance.Options.UseBackColor = true;
            // 全部补单 uses exactly the same background and hover colours as the security-level 补单
            // button.
            editorButton04.Appearance.BackColor = ColorTranslator.FromHtml("#39E365");
            editorButton04.Appearance.ForeColor = Color.White;
            editorButton04.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#b6d7a8");
            editorButton05.Appearance.Options.UseBackColor = true;
            editorButton05.Appearance.BackColor = AppConstantString.SufanStartBtn;
            editorButton05.Appearance.ForeColor = Color.White;
            editorButton05.AppearanceHovered.BackColor = Color.LightGreen;
            editorButton06.Appearance.Options.UseBackColor = true;
            // 全部暂停 uses red with the same hover colour as the basket 删除 button and the
            // security-level 暂停 and 删除 buttons.
            editorButton06.Appearance.BackColor = Color.Red;
            editorButton06.Appearance.ForeColor = Color.White;
            editorButton06.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");
            // Buttons 07 and 08 set only a text colour, so they keep the default button
            // background. The other buttons switch UseBackColor on and set a background colour.
            editorButton07.Appearance.ForeColor = Color.Gold;//自动重试篮子的操作
            editorButton08.Appearance.ForeColor = ColorTranslator.FromHtml("#FF5C5C");//停止重试篮子的操作
            editorButton09.Appearance.Options.UseBackColor = true;
            editorButton09.Appearance.BackColor = Color.Red;
            editorButton09.Appearance.ForeColor = Color.White;
            editorButton09.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");
            // The array order must match the Tag values 0 to 8. If it is reordered, the state
            // editors will show and hide the wrong buttons.
            basketTradeActionBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { editorButton01, editorButton02, editorButton03, editorButton04, editorButton05, editorButton06, editorButton07, editorButton08, editorButton09 });
            // Disabling the text editor leaves the cell as buttons only, so a click presses a
            // button instead of starting text entry.
            basketTradeActionBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // A single ButtonClick handler serves all nine buttons. The pressed EditorButton
            // arrives in ButtonPressedEventArgs.Button, and its Tag of 0 to 8 tells the buttons
            // apart.
            basketTradeActionBtnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BasketTradeActionBtnEdit_ButtonClick);

            //init GridView event
            gridViewBasket.CustomRowCellEdit += new CustomRowCellEditEventHandler(GridView1_CustomRowCellEdit);
            // GridView1_CustomRowCellEdit and GridView_RowCellStyle are attached to
            // gridViewBasket, the basket level, whatever their names suggest.
            gridViewBasket.RowCellStyle += GridView_RowCellStyle;
            //initParentActionState
            //Start
            mStartEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // Each clone copies the base editor with its nine buttons, colours and Tags, then sets
            // only buttons 0 to 3. Buttons 4 to 8 stay hidden, as in the base editor. Ten clones
            // follow. mStartEditor shows 全部启动, 全部终止 and 全部修改.
            mStartEditor.Buttons[0].Visible = true;
            mStartEditor.Buttons[1].Visible = true;
            mStartEditor.Buttons[2].Visible = true;
            // Button 3 is already hidden in the base editor, so this line keeps 全部补单 off in this
            // state.
            mStartEditor.Buttons[3].Visible = false;
            //start with baodan
            mStartWithBDEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // mStartWithBDEditor differs from mStartEditor only in showing 全部补单 (button 3), so all
            // four buttons 0 to 3 are visible.
            mStartWithBDEditor.Buttons[0].Visible = true;
            mStartWithBDEditor.Buttons[1].Visible = true;
            mStartWithBDEditor.Buttons[2].Visible = true;
            mStartWithBDEditor.Buttons[3].Visible = true;
            //sub order start state all over
            mStartEnableEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // mStartEnableEditor is mStartEditor without 全部修改, which leaves 全部启动 and 全部终止.
            mStartEnableEditor.Buttons[0].Visible = true;
            mStartEnableEditor.Buttons[1].Visible = true;
            mStartEnableEditor.Buttons[2].Visible = false;
            mStartEnableEditor.Buttons[3].Visible = false;
            //sub order start state all over withbaodan
            mStartEnableEditorBD = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // mStartEnableEditorBD is mStartEnableEditor plus 全部补单, so buttons 0, 1 and 3 are
            // visible.
            mStartEnableEditorBD.Buttons[0].Visible = true;
            mStartEnableEditorBD.Buttons[1].Visible = true;
            mStartEnableEditorBD.Buttons[2].Visible = false;
            mStartEnableEditorBD.Buttons[3].Visible = true;
            //start not running 
            mStartEditorPaceNoStartCanBD = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // This clone hides 全部启动 and 全部修改, leaving 全部终止 and 全部补单 (buttons 1 and 3).
            mStartEditorPaceNoStartCanBD.Buttons[0].Visible = false;
            mStartEditorPaceNoStartCanBD.Buttons[1].Visible = true;
            mStartEditorPaceNoStartCanBD.Buttons[2].Visible = false;
            mStartEditorPaceNoStartCanBD.Buttons[3].Visible = true;
            //forbid not running
            mStartEditorPaceNoStart = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // mStartEditorPaceNoStart shows only 全部终止. It is the smallest basket state that still
            // has a visible button.
            mStartEditorPaceNoStart.Buttons[0].Visible = false;
            mStartEditorPaceNoStart.Buttons[1].Visible = true;
            mStartEditorPaceNoStart.Buttons[2].Visible = false;
            mStartEditorPaceNoStart.Buttons[3].Visible = false;
            //mStartEditorSetPaceNoStart
            mStartEditorSetPaceNoStart = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // mStartEditorSetPaceNoStart shows 全部终止 and 全部修改 (buttons 1 and 2).
            mStartEditorSetPaceNoStart.Buttons[0].Visible = false;
            mStartEditorSetPaceNoStart.Buttons[1].Visible = true;
            mStartEditorSetPaceNoStart.Buttons[2].Visible = true;
            mStartEditorSetPaceNoStart.Buttons[3].Visible = false;
            //mStartEditorSetPaceNoStartWithBD
            mStartEditorSetPaceNoStartWithBD = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // mStartEditorSetPaceNoStartWithBD adds 全部补单 to mStartEditorSetPaceNoStart, giving
            // three buttons, 1 to 3.
            mStartEditorSetPaceNoStartWithBD.Buttons[0].Visible = false;
            mStartEditorSetPaceNoStartWithBD.Buttons[1].Visible = true;
            mStartEditorSetPaceNoStartWithBD.Buttons[2].Visible = true;
            mStartEditorSetPaceNoStartWithBD.Buttons[3].Visible = true;
            //End
            mEndEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // mEndEditor hides buttons 0 to 3. Buttons 4 to 8 are hidden in the base editor too,
            // so an action cell using this editor shows no buttons at all.
            mEndEditor.Buttons[0].Visible = false;
            mEndEditor.Buttons[1].Visible = false;
            mEndEditor.Buttons[2].Visible = false;
            mEndEditor.Buttons[3].Visible = false;
            //End with Baodan
            mEndWithBDEditor = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            // mEndWithBDEditor leaves 全部补单 as the only visible button.
            mEndWithBDEditor.Buttons[0].Visible = false;
            mEndWithBDEditor.Buttons[1].Visible = false;
            mEndWithBDEditor.Buttons[2].Visible = false;
            mEndWithBDEditor.Buttons[3].Visible = true;
            //initchild state
            e.gridView1.Columns.Clear();
            // Turning MultiSelect off limits row selection to one security at a time. The
            // ExeSelected check boxes are bound data, separate from row selection, so several rows
            // can still be checked.
            e.gridView1.OptionsSelection.MultiSelect = false;
            // gridView2 is cleared here, but its columns are added only after its level node is
            // set up further down. Nothing in between reads them.
            e.gridView2.Columns.Clear();

            //init basketChildSel
            basketChdSelColumn = new GridColumn();
            // The security selection column follows basketParentSelColumn but sets no width. No
            // BestFitColumns call is made on e.gridView1, so it keeps its default width.
            e.gridView1.Columns.Add(basketChdSelColumn);
            basketChdSelColumn.Visible = true;
            basketChdSelColumn.OptionsColumn.AllowEdit = true;
            basketChdSelColumn.FieldName = "ExeSelected";
            basketChdSelColumn.Caption = " ";
            basketChdSelColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketChdSelColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketChdSelectedEdit = new RepositoryItemCheckEdit();
            // Security-level editors are registered on e.gridControl, the control the child views
            // belong to. Basket-level editors are registered on gridBasket.
            e.gridControl.RepositoryItems.Add(basketChdSelectedEdit);
            basketChdSelColumn.ColumnEdit = basketChdSelectedEdit;
            // The security check boxes have their own editor and handler. Checking a security
            // raises BasketChdSelectedEdit_CheckedChanged, not the basket-level
            // BasketParentSelectedEdit_CheckedChanged.
            basketChdSelectedEdit.CheckedChanged += new EventHandler(BasketChdSelectedEdit_CheckedChanged);

            //init basketChildPriceColumn
            Tuple<string, string, DevExpress.Utils.HorzAlignment, bool>[] childTradeColumnInfo = new Tuple<string, string, DevExpress.Utils.HorzAlignment, bool>[]
            {
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("SecurityID","代码",DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("SecurityName","名称",DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("DspDirection","方向",DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("PriceType","价格类型",DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("PriceTickStr","价格浮动",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("PriceUpDownPercent","涨跌幅",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("LastPrice","最新价",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("weightVolume","篮子数量",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("Volume","可用数量",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("ExePrice","执行价格",DevExpress.Utils.HorzAlignment.Far,true),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("ExcuteVolume","执行数量",DevExpress.Utils.HorzAlignment.Far,true),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("DspSuanfa","下单类型",DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("ExeTradeVolume","已成交",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("ExeLeftVolume","未成交",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("ExeMoney","成交金额",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("ExeAvgPrice","成交均价",DevExpress.Utils.HorzAlignment.Far,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("ExeStatus","执行状态",DevExpress.Utils.HorzAlignment.Near,false),
                Tuple.Create<string, string, DevExpress.Utils.HorzAlignment,bool>("ExeOrderResult","执行结果",DevExpress.Utils.HorzAlignment.Near,false)
            };

            // basketChildColumns[i] matches childTradeColumnInfo[i]. In the view, these 18 columns
            // come after the selection column and before the progress and action columns.
            basketChildColumns = new GridColumn[childTradeColumnInfo.Length];

            // childTradeColumnInfo has 18 entries, so i runs from 0 to 17. For example, i = 9
            // creates ExePrice and i = 10 creates ExcuteVolume, the two entries whose Item4 is
            // true.
            for (int i = 0; i < childTradeColumnInfo.Length; i++)
            {
                // The same field is reused for every column in the loop, so after the loop it
                // refers to the last column created, ExeOrderResult.
                basketChdVolumeColumn = new GridColumn();
                e.gridView1.Columns.Add(basketChdVolumeColumn);
                basketChdVolumeColumn.Visible = true;
                // Item4 controls editing. At this level only ExePrice and ExcuteVolume can be
                // edited; every other info column is read-only.
                basketChdVolumeColumn.OptionsColumn.AllowEdit = childTradeColumnInfo[i].Item4;
                // Each FieldName has to name a property of the security row object bound to
                // e.gridView1.
                basketChdVolumeColumn.FieldName = childTradeColumnInfo[i].Item1;
                basketChdVolumeColumn.Caption = childTradeColumnInfo[i].Item2;
                basketChdVolumeColumn.AppearanceHeader.TextOptions.HAlignment = childTradeColumnInfo[i].Item3;
                basketChdVolumeColumn.AppearanceCell.TextOptions.HAlignment = childTradeColumnInfo[i].Item3;
                // Storing each column in basketChildColumns keeps one reference per entry, even
                // though basketChdVolumeColumn is overwritten on the next pass.
                basketChildColumns[i] = basketChdVolumeColumn;
            }

            //init subgridView
            e.gridView2.ViewCaption = "明细";
            // The node links gridView2 to the ParamData relation. It is created here but added to
            // e.gridControl's LevelTree only after ShowFooter is turned off.
            GridLevelNode gridLevelNode_0 = new GridLevelNode();
            // gridView2 acts as a template for the detail level. Its columns and options are set
            // up in this method, before any detail is opened.
            gridLevelNode_0.LevelTemplate = e.gridView2;
            // RelationName has to match the relation each security row exposes, here the ParamData
            // collection. Otherwise gridView2 is not used for those detail rows.
            gridLevelNode_0.RelationName = "ParamData";//ParamData

            //initlevel
            e.gridView2.OptionsView.ShowFooter = false;
            // The level node goes into e.gridControl, the control that owns the child views, not
            // into gridBasket.
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode_0 });

            // Every detail column is read-only and right-aligned, 33 in all. Some captions repeat:
            // StatusMsg and NormalStatusMsg are both captioned 状态, so only FieldName tells them
            // apart.
            var tradeDetailColumnInfo = new Tuple<string, string>[]
            {
                Tuple.Create<string, string>("SZCombOrderId","编号"),
                Tuple.Create<string, string>("Price","执行价"),
                Tuple.Create<string, string>("PriorityStr","暂停后运行"),
                Tuple.Create<string, string>("szStartDate","样本开始日期"),
                Tuple.Create<string, string>("szEndDate","样本结束日期"),
                Tuple.Create<string, string>("szStartTime","开始时间"),
                Tuple.Create<string, string>("szEndTime","结束时间"),
                Tuple.Create<string, string>("InterTimeTx","下单间隔"),
                Tuple.Create<string, string>("dFloatRatioStr","价格浮动"),
                Tuple.Create<string, string>("dPriceUpperLimitTx","价格区间上限"),
                Tuple.Create<string, string>("dPriceLowerLimitTx","价格区间下限"),
                Tuple.Create<string, string>("iMinVolume","最小委托数量"),
                Tuple.Create<string, string>("iMaxVolume","最大委托数量"),
                Tuple.Create<string, string>("MinVolCheck","单笔最小委托数量"),
                Tuple.Create<string, string>("Idepth","触发深度"),
                Tuple.Create<string, string>("DRatio","执行比例(%)"),
                Tuple.Create<string, string>("SendTypeStr","发单类型"),
                Tuple.Create<string, string>("iTurn","轮次"),
                Tuple.Create<string, string>("iErrorNumber","重试次数"),
                Tuple.Create<string, string>("iActualErrNumTx","实际试错次数"),
                Tuple.Create<string, string>("sFinalOrder","尾单处理"),
                Tuple.Create<string, string>("iTarget","数量"),
                Tuple.Create<string, string>("iTrade","已成交数量"),
                Tuple.Create<string, string>("iLeft","剩余数量"),
                Tuple.Create<string, string>("StatusMsg","状态"),
                Tuple.Create<string, string>("OrderSysId","委托编号"),
                Tuple.Create<string, string>("NormalPrice","委托价格"),
                Tuple.Create<string, string>("VolumeTotal","委托量"),
                Tuple.Create<string, string>("VolumeTrade","已成交"),
                Tuple.Create<string, string>("VolumeLeft","未成交"),
                Tuple.Create<string, string>("NormalOrderTime","委托时间"),
                Tuple.Create<string, string>("NormalStatusMsg","状态"),
                //OrderMsg
                Tuple.Create<string, string>("OrderMsg","执行结果")
            };
            // Unlike basketTradeColumns and basketChildColumns, this array is local. After the
            // method returns, the detail columns can be reached only through e.gridView2.Columns.
            var gridViewColumns = new GridColumn[tradeDetailColumnInfo.Length];

            // tradeDetailColumnInfo has 33 entries, so i runs from 0 to 32. For example, i = 15
            // adds DRatio captioned 执行比例(%), and i = 32 adds OrderMsg as the right-most detail
            // column.
            for (int i = 0; i < tradeDetailColumnInfo.Length; i++)
            {
                gridViewColumns[i] = new GridColumn();
                e.gridView2.Columns.Add(gridViewColumns[i]);
                gridViewColumns[i].Visible = true;
                gridViewColumns[i].OptionsColumn.AllowEdit = false;
                gridViewColumns[i].FieldName = tradeDetailColumnInfo[i].Item1;
                gridViewColumns[i].Caption = tradeDetailColumnInfo[i].Item2;
                gridViewColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridViewColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            }

            //init ToolTipHint
            tool_tip = new DevExpress.Utils.ToolTipController();
            // The hint is set on e.gridControl, and the same controller is passed to
            // multiLevelGridControl.
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            multiLevelGridControl.SetToolTip(tool_tip);

            //init childGridView event
            e.gridView1.MasterRowExpanded += GridView1_MasterRowExpanded;

            //init basketChildProgress
            basketChildTradeProgressColumn = new GridColumn();
            // The progress and action columns are added after the 18 info columns, so they appear
            // at the right end of each security row, after 执行结果.
            e.gridView1.Columns.Add(basketChildTradeProgressColumn);
            basketChildTradeProgressColumn.Visible = true;
            basketChildTradeProgressColumn.OptionsColumn.AllowEdit = true;
            basketChildTradeProgressColumn.Caption = "进度";
            // ExeProgress uses the same default 0 to 100 range as the basket progress bar.
            basketChildTradeProgressColumn.FieldName = "ExeProgress";
            // Unlike the basket progress column, which is centred, both header and cell here are
            // left-aligned.
            basketChildTradeProgressColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketChildTradeProgressColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            basketChildTradeProgressBar = new RepositoryItemProgressBar();
            // Registered on e.gridControl, like every other security-level editor.
            e.gridControl.RepositoryItems.Add(basketChildTradeProgressBar);
            basketChildTradeProgressColumn.ColumnEdit = basketChildTradeProgressBar;
            basketChildTradeProgressBar.AutoHeight = false;
            basketChildTradeProgressBar.ShowTitle = true;

            //init basketChildActionColumn
            basketChildTradeActionColumn = new GridColumn();
            // Like the basket action column, this column has no FieldName. Its cells show only
            // buttons from basketChildTradeActionBtnEdit.
            e.gridView1.Columns.Add(basketChildTradeActionColumn);
            basketChildTradeActionColumn.Visible = true;
            basketChildTradeActionColumn.OptionsColumn.AllowEdit = true;
            basketChildTradeActionColumn.Caption = "操作";
            basketChildTradeActionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Action cells are right-aligned at the security level, while the basket action cells
            // are left-aligned.
            basketChildTradeActionColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            basketChildTradeActionBtnEdit = new RepositoryItemButtonEdit();
            // As with the basket action editor, removing the default button makes positions 0 to 9
            // equal the Tags of the ten buttons added below.
            basketChildTradeActionBtnEdit.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(basketChildTradeActionBtnEdit);
            basketChildTradeActionColumn.ColumnEdit = basketChildTradeActionBtnEdit;
            basketChildTradeActionBtnEdit.AutoHeight = false;
            // The GridView2_* handlers are attached to e.gridView1, the security level, not to
            // e.gridView2.
            e.gridView1.CustomRowCellEdit += new CustomRowCellEditEventHandler(GridView2_CustomRowCellEdit);
            e.gridView1.RowCellStyle += new RowCellStyleEventHandler(GridView2_RowCellStyle);

            // There are ten buttons with Tags 0 to 9, and each button's position equals its Tag.
            // Every security caption starts with a space.
            var editorButtonchd01 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 启动",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0,
            };
            // In the base security editor only 启动 starts visible. The clones below set the
            // combinations for each order state.
            var editorButtonchd02 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 运行",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 1,
            };
            var editorButtonchd03 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 暂停",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 2,
            };
            var editorButtonchd04 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 终止",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 3,
            };
            var editorButtonchd05 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 修改",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 4,
            };
            var editorButtonchd06 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 补单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 5,
            };
            var editorButtonchd07 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 撤单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 6,
            };
            var editorButtonchd08 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 改单",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 7,
            };
            var editorButtonchd09 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 成交",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 8,
            };
            var editorButtonchd010 = new DevExpress.XtraEditors.Controls.EditorButton()
            {
                Caption = " 删除",
                Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,
                Visible = false,
                Tag = 9,
            };
            // Uses the same border scheme as the basket action editor: no frame around the cell,
            // and flat-bordered buttons.
            basketChildTradeActionBtnEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            basketChildTradeActionBtnEdit.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // Security buttons that share a caption with a basket button reuse its colours: 启动
            // like 全部启动, 运行 like 全部运行, 暂停 like 全部暂停, 终止 like 全部终止, 修改 like 全部修改, 补单 like 全部补单, 删除
            // like 删除.
            editorButtonchd01.Appearance.Options.UseBackColor = true;
            editorButtonchd01.Appearance.BackColor = AppConstantString.SufanStartBtn;
            editorButtonchd01.Appearance.ForeColor = Color.White;
            editorButtonchd01.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            editorButtonchd04.Appearance.Options.UseBackColor = true;
            editorButtonchd04.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            editorButtonchd04.Appearance.ForeColor = Color.White;
            editorButtonchd04.AppearanceHovered.BackColor = Color.Gray;
            editorButtonchd02.Appearance.Options.UseBackColor = true;
            editorButtonchd02.Appearance.BackColor = AppConstantString.SufanStartBtn;
            editorButtonchd02.Appearance.ForeColor = Color.White;
            editorButtonchd02.AppearanceHovered.BackColor = Color.LightGreen;
            editorButtonchd03.Appearance.Options.UseBackColor = true;
            editorButtonchd03.Appearance.BackColor = Color.Red;
            editorButtonchd03.Appearance.ForeColor = Color.White;
            editorButtonchd03.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");
            editorButtonchd05.Appearance.Options.UseBackColor = true;
            editorButtonchd05.Appearance.BackColor = Color.DarkSlateBlue;
            editorButtonchd05.Appearance.ForeColor = Color.White;
            editorButtonchd05.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#4070be");
            editorButtonchd06.Appearance.Options.UseBackColor = true;
            editorButtonchd06.Appearance.BackColor = ColorTranslator.FromHtml("#39E365");
            editorButtonchd06.Appearance.ForeColor = Color.White;
            editorButtonchd06.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#b6d7a8");
            // 撤单 reuses the grey of 终止. 改单 uses DarkSlateBlue like 修改 but hovers to DarkTurquoise.
            // 成交 alone uses DarkGoldenrod.
            editorButtonchd07.Appearance.Options.UseBackColor = true;
            editorButtonchd07.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            editorButtonchd07.Appearance.ForeColor = Color.White;
            editorButtonchd07.AppearanceHovered.BackColor = Color.Gray;
            editorButtonchd08.Appearance.Options.UseBackColor = true;
            editorButtonchd08.Appearance.BackColor = Color.DarkSlateBlue;
            editorButtonchd08.Appearance.ForeColor = Color.White;
            editorButtonchd08.AppearanceHovered.BackColor = Color.DarkTurquoise;
            editorButtonchd09.Appearance.Options.UseBackColor = true;
            editorButtonchd09.Appearance.BackColor = Color.DarkGoldenrod;
            editorButtonchd09.Appearance.ForeColor = Color.White;
            editorButtonchd09.AppearanceHovered.BackColor = Color.Gold;
            editorButtonchd010.Appearance.Options.UseBackColor = true;
            editorButtonchd010.Appearance.BackColor = Color.Red;
            editorButtonchd010.Appearance.ForeColor = Color.White;
            editorButtonchd010.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");
            // The array order sets positions 0 to 9. These must stay equal to the Tags, because
            // the state clones below index Buttons by position.
            basketChildTradeActionBtnEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { editorButtonchd01, editorButtonchd02, editorButtonchd03, editorButtonchd04, editorButtonchd05, editorButtonchd06, editorButtonchd07, editorButtonchd08, editorButtonchd09, editorButtonchd010 });
            basketChildTradeActionBtnEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // One handler serves all ten security buttons. The pressed EditorButton arrives in the
            // event args, and its Tag of 0 to 9 identifies it.
            basketChildTradeActionBtnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(BasketChildTradeActionBtnEdit_ButtonClick);

            //initchildActionState
            //startOrder:Start
            mStartOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // The security-state clones set only buttons 0 to 6. 改单, 成交 and 删除 (7 to 9) keep the
            // hidden state of the base editor in every clone. mStartOrderEditor shows only 启动.
            mStartOrderEditor.Buttons[0].Visible = true;
            mStartOrderEditor.Buttons[1].Visible = false;
            mStartOrderEditor.Buttons[2].Visible = false;
            mStartOrderEditor.Buttons[3].Visible = false;
            mStartOrderEditor.Buttons[4].Visible = false;
            mStartOrderEditor.Buttons[5].Visible = false;
            mStartOrderEditor.Buttons[6].Visible = false;
            //startOrder:Start:NomalOrder
            mStartNomalOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // mStartNomalOrderEditor shows 启动 plus 撤单 (button 6).
            mStartNomalOrderEditor.Buttons[0].Visible = true;
            mStartNomalOrderEditor.Buttons[1].Visible = false;
            mStartNomalOrderEditor.Buttons[2].Visible = false;
            mStartNomalOrderEditor.Buttons[3].Visible = false;
            mStartNomalOrderEditor.Buttons[4].Visible = false;
            mStartNomalOrderEditor.Buttons[5].Visible = false;
            mStartNomalOrderEditor.Buttons[6].Visible = true;
            //startOrder:Start:SetOrder
            mStartSetOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // mStartSetOrderEditor shows 启动 plus 修改 (button 4).
            mStartSetOrderEditor.Buttons[0].Visible = true;
            mStartSetOrderEditor.Buttons[1].Visible = false;
            mStartSetOrderEditor.Buttons[2].Visible = false;
            mStartSetOrderEditor.Buttons[3].Visible = false;
            mStartSetOrderEditor.Buttons[4].Visible = true;
            mStartSetOrderEditor.Buttons[5].Visible = false;
            mStartSetOrderEditor.Buttons[6].Visible = false;
            //StopOrder
            mStopOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // mStopOrderEditor shows 暂停 and 终止 (buttons 2 and 3).
            mStopOrderEditor.Buttons[0].Visible = false;
            mStopOrderEditor.Buttons[1].Visible = false;
            mStopOrderEditor.Buttons[2].Visible = true;
            mStopOrderEditor.Buttons[3].Visible = true;
            mStopOrderEditor.Buttons[4].Visible = false;
            mStopOrderEditor.Buttons[5].Visible = false;
            mStopOrderEditor.Buttons[6].Visible = false;
            //RunOrder
            mRunOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // mRunOrderEditor shows 运行 and 终止 (buttons 1 and 3). Compared with mStopOrderEditor,
            // 运行 takes the place of 暂停.
            mRunOrderEditor.Buttons[0].Visible = false;
            mRunOrderEditor.Buttons[1].Visible = true;
            mRunOrderEditor.Buttons[2].Visible = false;
            mRunOrderEditor.Buttons[3].Visible = true;
            mRunOrderEditor.Buttons[4].Visible = false;
            mRunOrderEditor.Buttons[5].Visible = false;
            mRunOrderEditor.Buttons[6].Visible = false;
            //cancelOrder
            mCancleOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // mCancleOrderEditor leaves only 终止 (button 3) visible.
            mCancleOrderEditor.Buttons[0].Visible = false;
            mCancleOrderEditor.Buttons[1].Visible = false;
            mCancleOrderEditor.Buttons[2].Visible = false;
            mCancleOrderEditor.Buttons[3].Visible = true;
            mCancleOrderEditor.Buttons[4].Visible = false;
            mCancleOrderEditor.Buttons[5].Visible = false;
            mCancleOrderEditor.Buttons[6].Visible = false;
            //mCancleSetOrderEditor
            mCancleSetOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // mCancleSetOrderEditor sets the same seven flags as mCancleOrderEditor, so the two
            // clones show the same single 终止 button.
            mCancleSetOrderEditor.Buttons[0].Visible = false;
            mCancleSetOrderEditor.Buttons[1].Visible = false;
            mCancleSetOrderEditor.Buttons[2].Visible = false;
            mCancleSetOrderEditor.Buttons[3].Visible = true;
            mCancleSetOrderEditor.Buttons[4].Visible = false;
            mCancleSetOrderEditor.Buttons[5].Visible = false;
            mCancleSetOrderEditor.Buttons[6].Visible = false;
            //EndOrder
            mEndOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // mEndOrderEditor hides 0 to 6, and 7 to 9 are hidden from the base, so the action
            // cell shows no buttons.
            mEndOrderEditor.Buttons[0].Visible = false;
            mEndOrderEditor.Buttons[1].Visible = false;
            mEndOrderEditor.Buttons[2].Visible = false;
            mEndOrderEditor.Buttons[3].Visible = false;
            mEndOrderEditor.Buttons[4].Visible = false;
            mEndOrderEditor.Buttons[5].Visible = false;
            mEndOrderEditor.Buttons[6].Visible = false;
            //cfOrder
            mcfOrderEditor = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            // mcfOrderEditor shows only 补单 (button 5).
            mcfOrderEditor.Buttons[0].Visible = false;
            mcfOrderEditor.Buttons[1].Visible = false;
            mcfOrderEditor.Buttons[2].Visible = false;
            mcfOrderEditor.Buttons[3].Visible = false;
            mcfOrderEditor.Buttons[4].Visible = false;
            mcfOrderEditor.Buttons[5].Visible = true;
            mcfOrderEditor.Buttons[6].Visible = false;


        }
    }
}
