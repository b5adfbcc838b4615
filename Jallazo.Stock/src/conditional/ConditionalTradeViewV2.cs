/*
 * Builds and drives the conditional-order grid: a master view of orders with a check column and a
 * per-row action button column, plus a detail level that lists the orders each condition
 * triggered. For every row, the colour of the status cell and the set of action buttons both come
 * from the order's one-character status code. There are separate code tables for auto-debt orders,
 * for other orders that pass IsSkCond, and for all remaining orders. Ticking a row's check box or
 * changing a column filter recounts the visible selection and sets the header check boxes to
 * match. Loading a file picks a node, checks the parsed orders, stamps each one with that node and
 * passes the list to CreateCondOrder.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection.Emit;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Mvvm;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;

using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;




namespace Jallazo.Stock.conditional
{
    // 条件单及预埋单控件
    public partial class ConditionalTradeViewV2 : UserControl, IStockConditionalTradeView<StockConditionalTradePresenter>
    {
        // 条件单及预埋单相关控件 : 条件单
        private void CondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Each tuple is field name, header caption and numeric format string; because every
            // format here is empty, the numeric display-format branch in the loop is skipped for
            // all of these columns.
            var tplUSACols = new Tuple<string, string, string>[] 
            { 
                new Tuple<string, string, string>("IsSelected", " ", ""),
                new Tuple<string, string, string>("InvestorID", "客户号", ""),
                new Tuple<string, string, string>("ShareholderID", "股东代码", ""),
                new Tuple<string, string, string>("SzCondOrderID", "条件单号", ""),
                new Tuple<string, string, string>("SecurityID", "代码", ""),
                new Tuple<string, string, string>("SecurityName", "名称", ""),
                new Tuple<string, string, string>("ExchangeID", "市场", ""),
                new Tuple<string, string, string>("Direction", "方向", ""),
                new Tuple<string, string, string>("CondType", "触发条件", ""),
                new Tuple<string, string, string>("LivingTime", "生效时间", ""),
                new Tuple<string, string, string>("VolumeStr", "委托数量", ""),
                new Tuple<string, string, string>("CondBasePriceType", "基准价格", ""),
                new Tuple<string, string, string>("RateStr", "幅度", ""),
                new Tuple<string, string, string>("AmountStr", "委托金额", ""),
                new Tuple<string, string, string>("CondStatus", "触发状态", ""),
                new Tuple<string, string, string>("EroStatus", "错误信息", ""),
                new Tuple<string, string, string>("CondCase", "条件单", ""),
                new Tuple<string, string, string>("CacheSpot", "预埋后台", ""),
                new Tuple<string, string, string>("CondOrderFuncStr", "功能", ""),     //捆绑
                new Tuple<string, string, string>("ServerId", "节点号", "")
            };
            // Clearing first lets this initialisation run again without stacking duplicate
            // columns; condOrderColumns follows the tuple order, so index 0 is the IsSelected
            // column that is later narrowed to 20 pixels.
            e.gridView1.Columns.Clear();
            condOrderColumns = new GridColumn[tplUSACols.Length];
            for (int nIndex = 0; nIndex < tplUSACols.Length; nIndex++)
            {
                // Every column is right-aligned in both header and cell, including the text
                // columns.
                condOrderColumns[nIndex] = new GridColumn();
                e.gridView1.Columns.Add(condOrderColumns[nIndex]);
                condOrderColumns[nIndex].Visible = true;
                condOrderColumns[nIndex].FieldName = tplUSACols[nIndex].Item1;
                condOrderColumns[nIndex].Caption = tplUSACols[nIndex].Item2;
                condOrderColumns[nIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                condOrderColumns[nIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                if (!string.IsNullOrEmpty(tplUSACols[nIndex].Item3))
                {
                    condOrderColumns[nIndex].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    condOrderColumns[nIndex].DisplayFormat.FormatString = tplUSACols[nIndex].Item3;
                }
                // Only the IsSelected column gets an editor: a check box whose CheckedChanged
                // toggles the focused row's IsSelected flag and recounts the selection.
                if ("IsSelected".Equals(tplUSACols[nIndex].Item1)) {

                    condOrderColumns[nIndex].OptionsColumn.AllowEdit = true;
                    var checkEdit = new RepositoryItemCheckEdit();
                    checkEdit.CheckedChanged += IsSelectedEdit_CheckedChanged;
                    condOrderColumns[nIndex].ColumnEdit = checkEdit;
                }
                else
                {
                    condOrderColumns[nIndex].OptionsColumn.AllowEdit = false;
                }
                // The node column stays bound so its data is still available, but it is hidden by
                // matching its caption.
                if (condOrderColumns[nIndex].Caption == "节点号")
                {
                    condOrderColumns[nIndex].Visible = false;
                }
                condOrderColumns[nIndex].OptionsColumn.AllowEdit = tplUSACols[nIndex].Item1 == "IsSelected";
            }

            // CustomRowCellEdit picks the button set for the operation column row by row, and
            // RowCellStyle colours the status cell; both read the same status codes.
            e.gridView1.CustomRowCellEdit += GridViewCondOrder_CustomRowCellEdit;
            e.gridView1.RowCellStyle += GridView1_RowCellStyle;
            condOrderColumns[0].Width = 20;
            #region 初始化
            // The operation column has no FieldName, so it shows no data of its own; what it
            // displays is the button editor chosen for each row in
            // GridViewCondOrder_CustomRowCellEdit.
            condOrderCancelCol = new GridColumn();  // 初始化数据列
            e.gridView1.Columns.Add(condOrderCancelCol);
            condOrderCancelCol.Width = 120;
            condOrderCancelCol.Visible = true;
            condOrderCancelCol.OptionsColumn.AllowEdit = true;
            condOrderCancelCol.Caption = "操作";
            condOrderCancelCol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            condOrderCancelCol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

            // This base editor holds the five action buttons in this order: run, stop, modify,
            // delete and reuse, with Tag values 0 to 4 matching their positions. The clones below
            // hide buttons by index, so adding or reordering buttons changes every variant.
            autoDebtOrderBtnEdt = new RepositoryItemButtonEdit();
            autoDebtOrderBtnEdt.Buttons.Clear();
            EditorButton startButton = new EditorButton()
            {
                Caption = "运行",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            EditorButton cancelButton = new EditorButton()
            {
                Caption = "终止",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 1
            };
            EditorButton modifyButton = new EditorButton()
            {
                Caption = "修改",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 2
            };
            EditorButton delButton = new EditorButton()
            {
                Caption = "删除",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 3
            };
            EditorButton reBttn = new EditorButton()
            {
                Caption = "复用",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 4
            };
            // With no border and simple button styles the cell shows only coloured buttons, and
            // DisableTextEditor below stops the user from typing into the cell.
            autoDebtOrderBtnEdt.BorderStyle = BorderStyles.NoBorder;
            autoDebtOrderBtnEdt.ButtonsStyle = BorderStyles.Simple;
            startButton.Appearance.BackColor = Color.Green;
            startButton.Appearance.ForeColor = Color.White;
            startButton.AppearanceHovered.BackColor = AppConstantString.AppGridMarketDownForeColor;
            startButton.AppearanceHovered.ForeColor = Color.White;
            modifyButton.Appearance.BackColor = Color.DarkSlateBlue;
            modifyButton.Appearance.ForeColor = Color.White;
            modifyButton.AppearanceHovered.BackColor = Color.Blue;
            modifyButton.AppearanceHovered.ForeColor = Color.White;
            cancelButton.Appearance.BackColor = AppConstantString.AppSkGrayToolButtonBackColor;
            cancelButton.Appearance.ForeColor = Color.White;
            cancelButton.AppearanceHovered.BackColor = Color.Gray;
            cancelButton.AppearanceHovered.ForeColor = Color.White;
            delButton.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            delButton.Appearance.ForeColor = Color.White;
            delButton.AppearanceHovered.BackColor = Color.Red;
            delButton.AppearanceHovered.ForeColor = Color.White;
            reBttn.Appearance.BackColor = Color.DarkSlateBlue;
            reBttn.Appearance.ForeColor = Color.White;
            reBttn.AppearanceHovered.BackColor = Color.Blue;
            reBttn.AppearanceHovered.ForeColor = Color.White;
            autoDebtOrderBtnEdt.Buttons.AddRange(new[] { startButton, cancelButton,
                                                     modifyButton, delButton,
                                                     reBttn });
            autoDebtOrderBtnEdt.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The click handler is attached to the base editor before cloning, and every variant
            // is cloned from this base.
            autoDebtOrderBtnEdt.ButtonClick += CondOrderCancelBtnEdt_ButtonClick;

            // Variant for orders that can be started: run, modify and delete are shown.
            condOrderCreatedBtnEdt = (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            condOrderCreatedBtnEdt.Buttons[0].Visible = true;
            condOrderCreatedBtnEdt.Buttons[1].Visible = false;
            condOrderCreatedBtnEdt.Buttons[2].Visible = true;
            condOrderCreatedBtnEdt.Buttons[3].Visible = true;
            condOrderCreatedBtnEdt.Buttons[4].Visible = false;

            // Variant for running orders: only the stop button is shown.
            autoDebtEndBtnEdt = (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            autoDebtEndBtnEdt.Buttons[0].Visible = false;
            autoDebtEndBtnEdt.Buttons[1].Visible = true;
            autoDebtEndBtnEdt.Buttons[2].Visible = false;
            autoDebtEndBtnEdt.Buttons[3].Visible = false;
            autoDebtEndBtnEdt.Buttons[4].Visible = false;

            // Variant that shows only the delete button.
            autoDebtEndStatusBtnEdt = (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            autoDebtEndStatusBtnEdt.Buttons[0].Visible = false;
            autoDebtEndStatusBtnEdt.Buttons[1].Visible = false;
            autoDebtEndStatusBtnEdt.Buttons[2].Visible = false;
            autoDebtEndStatusBtnEdt.Buttons[3].Visible = true;
            autoDebtEndStatusBtnEdt.Buttons[4].Visible = false;

            // Variant with every button hidden, used when an order cannot run or has failed, so
            // the cell offers no action.
            autoDebtFailedStatusBtnEdt = (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            autoDebtFailedStatusBtnEdt.Buttons[0].Visible = false;
            autoDebtFailedStatusBtnEdt.Buttons[1].Visible = false;
            autoDebtFailedStatusBtnEdt.Buttons[2].Visible = false;
            autoDebtFailedStatusBtnEdt.Buttons[3].Visible = false;
            autoDebtFailedStatusBtnEdt.Buttons[4].Visible = false;


            // Variant for finished or cancelled orders: only the reuse button is shown.
            condOrderCancelBtnEdt = (RepositoryItemButtonEdit)autoDebtOrderBtnEdt.Clone();
            condOrderCancelBtnEdt.Buttons[0].Visible = false;
            condOrderCancelBtnEdt.Buttons[1].Visible = false;
            condOrderCancelBtnEdt.Buttons[2].Visible = false;
            condOrderCancelBtnEdt.Buttons[3].Visible = false;
            condOrderCancelBtnEdt.Buttons[4].Visible = true;


            // The detail level binds through the relation name "TriggerOrders", so the master row
            // objects must expose a child collection under exactly that name, or double-clicking a
            // row shows no details.
            e.gridView2.ViewCaption = "委托明细";
            GridLevelNode grdNode = new GridLevelNode();
            grdNode.LevelTemplate = e.gridView2;
            grdNode.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { grdNode });
            // Detail columns are field name and caption only; all of them are read-only.
            var tplCols = new Tuple<string, string>[] 
            { 
                new Tuple<string, string>("SecurityID", "代码"),
                new Tuple<string, string>("SecurityName", "名称"),
                new Tuple<string, string>("DirectionStr", "方向"),
                new Tuple<string, string>("PriceType", "委托报价"),
                new Tuple<string, string>("Pirce", "价格/保护价"),
                new Tuple<string, string>("PriceTicks", "价格浮动"),
                new Tuple<string, string>("OrderPrice", "执行价格"),
                new Tuple<string, string>("VolumeTotalOriginal", "执行数量"),
                new Tuple<string, string>("VolumeTraded", "已成交"),
                new Tuple<string, string>("OrderStatusStr", "状态"),
                new Tuple<string, string>("StatusMsg", "委托结果"),
                new Tuple<string, string>("TradingDay", "日期"),
                new Tuple<string, string>("InsertTime", "时间"),
                new Tuple<string, string>("ServerId", "节点号")
            };
            e.gridView2.Columns.Clear();
            var cols = new GridColumn[tplCols.Length];
            for (int nIndex = 0; nIndex < tplCols.Length; nIndex++)
            {
                cols[nIndex] = new GridColumn();
                e.gridView2.Columns.Add(cols[nIndex]);
                cols[nIndex].Visible = true;
                cols[nIndex].OptionsColumn.AllowEdit = false;
                cols[nIndex].FieldName = tplCols[nIndex].Item1;
                cols[nIndex].Caption = tplCols[nIndex].Item2;
                cols[nIndex].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                cols[nIndex].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                // Sorting InsertTime by value in descending order puts the newest triggered order
                // at the top of each detail list.
                if ("InsertTime" == cols[nIndex].FieldName)
                {
                    cols[nIndex].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value; // 设置列排序方式 
                    cols[nIndex].SortOrder = DevExpress.Data.ColumnSortOrder.Descending; // 设置该列降序排列
                }
            }
            // The tooltip is set on the whole grid control, so it shows over any cell and tells
            // the user that double-clicking expands the order details.
            DevExpress.Utils.ToolTipController toolTipController1 = new DevExpress.Utils.ToolTipController();
            toolTipController1.SetToolTip(e.gridControl, "双击展开委托单明细");
            condOrderMlgCtrl.SetToolTip(toolTipController1);
            // RowCount counts only rows that pass the filter, so the header check state is
            // recounted whenever the filter changes.
            e.gridView1.ColumnFilterChanged += GridView1_ColumnFilterChanged;
            #endregion
        }

        /// <summary>
        /// Colours only the CondStatus cell. Each branch switches on a different set of status
        /// codes, and a code missing from its table keeps the default colour.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var orderData = condOrderMlgCtrl.gridView1.GetRow(e.RowHandle) as AppConditionalOrderData;
            if (orderData != null && e.Column.FieldName ==  "CondStatus")
            {
                // Orders that pass IsSkCond use the auto-debt table or the general table; all
                // other orders use the numeric-code table further down.
                if (orderData.IsSkCond())
                {
                    if (orderData.isSkAutoDebtOrder)
                    {
                        switch (orderData.CondStatusEnum)
                        {
                            case 'D':
                            case 'I':
                                e.Appearance.ForeColor = Color.White;
                                break;
                            case 'R':
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                break;
                            case 'T':
                                e.Appearance.ForeColor = Color.DeepSkyBlue;
                                break;
                            case 'E':
                                e.Appearance.ForeColor = Color.Gold;
                                break;
                            case 'F':
                            case 'G':
                                e.Appearance.ForeColor = Color.Red;
                                break;
                        }
                    }
                    else
                    {
                        // For an order that is not yet created but has a child order, the child's
                        // status decides the colour. For example, parent status 'P' with child
                        // status 'R' gives AppGridMarketDownForeColor rather than white.
                        var status = orderData.CondStatusEnum;
                        if (!orderData.IsCreated() && orderData.childCondintialOrderData != null)
                        {
                            status = orderData.childCondintialOrderData.CondStatusEnum;
                        }
                        switch (status)
                        {
                            case 'P':
                                e.Appearance.ForeColor = Color.White;
                                break;
                            case 'R':
                                e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                                break;
                            case 'C':
                                e.Appearance.ForeColor = Color.Gray;
                                break;
                            case 'T':
                                e.Appearance.ForeColor = Color.DeepSkyBlue;
                                break;
                            case 'E':
                                e.Appearance.ForeColor = Color.Gold;
                                break;
                            case '4':
                                e.Appearance.ForeColor = Color.Red;
                                break;
                        }
                    }
                }
                else
                {
                    // '#' and '0' share one colour; '1' to '4' and 'P' each get their own.
                    switch (orderData.CondStatusEnum)
                    {
                        case '#':
                        case '0':
                            e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                            break;
                        case '1':
                            e.Appearance.ForeColor = Color.DeepSkyBlue;
                            break;
                        case '2':
                            e.Appearance.ForeColor = Color.Gold;
                            break;
                        case '3':
                            e.Appearance.ForeColor = Color.Gray;
                            break;
                        case '4':
                            e.Appearance.ForeColor = Color.Red;
                            break;
                        case 'P':
                            e.Appearance.ForeColor = Color.White;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The filter just changed which rows are visible, so the header check boxes are recounted
        /// over the rows that are now visible.
        /// </summary>
        private void GridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeOrderCKEStatus();
        }

        // 条件单及预埋单相关控件 : 加载文件
        private void Btn_LoadFile_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the user confirms the file dialog.
            if (BasketFileReader.ShowDialog() == DialogResult.OK)
            {
                string serverId;
                // With several stock nodes the user picks one in a dialog; otherwise the current
                // stock node is used. An empty choice, for example a closed dialog, stops the load
                // with a message.
                if (Global.IsSTKMultiNode)
                {
                    SetLoadNodeForm setLoadNodeForm = new SetLoadNodeForm(AppAssetType.STK);
                    setLoadNodeForm.ShowDialog();
                    serverId = setLoadNodeForm.SelectedNodeID;
                }
                else
                {
                    serverId = MtpNodeManger.Dft.CurSTKNodeId;
                }
                if (string.IsNullOrWhiteSpace(serverId))
                {
                    MessageBox.Show(@"无效的节点");
                    return;
                }
                string fileName = BasketFileReader.FileName;
                string errMsg;
                List<ErrorLoadFileLog> accounts;
                // The loader parses the file for the current order service and target node; it
                // returns the orders, an error text, and a list of per-account load problems.
                var condOrderList = UserGMarketManage.DefaultGMarket.LoadCondintalData2(fileName, (int)conditionalInputCtrl.CondOrderService, out errMsg, out accounts, false, serverId);
                if (!string.IsNullOrEmpty(errMsg))
                {
                    MessageBox.Show(errMsg, "读取失败");
                    return;
                }
                // When the login has several investor IDs or shareholder IDs, every loaded order
                // must name one. The first order that lacks one cancels the whole load, so no
                // order from the file is created.
                if (condOrderList != null && condOrderList.Count > 0)
                {
                    foreach (CondOrderInputParam item in condOrderList)
                    {
                        if (LoginAccountManager.Default.ContinsMoreInvestor(AppAssetType.STK))
                        {
                            if (string.IsNullOrWhiteSpace(item.InvestorID))
                            {
                                MessageBox.Show("单用户有多个客户号时，需要指定客户号", "读取失败");
                                return;
                            }
                        }
                        if (LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.STK))
                        {
                            if (string.IsNullOrWhiteSpace(item.ShareholderID))
                            {
                                MessageBox.Show("单用户有多个股东代码时，需要指定股东代码", "读取失败");
                                return;
                            }
                        }
                    }
                }
                // If the loader reported per-account problems, a log form shows them with the
                // total and the error count, and only a Yes answer continues. With no problems, a
                // short message confirms how many orders were loaded.
                if (accounts.Count > 0)
                {
                    DialogResult isContinue = new ErrorLoadFileLogForm(accounts, condOrderList?.Count ?? 0, accounts.Count).ShowDialog();
                    if (isContinue != DialogResult.Yes)
                    { return; }
                }
                else
                {
                    MessageBox.Show(string.Format(@"{0}已全部装载{1}条", System.IO.Path.GetFileName(fileName), condOrderList.Count));
                }
                if (condOrderList != null && condOrderList.Count > 0)
                {
                    // The chosen node is written into every order before creation, so orders
                    // loaded together all go to the same node.
                    condOrderList.ForEach(item => 
                    {
                        item.ServerID = serverId;
                    });
                    CreateCondOrder(condOrderList);
                }
            }
        }

        /// <summary>
        /// 条件单装载港股通买入：先弹确认，Yes 则沪港通改深港通
        /// </summary>
        private void TryConvertCondShHkBuyToSz(List<CondOrderInputParam> condOrderList, string serverId)
        {
            // Does nothing for an empty list or when JxBizRuleHelper says this node needs no
            // prompt.
            if (condOrderList == null || condOrderList.Count == 0) return;
            if (!JxBizRuleHelper.ShouldPromptConvertShHkBuy(serverId)) return;

            var items = new List<JxBizRuleHelper.JxShHkConvertWorkItem>();
            var itemToRow = new Dictionary<JxBizRuleHelper.JxShHkConvertWorkItem, CondOrderInputParam>();
            foreach (var r in condOrderList)
            {
                // Only rows with Direction '0' are considered. The instrument is looked up by
                // SecurityID plus "." plus ExchangeIDStr, and only rows whose instrument is marked
                // IsSHHK are collected.
                if (r.Direction != '0') continue;
                var inst = PresenterHelper.FindSecurity(r.SecurityID + "." + r.ExchangeIDStr);
                if (inst == null || !inst.IsSHHK) continue;
                // Each work item copies the fields the converter may change, and the dictionary
                // remembers which loaded row it came from so the results can be written back.
                var w = new JxBizRuleHelper.JxShHkConvertWorkItem
                {
                    SecurityID = r.SecurityID,
                    SecurityName = r.SecurityName,
                    ExchangeID = r.ExchangeID,
                    InvestorID = r.InvestorID,
                    ShareholderID = r.ShareholderID
                };
                items.Add(w);
                itemToRow[w] = r;
            }
            if (items.Count == 0) return;
            // The prompt defaults to No, so pressing Enter leaves the rows unchanged.
            if (MessageBox.Show(JxBizRuleHelper.GetShHkConvertPrompt(), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;

            List<string> noSz;
            // The converter updates the work items in place, returns how many it converted, and
            // puts in noSz the securities for which no matching instrument was found.
            int converted = JxBizRuleHelper.ConvertShHkBuyWorkItemsToSz(items, serverId, key => PresenterHelper.FindSecurity(key), out noSz);

            // Exchange, investor and shareholder are copied back for every collected row; rows the
            // converter did not change get their own values back.
            foreach (var kv in itemToRow)
            {
                kv.Value.ExchangeID = kv.Key.ExchangeID;
                kv.Value.InvestorID = kv.Key.InvestorID;
                kv.Value.ShareholderID = kv.Key.ShareholderID;
            }
            // Conversions are logged with their count and node, and securities that could not be
            // converted are listed to the user in a single warning.
            if (converted > 0)
                TraceHelper.Default.Info($"JxBizRule 条件单港股通：已将 {converted} 条沪港通买入改为深港通, node={serverId}");
            if (noSz != null && noSz.Count > 0)
            {
                MessageBox.Show("以下证券未找到深市合约，已保持沪港通原样：\r\n" + string.Join("、", noSz), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The check editor's event carries no row, so the focused row is used. Negative handles,
        /// such as no focus or group rows, are ignored, and the data flag is flipped by hand before
        /// the selection is recounted.
        /// </summary>
        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            int cursorState = condOrderMlgCtrl.gridView1.FocusedRowHandle;
            if (cursorState > -1)
            {
                var sltRowData = condOrderMlgCtrl.gridView1.GetRow(cursorState) as AppConditionalOrderData;
                if (sltRowData != null)
                {
                    sltRowData.IsSelected = !(sltRowData.IsSelected);
                    DoChangeOrderCKEStatus();
                }
            }
        }
        
        /// <summary>
        /// 修改条件单状态改变
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            // Counts selected and unselected rows among the visible rows and sets the header check
            // boxes to match. With no visible rows it returns early and leaves the header as it
            // was.
            int nCount = condOrderMlgCtrl.gridView1.RowCount;
            if (nCount <= 0) { return; }

            // The header handlers are detached while Checked is set from code, so that the update
            // does not run their select-all logic; they are reattached at the end.
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;

            int nSum = 0;
            int nSelect = 0;
            int noSelect = 0;
            for (int nIndex = 0; nIndex < nCount; nIndex++)
            {
                var rowInvoke = (AppConditionalOrderData)condOrderMlgCtrl.gridView1.GetRow(nIndex);
                nSum++;
                if (rowInvoke.IsSelected) { nSelect++; }
                else { noSelect++; }
            }
            // Example with five visible rows: two selected gives "part", with the check-all box
            // ticked and grey. Five selected gives "all", with the box ticked, gold and the other
            // box cleared. None selected gives "none", with the box cleared.
            if (nSelect > 0 && noSelect > 0)
            {
                ceCheckAll.Checked = true;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                this.condOrd_SelectType = "part";
            }

            if (nSelect == nSum)
            {
                ceCheckAll.Checked = true;
                ceCheckOther.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                this.condOrd_SelectType = "all";
            }

            if (noSelect == nSum)
            {
                ceCheckAll.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                this.condOrd_SelectType = "none";
            }

            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
        }
        /// <summary>
        /// Chooses which button set the operation cell shows, in priority order. An order that
        /// fails CanRunning(false) gets no buttons. Auto-debt orders, other IsSkCond orders and all
        /// remaining orders each then use their own status table.
        /// </summary>
        private void GridViewCondOrder_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column == condOrderCancelCol)
            {
                try
                {
                    var data = (AppConditionalOrderData)condOrderMlgCtrl.gridView1.GetRow(e.RowHandle);
                    if (!data.CanRunning(false))
                    {
                        e.RepositoryItem = autoDebtFailedStatusBtnEdt;
                    }
                    else if (data.IsSkCond())
                    {
                        if (data.isSkAutoDebtOrder)
                        {
                            // Auto-debt codes: 'I' and 'F' allow run, modify and delete; 'R'
                            // allows only stop; 'D', 'E' and any other code show no buttons.
                            switch (data.CondStatusEnum)
                            {
                                case 'I': e.RepositoryItem = condOrderCreatedBtnEdt; break;
                                case 'D':
                                case 'E': e.RepositoryItem = autoDebtFailedStatusBtnEdt; break;
                                case 'R': e.RepositoryItem = autoDebtEndBtnEdt; break;
                                case 'F': e.RepositoryItem = condOrderCreatedBtnEdt; break;
                                default: e.RepositoryItem = autoDebtFailedStatusBtnEdt; break;
                            }
                        }
                        else
                        {
                            // As in the cell colouring, an order that is not yet created but has a
                            // child uses the child's status. 'P' allows run, modify and delete;
                            // 'R' allows stop; '4', 'C', 'E' and 'T' allow only reuse; any other
                            // code keeps the column's default editor.
                            var status = data.CondStatusEnum;
                            if (!data.IsCreated() && data.childCondintialOrderData != null)
                            {
                                status = data.childCondintialOrderData.CondStatusEnum;
                            }
                            switch (status)
                            {
                                case 'P': e.RepositoryItem = condOrderCreatedBtnEdt; break;
                                case 'R': e.RepositoryItem = autoDebtEndBtnEdt; break;
                                case '4':
                                case 'C':
                                case 'E':
                                case 'T':
                                    e.RepositoryItem = condOrderCancelBtnEdt;
                                    break;
                            }
                        }

                    }
                    else
                    {
                        // For the remaining orders: '#' and '0' allow stop, '1' to '4' allow
                        // reuse, and 'P' allows run, modify and delete.
                        switch (data.CondStatusEnum)
                        {
                            case '#':
                            case '0': e.RepositoryItem = autoDebtEndBtnEdt; break;
                            case '1':
                            case '2':
                            case '3':
                            case '4':
                                e.RepositoryItem = condOrderCancelBtnEdt;
                                break;
                            case 'P': e.RepositoryItem = condOrderCreatedBtnEdt; break;
                        }
                    }
                }
                catch { }
            }
        }
    }
}
