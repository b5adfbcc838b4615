/*
 * Handles cell-level behaviour for the basket grids: colours and fonts by column caption, which
 * repository editor each cell gets, and what happens when row check boxes, limit flags, the price
 * combo and the action buttons change. Parent baskets sit in gridViewBasket, bound to
 * appBasketDataBingdingSource. Child orders sit in the multi-level control's gridView1 and
 * gridView2. Flag and selection handlers change the record objects in place, then call class
 * methods to refresh status or rebind the child source. Action-button editors are cloned from two
 * templates and cached in rstyBtnEdits and rstyChildBtnEdits by their button visibility pattern,
 * so cells with equal patterns share one editor.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        /// <summary>
        /// Runs after a master row opens and hands the expanded row's handle to calcExpand.
        /// </summary>
        void GridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            calcExpand(e.RowHandle);
        }
        /// <summary>
        /// Keeps the open master rows limited to one DspSuanfa value. It scans every other handle
        /// from 0 to RowCount-1 and skips rows with no data or not expanded. Open rows with a
        /// different DspSuanfa are collapsed and equal ones stay open. Example: rows 0 (A, open)
        /// and 1 (B, open), then row 2 (A) expands: row 1 collapses, row 0 stays open, and
        /// dynamicColumns is not called because row 0 shares A.
        /// </summary>
        private void calcExpand(int rowHandle) {
             
            GridView gridView = multiLevelGridControl.gridView1;
            object d = gridView.GetRow(rowHandle);
            if (d != null)
            {
                // The cast has no type check, so every non-null row of gridView1 must be a
                // BasketChildOrderRecordData or an InvalidCastException is thrown.
                BasketChildOrderRecordData data = (BasketChildOrderRecordData)d;
                bool foundSameSuanfa = false;
                int rowcnt = gridView.RowCount;
                for (int j=0;j < rowcnt; j++)
                {
                    if (j == rowHandle)
                        continue;
                    object d1 = gridView.GetRow(j);
                    if (d1 == null)
                    {
                        continue;
                    }
                    BasketChildOrderRecordData data2 = (BasketChildOrderRecordData)d1;
                    if (!gridView.GetMasterRowExpanded(j))
                        continue;
                    if (data2.DspSuanfa == data.DspSuanfa)
                    {
                        foundSameSuanfa = true;
                    }
                    else
                        gridView.CollapseMasterRow(j);
                }
                // The detail columns are switched only when no other open row already shares this
                // row's algorithm value.
                if (!foundSameSuanfa)
                {
                    dynamicColumns(data.DspSuanfa);
                }
            }
        }
        /// <summary>
        /// 根据算法动态改变可视列——20200302
        /// </summary>
        /// <param name="sfm"></param>
        private void dynamicColumns(String sfm) { 
                try
                {
                    // A null list leaves gridView2's columns exactly as they are.
                    String[] vColumns = DynamicColumnsForBasketTradeEachSuanFa.visibleColumns(sfm);
                    if (vColumns == null)
                    {
                        return;
                    }
                    //框架重置 更改 DataGridView中的可见列
                    GridColumn[] gridColumns = multiLevelGridControl.gridView2.Columns.ToArray();
                    // Walks the columns in collection order. A column whose FieldName is in the
                    // list is shown with VisibleIndex and AbsoluteIndex both set to its collection
                    // position i, and the others are hidden with -1. Example: columns [Code, Name,
                    // Price] with list {Code, Price} give Code 0, Name hidden, Price 2.
                    for (int i = 0; i < gridColumns.Length; i++)
                    {
                        GridColumn column = gridColumns[i];
                        if (vColumns.Contains(column.FieldName))
                            column.VisibleIndex = column.AbsoluteIndex = i;
                        else
                            column.VisibleIndex = -1;
                    }
                } catch(Exception e) {
                    // Any failure, including one inside visibleColumns, is logged, and the grid
                    // keeps whatever column state it had reached.
                    TraceHelper.Default.Error(e.ToString());
                }
            }
       
        /// <summary>
        /// Colours the parent grid's count columns by caption text. The running ("运行数") and success
        /// ("成功数") counts are green, finished ("结束数") is yellow and failed ("失败数") is red. Every
        /// other column keeps its default appearance.
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            string cptin = e.Column.Caption;
            if (cptin == "运行数")
            {
                e.Appearance.ForeColor = Color.Green;
            }
            else if (cptin == "结束数")
            {
                e.Appearance.ForeColor = Color.Yellow;
            }
            else if (cptin == "失败数")
            {
                e.Appearance.ForeColor = Color.Red;
            }
            else if (cptin == "成功数")
            {
                e.Appearance.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Bold font for the "方向" column, built once from the font of the first cell styled and
        /// reused for every later cell, so no new Font is made on each paint.
        /// </summary>
        private Font chdDirectionBoldFont;

        /// <summary>
        /// Styles child cells by caption. The "涨跌幅" column takes its foreground from the sign of
        /// IsUpLimit(): positive gives the up colour, negative the down colour, zero white. A
        /// limit-up row then gets the up colour as background, and a limit-down row the down
        /// colour, each with a transparent foreground. Other rows get a transparent background.
        /// </summary>
        private void GridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.Caption == "涨跌幅")
            {
                BasketChildOrderRecordData data = (sender as GridView).GetRow(e.RowHandle) as BasketChildOrderRecordData;
                if (data == null)
                {
                    return;
                }
                if (data.IsUpLimit() > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (data.IsUpLimit() < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                }

                // The limit-up check overrides the sign colour set just above, and the return ends
                // styling for this cell.
                if (data.IsZTLimit())
                {
                    e.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    e.Appearance.ForeColor = Color.Transparent;
                    return;
                }
                else
                {
                    e.Appearance.BackColor = Color.Transparent;
                    if (data.ISDTLimit())
                    {
                        e.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        e.Appearance.ForeColor = Color.Transparent;
                    }
                    else
                        e.Appearance.BackColor = Color.Transparent;
                }
            }
            if (e.Column.Caption == "名称")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            if (e.Column.Caption == "执行数量")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            if (e.Column.Caption == "方向")
            {
                if (chdDirectionBoldFont == null)
                    chdDirectionBoldFont = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.Font = chdDirectionBoldFont;
                BasketChildOrderRecordData data = (sender as GridView).GetRow(e.RowHandle) as BasketChildOrderRecordData;
                if (data == null)
                {
                    return;
                }
                // Buy shows in the up colour, and any other direction type shows in the down
                // colour.
                if (data.GetDirectionType() == ApiToraDirectionType.Buy)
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
        /// Reads the selected child through gridView1 and bsData and copies the check box state
        /// into it. Selecting a child whose ExcuteVolume is zero or negative asks for confirmation
        /// using the text from WaringHandleOrderCheck. Yes keeps the child selected and No clears
        /// it. In every case the parent basket's child source is refreshed at the end.
        /// </summary>
        private void BasketChdSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            BasketChildOrderRecordData data = XtraGridHelper.GetSelectedChdBaksetData<BasketChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
            if (data != null)
            {
                data.SetSelceted((sender as CheckEdit).Checked);
                if (data.ExeSelected && data.ExcuteVolume <= 0)
                {
                    //执行数量为0
                    if (MessageBox.Show(WaringHandleOrderCheck(data), "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        data.SetSelceted(true);
                    }
                    else
                    {
                        data.SetSelceted(false);
                    }
                }
                UpdateUpdateChdBarketDataSourceImditly(data.parentBasket);
            }
        }
        
        /// <summary>
        /// Flips ExeSelected rather than reading the check box, so the stored value follows the
        /// number of change events. UpdateBarketCeStatus then runs on the new value.
        /// </summary>
        private void BasketParentSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            BasketTradeRecordData selectedData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            if (selectedData != null)
            {
                selectedData.ExeSelected = !selectedData.ExeSelected;
                UpdateBarketCeStatus();
            }
        }

        /// <summary>
        /// The four limit-flag handlers (TP, ST, DT, ZT) follow one pattern. Each toggles its flag
        /// on the selected basket, calls the parameterless SetSelceted on every child after the
        /// flag has changed, then reports the change with a code string: ZT "0", DT "1", ST "2", TP
        /// "3".
        /// </summary>
        private void BasketTradeTPEdit_CheckedChanged(object sender, EventArgs e)
        {
            BasketTradeRecordData selectedData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            if (selectedData != null)
            {
                selectedData.TPLimitFlag = !selectedData.TPLimitFlag;
                selectedData.ChildOrderRecords.ForEach(x => {
                    x.SetSelceted();
                });
                Cke_Trade_CheckChangeResertStatus("3");
            }
        }

        /// <summary>
        /// Unlike the limit flags, the extend-day toggle leaves the children untouched before it
        /// reports code "4".
        /// </summary>
        private void BasketTradeExtendDayEdit_CheckedChanged(object sender, EventArgs e)
        {
            BasketTradeRecordData selectedData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            if (selectedData != null)
            {
                selectedData.ExtendDayFlag = !selectedData.ExtendDayFlag;
                Cke_Trade_CheckChangeResertStatus("4");
            }
        }
        
        private void BasketTradeSTEdit_CheckedChanged(object sender, EventArgs e)
        {
            BasketTradeRecordData selectedData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            if (selectedData != null)
            {
                selectedData.STLimitFlag = !selectedData.STLimitFlag;
                selectedData.ChildOrderRecords.ForEach(x => {
                    x.SetSelceted();
                });
                Cke_Trade_CheckChangeResertStatus("2");
            }
        }

        private void BasketTradeDTEdit_CheckedChanged(object sender, EventArgs e)
        {
            BasketTradeRecordData selectedData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            if (selectedData != null)
            {
                selectedData.DTLimitFlag = !selectedData.DTLimitFlag;
                selectedData.ChildOrderRecords.ForEach(x => {
                    x.SetSelceted();
                });
                Cke_Trade_CheckChangeResertStatus("1");
            }
        }

        private void BasketTradeZTEdit_CheckedChanged(object sender, EventArgs e)
        {
            BasketTradeRecordData selectedData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            if (selectedData != null)
            {
                selectedData.ZTLimitFlag = !selectedData.ZTLimitFlag;
                selectedData.ChildOrderRecords.ForEach(x => {
                    x.SetSelceted();
                });
                Cke_Trade_CheckChangeResertStatus("0");
            }
        }
        
        /// <summary>
        /// Both the price and volume editors set stopUpdGruiBaketCord as soon as a value starts
        /// changing, before the new value is committed. The flag is shared with the rest of the
        /// class.
        /// </summary>
        private void ChildRecordPriceTextEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            stopUpdGruiBaketCord = true;
        }
        private void ChildRecordVolumeTextEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            stopUpdGruiBaketCord = true;
        }
        
        /// <summary>
        /// Applies the chosen price type to a basket and its children. Only a selected basket in
        /// WaitRun status whose tradeMethodType is Auto is changed. Any other basket returns with
        /// no effect.
        /// </summary>
        private void BasketPriceSetCombox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int gridViewFocuseRow = gridViewBasket.FocusedRowHandle;
            int selectedIndex = (sender as ComboBoxEdit).SelectedIndex;
            BasketTradeRecordData selectedData = XtraGridHelper.GetSelectedBaksetData<BasketTradeRecordData>(gridViewBasket, appBasketDataBingdingSource);
            if(selectedData != null && selectedData.tradeStatusType == BasketTradeRecordDataStatus.tradeStatus_WaitRun)//新建状态才可以修改
            {
                if(selectedData.tradeMethodType != TradeMethodType.Auto)//20200103 目前只用于定时篮子，智能篮子不修改
                    return;

                MonitorPriceType priceSetType = selectedData.priceType;
                // Combo positions 0 to 11 map one-to-one to the price types below. Any other
                // index, such as -1 when nothing is chosen, keeps the basket's current priceType.
                switch (selectedIndex)
                {
                    case 0:
                        priceSetType = MonitorPriceType.OptLP;
                        break;
                    case 1:
                        priceSetType = MonitorPriceType.OptBP;
                        break;
                    case 2:
                        priceSetType = MonitorPriceType.OptSP;
                        break;
                    case 3:
                        priceSetType = MonitorPriceType.OptBP_Neg3;
                        break;
                    case 4:
                        priceSetType = MonitorPriceType.OptBP_Neg5;
                        break;
                    case 5:
                        priceSetType = MonitorPriceType.OptMP;
                        break;
                    case 6:
                        priceSetType = MonitorPriceType.Sell_1;
                        break;
                    case 7:
                        priceSetType = MonitorPriceType.Sell_2;
                        break;
                    case 8:
                        priceSetType = MonitorPriceType.Sell_3;
                        break;
                    case 9:
                        priceSetType = MonitorPriceType.Sell_4;
                        break;
                    case 10:
                        priceSetType = MonitorPriceType.Sell_5;
                        break;
                    case 11:
                        priceSetType = MonitorPriceType.OptNone;
                        break;
                }
                selectedData.priceType = priceSetType;
                // A child is updated only while it has not gone further. It is skipped when it has
                // a latest status that is not an error, or when its policy order exists with a
                // status other than Create. Example: a child with no latest status and no policy
                // order is updated. One with an error status but a policy order past Create is
                // skipped.
                selectedData.ChildOrderRecords.ForEach(x => {
                    //20200214 仅仅更新订单状态为 新建、报单错误状态下才更新
                    if (x.LatestOrderStatus!=null && !x.LatestOrderStatus.isErroOrder)
                        return;
                    S05CombOrderData core = x.orgPolicyOrder;
                    if (core != null)
                    {
                        if (core.iStatus != (char)StServerS13CombOrderStatus.Create)
                            return;
                    }
                    x.priceTypeEnum = priceSetType;
                    //20200130 相应算法继承完篮子界面上面的设置，则撤销最后一次价格
                    x.exePrice = 0;
                });
            }
        }

        /// <summary>
        /// Picks per-cell editors for the child detail view. For the quantity columns, the row is
        /// read from gridView1 with this event's row handle. "执行数量" gets RsDT2 only for a "新建"
        /// child whose parent is not running auto orders, and RsDT1 otherwise. "单笔最小数量" and
        /// "单笔最大数量" get RsDT3 only for a "新建" child with the Passive trade method, and RsDT1
        /// otherwise.
        /// </summary>
        private void GridView2_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if(e.Column.Caption=="执行数量")
            {
                BasketChildOrderRecordData data = (multiLevelGridControl.gridView1.GetRow(e.RowHandle) as BasketChildOrderRecordData);
                if (data == null)
                {
                    return;
                }
                if(data.ExeStatus != "新建" 
                    ||data.parentBasket.RunAutoOrder)
                {
                    e.RepositoryItem = RsDT1;
                }
                else
                {
                    e.RepositoryItem = RsDT2;
                }
            }
            if (e.Column.Caption == "单笔最小数量"||
                e.Column.Caption == "单笔最大数量")
            {
                BasketChildOrderRecordData data = (multiLevelGridControl.gridView1.GetRow(e.RowHandle) as BasketChildOrderRecordData);
                if (data == null)
                {
                    return;
                }
                if (data.ExeStatus != "新建" || data.ExetradeMethodType != TradeMethodType.Passive)
                {
                    e.RepositoryItem = RsDT1;
                }
                else
                {
                    e.RepositoryItem = RsDT3;
                }
            }
            // The "操作" column shares cached editors. The child's status flags pick a matching
            // editor from rstyChildBtnEdits, and a new one is cloned and cached only for a pattern
            // not seen before. Any exception leaves the column's default editor in place.
            if (e.Column.Caption == "操作")
            {
                BasketChildOrderRecordData data = (sender as GridView).GetRow(e.RowHandle) as BasketChildOrderRecordData;
                if (data == null)
                {
                    return;
                }
                try
                {
                    int[] baskets = data.GetMixBasketDataStatus();
                    RepositoryItemButtonEdit rpFind = CntsChildSameRepostioryItemButtonEdit(baskets);
                    if (rpFind == null)
                    {
                        rpFind = CreateChildRepostioryItemButtonEdit(baskets);
                        rstyChildBtnEdits.Add(rpFind);
                    }
                    e.RepositoryItem = rpFind;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Clones the parent action template and shows button k exactly when suanfaFlag[k] is 1,
        /// for k from 0 to 8. Any other value hides the button. Example: flags [1,0,1,0,0,0,0,0,0]
        /// leave only buttons 0 and 2 visible. The array needs at least nine entries.
        /// </summary>
        private RepositoryItemButtonEdit CreateRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            RepositoryItemButtonEdit buttonEdit =  (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            //9个菜单
            buttonEdit.Buttons[0].Visible = suanfaFlag[0] == 1;
            buttonEdit.Buttons[1].Visible = suanfaFlag[1] == 1;
            buttonEdit.Buttons[2].Visible = suanfaFlag[2] == 1;
            buttonEdit.Buttons[3].Visible = suanfaFlag[3] == 1;
            buttonEdit.Buttons[4].Visible = suanfaFlag[4] == 1;
            buttonEdit.Buttons[5].Visible = suanfaFlag[5] == 1;
            buttonEdit.Buttons[6].Visible = suanfaFlag[6] == 1;
            buttonEdit.Buttons[7].Visible = suanfaFlag[7] == 1;
            buttonEdit.Buttons[8].Visible = suanfaFlag[8] == 1;
            return buttonEdit;
        }
        /// <summary>
        /// Same rule for the child template, with ten flags covering buttons 0 to 9, so the array
        /// needs at least ten entries.
        /// </summary>
        private RepositoryItemButtonEdit CreateChildRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            RepositoryItemButtonEdit buttonEdit = (RepositoryItemButtonEdit)basketChildTradeActionBtnEdit.Clone();
            //菜单viusible
            buttonEdit.Buttons[0].Visible = suanfaFlag[0] == 1;
            buttonEdit.Buttons[1].Visible = suanfaFlag[1] == 1;
            buttonEdit.Buttons[2].Visible = suanfaFlag[2] == 1;
            buttonEdit.Buttons[3].Visible = suanfaFlag[3] == 1;
            buttonEdit.Buttons[4].Visible = suanfaFlag[4] == 1;
            buttonEdit.Buttons[5].Visible = suanfaFlag[5] == 1;
            buttonEdit.Buttons[6].Visible = suanfaFlag[6] == 1;
            buttonEdit.Buttons[7].Visible = suanfaFlag[7] == 1;
            buttonEdit.Buttons[8].Visible = suanfaFlag[8] == 1;
            buttonEdit.Buttons[9].Visible = suanfaFlag[9] == 1;
            return buttonEdit;
        }
        /// <summary>
        /// Four-button variant on the parent template. Buttons 4 and above keep the visibility they
        /// have in the template.
        /// </summary>
        private RepositoryItemButtonEdit CreateNormalRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            RepositoryItemButtonEdit buttonEdit = (RepositoryItemButtonEdit)basketTradeActionBtnEdit.Clone();
            buttonEdit.Buttons[0].Visible = suanfaFlag[0] == 1;
            buttonEdit.Buttons[1].Visible = suanfaFlag[1] == 1;
            buttonEdit.Buttons[2].Visible = suanfaFlag[2] == 1;
            buttonEdit.Buttons[3].Visible = suanfaFlag[3] == 1;
            return buttonEdit;
        }
        /// <summary>
        /// Turns the flags into a nine-entry bool pattern, with entries past the end of the given
        /// flags left false. It returns the first cached parent editor whose buttons 0 to 8 match
        /// the pattern, or null if none does. The flag array must not be longer than nine.
        /// </summary>
        private RepositoryItemButtonEdit CntsSameRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            bool[] blFalg=new bool[9];
            for(int i=0;i<suanfaFlag.Length;i++)
            {
                blFalg[i] = (suanfaFlag[i] == 1);
            }
            RepositoryItemButtonEdit rpFind = rstyBtnEdits.Find(x => { return (
                (x.Buttons[0].Visible == blFalg[0]) &&(x.Buttons[1].Visible == blFalg[1])
                && (x.Buttons[2].Visible == blFalg[2]) && (x.Buttons[3].Visible == blFalg[3]) && (x.Buttons[4].Visible == blFalg[4])
                && (x.Buttons[5].Visible == blFalg[5]) && (x.Buttons[6].Visible == blFalg[6]) && (x.Buttons[7].Visible == blFalg[7]) 
                && (x.Buttons[8].Visible == blFalg[8])
                );
        });
            return rpFind;
        }
        /// <summary>
        /// Child counterpart: a ten-entry pattern checked against buttons 0 to 9 of the editors in
        /// rstyChildBtnEdits. The flag array must not be longer than ten.
        /// </summary>
        private RepositoryItemButtonEdit CntsChildSameRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            bool[] blFalg = new bool[10];
            for (int i = 0; i < suanfaFlag.Length; i++)
            {
                blFalg[i] = (suanfaFlag[i] == 1);
            }
            RepositoryItemButtonEdit rpFind = rstyChildBtnEdits.Find(x => {
                return (
                    (x.Buttons[0].Visible == blFalg[0]) && (x.Buttons[1].Visible == blFalg[1])
                    && (x.Buttons[2].Visible == blFalg[2]) && (x.Buttons[3].Visible == blFalg[3]) && (x.Buttons[4].Visible == blFalg[4])
                    && (x.Buttons[5].Visible == blFalg[5]) && (x.Buttons[6].Visible == blFalg[6]) && (x.Buttons[7].Visible == blFalg[7])
                    && (x.Buttons[8].Visible == blFalg[8]) && (x.Buttons[9].Visible == blFalg[9])
                    );
            });
            return rpFind;
        }
        /// <summary>
        /// Compares only buttons 0 to 3 and searches the same rstyBtnEdits list as the nine-button
        /// lookup, so any cached parent editor whose first four buttons agree is returned.
        /// </summary>
        private RepositoryItemButtonEdit CntsNormalSameRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            bool[] blFalg = new bool[4];
            for (int i = 0; i < suanfaFlag.Length; i++)
            {
                blFalg[i] = (suanfaFlag[i] == 1);
            }
            RepositoryItemButtonEdit rpFind = rstyBtnEdits.Find(x => { return (
                (x.Buttons[0].Visible == blFalg[0]) && (x.Buttons[1].Visible == blFalg[1])
                && (x.Buttons[2].Visible == blFalg[2]) && (x.Buttons[3].Visible == blFalg[3])
                );
        });
            return rpFind;
        }
        /// <summary>
        /// Action column of the basket grid. The row handle is mapped to its index in the bound
        /// List&lt;BasketTradeRecordData&gt;, because handles follow the grid's sorting and
        /// filtering while the list does not. A negative index leaves the default editor. The
        /// editor comes from the rstyBtnEdits cache, or is created and added to it.
        /// </summary>
        private void GridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.Caption != "操作")
                return;
            int index = gridViewBasket.GetDataSourceRowIndex(e.RowHandle);
            var appBasket = (appBasketDataBingdingSource.DataSource as List<BasketTradeRecordData>);
            if (index >= 0)
            {
                int[] baskets = appBasket[index].GetMixBasketDataStatus();
                RepositoryItemButtonEdit rpFind= CntsSameRepostioryItemButtonEdit(baskets);
                if (rpFind == null)
                {
                    rpFind =  CreateRepostioryItemButtonEdit(baskets);
                    rstyBtnEdits.Add(rpFind);
                }
                e.RepositoryItem = rpFind;
            }

        }

        /// <summary>
        /// Re-order flow for a child. SuanOrderAgain decides whether the child may be ordered
        /// again, and if it may not, a message says no re-order is needed. When it may and a policy
        /// order exists, the strategy setting is taken from the child, or generated from that order
        /// when missing. The setting then goes to a dialog built with "补单" and
        /// TradeMethodType.Manual. On OK, a non-null setting goes to the presenter and the child
        /// source is refreshed. With no policy order nothing further happens, and any exception is
        /// swallowed.
        /// </summary>
        [Obsolete]
        private void BasketChildTradeActionAgianBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try {
                BasketChildOrderRecordData data = XtraGridHelper.GetSelectedChdBaksetData<BasketChildOrderRecordData>(multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
                if (data == null)

                    return;
                bool okFlag = data.SuanOrderAgain();

                if (okFlag)
                {
                    if (data.orgPolicyOrder != null)
                    {
                        BTRStrategySetting setting = data.childStragetSetting;
                        //20191218 通过orgPolicyOrder初始化，必须首先初始化合适值，要不然可能会遗漏某些设置——需要直接从内存中得到股票配置信息
                        if (setting == null)
                        {
                            data.GenStrageSettingFromS05Comboer();
                            setting = data.childStragetSetting;
                        }
                        BTRStrategySettingFormEx form = new BTRStrategySettingFormEx(setting,
                            data.SecurityID, true, "补单", TradeMethodType.Manual, false, true);
                        //允许修改方向
                        form.InitExcuteDirectionType(data.Direction);
                        // The dialog's buy/sell list is given only the child's current display
                        // direction.
                        List<string> limitBs = new List<string>();
                        limitBs.Add(data.DspDirection);
                        form.InitBuyAndSell(limitBs);
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            BTRStrategySetting setting1 = form.myBTRSetting;
                            if (setting1 != null)
                            {
                                presenter.HandleChildOrderAgain(data, setting1);
                                UpdateChdBarketDataSource();
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("当前状态无须补单");
                }
            } catch
            {

            }

        }
    }
}
