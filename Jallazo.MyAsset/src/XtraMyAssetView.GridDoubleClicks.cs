/*
 * Turns double-clicks on the asset view's stock, credit and futures grids into either an order
 * cancellation or a cross-DLL message that opens a matching form. It also merges incoming futures
 * and stock order and trade updates into keyed dictionaries that back those grids. Most handlers
 * take the first selected row, map its grid handle to a binding-source index, cast the row, and
 * then either check the node login themselves or go through SetSTKCurTradeNode or
 * SetCRTCurTradeNode. Those helpers compare the row's node with the current node in
 * MtpNodeManger.Dft, offer a login or a node switch, and send the message only once the row's node
 * is current. Shared state is the current stock and credit node, the dictionaries ctpOrderSrc,
 * ctpTradeSrc, toraOrderSrc and toraLiveOrderSrc, and the isOrderChanged flag.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.MyAsset;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common.MetaData;
using System;
using DevExpress.XtraGrid.Views.Base;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Cancels the stock order under the mouse pointer. It uses hit information at the click
        /// location rather than the current selection, so a double-click on a header, group row or
        /// empty area does nothing.
        /// </summary>
        private void GridLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hInfo = gridViewLiveOrder.CalcHitInfo(e.Location);
            // Only a hit on a data row continues; a null hit info or any other area returns at
            // once.
            if (hInfo == null || !hInfo.InDataRow)
            {
                return;
            }

            // GetRow returns the object behind the row handle, and the "as" cast gives null for
            // any row that is not an AppToraOrderData, which skips the cancel.
            AppToraOrderData data = gridViewLiveOrder.GetRow(hInfo.RowHandle) as AppToraOrderData;
            if (data != null)
            {
                // When IsSTKNodeLogined returns false for the order's ServerId the handler stops,
                // with no prompt and no cancel request.
                bool notLogined = !IsSTKNodeLogined(data.ServerId);
                if (notLogined)
                {
                    return;
                }


                // Yes is the default so that, when the cancel-confirmation setting is off, the
                // order is cancelled without any dialog.
                DialogResult res = DialogResult.Yes;

                // Strategy orders (IsSKOrderFuncType true) get a longer prompt that warns the
                // strategy may be affected. Both prompts show SecurityName and VolumeTotal.
                Boolean showStrategy = data.IsSKOrderFuncType();
                if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                {

                    if (showStrategy == true)
                    {
                        res = MessageBox.Show(String.Format("{0}:{1},是否要撤单(策略委托可能会对该策略执行产生影响)？", data.SecurityName, data.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                    }
                    else
                    {
                        res = MessageBox.Show(String.Format("{0}:{1},是否要撤单？", data.SecurityName, data.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                    }
                }
                // DoCancelOrder runs only on the default Yes or when the user answers Yes; No
                // leaves the order untouched.
                if (res == DialogResult.Yes)
                {
                    DoCancelOrder(data);
                }
            }
        }


        /// <summary>
        /// Opens the stock order form prefilled from a position. It acts on the first selected row,
        /// not the clicked point, so a double-click anywhere in the grid uses whatever row is
        /// selected.
        /// </summary>
        private void GridPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewStkPosition.SelectedRowsCount > 0)
            {
                int index = gridViewStkPosition.GetSelectedRows()[0];
                // GetDataSourceRowIndex turns the visible row handle, which changes with sorting,
                // filtering and grouping, into the binding-source position. It is negative when
                // the handle has no data row, such as a group row, and then nothing happens.
                int dataSourceIndex = gridViewStkPosition.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    AppCommonPositionData AppCommonPositionData = appToraPositionDataBindingSource[dataSourceIndex] as AppCommonPositionData;
                    if (AppCommonPositionData != null)
                    {


                        // The login check is done here rather than through SetSTKCurTradeNode, so
                        // a position on a node other than the current one is not offered a node
                        // switch.
                        bool notLogined = !IsSTKNodeLogined(AppCommonPositionData.ServerId);
                        if (notLogined)
                        {
                            return;
                        }

                        // The position object itself travels as Data, with CMDT_SHOW_LIVE_POSITION
                        // telling the receiver which form to show.
                        CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.CMDT_SHOW_ORDERFORM);
                        msg.showType = CmdtShowType.CMDT_SHOW_LIVE_POSITION;
                        msg.Data = AppCommonPositionData;
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }
            }
        }


        /// <summary>
        /// 节点：委托，成交，持仓开关
        /// </summary>
        /// <param name="nodeId"></param>
        /// <param name="showType"></param>
        /// <param name="costType"></param>
        /// <param name="data"></param>
        private void SetSTKCurTradeNode(string nodeId, CmdtShowType showType, CrossDllMessageType costType, object data = null)
        {
            // When the row's node is already the current stock node, the message is built from
            // costType, showType and data and sent without prompting.
            if (nodeId == MtpNodeManger.Dft.CurSTKNodeId)
            {
                CrossDllMessage msg = new CrossDllMessage(costType);
                msg.showType = showType;
                msg.Data = data;
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
            else
            {
                // A node that is not in StkNodes is treated as not logged in. The user may open
                // the login view through CMDT_SHOW_LOGIN, and the requested message is dropped
                // either way.
                StandardAuthResponse_MarketItem_SelectedMarketItem stkMarketItem = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (stkMarketItem == null)
                {
                    if (MessageBox.Show("当前节点交易未登录,是否登录？", "登录提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var msg = new CrossDllMessage(CrossDllMessageType.CMDT_SHOW_LOGIN);
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    return;
                }

                // The prompt names both the current node and the target node. Answering No leaves
                // the node unchanged and sends nothing.
                if (MessageBox.Show("当前节点为" + MtpNodeManger.Dft.CurSTKNodeId + ",是否切换到" + nodeId + "节点？", "节点提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The switch gets the market item for the node and then, in this order, sets
                    // the current investor to its trade account, resets the priority display,
                    // assigns CurSTKNode and calls ChangeNode for the Standard asset type.
                    var selectedMarketItem = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId("1", nodeId + "号节点");
                    LoginAccountManager.Default.SetCurrentInvestor(selectedMarketItem.tradeAccount, AppAssetType.Standard);
                    WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Standard, "");
                    MtpNodeManger.Dft.CurSTKNode = selectedMarketItem;
                    AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Standard, "");
                    // The node id is checked again after the switch, and the message is sent only
                    // if the target is now current. For example, with current node "3" and a row
                    // on node "5", answering Yes sends the message only if CurSTKNodeId then reads
                    // "5".
                    if (nodeId == MtpNodeManger.Dft.CurSTKNodeId)
                    {
                        CrossDllMessage msg = new CrossDllMessage(costType);
                        msg.showType = showType;
                        msg.Data = data;
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as SetSTKCurTradeNode for a node other than the current one. When
        /// nodeId already equals the current stock node, this variant sends nothing.
        /// </summary>
        private void SetSTKCurTradeNodeV2(string nodeId, CmdtShowType showType, CrossDllMessageType costType, object data = null)
        {
            if (nodeId == MtpNodeManger.Dft.CurSTKNodeId)
            {
            }
            else
            {
                StandardAuthResponse_MarketItem_SelectedMarketItem stkMarketItem = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
                if (stkMarketItem == null)
                {
                    if (MessageBox.Show("当前节点交易未登录,是否登录？", "登录提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var msg = new CrossDllMessage(CrossDllMessageType.CMDT_SHOW_LOGIN);
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    return;
                }

                if (MessageBox.Show("当前节点为" + MtpNodeManger.Dft.CurSTKNodeId + ",是否切换到" + nodeId + "节点？", "节点提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var selectedMarketItem = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId("1", nodeId + "号节点");
                    LoginAccountManager.Default.SetCurrentInvestor(selectedMarketItem.tradeAccount, AppAssetType.Standard);
                    WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Standard, "");
                    MtpNodeManger.Dft.CurSTKNode = selectedMarketItem;
                    AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Standard, "");
                    if (nodeId == MtpNodeManger.Dft.CurSTKNodeId)
                    {
                        CrossDllMessage msg = new CrossDllMessage(costType);
                        msg.showType = showType;
                        msg.Data = data;
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }
            }
        }

        /// <summary>
        /// With a selected combination-order row, opens the algorithm monitor through
        /// SetSTKCurTradeNode so that the row's node is honoured. With no selection, it sends the
        /// monitor message directly and skips any node check.
        /// </summary>
        private void GridSuanfa_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewStkCombOrder.SelectedRowsCount > 0)
            {
                int index = gridViewStkCombOrder.GetSelectedRows()[0];
                int dataSourceIndex = gridViewStkCombOrder.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    S05CombOrderData combOrderData = stkCombOrderDataBindingSource[dataSourceIndex] as S05CombOrderData;
                    if (combOrderData != null)
                    {
                        SetSTKCurTradeNode(combOrderData.ServerId, CmdtShowType.CMDT_SHOW, CrossDllMessageType.CMDT_SHOW_S05_ALGO_MONITOR, null);
                    }
                }
            }
            else
            {
                CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.CMDT_SHOW_S05_ALGO_MONITOR);
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
        }




        /// <summary>
        /// Routes a selected repurchase row through SetSTKCurTradeNode, which may prompt or switch
        /// nodes. It then posts the order-form notification.
        /// </summary>
        private void GridRequrchase_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewRequrchase.SelectedRowsCount > 0)
            {
                int index = gridViewRequrchase.GetSelectedRows()[0];
                int dataSourceIndex = gridViewRequrchase.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    AppToraOrderData AppCommonPositionData = appToraRepurchasedateBindingSource[dataSourceIndex] as AppToraOrderData;
                    if (AppCommonPositionData != null)
                    {
                        SetSTKCurTradeNode(AppCommonPositionData.ServerId, CmdtShowType.CMDT_SHOW, CrossDllMessageType.CMDT_SHOW_REPURCHASE, null);
                    }
                    // This notification is sent whether or not the row cast succeeded or the node
                    // switch was accepted. It is skipped only when the selection maps to no
                    // data-source row.
                    NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.CMDT_NTFY_ORDERFORM);
                    CrossDllMessageHandler.Instance.SendMessage(msg);
                }
            }
            else
            {
                // With no selection at all, only the order-form notification is sent.
                NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.CMDT_NTFY_ORDERFORM);
                CrossDllMessageHandler.Instance.SendMessage(msg);

            }
        }
        #region Credit

        /// <summary>
        /// 节点：委托，成交，持仓开关
        /// </summary>
        /// <param name="nodeId"></param>
        /// <param name="showType"></param>
        /// <param name="costType"></param>
        /// <param name="data"></param>
        private void SetCRTCurTradeNode(string nodeId, CmdtShowType showType, CrossDllMessageType costType, object data = null)
        {
            // Credit counterpart of SetSTKCurTradeNode. It checks CurCRTNodeId and CrtNodes, and
            // on a switch updates CurCRTNode with the Credit asset type.
            if (nodeId == MtpNodeManger.Dft.CurCRTNodeId)
            {
                CrossDllMessage msg = new CrossDllMessage(costType);
                msg.showType = showType;
                msg.Data = data;
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
            else
            {
                StandardAuthResponse_MarketItem_SelectedMarketItem stkMarketItem = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (stkMarketItem == null)
                {
                    if (MessageBox.Show("当前节点交易未登录,是否登录？", "登录提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        var msg = new CrossDllMessage(CrossDllMessageType.CMDT_SHOW_LOGIN);
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                    return;
                }

                if (MessageBox.Show("当前节点为" + MtpNodeManger.Dft.CurCRTNodeId + ",是否切换到" + nodeId + "节点？", "节点提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The switch mirrors the stock sequence, but with "2" as the first lookup
                    // argument and AppAssetType.Credit throughout.
                    var selectedMarketItem = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId("2", nodeId + "号节点");
                    LoginAccountManager.Default.SetCurrentInvestor(selectedMarketItem.tradeAccount, AppAssetType.Credit);
                    WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Credit, "");
                    MtpNodeManger.Dft.CurCRTNode = selectedMarketItem;
                    AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Credit, "");
                    // As in the stock helper, the message goes out only if the switch actually
                    // made the row's node current.
                    if (nodeId == MtpNodeManger.Dft.CurCRTNodeId)
                    {
                        CrossDllMessage msg = new CrossDllMessage(costType);
                        msg.showType = showType;
                        msg.Data = data;
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }
            }
        }
        /// <summary>
        /// Credit version of the position double-click. It checks the credit node login itself and,
        /// if that passes, sends CMDT_CRT_SHOW_ORDERFORM with the position as Data.
        /// </summary>
        private void GridCreditPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCreditPosition.SelectedRowsCount > 0)
            {
                int index = gridViewCreditPosition.GetSelectedRows()[0];
                int dataSourceIndex = gridViewCreditPosition.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    AppCreditPositionData AppCreditPositionData = appCreditPositionDataBindingSource[dataSourceIndex] as AppCreditPositionData;

                    if (AppCreditPositionData != null)
                    {
                        bool notLogined = !IsCRTNodeLogined(AppCreditPositionData.ServerId);
                        if (notLogined)
                        {
                            return;
                        }


                        CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.CMDT_CRT_SHOW_ORDERFORM);
                        msg.showType = CmdtShowType.CMDT_SHOW_LIVE_POSITION;
                        msg.Data = AppCreditPositionData;
                        CrossDllMessageHandler.Instance.SendMessage(msg);
                    }
                }
            }
        }


        /// <summary>
        /// Opens the credit trade view for the selected fill through SetCRTCurTradeNode. No row
        /// data is passed along, only the show type.
        /// </summary>
        private void GridCreditTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCreditTrade.SelectedRowsCount > 0)
            {
                int index = gridViewCreditTrade.GetSelectedRows()[0];
                int dataSourceIndex = gridViewCreditTrade.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    AppCreditTradeData AppCreditPositionData = appCreditTradeDataBindingSource[dataSourceIndex] as AppCreditTradeData;
                    if (AppCreditPositionData != null)
                    {
                        SetCRTCurTradeNode(AppCreditPositionData.ServerId, CmdtShowType.CMDT_SHOW_TRADE, CrossDllMessageType.CMDT_CRT_SHOW_ORDERFORM, null);
                    }

                }
            }
        }

        /// <summary>
        /// Cancels the credit order under the pointer, using the same hit-test guard as the stock
        /// live-order grid.
        /// </summary>
        private void GridCreditLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hInfo = gridViewCreditLiveOrder.CalcHitInfo(e.Location);
            if (hInfo == null || !hInfo.InDataRow)
            {
                return;
            }
            AppCreditOrderData data = gridViewCreditLiveOrder.GetRow(hInfo.RowHandle) as AppCreditOrderData;
            if (data != null)
            {
                bool notLogined = !IsCRTNodeLogined(data.ServerId);
                if (notLogined)
                {
                    return;
                }


                // Defaults to Yes so the cancel goes ahead when the credit confirmation setting is
                // off.
                DialogResult res = DialogResult.Yes;

                if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim)
                {
                    // Unlike the stock prompt, this one shows VolumeUnsettled and has no strategy
                    // variant.
                    res = MessageBox.Show(String.Format("{0}:{1},是否要撤单？", data.SecurityName, data.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);
                }

                if (res == DialogResult.Yes)
                {
                    DoCancelCreditOrder(data);
                }
            }
        }
     
        /// <summary>
        /// Opens the credit form matching the order's direction, passing the order itself as Data
        /// so the form can be prefilled.
        /// </summary>
        private void GridCreditOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (gridViewCreditOrder.SelectedRowsCount > 0)
            {
                int index = gridViewCreditOrder.GetSelectedRows()[0];
                int dataSourceIndex = gridViewCreditOrder.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    // Any direction not listed in the switch below keeps this live-order form.
                    CmdtShowType showType = CmdtShowType.CMDT_SHOW_LIVE_ORDER;
                    AppCreditOrderData baseEntrustOrderData = appCreditOrderDataBindingSource[dataSourceIndex] as AppCreditOrderData;
                    if (baseEntrustOrderData != null)
                    {
                        // Example: Direction 'u' selects the credit buy form, and Direction '4'
                        // selects the repay form unless ExchangeID is also '4'. Both 'i' and 'k'
                        // map to the same form, as do 'j' and 'l'.
                        switch (baseEntrustOrderData.Direction)
                        {
                            case 't':
                                showType = CmdtShowType.CMDT_SHOW_ORDER_FORM_CREDIT_PAYBACK;
                                break;
                            case 'u':
                                showType = CmdtShowType.CMDT_SHOW_CRT_BUY_FORM;
                                break;
                            case 'f':
                                showType = CmdtShowType.CMDT_SHOW_CRT_SELL_FORM;
                                break;
                            case '4':
                                showType = CmdtShowType.CMDT_SHOW_CRT_REPAY_FORM;
                                if (baseEntrustOrderData.ExchangeID == '4')//融券质押
                                {
                                    showType = CmdtShowType.CMDT_SHOW_CRT_REGIST_FORM;
                                }
                                break;
                            case 'i':
                            case 'k':
                                showType = CmdtShowType.CMDT_SHOW_CRT_DIRECTREPAY_FORM;
                                break;
                            case 'j':
                            case 'l':
                                showType = CmdtShowType.CMDT_SHOW_CRT_DIRECTPAYBACK_FORM;
                                break;
                        }
                        SetCRTCurTradeNode(baseEntrustOrderData.ServerId, showType, CrossDllMessageType.CMDT_CRT_SHOW_ORDERFORM, baseEntrustOrderData);
                    }
                }
            }
        }


        /// <summary>
        /// Handles a single click, not a double-click. A selected combination order opens the
        /// credit combination-order view through SetCRTCurTradeNode, and with no selection nothing
        /// is sent.
        /// </summary>
        private void GridCreditSuanfaOrder_MouseClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtCombOrder.SelectedRowsCount > 0)
            {
                int index = gridViewCrtCombOrder.GetSelectedRows()[0];
                int dataSourceIndex = gridViewCrtCombOrder.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    S05CombOrderData combOrderData = crtCombOrderDataBindingSource[dataSourceIndex] as S05CombOrderData;
                    if (combOrderData != null)
                    {
                        SetCRTCurTradeNode(combOrderData.ServerId, CmdtShowType.CMDT_SHOW, CrossDllMessageType.CMDT_SHOW_CRT_COMBORDER, null);
                    }
                }
            }
        }


        /// <summary>
        /// Opens a credit-costs form chosen by the debt type and passes the debt row as Data.
        /// </summary>
        private void GridCreditDebt_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (gridViewCreditDebt.SelectedRowsCount > 0)
            {
                int index = gridViewCreditDebt.GetSelectedRows()[0];
                int dataSourceIndex = gridViewCreditDebt.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.CMDT_CRT_SHOW_ORDERFORM);
                    CmdtShowType showType = CmdtShowType.CMDT_SHOW;
                    AppCreditCreditDebtData AppCreditPositionData = appCreditCreditDebtDataBindingSource[dataSourceIndex] as AppCreditCreditDebtData;
                    if (AppCreditPositionData != null)
                    {
                        // CreditDebtType '0' selects the money form and '1' the securities form.
                        // Any other value keeps the generic CMDT_SHOW type set above.
                        switch (AppCreditPositionData.CreditDebtType)
                        {
                            case '0':
                                showType = CmdtShowType.CMDT_SHOW_CRT_CREDITCOSTS_MONEY;
                                break;
                            case '1':
                                showType = CmdtShowType.CMDT_SHOW_CRT_CREDITCOSTS_SEC;
                                break;
                        }
                        SetCRTCurTradeNode(AppCreditPositionData.ServerId, showType, CrossDllMessageType.CMDT_CRT_SHOW_ORDERFORM, AppCreditPositionData);
                    }
                }
            }
        }

        /// <summary>
        /// Requests the CMDT_SHOW_CRT_CREDITCOSTS_HUIKUAN form for the selected row's node. No row
        /// data is attached.
        /// </summary>
        private void GridFundTrans_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            if (gridViewFundTrans.SelectedRowsCount > 0)
            {
                int index = gridViewFundTrans.GetSelectedRows()[0];
                int dataSourceIndex = gridViewFundTrans.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.CMDT_CRT_SHOW_ORDERFORM);
                    AppCreditCreditDebtData AppCreditPositionData = appCreditCreditDebtDataBindingSource[dataSourceIndex] as AppCreditCreditDebtData;
                    if (AppCreditPositionData != null)
                    {
                        SetCRTCurTradeNode(AppCreditPositionData.ServerId, CmdtShowType.CMDT_SHOW_CRT_CREDITCOSTS_HUIKUAN, CrossDllMessageType.CMDT_CRT_SHOW_ORDERFORM, null);
                    }
                }
            }
        }
        #endregion 融资融券

        #region Futures




        /// <summary>
        /// 节点：委托，成交，持仓开关
        /// </summary>
        /// <param name="showType"></param>
        /// <param name="costType"></param>
        private void SetFUTCurTradeNode(CmdtShowType showType, CrossDllMessageType costType)
        {
            // Futures have no node check or switch, so the message carries only the show type and
            // goes out at once.
            CrossDllMessage msg = new CrossDllMessage(costType);
            msg.showType = showType;
            CrossDllMessageHandler.Instance.SendMessage(msg);

        }

        /// <summary>
        /// Futures position double-click. The row only gates the call: nothing from it goes into
        /// the message, so the receiver learns only that a live-position view is wanted.
        /// </summary>
        private void GridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewFutPosition.SelectedRowsCount > 0)
            {
                int index = gridViewFutPosition.GetSelectedRows()[0];
                int dataSourceIndex = gridViewFutPosition.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    AppCommonPositionData appCtpPositionData = appCtpPositionDataBindingSource[dataSourceIndex] as AppCommonPositionData;
                    if (appCtpPositionData != null)
                    {
                        SetFUTCurTradeNode(CmdtShowType.CMDT_SHOW_LIVE_POSITION, CrossDllMessageType.CMDT_SHOW_CTP);
                    }
                }
            }
        }

        /// <summary>
        /// Futures order double-click. A selected AppCtpOrderData row triggers the CTP live-order
        /// view, and the row itself is not sent.
        /// </summary>
        private void GridControl3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewFutOrder.SelectedRowsCount > 0)
            {
                int index = gridViewFutOrder.GetSelectedRows()[0];
                int dataSourceIndex = gridViewFutOrder.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    AppCtpOrderData appCtpPositionData = appCtpOrderDataBindingSource[dataSourceIndex] as AppCtpOrderData;
                    if (appCtpPositionData != null)
                    {
                        SetFUTCurTradeNode(CmdtShowType.CMDT_SHOW_LIVE_ORDER, CrossDllMessageType.CMDT_SHOW_CTP);

                    }
                }
            }
        }

        /// <summary>
        /// Futures trade double-click. A selected AppCommonFillData row triggers the CTP trade
        /// view, with no row data attached.
        /// </summary>
        private void GridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewFutTrade.SelectedRowsCount > 0)
            {
                int index = gridViewFutTrade.GetSelectedRows()[0];
                int dataSourceIndex = gridViewFutTrade.GetDataSourceRowIndex(index);
                if (dataSourceIndex >= 0)
                {
                    AppCommonFillData AppCommonPositionData = appCtpTradeDataBindingSource[dataSourceIndex] as AppCommonFillData;
                    if (AppCommonPositionData != null)
                    {
                        SetFUTCurTradeNode(CmdtShowType.CMDT_SHOW_TRADE, CrossDllMessageType.CMDT_SHOW_CTP);
                    }

                }
            }
        }

        private void ResertCTPOrderDataStatus(AppCtpOrderData data)
        {
        }

        /// <summary>
        /// Upserts a futures order keyed by PrmKey, so a later report for the same key replaces the
        /// earlier one.
        /// </summary>
        public void UpdateCtpOrder(AppCtpOrderData data)
        {
            ctpOrderSrc[data.PrmKey] = data;
            // The dictionary changes at once on the caller's thread. BeginInvoke queues the rebind
            // on the UI thread, and when that runs it snapshots whatever the dictionary holds by
            // then.
            this.BeginInvoke(new EventHandler(delegate
            {
                // The grid gets a fresh list sorted by BrokerOrderSeq, highest first.
                // ResetBindings(false) tells bound controls that the values changed but the schema
                // did not.
                this.appCtpOrderDataBindingSource.DataSource = (from x in this.ctpOrderSrc.Values
                                                                orderby x.BrokerOrderSeq descending
                                                                select x).ToList<AppCtpOrderData>();
                appCtpOrderDataBindingSource.ResetBindings(false);
                // The order counts are recomputed from all stored orders, not from the sorted
                // list.
                doRefreshCTPOrderCount(ctpOrderSrc.Values.ToArray<AppCtpOrderData>());
            }));
        }

        private void ResertCTPOrderDataStatus(AppCommonFillData data)
        {
        }
        /// <summary>
        /// Same flow as UpdateCtpOrder for fills. Fills are keyed by PmKey and shown newest
        /// BrokerOrderSeq first, and the trade counts are refreshed.
        /// </summary>
        public void UpdateCtpTrade(AppCommonFillData data)
        {
            ctpTradeSrc[data.PmKey] = data;
            this.BeginInvoke(new EventHandler(delegate
            {
                this.appCtpTradeDataBindingSource.DataSource = (from x in this.ctpTradeSrc.Values
                                                                orderby x.BrokerOrderSeq descending
                                                                select x).ToList<AppCommonFillData>();
                appCtpTradeDataBindingSource.ResetBindings(false);
                doRefreshCTPTradeCount(ctpTradeSrc.Values.ToArray<AppCommonFillData>());
            }));
        }
        #endregion 期货
        #region 股票 

        /// <summary>
        /// 刷新股票委托
        /// </summary>
        /// <param name="data"></param>
        public void UpdateToraOrder(AppToraOrderData data)
        {   
            // Stock orders are keyed by CQCPKey in both the all-orders and live-orders
            // dictionaries. The checkbox state below, however, is looked up by PrimaryKey.
            string pmKey = data.CQCPKey;

            toraOrderSrc[pmKey] = data;

            if (data.Cancellable())
            {
                // A checkbox state the user already set for this order is kept, so repeated
                // updates do not undo a manual tick or untick.
                var selDic = GetSTKLiveOrderCKEStatus();

                bool b = false;

                if (selDic.TryGetValue(data.PrimaryKey, out b))
                {
                    data.IsSelected = b;
                }
                else
                {
                    // With no stored state, the default comes from stkliveOrder_SelectedType.
                    // "all" ticks the order, "part" ticks it only when UserProductInfo equals
                    // "Jallazo-PC", and "none" unticks it. Any other value leaves IsSelected as it
                    // arrived.
                    switch (stkliveOrder_SelectedType)
                    {
                        case "all":
                            data.IsSelected = true;
                            break;
                        case "part":
                            if (data.UserProductInfo == "Jallazo-PC")
                            {
                                data.IsSelected = true;
                            }
                            else
                            {
                                data.IsSelected = false;
                            }
                            break;
                        case "none":
                            data.IsSelected = false;
                            break;
                    }
                }
                toraLiveOrderSrc[pmKey] = data;
            }
            else
            {
                // Once an order stops being cancellable it leaves the live dictionary, so it drops
                // out of the live-order list.
                if (toraLiveOrderSrc.ContainsKey(pmKey))
                {
                    toraLiveOrderSrc.Remove(pmKey);
                }
            }

            // No rebinding happens here; only the isOrderChanged flag is raised for whatever
            // refreshes the grids.
            isOrderChanged = true;

            // Every update, live or not, is also passed to the error-order, conditional-trigger
            // and SkPosMan updaters.
            UpdateStkErroOrder(data);
            UpdateStkCondTriggerOrders(data);
            UpdateStkSkPosManData(data);
        }

        /// <summary>
        /// 更新所有的FX08委托信息
        /// </summary>
        /// <param name="dataList"></param>
        public void UpdateToraOrderList(List<AppToraOrderData> dataList)
        {
            // Replaces all stock orders: both dictionaries are emptied first, so a null list
            // leaves them empty while still raising isOrderChanged.
            toraOrderSrc.Clear();
            toraLiveOrderSrc.Clear();

            if (dataList != null)
            {
                // If two orders share a CQCPKey, the later one wins. Unlike the single-order path,
                // this path does not recompute IsSelected and does not call
                // UpdateStkCondTriggerOrders.
                dataList.ForEach(x =>
                {
                    toraOrderSrc[x.CQCPKey] = x;
                    if (x.Cancellable())
                    {
                        toraLiveOrderSrc[x.CQCPKey] = x;
                    }
                    UpdateStkErroOrder(x);
                    UpdateStkSkPosManData(x);
                });
            }
            isOrderChanged = true;
        }
        #endregion 股票
    }
}
