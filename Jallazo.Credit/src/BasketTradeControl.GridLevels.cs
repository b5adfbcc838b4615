/*
 * Builds a two-level trading grid in one pass when the multi-level grid asks for its GUI. The
 * basket view gets a selection column, thirteen read-only summary columns, five flag check
 * columns, a progress bar and an action column. e.gridView1 gets the securities columns, and
 * e.gridView2 is registered as the ParamData detail level. Each action column owns a template
 * button editor whose buttons carry their enum value in Tag. The template is then cloned into
 * variants, kept in fields, that differ only in which buttons are visible. The clones depend on
 * button indexes, so they are made after AddRange.
 */
namespace Jallazo.Credit
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Collections.Concurrent;

    using Google.Protobuf.Collections;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Controls;
    using System.Drawing;
    using DevExpress.XtraGrid.Columns;

    using Jallazo.Common;
    using Jallazo.BizAdapter;
    using Jallazo.Common.Mvp;
    using Jallazo.SharedControls;
    using Jallazo.Framework;

    using DevExpress.XtraCharts;

    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        /// <summary>
        /// Builds the grid levels from scratch. These are the basket view, e.gridView1 for the
        /// securities, and e.gridView2 as a detail level registered on e.gridControl. It sets up
        /// the columns, check-box and progress editors, and the action-button editors together with
        /// their per-state button variants.
        /// </summary>
        private void MlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            ///******************************** First Level ****************************///
            XtraGridHelper.InitAppGridViewGUI(this.gridViewBasket);
            // The two views passed in get the same base styling as the basket view before their
            // columns are cleared and rebuilt below.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            // gridView2 is styled now but becomes the detail template only later, when it is
            // assigned to detailLevel2Node.LevelTemplate.
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);
            // Each tuple holds the FieldName, the caption and an alignment, and Item3 is applied
            // to both header and cell. The list order becomes the order of basketTradeColumns, so
            // basketTradeColumns[0] is BasketName and basketTradeColumns[12] is FinishedVolume. A
            // FieldName that matches no property of the bound basket rows leaves its column blank.
            var pBasketColumns = new List<Tuple<string, string, DevExpress.Utils.HorzAlignment>>()
            {
                Tuple.Create("BasketName", "篮子名称", HorzAlignment.Near),
                Tuple.Create("DsppredictBuyMoney", "预估买入金额", HorzAlignment.Far),
                Tuple.Create("DsppredictSellMoney", "预估卖出金额", HorzAlignment.Far),
                Tuple.Create("DsptradeBuyMoney", "买入金额", HorzAlignment.Far),
                Tuple.Create("DsptradeSellMoney", "卖出金额", HorzAlignment.Far),
                Tuple.Create("TotalBuyFeeStr", "买入预估费用", HorzAlignment.Far),
                Tuple.Create("TotalSellFeeStr", "卖出预估费用", HorzAlignment.Far),
                Tuple.Create("ExeVolume", "所有", HorzAlignment.Far),
                Tuple.Create("InitVolume", "未执行数", HorzAlignment.Far),
                Tuple.Create("RunVolume", "运行数", HorzAlignment.Far),
                Tuple.Create("EndVolume", "结束数", HorzAlignment.Far),
                Tuple.Create("EroVolume", "失败数", HorzAlignment.Far),
                Tuple.Create("FinishedVolume", "成功数", HorzAlignment.Far),
            };
            // Holds only the 13 columns from the list. The selection, flag, progress and action
            // columns live in their own fields.
            basketTradeColumns = new GridColumn[pBasketColumns.Count];
            // Clearing first leaves only the columns built here. The order of the Add calls below
            // is the left-to-right order on screen: selection, list columns, the four limit flags,
            // cross-day, progress, actions.
            this.gridViewBasket.Columns.Clear();
            // Stored in basketParentSelColumn. It binds ExeSelected, the same field name the
            // securities view binds for its own selection column further below.
            this.basketParentSelColumn = new GridColumn();
            this.gridViewBasket.Columns.Add(basketParentSelColumn);
            // This width, and the widths of 43 and 40 set later, are only starting values.
            // BestFitColumns runs after all of these columns are added and recalculates their
            // widths.
            this.basketParentSelColumn.Width = 15;
            this.basketParentSelColumn.Visible = true;
            // AllowEdit has to stay true for the box to toggle. With it false, the cell would
            // still show the value, but clicks would not activate the check editor and
            // CheckedChanged would not be raised.
            this.basketParentSelColumn.OptionsColumn.AllowEdit = true;
            this.basketParentSelColumn.FieldName = "ExeSelected";
            // A single space keeps the header blank instead of falling back to a caption built
            // from the field name.
            this.basketParentSelColumn.Caption = " ";
            this.basketParentSelColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketParentSelColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // Each check column gets its own repository item, so its CheckedChanged handler sees
            // only toggles from that column.
            this.basketParentSelectedEdit = new RepositoryItemCheckEdit();
            // Basket-level editors are registered in gridcreditBasket's RepositoryItems, while the
            // securities-level editors further below go into e.gridControl's.
            this.gridcreditBasket.RepositoryItems.Add(this.basketParentSelectedEdit);
            this.basketParentSelColumn.ColumnEdit = this.basketParentSelectedEdit;
            // The handler hangs on the repository item, not on the column, so it runs whenever the
            // in-place check editor of any basket row's ExeSelected cell changes state.
            this.basketParentSelectedEdit.CheckedChanged += BasketParentSelectedEdit_CheckedChanged;
            // All thirteen list columns are read-only and take their field, caption and alignment
            // straight from their tuple. Nothing else differs between them.
            for (int i = 0; i < pBasketColumns.Count; i++)
            {
                basketTradeColumns[i] = new GridColumn();
                this.gridViewBasket.Columns.Add(basketTradeColumns[i]);
                basketTradeColumns[i].Visible = true;
                basketTradeColumns[i].OptionsColumn.AllowEdit = false;
                basketTradeColumns[i].FieldName = pBasketColumns[i].Item1;
                basketTradeColumns[i].Caption = pBasketColumns[i].Item2;
                basketTradeColumns[i].AppearanceHeader.TextOptions.HAlignment = pBasketColumns[i].Item3;
                basketTradeColumns[i].AppearanceCell.TextOptions.HAlignment = pBasketColumns[i].Item3;
            }
            //涨停
            this.basketTradeZTColumn = new GridColumn();
            this.gridViewBasket.Columns.Add(basketTradeZTColumn);
            this.basketTradeZTColumn.Visible = true;
            // Editing stays on so the box can be ticked in the grid. The change is handled by the
            // CheckedChanged handler attached below.
            this.basketTradeZTColumn.OptionsColumn.AllowEdit = true;
            this.basketTradeZTColumn.Caption = "涨停不交易";
            this.basketTradeZTColumn.FieldName = "ZTLimitFlag";
            this.basketTradeZTColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basketTradeZTColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketTradeZTColumn.Width = 43;
            this.basketTradeZTEdit = new RepositoryItemCheckEdit();
            this.gridcreditBasket.RepositoryItems.Add(this.basketTradeZTEdit);
            this.basketTradeZTColumn.ColumnEdit = this.basketTradeZTEdit;
            // With AutoHeight false the check editor does not push up the row height, so the rows
            // are sized by the other cells.
            this.basketTradeZTEdit.AutoHeight = false;
            this.basketTradeZTEdit.CheckedChanged += BasketTradeZTEdit_CheckedChanged;

            //跌停
            this.basketTradeDTColumn = new GridColumn();
            this.gridViewBasket.Columns.Add(basketTradeDTColumn);
            this.basketTradeDTColumn.Visible = true;
            this.basketTradeDTColumn.OptionsColumn.AllowEdit = true;
            this.basketTradeDTColumn.Caption = "跌停不交易";
            this.basketTradeDTColumn.FieldName = "DTLimitFlag";
            this.basketTradeDTColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basketTradeDTColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketTradeDTColumn.Width = 43;
            this.basketTradeDTEdit = new RepositoryItemCheckEdit();
            this.gridcreditBasket.RepositoryItems.Add(this.basketTradeDTEdit);
            this.basketTradeDTColumn.ColumnEdit = this.basketTradeDTEdit;
            this.basketTradeDTEdit.AutoHeight = false;
            this.basketTradeDTEdit.CheckedChanged += BasketTradeDTEdit_CheckedChanged;

            //ST
            this.basketTradeSTColumn = new GridColumn();
            this.gridViewBasket.Columns.Add(basketTradeSTColumn);
            this.basketTradeSTColumn.Visible = true;
            this.basketTradeSTColumn.OptionsColumn.AllowEdit = true;
            this.basketTradeSTColumn.Caption = "忽略ST";
            this.basketTradeSTColumn.FieldName = "STLimitFlag";
            this.basketTradeSTColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basketTradeSTColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketTradeSTColumn.Width = 43;
            this.basketTradeSTEdit = new RepositoryItemCheckEdit();
            this.gridcreditBasket.RepositoryItems.Add(this.basketTradeSTEdit);
            this.basketTradeSTColumn.ColumnEdit = this.basketTradeSTEdit;
            this.basketTradeSTEdit.AutoHeight = false;
            this.basketTradeSTEdit.CheckedChanged += BasketTradeSTEdit_CheckedChanged;

            //停牌
            this.basketTradeTPColumn = new GridColumn();
            this.gridViewBasket.Columns.Add(basketTradeTPColumn);
            this.basketTradeTPColumn.Visible = true;
            this.basketTradeTPColumn.OptionsColumn.AllowEdit = true;
            this.basketTradeTPColumn.Caption = "忽略停牌";
            this.basketTradeTPColumn.FieldName = "TPLimitFlag";
            this.basketTradeTPColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basketTradeTPColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketTradeTPColumn.Width = 43;
            this.basketTradeTPEdit = new RepositoryItemCheckEdit();
            this.gridcreditBasket.RepositoryItems.Add(this.basketTradeTPEdit);
            this.basketTradeTPColumn.ColumnEdit = this.basketTradeTPEdit;
            this.basketTradeTPEdit.AutoHeight = false;
            this.basketTradeTPEdit.CheckedChanged += BasketTradeTPEdit_CheckedChanged;

            //跨日
            this.basketextendDayColumn = new GridColumn();
            this.gridViewBasket.Columns.Add(basketextendDayColumn);
            this.basketextendDayColumn.Visible = true;
            this.basketextendDayColumn.OptionsColumn.AllowEdit = true;
            this.basketextendDayColumn.Caption = "跨日保留";
            this.basketextendDayColumn.FieldName = "ExtendDayFlag";
            this.basketextendDayColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basketextendDayColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketextendDayColumn.Width = 43;
            this.basketTradeExtendDayEdit = new RepositoryItemCheckEdit();
            this.gridcreditBasket.RepositoryItems.Add(this.basketTradeExtendDayEdit);
            this.basketextendDayColumn.ColumnEdit = this.basketTradeExtendDayEdit;
            this.basketTradeExtendDayEdit.AutoHeight = false;
            this.basketTradeExtendDayEdit.CheckedChanged += BasketTradeExtendDayEdit_CheckedChanged;
            // The subscription sits among the column setup but does not depend on any column. The
            // handler runs each time the focused row of gridViewBasket changes.
            this.gridViewBasket.FocusedRowChanged += GridViewBasket_FocusedRowChanged;

            // The progress column binds DspProcess and shows it through a
            // RepositoryItemProgressBar. It is the last column added before BestFitColumns, so it
            // is still included in the fit.
            this.basketTradeProgressColumn = new GridColumn();
            this.gridViewBasket.Columns.Add(basketTradeProgressColumn);
            this.basketTradeProgressColumn.Width = 40;
            this.basketTradeProgressColumn.Visible = true;
            this.basketTradeProgressColumn.OptionsColumn.AllowEdit = true;
            this.basketTradeProgressColumn.Caption = "进度";
            this.basketTradeProgressColumn.FieldName = "DspProcess";
            this.basketTradeProgressColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basketTradeProgressColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // Minimum and Maximum are not set, so the bar uses the editor's default range of 0 to
            // 100. A DspProcess of 45, for example, fills 45 percent of the cell.
            this.basketTradeProgressBar = new RepositoryItemProgressBar();
            this.gridcreditBasket.RepositoryItems.Add(this.basketTradeProgressBar);
            this.basketTradeProgressColumn.ColumnEdit = this.basketTradeProgressBar;
            this.basketTradeProgressBar.AutoHeight = false;
            // Shows the bar's value as text inside the bar.
            this.basketTradeProgressBar.ShowTitle = true;

            // The action column is added after this call, so it is left out of the fit and keeps
            // its fixed width of 150.
            this.gridViewBasket.BestFitColumns();

            // No FieldName is set, so this column carries no row data. The cell exists only to
            // host the button editor, whose text box is hidden further below.
            this.basketTradeActionColumn = new GridColumn();
            this.gridViewBasket.Columns.Add(basketTradeActionColumn);
            this.basketTradeActionColumn.Visible = true;
            this.basketTradeActionColumn.OptionsColumn.AllowEdit = true;
            this.basketTradeActionColumn.Caption = "操作";
            this.basketTradeActionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basketTradeActionColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketTradeActionColumn.Width = 150;
            this.basketTradeActionBtnEdit = new RepositoryItemButtonEdit();
            // A new RepositoryItemButtonEdit starts with one default button. Clearing it makes
            // startButton index 0. Without this, every Buttons[i] in the clones would hit the
            // button one place earlier than intended, and Buttons[3] would toggle modify instead
            // of rebuild.
            basketTradeActionBtnEdit.Buttons.Clear();
            this.gridcreditBasket.RepositoryItems.Add(this.basketTradeActionBtnEdit);
            this.basketTradeActionColumn.ColumnEdit = this.basketTradeActionBtnEdit;
            // As with the check editors, AutoHeight false stops the buttons from raising the row
            // height.
            this.basketTradeActionBtnEdit.AutoHeight = false;

            // Template buttons: start, stop and modify are visible by default, and the other four
            // are hidden. Tag carries the CBasketButtonType value as an int, so a button can be
            // identified by its Tag rather than its position.
            EditorButton startButton = new EditorButton()
            {
                Caption = " 全部启动",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = (int)CBasketButtonType.eBasketStart,
            };

            // stopButton is tagged eBasketCancel, so a handler that reads the Tag sees that value
            // for this button.
            EditorButton stopButton = new EditorButton()
            {
                Caption = " 全部终止",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = (int)CBasketButtonType.eBasketCancel,
            };

            // modifyButton is tagged eBasketChangeVolume and takes index 2.
            EditorButton modifyButton = new EditorButton()
            {
                Caption = " 全部修改",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = (int)CBasketButtonType.eBasketChangeVolume,
            };

            // rebuildButton (index 3) starts hidden. Among the basket clones below, it is made
            // visible in exactly the variants with BD in their name.
            EditorButton rebuildButton = new EditorButton()
            {
                Caption = " 全部补单",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketButtonType.eBasketRebuild,
            };

            EditorButton runButton = new EditorButton()
            {
                Caption = "全部运行",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketButtonType.eBasketRun,
            };

            EditorButton pauseButton = new EditorButton()
            {
                Caption = "全部暂停",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketButtonType.eBasketPause,
            };

            // deleteButton is tagged eBasketDel and sits in the last slot, index 6.
            EditorButton deleteButton = new EditorButton()
            {
                Caption = "删除",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketButtonType.eBasketDel,
            };

            // NoBorder removes the editor's own frame and Simple draws the buttons flat, so the
            // cell reads as a row of colored buttons rather than a text box with buttons.
            this.basketTradeActionBtnEdit.BorderStyle = BorderStyles.NoBorder;
            this.basketTradeActionBtnEdit.ButtonsStyle = BorderStyles.Simple;

            // UseBackColor is turned on so the BackColor below is used for the button. Because
            // every color is set on the template before cloning, each variant inherits the same
            // look.
            startButton.Appearance.Options.UseBackColor = true;
            startButton.Appearance.BackColor = AppConstantString.SufanStartBtn;
            startButton.Appearance.ForeColor = Color.White;
            // AppearanceHovered sets only the background used while the pointer is over the
            // button.
            startButton.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;

            // Stop uses the gray tool-button color from AppConstantString, with plain gray on
            // hover.
            stopButton.Appearance.Options.UseBackColor = true;
            stopButton.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            stopButton.Appearance.ForeColor = Color.White;
            stopButton.AppearanceHovered.BackColor = Color.Gray;

            modifyButton.Appearance.Options.UseBackColor = true;
            modifyButton.Appearance.BackColor = Color.DarkSlateBlue;
            modifyButton.Appearance.ForeColor = Color.White;
            modifyButton.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#4070be");

            // The rebuild colors are parsed from HTML color strings by ColorTranslator.FromHtml.
            rebuildButton.Appearance.Options.UseBackColor = true;
            rebuildButton.Appearance.BackColor = ColorTranslator.FromHtml("#39E365");
            rebuildButton.Appearance.ForeColor = Color.White;
            rebuildButton.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#b6d7a8");

            // Run shares its normal background with start (AppConstantString.SufanStartBtn) and
            // differs only in its hover color.
            runButton.Appearance.Options.UseBackColor = true;
            runButton.Appearance.BackColor = AppConstantString.SufanStartBtn;
            runButton.Appearance.ForeColor = Color.White;
            runButton.AppearanceHovered.BackColor = Color.LightGreen;

            // Pause and delete get identical colors, so on screen they are told apart only by
            // caption.
            pauseButton.Appearance.Options.UseBackColor = true;
            pauseButton.Appearance.BackColor = Color.Red;
            pauseButton.Appearance.ForeColor = Color.White;
            pauseButton.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");

            deleteButton.Appearance.Options.UseBackColor = true;
            deleteButton.Appearance.BackColor = Color.Red;
            deleteButton.Appearance.ForeColor = Color.White;
            deleteButton.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");

            // The order of this array fixes the button indexes that every clone below relies on: 0
            // start, 1 stop, 2 modify, 3 rebuild, 4 run, 5 pause, 6 delete. Reordering or
            // inserting a button here changes which button each Buttons[i] line toggles.
            this.basketTradeActionBtnEdit.Buttons.AddRange(new EditorButton[] { startButton, stopButton, modifyButton, rebuildButton, runButton, pauseButton, deleteButton });
            // Hides the text box, so the cell shows only the buttons.
            this.basketTradeActionBtnEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            // Subscribed on the template before any clone is taken. The handler receives the
            // pressed EditorButton in its event args, and that button's Tag holds the
            // CBasketButtonType value set above.
            this.basketTradeActionBtnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BasketTradeActionBtnEdit_ButtonClick);

            // Raised per cell, so a row can be given an editor other than the column's ColumnEdit.
            this.gridViewBasket.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GridView1_CustomRowCellEdit);
            // Attaches the basket view's per-cell styling handler. RowCellStyle is raised for each
            // cell as it is painted.
            this.gridViewBasket.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.GridView_RowCellStyle);

            // Each variant is cloned only after the buttons and styles above are in place. It then
            // toggles only buttons 0 to 3. Buttons 4 to 6 keep the Visible = false set in their
            // templates, so no variant shows run, pause or delete.
            mStartEditor = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            // Visibility of buttons 0 to 3 (start, stop, modify, rebuild) in each basket variant,
            // with 1 meaning shown: mStartEditor 1110, mStartWithBDEditor 1111,
            // mStartEnableEditorBD 1101, mStartEnableEditor 1100, mStartEditorPaceNoStartCanBD
            // 0101, mStartEditorPaceNoStart 0100, mStartEditorSetPaceNoStart 0110,
            // mStartEditorSetPaceNoStartWithBD 0111, mEndEditor 0000, mEndWithBDEditor 0001.
            mStartEditor.Buttons[0].Visible = true;
            mStartEditor.Buttons[1].Visible = true;
            mStartEditor.Buttons[2].Visible = true;
            mStartEditor.Buttons[3].Visible = false;

            // Differs from mStartEditor only by showing button 3 (rebuild). Every other variant
            // with BD in its name pairs with a variant that lacks BD in the same way: the only
            // difference is button 3.
            mStartWithBDEditor = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mStartWithBDEditor.Buttons[0].Visible = true;
            mStartWithBDEditor.Buttons[1].Visible = true;
            mStartWithBDEditor.Buttons[2].Visible = true;
            mStartWithBDEditor.Buttons[3].Visible = true;

            // Start and stop stay, modify is dropped and rebuild is shown. mStartEnableEditor
            // below is the same without rebuild.
            mStartEnableEditorBD = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mStartEnableEditorBD.Buttons[0].Visible = true;
            mStartEnableEditorBD.Buttons[1].Visible = true;
            mStartEnableEditorBD.Buttons[2].Visible = false;
            mStartEnableEditorBD.Buttons[3].Visible = true;

            mStartEnableEditor = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mStartEnableEditor.Buttons[0].Visible = true;
            mStartEnableEditor.Buttons[1].Visible = true;
            mStartEnableEditor.Buttons[2].Visible = false;
            mStartEnableEditor.Buttons[3].Visible = false;

            // This is the first variant without start, and start stays hidden in every variant
            // from here on. Only stop and rebuild are shown.
            mStartEditorPaceNoStartCanBD = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mStartEditorPaceNoStartCanBD.Buttons[0].Visible = false;
            mStartEditorPaceNoStartCanBD.Buttons[1].Visible = true;
            mStartEditorPaceNoStartCanBD.Buttons[2].Visible = false;
            mStartEditorPaceNoStartCanBD.Buttons[3].Visible = true;

            // Stop is the only visible button.
            mStartEditorPaceNoStart = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mStartEditorPaceNoStart.Buttons[0].Visible = false;
            mStartEditorPaceNoStart.Buttons[1].Visible = true;
            mStartEditorPaceNoStart.Buttons[2].Visible = false;
            mStartEditorPaceNoStart.Buttons[3].Visible = false;

            // Stop and modify, with no start. Stop is visible in every basket variant except
            // mEndEditor and mEndWithBDEditor.
            mStartEditorSetPaceNoStart = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mStartEditorSetPaceNoStart.Buttons[0].Visible = false;
            mStartEditorSetPaceNoStart.Buttons[1].Visible = true;
            mStartEditorSetPaceNoStart.Buttons[2].Visible = true;
            mStartEditorSetPaceNoStart.Buttons[3].Visible = false;

            // Stop, modify and rebuild.
            mStartEditorSetPaceNoStartWithBD = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mStartEditorSetPaceNoStartWithBD.Buttons[0].Visible = false;
            mStartEditorSetPaceNoStartWithBD.Buttons[1].Visible = true;
            mStartEditorSetPaceNoStartWithBD.Buttons[2].Visible = true;
            mStartEditorSetPaceNoStartWithBD.Buttons[3].Visible = true;

            // Buttons 0 to 3 are hidden here and 4 to 6 are hidden in the template, so this
            // variant shows no buttons at all. mEndWithBDEditor below shows only rebuild.
            mEndEditor = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mEndEditor.Buttons[0].Visible = false;
            mEndEditor.Buttons[1].Visible = false;
            mEndEditor.Buttons[2].Visible = false;
            mEndEditor.Buttons[3].Visible = false;

            mEndWithBDEditor = (RepositoryItemButtonEdit)this.basketTradeActionBtnEdit.Clone();
            mEndWithBDEditor.Buttons[0].Visible = false;
            mEndWithBDEditor.Buttons[1].Visible = false;
            mEndWithBDEditor.Buttons[2].Visible = false;
            mEndWithBDEditor.Buttons[3].Visible = true;

            ///******************************** Second Level ****************************///
            e.gridView1.Columns.Clear();
            e.gridView2.Columns.Clear();
            // The selection column is added first so it sits leftmost. The progress and action
            // columns are appended after the list columns further below.
            this.basketChdSelColumn = new GridColumn();
            e.gridView1.Columns.Add(basketChdSelColumn);
            this.basketChdSelColumn.Visible = true;
            this.basketChdSelColumn.OptionsColumn.AllowEdit = true;
            // This ExeSelected belongs to the security rows and is separate from the basket rows'
            // ExeSelected above.
            this.basketChdSelColumn.FieldName = "ExeSelected";
            this.basketChdSelColumn.Caption = " ";
            this.basketChdSelColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketChdSelColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketChdSelectedEdit = new RepositoryItemCheckEdit();
            e.gridControl.RepositoryItems.Add(this.basketChdSelectedEdit);
            this.basketChdSelColumn.ColumnEdit = this.basketChdSelectedEdit;
            // A toggle in this column runs BasketChdSelectedEdit_CheckedChanged only. The basket
            // selection has its own editor and handler.
            this.basketChdSelectedEdit.CheckedChanged += BasketChdSelectedEdit_CheckedChanged;

            // Item4 becomes the column's AllowEdit value. Only ExePrice and ExcuteVolume can be
            // edited in this grid.
            var pBasketChildColumns = new List<Tuple<string, string, DevExpress.Utils.HorzAlignment, bool>>()
            {
                Tuple.Create("SecurityID", "代码", HorzAlignment.Near, false),
                Tuple.Create("SecurityName", "名称", HorzAlignment.Near, false),
                Tuple.Create("DspDirection", "方向", HorzAlignment.Near, false),
                Tuple.Create("PriceType", "价格类型", HorzAlignment.Near, false),
                Tuple.Create("PriceTickStr", "价格浮动", HorzAlignment.Far, false),
                Tuple.Create("PriceUpDownPercent", "涨跌幅", HorzAlignment.Far, false),
                Tuple.Create("LastPrice", "最新价", HorzAlignment.Far, false),
                Tuple.Create("WeightVolume", "篮子数量", HorzAlignment.Far, false),
                Tuple.Create("PostionVolume", "可用数量", HorzAlignment.Far, false),
                Tuple.Create("ExePrice", "执行价格", HorzAlignment.Far, true),
                Tuple.Create("ExcuteVolume", "执行数量", HorzAlignment.Far, true),
                Tuple.Create("DspSuanfa", "下单类型", HorzAlignment.Near, false),
                Tuple.Create("ExeTradeVolume", "已成交", HorzAlignment.Far, false),
                Tuple.Create("ExeLeftVolume", "未成交", HorzAlignment.Far, false),
                Tuple.Create("ExeMoney", "成交金额", HorzAlignment.Far, false),
                Tuple.Create("ExeAvgPrice", "成交均价", HorzAlignment.Far, false),
                Tuple.Create("ExeStatus", "执行状态", HorzAlignment.Near, false),
                Tuple.Create("ExeOrderResult", "执行结果", HorzAlignment.Near, false)
            };
            // A new array sized from the list (18 entries) replaces basketChildColumns on every
            // call of this method.
            basketChildColumns = new GridColumn[pBasketChildColumns.Count];
            // basketChildColumns keeps the list order, so basketChildColumns[9] is ExePrice and
            // basketChildColumns[10] is ExcuteVolume. All 18 sit after the selection column and
            // before the progress and action columns appended later.
            for (int i = 0; i < pBasketChildColumns.Count; i++)
            {
                // One field is reused for every column. After the loop, basketChdVolumeColumn
                // refers to the last column in the list (ExeOrderResult). Use
                // basketChildColumns[i] to reach a column by its list position.
                this.basketChdVolumeColumn = new GridColumn();
                e.gridView1.Columns.Add(basketChdVolumeColumn);
                this.basketChdVolumeColumn.Visible = true;
                this.basketChdVolumeColumn.OptionsColumn.AllowEdit = pBasketChildColumns[i].Item4;
                this.basketChdVolumeColumn.FieldName = pBasketChildColumns[i].Item1;
                this.basketChdVolumeColumn.Caption = pBasketChildColumns[i].Item2;
                this.basketChdVolumeColumn.AppearanceHeader.TextOptions.HAlignment = pBasketChildColumns[i].Item3;
                this.basketChdVolumeColumn.AppearanceCell.TextOptions.HAlignment = pBasketChildColumns[i].Item3;
                basketChildColumns[i] = this.basketChdVolumeColumn;
            }
            //篮子下选股
            e.gridView2.ViewCaption = "明细";
            // The node ties gridView2 to a relation of the bound rows. Once added to
            // e.gridControl.LevelTree.Nodes, it forms the level below the control's top-level
            // rows.
            var detailLevel2Node = new DevExpress.XtraGrid.GridLevelNode();
            detailLevel2Node.LevelTemplate = e.gridView2;
            // RelationName has to match the name of the relation the bound rows expose, or this
            // level gets no detail rows. gridView2 serves as the template view for every expanded
            // row.
            detailLevel2Node.RelationName = "ParamData";

            // The detail view shows no footer.
            e.gridView2.OptionsView.ShowFooter = false;
            // The node is added only after its template and relation name are set, so the level is
            // complete when the control receives it.
            e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { detailLevel2Node });
            
            // Parameter fields come first, then the fields of the placed order. Both groups share
            // the one detail view, and two columns carry the caption 状态 (StatusMsg and
            // NormalStatusMsg).
            var pDetailColumns = new List<Tuple<string, string>>()
            {
                Tuple.Create("SZCombOrderId","编号"),
                Tuple.Create("Price","执行价"),
                Tuple.Create("PriorityStr","暂停后运行"),
                Tuple.Create("szStartDate","样本开始日期"),
                Tuple.Create("szEndDate","样本结束日期"),
                Tuple.Create("szStartTime","开始时间"),
                Tuple.Create("szEndTime","结束时间"),
                Tuple.Create("InterTimeTx","下单间隔"),
                Tuple.Create("dFloatRatioStr","价格浮动"),
                Tuple.Create("dPriceUpperLimitTx","价格区间上限"),
                Tuple.Create("dPriceLowerLimitTx","价格区间下限"),
                Tuple.Create("iMinVolume","最小委托数量"),
                Tuple.Create("iMaxVolume","最大委托数量"),
                Tuple.Create("MinVolCheck","单笔最小委托数量"),
                Tuple.Create("Idepth","触发深度"),
                Tuple.Create("DRatio","执行比例(%)"),
                Tuple.Create("SendTypeStr","发单类型"),
                Tuple.Create("iTurn","轮次"),
                Tuple.Create("iErrorNumber","重试次数"),
                Tuple.Create("iActualErrNumTx","实际试错次数"),
                Tuple.Create("sFinalOrder","尾单处理"),
                Tuple.Create("iTarget","数量"),
                Tuple.Create("iTrade","已成交数量"),
                Tuple.Create("iLeft","剩余数量"),
                Tuple.Create("StatusMsg","状态"),

                Tuple.Create("OrderSysId","委托编号"),
                Tuple.Create("OrderDirection","委托方向"),
                Tuple.Create("NormalPrice","委托价格"),
                Tuple.Create("VolumeTotal","委托量"),
                Tuple.Create("VolumeTrade","已成交"),
                Tuple.Create("VolumeLeft","未成交"),
                Tuple.Create("NormalOrderTime","委托时间"),
                Tuple.Create("NormalStatusMsg","状态"),
                Tuple.Create("OrderMsg","执行结果"),
            };
            // 34 detail columns are built: 25 parameter fields, then 9 order fields. The array is
            // local, so after this method the columns can be reached only through
            // e.gridView2.Columns.
            var detailColumns = new GridColumn[pDetailColumns.Count];
            // All detail columns are read-only and right-aligned.
            for (int i = 0; i < pDetailColumns.Count; i++)
            {
                // The tuples carry no alignment, so text fields such as StatusMsg and OrderMsg are
                // right-aligned like the numbers.
                detailColumns[i] = new GridColumn();
                e.gridView2.Columns.Add(detailColumns[i]);
                detailColumns[i].Visible = true;
                detailColumns[i].OptionsColumn.AllowEdit = false;
                detailColumns[i].FieldName = pDetailColumns[i].Item1;
                detailColumns[i].Caption = pDetailColumns[i].Item2;
                detailColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                detailColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            //双击子节点指令 弹窗显示详情
            tool_tip = new DevExpress.Utils.ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            multiLevelGridControl.SetToolTip(tool_tip);

            // MasterRowExpanded on gridView1 is raised after a security row has been expanded to
            // show its ParamData detail.
            e.gridView1.MasterRowExpanded += GridView1_MasterRowExpanded;
            // Progress for a security row comes from iExeProgress. This column is appended after
            // the 18 list columns, and unlike the basket progress column its header and cell are
            // left-aligned.
            this.basketChildTradeProgressColumn = new GridColumn();
            e.gridView1.Columns.Add(basketChildTradeProgressColumn);
            this.basketChildTradeProgressColumn.Visible = true;
            this.basketChildTradeProgressColumn.OptionsColumn.AllowEdit = true;
            this.basketChildTradeProgressColumn.Caption = "进度";
            this.basketChildTradeProgressColumn.FieldName = "iExeProgress";
            this.basketChildTradeProgressColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.basketChildTradeProgressColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            // The bar gets the same settings as on the basket level: AutoHeight off, ShowTitle on
            // and the default range.
            this.basketChildTradeProgressBar = new RepositoryItemProgressBar();
            e.gridControl.RepositoryItems.Add(this.basketChildTradeProgressBar);
            this.basketChildTradeProgressColumn.ColumnEdit = this.basketChildTradeProgressBar;
            this.basketChildTradeProgressBar.AutoHeight = false;
            this.basketChildTradeProgressBar.ShowTitle = true;
            //初始化行操作列
            this.basketChildTradeActionColumn = new GridColumn();
            // Like the basket action column, the row action column has no FieldName and no width
            // set. It is the rightmost column of gridView1.
            e.gridView1.Columns.Add(basketChildTradeActionColumn);
            this.basketChildTradeActionColumn.Visible = true;
            this.basketChildTradeActionColumn.OptionsColumn.AllowEdit = true;
            this.basketChildTradeActionColumn.Caption = "操作";
            this.basketChildTradeActionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.basketChildTradeActionColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.basketChildTradeActionBtnEdit = new RepositoryItemButtonEdit();
            // Cleared for the same reason as on the basket level, so that rbStart becomes index 0.
            this.basketChildTradeActionBtnEdit.Buttons.Clear();
            e.gridControl.RepositoryItems.Add(this.basketChildTradeActionBtnEdit);
            this.basketChildTradeActionColumn.ColumnEdit = this.basketChildTradeActionBtnEdit;
            this.basketChildTradeActionBtnEdit.AutoHeight = false;
            //子节点下TradeOrder事件
            e.gridView1.CustomRowCellEdit += GridView2_CustomRowCellEdit;
            // GridView2_CustomRowCellEdit and GridView2_RowCellStyle are both attached to
            // e.gridView1, the securities view. e.gridView2 gets no per-cell handlers in this
            // method.
            e.gridView1.RowCellStyle += GridView2_RowCellStyle;

            // Template for row actions: only start is visible by default. Tag holds the
            // CBasketChdButtonType value as an int.
            EditorButton rbStart = new EditorButton()
            {
                Caption = " 启动",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = (int)CBasketChdButtonType.eBasketChdStart,
            };
            // rbReady takes index 1 and is tagged eBasketChdRun. The click handler tells buttons
            // apart by Tag, not by variable name.
            EditorButton rbReady = new EditorButton()
            {
                Caption = " 运行",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdRun,
            };
            EditorButton rbPause = new EditorButton()
            {
                Caption = " 暂停",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdPause,
            };
            // rbEnd takes index 3 and is tagged eBasketChdEnd. It is the button shown by
            // mCancleOrderEditor.
            EditorButton rbEnd = new EditorButton()
            {
                Caption = " 终止",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdEnd,
            };
            EditorButton rbChange = new EditorButton()
            {
                Caption = " 修改",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdChange,
            };
            EditorButton rbRebuild = new EditorButton()
            {
                Caption = " 补单",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdRebuild,
            };
            // rbCancle takes index 6 and is tagged eBasketChdCancle. Among the row clones, only
            // mStartNomalOrderEditor makes it visible.
            EditorButton rbCancle = new EditorButton()
            {
                Caption = " 撤单",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdCancle,
            };
            EditorButton rbResend = new EditorButton()
            {
                Caption = " 改单",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdResend,
            };
            EditorButton rbManualDeal = new EditorButton()
            {
                Caption = " 成交",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdManualDeal,
            };
            // rbDelRow is the last button, index 9, tagged eBasketChdDelete.
            EditorButton rbDelRow = new EditorButton()
            {
                Caption = " 删除",
                Kind = ButtonPredefines.Glyph,
                Visible = false,
                Tag = (int)CBasketChdButtonType.eBasketChdDelete,
            };
            // Gives the row editor the same flat look as the basket action editor.
            basketChildTradeActionBtnEdit.BorderStyle = BorderStyles.NoBorder;
            basketChildTradeActionBtnEdit.ButtonsStyle = BorderStyles.Simple;

            // The first six row buttons reuse the basket-level colors: rbStart as start, rbEnd as
            // stop, rbReady as run, rbPause as pause, rbChange as modify and rbRebuild as rebuild.
            rbStart.Appearance.Options.UseBackColor = true;
            rbStart.Appearance.BackColor = AppConstantString.SufanStartBtn;
            rbStart.Appearance.ForeColor = Color.White;
            rbStart.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;

            rbEnd.Appearance.Options.UseBackColor = true;
            rbEnd.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            rbEnd.Appearance.ForeColor = Color.White;
            rbEnd.AppearanceHovered.BackColor = Color.Gray;

            rbReady.Appearance.Options.UseBackColor = true;
            rbReady.Appearance.BackColor = AppConstantString.SufanStartBtn;
            rbReady.Appearance.ForeColor = Color.White;
            rbReady.AppearanceHovered.BackColor = Color.LightGreen;

            rbPause.Appearance.Options.UseBackColor = true;
            rbPause.Appearance.BackColor = Color.Red;
            rbPause.Appearance.ForeColor = Color.White;
            rbPause.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");

            rbChange.Appearance.Options.UseBackColor = true;
            rbChange.Appearance.BackColor = Color.DarkSlateBlue;
            rbChange.Appearance.ForeColor = Color.White;
            rbChange.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#4070be");

            rbRebuild.Appearance.Options.UseBackColor = true;
            rbRebuild.Appearance.BackColor = ColorTranslator.FromHtml("#39E365");
            rbRebuild.Appearance.ForeColor = Color.White;
            rbRebuild.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#b6d7a8"); 

            // rbCancle takes the same colors as rbEnd.
            rbCancle.Appearance.Options.UseBackColor = true;
            rbCancle.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            rbCancle.Appearance.ForeColor = Color.White;
            rbCancle.AppearanceHovered.BackColor = Color.Gray;

            // rbResend shares rbChange's background but has its own hover color.
            rbResend.Appearance.Options.UseBackColor = true;
            rbResend.Appearance.BackColor = Color.DarkSlateBlue;
            rbResend.Appearance.ForeColor = Color.White;
            rbResend.AppearanceHovered.BackColor = Color.DarkTurquoise;

            rbManualDeal.Appearance.Options.UseBackColor = true;
            rbManualDeal.Appearance.BackColor = Color.DarkGoldenrod;
            rbManualDeal.Appearance.ForeColor = Color.White;
            rbManualDeal.AppearanceHovered.BackColor = Color.Gold;

            // rbDelRow matches rbPause and the basket delete button.
            rbDelRow.Appearance.Options.UseBackColor = true;
            rbDelRow.Appearance.BackColor = Color.Red;
            rbDelRow.Appearance.ForeColor = Color.White;
            rbDelRow.AppearanceHovered.BackColor = ColorTranslator.FromHtml("#ea9999");

            // As on the basket level, this order fixes the indexes used by the clones below: 0
            // start, 1 run, 2 pause, 3 end, 4 change, 5 rebuild, 6 cancel, 7 resend, 8 manual
            // deal, 9 delete.
            this.basketChildTradeActionBtnEdit.Buttons.AddRange(new EditorButton[] { rbStart, rbReady, rbPause, rbEnd, rbChange, rbRebuild, rbCancle, rbResend, rbManualDeal, rbDelRow });
            // The text box is hidden, so the cell shows only the visible buttons.
            this.basketChildTradeActionBtnEdit.TextEditStyle = TextEditStyles.HideTextEditor;
            // Subscribed on the template before any clone is taken. The pressed button's Tag
            // carries the CBasketChdButtonType value.
            this.basketChildTradeActionBtnEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.BasketChildTradeActionBtnEdit_ButtonClick);

            // These clones toggle only buttons 0 to 6. Resend, manual deal and delete keep their
            // hidden template state, so none of these variants shows them. For example,
            // mStopOrderEditor shows pause and end, mRunOrderEditor shows run and end, and
            // mcfOrderEditor shows only rebuild.
            mStartOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
            // Visibility of buttons 0 to 6 (start, run, pause, end, change, rebuild, cancel) in
            // each row variant, with 1 meaning shown: mStartOrderEditor 1000000,
            // mStartNomalOrderEditor 1000001, mStartSetOrderEditor 1000100, mStopOrderEditor
            // 0011000, mRunOrderEditor 0101000, mCancleOrderEditor 0001000, mCancleSetOrderEditor
            // 0001100, mEndOrderEditor 0000000, mcfOrderEditor 0000010.
            mStartOrderEditor.Buttons[0].Visible = true;
            mStartOrderEditor.Buttons[1].Visible = false;
            mStartOrderEditor.Buttons[2].Visible = false;
            mStartOrderEditor.Buttons[3].Visible = false;
            mStartOrderEditor.Buttons[4].Visible = false;
            mStartOrderEditor.Buttons[5].Visible = false;
            mStartOrderEditor.Buttons[6].Visible = false;

            // Start plus cancel (button 6).
            mStartNomalOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
            mStartNomalOrderEditor.Buttons[0].Visible = true;
            mStartNomalOrderEditor.Buttons[1].Visible = false;
            mStartNomalOrderEditor.Buttons[2].Visible = false;
            mStartNomalOrderEditor.Buttons[3].Visible = false;
            mStartNomalOrderEditor.Buttons[4].Visible = false;
            mStartNomalOrderEditor.Buttons[5].Visible = false;
            mStartNomalOrderEditor.Buttons[6].Visible = true;

            // Start plus change (button 4).
            mStartSetOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
            mStartSetOrderEditor.Buttons[0].Visible = true;
            mStartSetOrderEditor.Buttons[1].Visible = false;
            mStartSetOrderEditor.Buttons[2].Visible = false;
            mStartSetOrderEditor.Buttons[3].Visible = false;
            mStartSetOrderEditor.Buttons[4].Visible = true;
            mStartSetOrderEditor.Buttons[5].Visible = false;
            mStartSetOrderEditor.Buttons[6].Visible = false;

            mStopOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
            mStopOrderEditor.Buttons[0].Visible = false;
            mStopOrderEditor.Buttons[1].Visible = false;
            mStopOrderEditor.Buttons[2].Visible = true;
            mStopOrderEditor.Buttons[3].Visible = true;
            mStopOrderEditor.Buttons[4].Visible = false;
            mStopOrderEditor.Buttons[5].Visible = false;
            mStopOrderEditor.Buttons[6].Visible = false;

            mRunOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
            mRunOrderEditor.Buttons[0].Visible = false;
            mRunOrderEditor.Buttons[1].Visible = true;
            mRunOrderEditor.Buttons[2].Visible = false;
            mRunOrderEditor.Buttons[3].Visible = true;
            mRunOrderEditor.Buttons[4].Visible = false;
            mRunOrderEditor.Buttons[5].Visible = false;
            mRunOrderEditor.Buttons[6].Visible = false;

            // Shows only end (index 3), not rbCancle at index 6.
            mCancleOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
            mCancleOrderEditor.Buttons[0].Visible = false;
            mCancleOrderEditor.Buttons[1].Visible = false;
            mCancleOrderEditor.Buttons[2].Visible = false;
            mCancleOrderEditor.Buttons[3].Visible = true;
            mCancleOrderEditor.Buttons[4].Visible = false;
            mCancleOrderEditor.Buttons[5].Visible = false;
            mCancleOrderEditor.Buttons[6].Visible = false;

            // Same as mCancleOrderEditor plus change (index 4).
            mCancleSetOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
            mCancleSetOrderEditor.Buttons[0].Visible = false;
            mCancleSetOrderEditor.Buttons[1].Visible = false;
            mCancleSetOrderEditor.Buttons[2].Visible = false;
            mCancleSetOrderEditor.Buttons[3].Visible = true;
            mCancleSetOrderEditor.Buttons[4].Visible = true;
            mCancleSetOrderEditor.Buttons[5].Visible = false;
            mCancleSetOrderEditor.Buttons[6].Visible = false;

            // Every button is hidden.
            mEndOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
            mEndOrderEditor.Buttons[0].Visible = false;
            mEndOrderEditor.Buttons[1].Visible = false;
            mEndOrderEditor.Buttons[2].Visible = false;
            mEndOrderEditor.Buttons[3].Visible = false;
            mEndOrderEditor.Buttons[4].Visible = false;
            mEndOrderEditor.Buttons[5].Visible = false;
            mEndOrderEditor.Buttons[6].Visible = false;

            // mEndOrderEditor above is this same variant with rebuild hidden as well.
            mcfOrderEditor = (RepositoryItemButtonEdit)this.basketChildTradeActionBtnEdit.Clone();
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
