/*
 * Handles grid events for the basket trading control. It works on two grids: a parent grid,
 * gridViewBasket, bound to a list of BasketCreditTradeRecordData, and a multi-level grid whose
 * gridView1 rows are BasketCreditChildOrderRecordData, with details shown in gridView2. Checkbox
 * handlers read the focused record through XtraGridHelper, set or flip its flags, then call
 * refresh methods such as UpdateBarketCeStatus or Cke_Trade_CheckChangeResertStatus. Expanding a
 * child row collapses open rows with a different DspSuanfa and reshapes gridView2's columns. Style
 * handlers color cells by column caption. Custom-edit handlers pick per-row button editors from
 * caches keyed by button visibility, cloning a template when no match exists.
 */
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using DevExpress.Data;
using Jallazo.BizAdapter;
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using Jallazo.Framework;

namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        #region GirdView控件事件处理 + void GridViewBasket_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)

        /// <summary>
        /// 选中行发生改变
        /// </summary>
        void GridViewBasket_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        # endregion

        #region GirdView控件事件处理 + void GridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)

        /// <summary>
        /// 主节点展开时
        /// </summary>
        private void GridView1_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            // Runs the collapse and column-layout logic for the row that has just expanded.
            this.calcExpand(e.RowHandle);
        }

        /// <summary>
        /// 收拢其他需要展开的节点
        /// </summary>
        private void calcExpand(int rowHandle)
        {
            // Keeps open only the rows that share the new row's DspSuanfa, because dynamicColumns
            // edits the single gridView2 column set. For example, if rows 0 (A) and 2 (B) are open
            // and row 1 (A) expands, row 2 is collapsed, row 0 stays open and the columns are not
            // rebuilt.
            var gridView = this.multiLevelGridControl.gridView1;
            var record = gridView.GetRow(rowHandle);
            // A handle with no data row gives null, and then nothing is collapsed or changed.
            if (record != null)
            {
                var data = (BasketCreditChildOrderRecordData) record;
                // Becomes true when another already expanded row has the same DspSuanfa, in which
                // case the column layout is left as it is.
                var isSame = false;
                var rowCount = gridView.RowCount;
                // Walks row handles 0 to RowCount-1 and skips the row that triggered the
                // expansion.
                for (int i = 0; i < rowCount; i++)
                {
                    if (i == rowHandle)
                        continue;
                    var record1 = gridView.GetRow(i);
                    if (record1 != null)
                    {
                        var data1 = (BasketCreditChildOrderRecordData) record1;
                        // Only rows that are already expanded are examined; collapsed rows are
                        // skipped whatever their DspSuanfa.
                        if (gridView.GetMasterRowExpanded(i))
                        {
                            if (data1.DspSuanfa == data.DspSuanfa)
                            {
                                isSame = true;
                                // A matching row stays open, and the loop goes on so that rows
                                // with other values are still collapsed.
                                continue;
                            }

                            gridView.CollapseMasterRow(i);
                        }
                    }
                }

                if (!isSame)
                {
                    // Reached when no other open row shares the value, as on the first expansion,
                    // so the columns are set for this DspSuanfa.
                    this.dynamicColumns(data.DspSuanfa);
                }
            }
        }

        #endregion

        #region GirdView控件事件处理 + void dynamicColumns(string sfm)

        private void dynamicColumns(string sfm)
        {
            try
            {
                // A null list means no column set is defined for this value, and the current
                // layout is kept.
                var visibleColums = DynamicColumnsForBasketTradeEachSuanFa.visibleColumns(sfm);
                if (visibleColums == null)
                    return;
                // ToArray takes a snapshot, because setting AbsoluteIndex below reorders the
                // collection being walked.
                var columns = this.multiLevelGridControl.gridView2.Columns.ToArray();
                for (int i = 0; i < columns.Length; i++)
                {
                    var column = columns[i];
                    if (visibleColums.Contains(column.FieldName))
                    {
                        // Assigns i to AbsoluteIndex and then the same i to VisibleIndex, so kept
                        // columns keep their original order. With columns A, B, C and the list {A,
                        // C}, A gets 0, B is hidden and C gets 2.
                        column.VisibleIndex = column.AbsoluteIndex = i;
                    }
                    else
                    {
                        // A value of -1 hides the column without removing it, so a later call for
                        // another value can show it again.
                        column.VisibleIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, leaving any columns already changed in their new state.
                TraceHelper.Default.Error(ex.ToString());
            }
        }
        #endregion

        #region GirdView控件事件处理 + string WaringHandleOrderCheck(BasketCreditChildOrderRecordData child)  + 委托数量为0时警告提示
        /// <summary>
        /// 委托数量为0时警告
        /// </summary>
        /// <param name="child">子篮子委托记录</param>
        private string WaringHandleOrderCheck(BasketCreditChildOrderRecordData child)
        {
            // An empty string is returned for null input or a positive volume; the caller shows
            // the prompt only when the volume is zero or less.
            var msg = "";
            if (child != null)
            {
                if (child.ExcuteVolume <= 0)
                {
                    // The message names the security as SecurityID.SecurityName and asks the user
                    // to confirm selecting an order whose volume is zero.
                    msg = child.SecurityID + "." + child.SecurityName + "委托数量等于0,确认要继续勾选委托吗？";
                }
            }

            return msg;
        }
        #endregion
        #region GirdView控件事件处理 + void BasketChdSelectedEdit_CheckedChanged(object sender, EventArgs e)

        /// <summary>
        /// 子篮子选中/非选中改变
        /// </summary>
        void BasketChdSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Gets the focused gridView1 record, resolved through bsData; it is null when no child
            // row is focused.
            var data = XtraGridHelper.GetSelectedCreditChdBaksetData<BasketCreditChildOrderRecordData>(this.multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
            if (data != null)
            {
                // Applies the checkbox's new state first; the zero-volume prompt below can then
                // override it.
                data.SetSelceted((sender as DevExpress.XtraEditors.CheckEdit).Checked);

                // Checked after SetSelceted, so it reflects the state the record actually took.
                if (data.ExeSelected) //选中
                {
                    // A zero or negative volume asks for confirmation: Yes keeps the selection and
                    // No clears it.
                    if (data.ExcuteVolume <= 0)//委托数量为0时弹出提示
                    {
                        if (MessageBox.Show(WaringHandleOrderCheck(data), "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            data.SetSelceted(true);
                        }
                        else
                        {
                            data.SetSelceted(false);
                        }

                    }
                }

                // The owning basket is passed on after every change, including one the user
                // reverted, so its child data stays current.
                UpdateUpdateChdBarketDataSourceImditly(data.parentBasket);

            }
        }

        #endregion

        #region GirdView控件事件处理 + void BasketParentSelectedEdit_CheckedChanged(object sender, EventArgs e) 篮子选中/非选中状态改变
        /// <summary>
        /// 篮子选中/非选中状态改变
        /// </summary>
        void BasketParentSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Gets the focused basket from gridViewBasket via appCreditBasketDataBingdingSource.
            var data = XtraGridHelper.GetSelectedCreditBaksetData<BasketCreditTradeRecordData>(gridViewBasket, appCreditBasketDataBingdingSource);
            if (data != null)
            {
                // Toggles the stored flag instead of reading the checkbox, so it relies on exactly
                // one event per click to stay in step with the editor.
                data.ExeSelected = !data.ExeSelected;
                // The basket-level status refresh runs after every toggle.
                UpdateBarketCeStatus();
            }
        }

        #endregion

        #region GirdView控件事件处理 + void BasketTradeTPEdit_CheckedChanged(object sender, EventArgs e)

        void BasketTradeTPEdit_CheckedChanged(object sender, EventArgs e)
        {
            var data = XtraGridHelper.GetSelectedCreditBaksetData<BasketCreditTradeRecordData>(gridViewBasket, appCreditBasketDataBingdingSource);
            if (data != null)
            {
                // After TPLimitFlag flips, SetSelceted() with no argument is called on every child
                // of the basket.
                data.TPLimitFlag = !data.TPLimitFlag;
                data.ChildOrderRecords.ForEach(x =>
                {
                    x.SetSelceted();
                });
                // The code "3" tells Cke_Trade_CheckChangeResertStatus which checkbox changed; the
                // ST, DT, ZT and ExtendDay handlers pass "2", "1", "0" and "4".
                Cke_Trade_CheckChangeResertStatus("3");
            }
        }

        #endregion

        #region GirdView控件事件处理 + void BasketTradeExtendDayEdit_CheckedChanged(object sender, EventArgs e)

        void BasketTradeExtendDayEdit_CheckedChanged(object sender, EventArgs e)
        {
            var data = XtraGridHelper.GetSelectedCreditBaksetData<BasketCreditTradeRecordData>(gridViewBasket, appCreditBasketDataBingdingSource);
            if (data != null)
            {
                // Unlike the TP, ST, DT and ZT handlers, this one leaves the children untouched;
                // only the flag flips before the reset with "4".
                data.ExtendDayFlag = !data.ExtendDayFlag;
                Cke_Trade_CheckChangeResertStatus("4");
            }
        }

        #endregion
        
        #region GirdView控件事件处理 + void BasketTradeSTEdit_CheckedChanged(object sender, EventArgs e)

        void BasketTradeSTEdit_CheckedChanged(object sender, EventArgs e)
        {
            var data = XtraGridHelper.GetSelectedCreditBaksetData<BasketCreditTradeRecordData>(gridViewBasket, appCreditBasketDataBingdingSource);
            if (data != null)
            {
                // Same pattern as the TP handler, but with STLimitFlag and code "2".
                data.STLimitFlag = !data.STLimitFlag;
                data.ChildOrderRecords.ForEach(x =>
                {
                    x.SetSelceted();
                });
                Cke_Trade_CheckChangeResertStatus("2");
            }
        }

        #endregion

        #region GirdView控件事件处理 + void BasketTradeDTEdit_CheckedChanged(object sender, EventArgs e)

        void BasketTradeDTEdit_CheckedChanged(object sender, EventArgs e)
        {
            var data = XtraGridHelper.GetSelectedCreditBaksetData<BasketCreditTradeRecordData>(gridViewBasket, appCreditBasketDataBingdingSource);
            if (data != null)
            {
                // Same pattern, with DTLimitFlag and code "1".
                data.DTLimitFlag = !data.DTLimitFlag;
                data.ChildOrderRecords.ForEach(x =>
                {
                    x.SetSelceted();
                });
                Cke_Trade_CheckChangeResertStatus("1");
            }
        }

        #endregion

        #region GirdView控件事件处理 + void BasketTradeZTEdit_CheckedChanged(object sender, EventArgs e)

        void BasketTradeZTEdit_CheckedChanged(object sender, EventArgs e)
        {
            var data = XtraGridHelper.GetSelectedCreditBaksetData<BasketCreditTradeRecordData>(gridViewBasket, appCreditBasketDataBingdingSource);
            if (data != null)
            {
                // Same pattern, with ZTLimitFlag and code "0".
                data.ZTLimitFlag = !data.ZTLimitFlag;
                data.ChildOrderRecords.ForEach(x =>
                {
                    x.SetSelceted();
                });
                Cke_Trade_CheckChangeResertStatus("0");
            }
        }

        #endregion

        #region GirdView控件事件处理 + void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)

        /// <summary>
        /// 设置单元格颜色
        /// </summary>
        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Styling is keyed on the column Caption, not FieldName, so renaming a caption drops
            // its color.
            var fieldName = e.Column.Caption;//获取当前列字段名
            switch (fieldName)
            {
                // Count columns are colored as follows: not-executed gold, running and success
                // green, finished the toolbar button color, failed red. Other captions keep their
                // default appearance.
                case "未执行数":
                    e.Appearance.ForeColor = Color.Gold;
                    break;
                case "运行数":
                    e.Appearance.ForeColor = Color.Green;
                    break;
                case "结束数":
                    e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
                    break;
                case "失败数":
                    e.Appearance.ForeColor = Color.Red;
                    break;
                case "成功数":
                    e.Appearance.ForeColor = Color.Green;
                    break;
            }
        }

        #endregion

        #region GirdView控件事件处理 + void GridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)

        /// <summary>
        /// 设置单元格颜色
        /// </summary>
        private void GridView2_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The caption drives the choice here too; the row is fetched only for the
            // change-percent and direction columns.
            var fieldName = e.Column.Caption;//获取当前列字段名
            if (fieldName == "涨跌幅")
            {
                var itemInfo = (sender as GridView).GetRow(e.RowHandle) as BasketCreditChildOrderRecordData;
                if (itemInfo == null)
                    return;
                // The sign of IsUpLimit picks the text color: positive gives the up color,
                // negative the down color, and zero gives white.
                var mI = itemInfo.IsUpLimit();
                #region 涨跌幅
                if (mI > 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (mI < 0)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else
                {
                    e.Appearance.ForeColor = Color.White;
                }
                #endregion

                #region 涨跌停

                // IsZTLimit paints the background in the up color and makes the text transparent,
                // overriding the foreground set above. ISDTLimit does the same with the down color
                // and is checked only when IsZTLimit is false.
                if (itemInfo.IsZTLimit())
                {
                    e.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    e.Appearance.ForeColor = Color.Transparent;
                }
                else
                {
                    e.Appearance.BackColor = Color.Transparent;
                    if (itemInfo.ISDTLimit())
                    {
                        e.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                        e.Appearance.ForeColor = Color.Transparent;
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.Transparent;
                    }
                }
                #endregion
            }

            if (fieldName == "名称")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (fieldName == "执行数量")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (fieldName == "方向")
            {
                // The bold font is applied before the null check, so the direction cell is bold
                // even when the row is not a child record.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                var itemInfo = (sender as GridView).GetRow(e.RowHandle) as BasketCreditChildOrderRecordData;
                if (itemInfo == null)
                    return;
                // The three LB direction types get the up color and LS gets the down color; any
                // other direction keeps the default color.
                if (itemInfo.GetDirectionType() == ApiCreditDirectionType.api_Credit_LB || 
                    itemInfo.GetDirectionType() == ApiCreditDirectionType.api_Credit_LB_CashBuy || 
                    itemInfo.GetDirectionType() == ApiCreditDirectionType.api_Credit_LB_Collateral)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (itemInfo.GetDirectionType() == ApiCreditDirectionType.api_Credit_LS)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        #endregion

        #region GirdView控件事件处理 + void GridView2_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)

        private void GridView2_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // The child is read from gridView1 using this event's row handle. An ExeStatus other
            // than the literal 新建 gets RsDT1, and that status gets RsDT2.
            if (e.Column.Caption == "执行数量")
            {
                var child = this.multiLevelGridControl.gridView1.GetRow(e.RowHandle) as BasketCreditChildOrderRecordData;
                if (child == null)
                    return;
                if (child.ExeStatus != "新建")
                {
                    e.RepositoryItem = RsDT1;
                }
                else
                {
                    e.RepositoryItem = RsDT2;
                }
            }
            if (e.Column.Caption == "操作")
            {
                var basketChd = this.multiLevelGridControl.gridView1.GetRow(e.RowHandle) as BasketCreditChildOrderRecordData;
                if (basketChd == null)
                    return;
                // Any exception in this block leaves the cell on its default editor.
                try
                {
                    // GetMixBasketDataStatus yields one int per button, with 1 meaning visible. A
                    // matching cached editor is reused; otherwise a clone is made and cached, so
                    // rows with the same pattern share one editor instance.
                    var flag = basketChd.GetMixBasketDataStatus();
                    var repositeryItemButtonEdit = CntsChildSameRepostioryItemButtonEdit(flag);
                    if (repositeryItemButtonEdit == null)
                    {
                        repositeryItemButtonEdit = CreateChildRepostioryItemButtonEdit(flag);
                        this.rstyChildBtnEdits.Add(repositeryItemButtonEdit);
                    }

                    e.RepositoryItem = repositeryItemButtonEdit;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Clones the child action template and sets buttons 0 to 9 from the flags. Both the
        /// template and suanfaFlag need at least ten entries, or the indexing throws.
        /// </summary>
        private RepositoryItemButtonEdit CreateChildRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            var temp = (RepositoryItemButtonEdit) this.basketChildTradeActionBtnEdit.Clone();
            temp.Buttons[0].Visible = suanfaFlag[0] == 1;
            temp.Buttons[1].Visible = suanfaFlag[1] == 1;
            temp.Buttons[2].Visible = suanfaFlag[2] == 1;
            temp.Buttons[3].Visible = suanfaFlag[3] == 1;
            temp.Buttons[4].Visible = suanfaFlag[4] == 1;
            temp.Buttons[5].Visible = suanfaFlag[5] == 1;
            temp.Buttons[6].Visible = suanfaFlag[6] == 1;
            temp.Buttons[7].Visible = suanfaFlag[7] == 1;
            temp.Buttons[8].Visible = suanfaFlag[8] == 1;
            temp.Buttons[9].Visible = suanfaFlag[9] == 1;
            return temp;
        }

        private RepositoryItemButtonEdit CntsChildSameRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            // Flag arrays longer than ten overflow this array, while shorter ones leave the
            // missing slots false, that is, hidden. For example, {1,0,1,0,0,0,0,0,0,0} matches
            // only an editor showing buttons 0 and 2.
            var blFalg = new bool[10];
            for (int i = 0; i < suanfaFlag.Length; i++)
            {
                blFalg[i] = suanfaFlag[i] == 1;
            }

            // Find returns the first cached editor with identical visibility on all ten buttons,
            // or null.
            return this.rstyChildBtnEdits.Find(x => x.Buttons[0].Visible == blFalg[0] &&
                                               x.Buttons[1].Visible == blFalg[1] &&
                                               x.Buttons[2].Visible == blFalg[2] &&
                                               x.Buttons[3].Visible == blFalg[3] &&
                                               x.Buttons[4].Visible == blFalg[4] &&
                                               x.Buttons[5].Visible == blFalg[5] &&
                                               x.Buttons[6].Visible == blFalg[6] &&
                                               x.Buttons[7].Visible == blFalg[7] &&
                                               x.Buttons[8].Visible == blFalg[8] &&
                                               x.Buttons[9].Visible == blFalg[9]
                                               );
        }

        /// <summary>
        /// Parent-row version that sets seven buttons of basketTradeActionBtnEdit, so the flags
        /// need at least seven entries.
        /// </summary>
        private RepositoryItemButtonEdit CreateRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            var temp = (RepositoryItemButtonEdit) this.basketTradeActionBtnEdit.Clone();
            temp.Buttons[0].Visible = suanfaFlag[0] == 1;
            temp.Buttons[1].Visible = suanfaFlag[1] == 1;
            temp.Buttons[2].Visible = suanfaFlag[2] == 1;
            temp.Buttons[3].Visible = suanfaFlag[3] == 1;
            temp.Buttons[4].Visible = suanfaFlag[4] == 1;
            temp.Buttons[5].Visible = suanfaFlag[5] == 1;
            temp.Buttons[6].Visible = suanfaFlag[6] == 1;
            return temp;
        }

        /// <summary>
        /// Uses the same template but sets only buttons 0 to 3; the rest keep the template's
        /// visibility.
        /// </summary>
        private RepositoryItemButtonEdit CreateNormalRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            var temp = (RepositoryItemButtonEdit) this.basketTradeActionBtnEdit.Clone();
            temp.Buttons[0].Visible = suanfaFlag[0] == 1;
            temp.Buttons[1].Visible = suanfaFlag[1] == 1;
            temp.Buttons[2].Visible = suanfaFlag[2] == 1;
            temp.Buttons[3].Visible = suanfaFlag[3] == 1;
            return temp;
        }

        private RepositoryItemButtonEdit CntsSameRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            // Seven-slot version of the lookup, searched in rstyBtnEdits; flag arrays longer than
            // seven overflow it.
            var blFalg = new bool[7];
            for (int i = 0; i < suanfaFlag.Length; i++)
            {
                blFalg[i] = suanfaFlag[i] == 1;
            }

            return this.rstyBtnEdits.Find(x => x.Buttons[0].Visible == blFalg[0] &&
                                               x.Buttons[1].Visible == blFalg[1] &&
                                               x.Buttons[2].Visible == blFalg[2] &&
                                               x.Buttons[3].Visible == blFalg[3] &&
                                               x.Buttons[4].Visible == blFalg[4] &&
                                               x.Buttons[5].Visible == blFalg[5] &&
                                               x.Buttons[6].Visible == blFalg[6]
                                               );
        }

        private RepositoryItemButtonEdit CntsNormalSameRepostioryItemButtonEdit(int[] suanfaFlag)
        {
            // Only four buttons are compared, and rstyBtnEdits also holds the seven-button
            // editors, so any cached editor whose first four buttons match can be returned.
            var blFalg = new bool[4];
            for (int i = 0; i < suanfaFlag.Length; i++)
            {
                blFalg[i] = suanfaFlag[i] == 1;
            }

            return this.rstyBtnEdits.Find(x => x.Buttons[0].Visible == blFalg[0] &&
                                               x.Buttons[1].Visible == blFalg[1] &&
                                               x.Buttons[2].Visible == blFalg[2] &&
                                               x.Buttons[3].Visible == blFalg[3]
                                               );
        }
        #endregion

        #region GirdView控件事件处理 + void GridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)

        private void GridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the action column gets a per-row editor.
            if (e.Column.Caption != "操作") return;
            // Maps the view handle to a list index; negative values, which mark rows with no data
            // source row, are skipped.
            int index = this.gridViewBasket.GetDataSourceRowIndex(e.RowHandle);
            // Requires the binding source's DataSource to be a List<BasketCreditTradeRecordData>;
            // any other type gives null here.
            List<BasketCreditTradeRecordData> lstData = appCreditBasketDataBingdingSource.DataSource as List<BasketCreditTradeRecordData>;
            if (index >= 0)
            {
                var flag = lstData[index].GetMixBasketDataStatus();
                var repositeryItemButtonEdit = CntsSameRepostioryItemButtonEdit(flag);
                if (repositeryItemButtonEdit == null)
                {
                    repositeryItemButtonEdit = CreateRepostioryItemButtonEdit(flag);
                    this.rstyBtnEdits.Add(repositeryItemButtonEdit);
                }

                e.RepositoryItem = repositeryItemButtonEdit;
            }
        }
        #endregion

        #region basketChildSEActionBtnEdit_ButtonClick + Buttons Click 子篮子操作列按钮单击事件处理

        ///<summary>
        /// 子篮子操作列按钮单击事件处理
        /// </summary>
        private void basketChildSEActionBtnEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button Tag must hold a boxed int. This cast sits outside the try, so a missing
            // or differently typed Tag throws to the caller.
            int actionType = (int)e.Button.Tag;
            try
            {
                var child = XtraGridHelper.GetSelectedCreditChdBaksetData<BasketCreditChildOrderRecordData>(this.multiLevelGridControl.gridView1, multiLevelGridControl.bsData);
                if (child == null)
                    return;
                // Clicks on unselected child rows are ignored.
                if(!child.ExeSelected)
                    return;
                // A Tag of 0 passes true to HandleChdSE, and any other Tag passes false.
                this.presenter.HandleChdSE(child, actionType == 0);
            }
            catch (Exception ex)
            {
                // Failures are logged in full, and their message is shown to the user.
                TraceHelper.Default.Error(ex.ToString());
                MessageBox.Show(ex.Message, "提示");
            }
        }
        #endregion
    }
}
