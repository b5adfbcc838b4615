/*
 * Keeps the dictionaries behind several grids of the asset view in step with pushed updates, and
 * builds the two basket grids. Credit conditional orders are stored by PrmKey and linked to their
 * trigger or related partner. Stock and credit grid-trading records are keyed by NodeKey, or by
 * their SeqId text when they have no szGridTradeID. Stock position-management records are grouped
 * under parent entries keyed by ParentKey. Most update methods only change a dictionary and then
 * set a matching flag (isCrtCondOrderChanged, isStkBelsaRioUpdated, isCrtBelsaRioUpdated,
 * isStkPosManChanged) rather than touching a grid, and the double-click handlers pass the selected
 * record's ServerId on to the current trade node.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.BizAdapter.SubStrategies;
using Jallazo.Common;
using Jallazo.Common.Config;
using Jallazo.Common.Entities.ResultEntity;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.tora.Data;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Jallazo.Common.structs.SKDataStruct;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Applies one pushed credit conditional order. It removes or upserts the order by PrmKey,
        /// then links it with its partner according to ContingentConditionType. Next it gives a
        /// non-trigger order one initial trigger row if it has none. Last, when the order is
        /// cancelled or ended, it relabels the trigger rows that have no PrmKey. The linking and
        /// labelling steps run even on removal, so a removed trigger still refreshes the copy held
        /// by its parent.
        /// </summary>
        public void UpdateCrtCondOrder(AppConditionalOrderData orderData, SKOperationType operationType)
        {
            if (operationType == SKOperationType.OpTypeRemove)
            {
                crtCondOrderSrc.Remove(orderData.PrmKey);
            }
            else
            {
                // The indexer inserts or replaces, so a repeated push with the same PrmKey
                // overwrites the stored object instead of adding a second entry.
                crtCondOrderSrc[orderData.PrmKey] = orderData;
            }
            switch (orderData.ContingentConditionType)
            {
                case NewCondType.NewCondTypeTrig:
                    // A trigger order is the child of some related order. The parent is found by
                    // its stored child's szCondOrderID, or by its child id when no child is stored
                    // yet, and has its copy replaced with this newer one.
                    var subChild = crtCondOrderSrc.Values.ToList().Find(itm => (itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID)
                        || (itm.ContingentConditionType == NewCondType.NewCondTypeRelated && itm.childszCondOrderID == orderData.szCondOrderID));
                    // If no parent matches yet, the trigger is only stored. The related branch
                    // below links it when the parent's own push arrives, so either arrival order
                    // ends with the link made.
                    if (subChild != null)
                    {
                        subChild.childCondintialOrderData = orderData;
                        // handleCondType is called right after each child assignment, here and in
                        // the related branch, so whatever it builds from the child sees the newest
                        // copy.
                        subChild.handleCondType();
                    }
                    break;
                case NewCondType.NewCondTypeRelated:
                    // Related orders link the other way round: the child is looked up by the
                    // parent's childszCondOrderID among the orders stored so far.
                    var conderId = orderData.childszCondOrderID;
                    // Find runs over a snapshot list and returns the first match, so if two stored
                    // entries share an szCondOrderID, the one met first in the dictionary is
                    // linked.
                    var cC = crtCondOrderSrc.Values.ToList().Find(x => x.szCondOrderID == conderId);
                    if (cC != null)
                    {
                        orderData.childCondintialOrderData = cC;
                        orderData.handleCondType();
                    }

                    break;
                case NewCondType.NewCondTypeCredit:
                    // A credit-type order is only processed when its condCreditOrderdata is
                    // present; otherwise it is stored as is.
                    if (orderData.condCreditOrderdata != null)
                    {
                        orderData.HandleToraDoubleCondType();
                    }
                    break;
            }
            // Non-trigger orders with an empty TriggerOrders list get exactly one row from
            // CreateCrtInitCondTriggerOrder. If the pushed object already carries rows, nothing is
            // added, so repeated pushes do not pile up rows.
            if (orderData.ContingentConditionType != NewCondType.NewCondTypeTrig
                && !(orderData.TriggerOrders.Count > 0))
            {
                orderData.TriggerOrders.Add(CreateCrtInitCondTriggerOrder(orderData));
            }
            // Only trigger rows with a null or empty PrmKey are relabelled 已撤销 here; rows that
            // carry a key keep their own status.
            if (orderData.IsCancled() || orderData.IsEnd())
            {
                if (orderData.ContingentConditionType == NewCondType.NewCondTypeTrig)
                {
                    // A trigger's rows live on its parent, which is found here only through a
                    // stored child whose szCondOrderID matches. Unlike the lookup above, there is
                    // no childszCondOrderID fallback, so a parent whose child was never linked is
                    // not relabelled.
                    var subOrder = crtCondOrderSrc.Values.ToList().
                        Find(itm => itm.childCondintialOrderData != null && itm.childCondintialOrderData.szCondOrderID == orderData.szCondOrderID);
                    if (subOrder != null)
                    {
                        var trOrders = subOrder.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey));
                        foreach(var item in trOrders)
                        {
                            item.OrderStatusStr = "已撤销";
                        }
                    }
                }
                else
                {
                    var trOrders = orderData.TriggerOrders.Where(x => string.IsNullOrEmpty(x.PrmKey));
                    foreach (var item in trOrders)
                    {
                        item.OrderStatusStr = "已撤销";
                    }
                }
            }
            // The flag is set on every path, removals included.
            isCrtCondOrderChanged = true;
        }

        #region 股票篮子交易

        /// <summary>
        /// Builds the two-level cash grid-trading basket grid. The top level shows one row per
        /// basket record, and the detail level shows its parameters. It must run before data
        /// binding so that the column FieldNames match the BelsaRioRecordData properties.
        /// </summary>
        private void StkGTBasketMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Both views get the shared setup first; their column lists are then replaced below.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Each pair is a BelsaRioRecordData property name and a header caption, listed in
            // display order. The caption 运行状态 is matched by text here and in
            // GridViewStkGTBasket_RowCellStyle, so renaming it changes both the alignment and the
            // colouring.
            var gridColumns = new Tuple<string, string>[] {
                 Tuple.Create(nameof(BelsaRioRecordData.szSecurityID),"股票代码")
                ,Tuple.Create(nameof(BelsaRioRecordData.szSecurityName),"股票名称")
                ,Tuple.Create(nameof(BelsaRioRecordData.BelsaRioTypeStr),"网格类型")
                ,Tuple.Create(nameof(BelsaRioRecordData.iBuySend),"当日已发买量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iSellSend),"当日已发卖量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iBuyTrade),"当日已买量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iSellTrade),"当日已卖量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iNetBuyVolume),"累计净买量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iNetSellVolume),"累计净卖量")
                ,Tuple.Create(nameof(BelsaRioRecordData.szStartTime),"交易开始时间")
                ,Tuple.Create(nameof(BelsaRioRecordData.szEndTime),"交易结束时间")
                ,Tuple.Create(nameof(BelsaRioRecordData.ErroMsg),"错误提示")
                ,Tuple.Create(nameof(BelsaRioRecordData.RunMsg),"运行信息")
                ,Tuple.Create(nameof(BelsaRioRecordData.cStatusStr),"运行状态")
                ,Tuple.Create(nameof(BelsaRioRecordData.ServerId),"节点号")
            };

            // The view is emptied first, so it ends up holding only the listed columns.
            e.gridView1.Columns.Clear();

            var colItms1 = new GridColumn[gridColumns.Length];
            for (int i = 0; i < gridColumns.Length; i++)
            {
                colItms1[i] = new GridColumn();
                e.gridView1.Columns.Add(colItms1[i]);
                colItms1[i].Visible = true;
                colItms1[i].OptionsColumn.AllowEdit = false;
                colItms1[i].FieldName = gridColumns[i].Item1;
                colItms1[i].Caption = gridColumns[i].Item2;
                // Every header and cell is right-aligned, except the status column, which the
                // check below switches to centred.
                colItms1[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                colItms1[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                if (colItms1[i].Caption.Equals("运行状态"))
                {
                    colItms1[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    colItms1[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
                
            }

            //初始化第二层表格
            e.gridView2.ViewCaption = "参数明细";
            // The detail level is bound through RelationName, which must equal the master-row
            // property name ParmData. The child columns are named after BelsaRioRecordData
            // members, so the rows that ParmData yields must expose those members.
            var gLevelNode = new GridLevelNode();

            gLevelNode.LevelTemplate = e.gridView2;
            gLevelNode.RelationName = nameof(BelsaRioRecordData.ParmData);//指定第一层关系名称
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { gLevelNode });

            // Item3 is an optional numeric format string. An empty string leaves the column
            // unformatted, while f3 shows three decimals, for example 12.5 as 12.500.
            var childGridColumns = new Tuple<string, string, string>[] {
                 Tuple.Create(nameof(BelsaRioRecordData.dBasePriceStr),"基准价格", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.SInterval),"深度价格间隔", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.dUppperRangeStr),"上卖区间", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.dLowerRangeStr),"下买区间", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.dPriceMin),"区间最小价", "f3")
                ,Tuple.Create(nameof(BelsaRioRecordData.dPriceMax),"区间最大价", "f3")
                ,Tuple.Create(nameof(BelsaRioRecordData.iVolume),"单笔委托数量", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.cTriggerTypeStr),"触发类型", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.szStartDate),"开始日期", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.szEndDate),"结束日期", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.iMaxNetBuyVolume),"最大净买量", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.iMaxNetSellVolume),"最大净卖量", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.IMaxRoud),"轮次上限", "")
                ,Tuple.Create(nameof(BelsaRioRecordData.szGridTradeID),"编号", "")
            };

            e.gridView2.Columns.Clear();
            var colItms2 = new GridColumn[childGridColumns.Length];
            for (int i = 0; i < childGridColumns.Length; i++)
            {
                colItms2[i] = new GridColumn();
                e.gridView2.Columns.Add(colItms2[i]);
                colItms2[i].Visible = true;
                colItms2[i].OptionsColumn.AllowEdit = false;
                colItms2[i].FieldName = childGridColumns[i].Item1;
                colItms2[i].Caption = childGridColumns[i].Item2;
                colItms2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                colItms2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                if (!string.IsNullOrEmpty(childGridColumns[i].Item3))
                {
                    colItms2[i].DisplayFormat.FormatType = FormatType.Numeric;
                    colItms2[i].DisplayFormat.FormatString = childGridColumns[i].Item3;
                }
            }

            // Double-clicks on any part of the grid control go to one handler, which opens the
            // selected master row.
            e.gridControl.MouseDoubleClick += GridStkGTBasket_MouseDoubleClick;
            // Only the master view is best-fitted; the detail view keeps its default column
            // widths.
            e.gridView1.BestFitColumns();
        }

        /// <summary>
        /// Opens the trade node of the first selected master row, not necessarily the row under the
        /// cursor. The row handle is turned into a data-source index because sorting or grouping
        /// makes handles differ from list positions. Negative indexes, such as for group rows, are
        /// skipped.
        /// </summary>
        private void GridStkGTBasket_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (stkGTBasketMlgCtrl.gridView1.SelectedRowsCount > 0)
            {
                var selRowHandle = stkGTBasketMlgCtrl.gridView1.GetSelectedRows()[0];
                var bindingSourceIndex = stkGTBasketMlgCtrl.gridView1.GetDataSourceRowIndex(selRowHandle);
                if (bindingSourceIndex >= 0)
                {
                    var sourceData = stkGTBasketMlgCtrl.bsData[bindingSourceIndex] as BelsaRioRecordData;
                    if (sourceData != null)
                    {
                        // The grid-trading command type is passed with the UpdateSkPosMan message,
                        // together with the record's ServerId.
                        SetSTKCurTradeNode(sourceData.ServerId, CmdtShowType.BelsaRioCommandType, CrossDllMessageType.UpdateSkPosMan);

                    }
                }
            }
        }

        /// <summary>
        /// Colours only the column whose caption is 运行状态, based on the row's cStatus character
        /// compared with OrderCompoundType values cast to char. Any other status, for example Fail,
        /// keeps the default appearance.
        /// </summary>
        private void GridViewStkGTBasket_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // 检查是否是目标列
            if (e.Column.Caption == "运行状态")
            {
                // 获取当前行对象
                var view = sender as GridView;
                var gridInfo = view.GetRow(e.RowHandle) as BelsaRioRecordData;
                // A row that is not a BelsaRioRecordData, such as a group row, yields null and is
                // left unstyled.
                if (gridInfo == null) return;

                // 根据单元格值设置背景颜色
                switch (gridInfo.cStatus)
                {
                    case (char)OrderCompoundType.Invalid:
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#409EFF");
                        e.Appearance.ForeColor = Color.White;
                        break; // 蓝色
                    case (char)OrderCompoundType.End:
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#909399");
                        e.Appearance.ForeColor = Color.White;
                        break; // 灰色
                    case (char)OrderCompoundType.Run:
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#67C23A");
                        e.Appearance.ForeColor = Color.White;
                        break; // 绿色
                    case (char)OrderCompoundType.Pause:
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#F56C6C");
                        e.Appearance.ForeColor = Color.White;
                        break; // 红色
                }
            }
        }

        /// <summary>
        /// Fully reloads the stock grid-trading records. The dictionary is cleared, and each
        /// fetched record gets its price tick and is stored by NodeKey, so a later record with the
        /// same NodeKey replaces an earlier one. A null result leaves the dictionary empty but
        /// still sets the flag.
        /// </summary>
        public void InitStkBelsaRioData()
        {
            stkBelsaRioSrc.Clear();
            var results = presenter.GetStkBelsaRioData();
            if (results != null)
            {
                results.ForEach(x => { x.SetPriceTick(SetBelsaRioRecordDataPriceTick(x)); stkBelsaRioSrc[x.NodeKey] = x; });
            }
            isStkBelsaRioUpdated = true;
        }

        /// <summary>
        /// Update recomputes the price tick and upserts by NodeKey. Remove deletes the entry only
        /// if it exists. UpdateSeseInfo stores the record without recomputing its tick.
        /// </summary>
        public void UpdateStkBelsaRio(BelsaRioRecordData data, SKOperationType type)
        {
            switch (type)
            {
                case SKOperationType.OpTypeUpdate:
                    data.SetPriceTick(SetBelsaRioRecordDataPriceTick(data));
                    stkBelsaRioSrc[data.NodeKey] = data;
                    break;
                case SKOperationType.OpTypeRemove:
                    if (stkBelsaRioSrc.ContainsKey(data.NodeKey))
                    {
                        stkBelsaRioSrc.Remove(data.NodeKey);

                    }
                    break;
                case SKOperationType.UpdateSeseInfo:
                    // A record without szGridTradeID is keyed by its SeqId text, for example SeqId
                    // 17 becomes "17". This is the key UpdateStkTradeInfo uses to find the pending
                    // entry.
                    var skey = string.IsNullOrEmpty(data.szGridTradeID) ? data.SeqId.ToString() : data.NodeKey;
                    stkBelsaRioSrc[skey] = data;
                    break;
            }
            isStkBelsaRioUpdated = true;
        }

        /// <summary>
        /// Looks the security up by "code.exchange", where the exchange part is the description of
        /// the cExchangeID enum value. It returns 0 when no security is found, so such a record
        /// gets a zero price tick.
        /// </summary>
        private double SetBelsaRioRecordDataPriceTick(BelsaRioRecordData data)
        {
            var sec = PresenterHelper.FindSecurity($"{data.szSecurityID}.{DescriptionHelper.GetEnumFieldDescription((Jallazo.Common4.TTORATstpExchangeIDType)data.cExchangeID)}");
            if (sec != null)
            {
                return (double)sec.PriceTick;
            }
            return 0;
        }

        /// <summary>
        /// For UpdateSeseInfo, the entry keyed by the seqId text is removed on success, or marked
        /// Fail with errMsg on failure. Any other operation only writes errMsg under key on
        /// failure, and on success it just sets the flag. The early returns for unknown keys leave
        /// the flag unset.
        /// </summary>
        public void UpdateStkTradeInfo(int seqId, string key, bool isSccessed, SKOperationType operationType, string errMsg)
        {
            if (operationType == SKOperationType.UpdateSeseInfo)//删除
            {
                if (!stkBelsaRioSrc.ContainsKey(seqId.ToString()))
                {
                    return;
                }
                var itmKey = seqId.ToString();
                if (isSccessed)
                {
                    stkBelsaRioSrc.Remove(itmKey);
                }
                else
                {
                    stkBelsaRioSrc[itmKey].cStatus = ((char)OrderCompoundType.Fail);
                    stkBelsaRioSrc[itmKey].ErroMsg = errMsg;
                }
            }
            else
            {
                if (!isSccessed)
                {

                    if (!stkBelsaRioSrc.ContainsKey(key))
                    {
                        return;
                    }
                    stkBelsaRioSrc[key].ErroMsg = errMsg;
                }
            }
            isStkBelsaRioUpdated = true;
        }
        #endregion

        #region 两融交易



        /// <summary>
        /// Builds the credit basket grid the same way as the stock one. The detail columns have no
        /// numeric formats and list the lower range before the upper. Double-clicks are routed to
        /// the credit trade node.
        /// </summary>
        private void CrtGTBasketMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            var gridColumns = new Tuple<string, string>[] {
                Tuple.Create(nameof(BelsaRioRecordData.szSecurityID),"股票代码")
                ,Tuple.Create(nameof(BelsaRioRecordData.szSecurityName),"股票名称")
                ,Tuple.Create(nameof(BelsaRioRecordData.BelsaRioTypeStr),"网格类型")
                ,Tuple.Create(nameof(BelsaRioRecordData.iBuySend),"当日已发买量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iSellSend),"当日已发卖量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iBuyTrade),"当日已买量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iSellTrade),"当日已卖量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iNetBuyVolume),"累计净买量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iNetSellVolume),"累计净卖量")
                ,Tuple.Create(nameof(BelsaRioRecordData.szStartTime),"交易开始时间")
                ,Tuple.Create(nameof(BelsaRioRecordData.szEndTime),"交易结束时间")
                ,Tuple.Create(nameof(BelsaRioRecordData.ErroMsg),"错误提示")
                ,Tuple.Create(nameof(BelsaRioRecordData.RunMsg),"运行信息")
                ,Tuple.Create(nameof(BelsaRioRecordData.cStatusStr),"运行状态")
                ,Tuple.Create(nameof(BelsaRioRecordData.ServerId),"节点号")
            };

            e.gridView1.Columns.Clear();

            var colItms1 = new GridColumn[gridColumns.Length];
            for (int i = 0; i < gridColumns.Length; i++)
            {
                colItms1[i] = new GridColumn();
                e.gridView1.Columns.Add(colItms1[i]);
                colItms1[i].Visible = true;
                colItms1[i].OptionsColumn.AllowEdit = false;
                colItms1[i].FieldName = gridColumns[i].Item1;
                colItms1[i].Caption = gridColumns[i].Item2;
                colItms1[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                colItms1[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

                if (colItms1[i].Caption.Equals("运行状态"))
                {
                    colItms1[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    colItms1[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }

            //初始化第二层表格
            e.gridView2.ViewCaption = "参数明细";
            var gLevelNode = new GridLevelNode();

            gLevelNode.LevelTemplate = e.gridView2;
            gLevelNode.RelationName = nameof(BelsaRioRecordData.ParmData);//指定第一层关系名称
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { gLevelNode });

            // These pairs carry only a property name and a caption; unlike the stock grid, there
            // is no format element, so the detail columns here are never formatted.
            var childGridColumns = new Tuple<string, string>[] {
                Tuple.Create(nameof(BelsaRioRecordData.dBasePriceStr),"基准价格")
                ,Tuple.Create(nameof(BelsaRioRecordData.dLowerRangeStr),"下买区间")
                ,Tuple.Create(nameof(BelsaRioRecordData.dUppperRangeStr),"上卖区间")
                ,Tuple.Create(nameof(BelsaRioRecordData.dPriceMin),"区间最小价")
                ,Tuple.Create(nameof(BelsaRioRecordData.dPriceMax),"区间最大价")
                ,Tuple.Create(nameof(BelsaRioRecordData.iVolume),"单笔委托量")
                ,Tuple.Create(nameof(BelsaRioRecordData.cTriggerTypeStr),"触发类型")
                ,Tuple.Create(nameof(BelsaRioRecordData.szStartDate),"开始日期")
                ,Tuple.Create(nameof(BelsaRioRecordData.szEndDate),"结束日期")
                ,Tuple.Create(nameof(BelsaRioRecordData.iMaxNetBuyVolume),"最大净买量")
                ,Tuple.Create(nameof(BelsaRioRecordData.iMaxNetSellVolume),"最大净卖量")
                ,Tuple.Create(nameof(BelsaRioRecordData.IMaxRoud),"轮次上限")
                ,Tuple.Create(nameof(BelsaRioRecordData.szGridTradeID),"编号")
            };

            e.gridView2.Columns.Clear();
            var colItms2 = new GridColumn[childGridColumns.Length];
            for (int i = 0; i < childGridColumns.Length; i++)
            {
                colItms2[i] = new GridColumn();
                e.gridView2.Columns.Add(colItms2[i]);
                colItms2[i].Visible = true;
                colItms2[i].OptionsColumn.AllowEdit = false;
                colItms2[i].FieldName = childGridColumns[i].Item1;
                colItms2[i].Caption = childGridColumns[i].Item2;
                colItms2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                colItms2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            // As in the stock grid, one double-click handler serves the whole control, and only
            // the master view is best-fitted.
            e.gridControl.MouseDoubleClick += GridCrtGTBasket_MouseDoubleClick;
            e.gridView1.BestFitColumns();
        }

        /// <summary>
        /// Mirrors the stock handler: it takes the first selected master row, maps it to its
        /// data-source index and skips negative indexes. It then calls SetCRTCurTradeNode with the
        /// CrdtTrade message.
        /// </summary>
        private void GridCrtGTBasket_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (crtGTBasketMlgCtrl.gridView1.SelectedRowsCount > 0)
            {
                var selRowHandle = crtGTBasketMlgCtrl.gridView1.GetSelectedRows()[0];
                var bindingSourceIndex = crtGTBasketMlgCtrl.gridView1.GetDataSourceRowIndex(selRowHandle);
                if (bindingSourceIndex >= 0)
                {
                    var sourceData = crtGTBasketMlgCtrl.bsData[bindingSourceIndex] as BelsaRioRecordData;
                    if (sourceData != null)
                    {
                        SetCRTCurTradeNode(sourceData.ServerId, CmdtShowType.BelsaRioCommandType, CrossDllMessageType.CrdtTrade);
                    }
                }
            }
        }

        /// <summary>
        /// Same status colouring as the stock basket grid, applied to the credit one and found by
        /// the same caption text.
        /// </summary>
        private void GridViewCrtGTBasket_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // 检查是否是目标列
            if (e.Column.Caption == "运行状态")
            {
                // 获取当前行对象
                var view = sender as GridView;
                var gridInfo = view.GetRow(e.RowHandle) as BelsaRioRecordData;
                if (gridInfo == null) return;

                // 根据单元格值设置背景颜色
                switch (gridInfo.cStatus)
                {
                    case (char)OrderCompoundType.Invalid:
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#409EFF");
                        e.Appearance.ForeColor = Color.White;
                        break; // 蓝色
                    case (char)OrderCompoundType.End:
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#909399");
                        e.Appearance.ForeColor = Color.White;
                        break; // 灰色
                    case (char)OrderCompoundType.Run:
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#67C23A");
                        e.Appearance.ForeColor = Color.White;
                        break; // 绿色
                    case (char)OrderCompoundType.Pause:
                        e.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#F56C6C");
                        e.Appearance.ForeColor = Color.White;
                        break; // 红色
                }
            }
        }

        /// <summary>
        /// Fully reloads the credit grid-trading records, keyed by NodeKey. Each record's price
        /// tick is looked up among credit securities.
        /// </summary>
        public void InitCrtBelsaRioData()
        {
            crtBelsaRioSrc.Clear();
            var results = presenter.GetCrtBelsaRioData();
            if (results != null)
            {
                results.ForEach(x => { x.SetPriceTick(SetCrtBelsaRioRecordDataPriceTick(x)); crtBelsaRioSrc[x.NodeKey] = x; });
            }
            isCrtBelsaRioUpdated = true;
        }

        /// <summary>
        /// Same three cases as UpdateStkBelsaRio, applied to the credit dictionary. Again, only the
        /// Update case recomputes the price tick.
        /// </summary>
        public void UpdateCrtBelsaRio(BelsaRioRecordData data, SKOperationType type)
        {
            switch (type)
            {
                case SKOperationType.OpTypeUpdate:
                    data.SetPriceTick(SetCrtBelsaRioRecordDataPriceTick(data));
                    crtBelsaRioSrc[data.NodeKey] = data;
                    break;
                case SKOperationType.OpTypeRemove:
                    if (crtBelsaRioSrc.ContainsKey(data.NodeKey))
                    {
                        crtBelsaRioSrc.Remove(data.NodeKey);

                    }
                    break;
                case SKOperationType.UpdateSeseInfo:
                    // A record without szGridTradeID is keyed by its SeqId text, matching the
                    // lookup in UpdateCrtTradeInfo.
                    var skey = string.IsNullOrEmpty(data.szGridTradeID) ? data.SeqId.ToString() : data.NodeKey;
                    crtBelsaRioSrc[skey] = data;
                    break;
            }
            isCrtBelsaRioUpdated = true;
        }

        /// <summary>
        /// Uses FindCreditSecurity with ExchangeIdStr as the suffix, unlike the stock version,
        /// which builds the suffix from an enum description. It returns 0 when the security is not
        /// found.
        /// </summary>
        private double SetCrtBelsaRioRecordDataPriceTick(BelsaRioRecordData data)
        {
            var sec = PresenterHelper.FindCreditSecurity($"{data.szSecurityID}.{data.ExchangeIdStr}");
            if (sec != null)
            {
                return (double)sec.PriceTick;
            }
            return 0;
        }
        /// <summary>
        /// Same rules as UpdateStkTradeInfo, applied to the credit dictionary: success on a
        /// SeqId-keyed entry removes it, and failure marks it Fail with errMsg.
        /// </summary>
        public void UpdateCrtTradeInfo(int seqId, string key, bool isSccessed, SKOperationType operationType, string errMsg)
        {
            if (operationType == SKOperationType.UpdateSeseInfo)//删除
            {
                if (!crtBelsaRioSrc.ContainsKey(seqId.ToString()))
                {
                    return;
                }
                var itmKey = seqId.ToString();
                if (isSccessed)
                {
                    crtBelsaRioSrc.Remove(itmKey);
                }
                else
                {
                    crtBelsaRioSrc[itmKey].cStatus = ((char)OrderCompoundType.Fail);
                    crtBelsaRioSrc[itmKey].ErroMsg = errMsg;
                }
            }
            else
            {
                if (!isSccessed)
                {

                    if (!crtBelsaRioSrc.ContainsKey(key))
                    {
                        return;
                    }
                    crtBelsaRioSrc[key].ErroMsg = errMsg;
                }
            }
            isCrtBelsaRioUpdated = true;
        }
        #endregion

        #region 股票持仓管理

        private void InitStkPosManGrid()
        {
        }

        /// <summary>
        /// Same selection-to-record mapping as the basket grids, but the rows are
        /// position-management parent entries, and the MMgrCommandType command is sent.
        /// </summary>
        private void GridStkPosMan_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (stkSkmultiLevelGridControl.gridView1.SelectedRowsCount > 0)
            {
                var selRowHandle = stkSkmultiLevelGridControl.gridView1.GetSelectedRows()[0];
                var bindingSourceIndex = stkSkmultiLevelGridControl.gridView1.GetDataSourceRowIndex(selRowHandle);
                if (bindingSourceIndex >= 0)
                {
                    var sourceData = stkSkmultiLevelGridControl.bsData[bindingSourceIndex] as AppSkPosManParentData;
                    if (sourceData != null)
                    {
                        SetSTKCurTradeNode(sourceData.ServerId, CmdtShowType.MMgrCommandType, CrossDllMessageType.UpdateSkPosMan);

                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the position-management parent entries from a full fetch and skips records
        /// whose status is closed. Each record is added to the parent found by ParentKey, or to a
        /// new parent. It is then passed through UpdateStkSkPosManData, which adds it to the same
        /// parent a second time.
        /// </summary>
        private void LoadStkSkPosManDatas()
        {
            stkParPosManOrderSrc.Clear();
            var results = presenter.GetStkSkPosManDatas();
            foreach (var ordData in results)
            {
                if (ordData.GetPosManStatus() == SKPosManOrder_Status.PosManOrderStatus_Closed)
                {
                    continue;
                }
                AppSkPosManParentData skPosmanParent;
                if (!stkParPosManOrderSrc.TryGetValue(ordData.ParentKey, out skPosmanParent))
                {
                    skPosmanParent = new AppSkPosManParentData();
                }
                skPosmanParent.AddOrUpdateChildPosMan(ordData);
                // A newly created parent is stored under its own ParentKey. The update method
                // below stores under the child's ParentKey instead.
                stkParPosManOrderSrc[skPosmanParent.ParentKey] = skPosmanParent;
                UpdateStkSkPosManData(ordData, SKOperationType.OpTypeUpdate);
            }
            isStkPosManChanged = true;
        }
        /// <summary>
        /// 更新持仓管理数据
        /// </summary>
        public void UpdateStkSkPosManData(AppSkPosManData pmData, SKOperationType operationType)
        {
            // A removal drops the whole parent entry, with any other child records grouped under
            // it.
            if(operationType == SKOperationType.OpTypeRemove)
            {
                if (stkParPosManOrderSrc.ContainsKey(pmData.ParentKey))
                {
                    stkParPosManOrderSrc.Remove(pmData.ParentKey);
                }
            }
            else
            {
                AppSkPosManParentData skPosmanParent;
                // An unknown ParentKey creates a new parent, so the first update for a key also
                // inserts it.
                if (!stkParPosManOrderSrc.TryGetValue(pmData.ParentKey, out skPosmanParent))
                {
                    skPosmanParent = new AppSkPosManParentData();
                }
                skPosmanParent.AddOrUpdateChildPosMan(pmData);
                stkParPosManOrderSrc[pmData.ParentKey] = skPosmanParent;
            }
            isStkPosManChanged = true;
        }

        /// <summary>
        /// Only UpdateSeseInfo is handled: the parent keyed "ServerId_seqId" (for example ServerId
        /// 3 and seqId 42 give "3_42") is removed. Other operation types do nothing, and the flag
        /// is not set here.
        /// </summary>
        public void DoStockPosManOrderOprtSuccess(AppSkPosManData posManData, SKOperationType operationType)
        {
            if(operationType == SKOperationType.UpdateSeseInfo)
            {
                var orderData = posManData.GetPosManData() as S11PosManData;
                var key = $"{orderData.ServerId}_{orderData.seqId}";
                if(stkParPosManOrderSrc.ContainsKey(key))
                {
                    stkParPosManOrderSrc.Remove(key);
                }
            }
        }

        /// <summary>
        /// Applies a fill from an order whose SInfo starts with "pmd". The parent is found by
        /// "ServerId_id" with the id taken from SInfo, and the fill is ignored if no parent
        /// matches. VolumeTraded is copied into the current child's iTradeFromLocal, and the upsert
        /// then runs with a new wrapper.
        /// </summary>
        private void UpdateStkSkPosManData(AppToraOrderData orderData)
        {
            if (orderData.SInfo.StartsWith("pmd"))
            {
                var manageId = GetStkPosManID(orderData.SInfo);                         //标识符
                AppSkPosManParentData skPosmanParent;
                if(!stkParPosManOrderSrc.TryGetValue($"{orderData.ServerId}_{manageId}", out skPosmanParent))
                {
                    return;
                }
                var skPosMan = skPosmanParent.CurentSkPostManData.GetPosManData() as S11PosManData;
                skPosMan.iTradeFromLocal = orderData.VolumeTraded;
                var skData = new AppSkPosManData(skPosMan);
                UpdateStkSkPosManData(skData, SKOperationType.OpTypeUpdate);
            }
        }

        /// <summary>
        /// Removes every "pmd" in the text, not only a leading one, and then drops the first
        /// remaining character. For example, "pmd_123" becomes "_123" and then "123".
        /// </summary>
        private string GetStkPosManID(string bInfo)
        {
            var str = bInfo.Replace("pmd", "");
            return str.Substring(1);
        }
        #endregion
    }
}
