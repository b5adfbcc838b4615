/*
 * Turns double-clicks on the asset grids into cross-module messages that open trading views, and
 * keeps the futures and stock order tables up to date. Each grid handler maps its first selected
 * row to a data item and picks a show type from the item's fields. Stock and credit rows first go
 * through a node-switch helper, which may ask the user to log in or to switch nodes before
 * anything is sent. Futures rows skip node handling and send right away. The update methods write
 * incoming orders and fills into keyed dictionaries. The futures tables are then rebound on the UI
 * thread, while the stock tables only set a change flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Jallazo.Common;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Utility;
using Jallazo.BizAdapter.CrossDllMessage;
using DevExpress.XtraEditors;
using Jallazo.SharedControls.XtraForm;
using Jallazo.SharedControls;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 机构持仓查询
    /// </summary>
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {

        //成交和委托 查看点击
        private void GridOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first selected row is used. GetDataSourceRowIndex turns the view's row
            // handle, which follows sorting and grouping, into an index into the binding source.
            // It gives a negative index for handles that are not data rows, so those clicks are
            // ignored.
            if (gridViewStkOrder.SelectedRowsCount <= 0) { return; }
            int handle = gridViewStkOrder.GetSelectedRows()[0];
            int n = gridViewStkOrder.GetDataSourceRowIndex(handle);
            if (n < 0) {
                return;
            }
            // The show type starts as CommonStk and keeps that value for any Direction the switch
            // does not list. For example, 'f' becomes StkETF, '4' becomes StkFund, and '4'
            // together with ExchangeID '4' becomes StkFundSZ.
            var curProduct = CmdtShowType.CommonStk;
            // The row is cast with "as". If the item is not an AppToraOrderData, it becomes null
            // and the click does nothing.
            var orderData = appToraOrderDataBindingSource[n] as AppToraOrderData;
            if (orderData != null)
            {
                switch (orderData.Direction)
                {
                    case 't':
                        curProduct = CmdtShowType.StkBond;
                        break;
                    case 'u':
                        curProduct = CmdtShowType.StkOption;
                        break;
                    case 'f':
                        curProduct = CmdtShowType.StkETF;
                        break;
                    case '4':
                        curProduct = CmdtShowType.StkFund;
                        // This check runs only inside the '4' case, so ExchangeID changes the
                        // result only for that Direction.
                        if (orderData.ExchangeID == '4')
                        {
                            curProduct = CmdtShowType.StkFundSZ;
                        }

                        break;
                    default:
                        break;
                }
                // The order goes to the stock node helper along with the row's ServerId. The
                // message is sent only if that server ends up as the current stock node.
                SetSTKCurTradeNode(orderData.ServerId, curProduct,CrossDllMessageType.RspSTKOrder, orderData);
            }

        }

        /// <summary>
        /// Uses the same Direction mapping as GridOrder_MouseDoubleClick, but reads from the
        /// live-order binding source. That source holds the orders that UpdateToraOrder found
        /// cancellable.
        /// </summary>
        private void GridLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewLiveOrder.SelectedRowsCount <= 0) { return; }
            int handle = gridViewLiveOrder.GetSelectedRows()[0];
            int n = gridViewLiveOrder.GetDataSourceRowIndex(handle);
            if (n < 0) {
                return;
            }
            var curProduct = CmdtShowType.CommonStk;
            var orderData = appLiveToraOrderDataBindingSource[n] as AppToraOrderData;
            if (orderData != null)
            {
                switch (orderData.Direction)
                {
                    case 't':
                        curProduct = CmdtShowType.StkBond;
                        break;
                    case 'u':
                        curProduct = CmdtShowType.StkOption;
                        break;
                    case 'f':
                        curProduct = CmdtShowType.StkETF;
                        break;
                    case '4':
                        curProduct = CmdtShowType.StkFund;
                        if (orderData.ExchangeID == '4')
                        {
                            curProduct = CmdtShowType.StkFundSZ;
                        }
                        break;
                    default:
                        break;
                }
                SetSTKCurTradeNode(orderData.ServerId, curProduct, CrossDllMessageType.RspSTKOrder, orderData);
            }
        }

        /// <summary>
        /// Position rows always use the StkPosition show type with no Direction mapping, and the
        /// position item is passed along as the message data.
        /// </summary>
        private void GridPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewStkPosition.SelectedRowsCount <= 0) { return; }
            int handle = gridViewStkPosition.GetSelectedRows()[0];
            int n = gridViewStkPosition.GetDataSourceRowIndex(handle);
            if (n < 0) {
                return;
            }
            var posData = appToraPositionDataBindingSource[n] as AppCommonPositionData;
            if (posData != null)
            {

                SetSTKCurTradeNode(posData.ServerId, CmdtShowType.StkPosition, CrossDllMessageType.RspSTKOrder, posData);
            }
        }


        //证券订单提交到指定节点
        private void SetSTKCurTradeNode(string nodeId, CmdtShowType showType, CrossDllMessageType costType, object data = null) {
            // When the row's server is already the current stock node, the message goes out at
            // once and no dialog is shown.
            if (nodeId == MtpNodeManger.Dft.CurSTKNodeId)
            {
                var requsetMsg = new CrossDllMessage(costType);
                requsetMsg.showType = showType;
                requsetMsg.Data = data;
                CrossDllMessageHandler.Instance.SendMessage(requsetMsg);
                return;
            }
            // Only nodes listed in StkNodes can be switched to. A node that is not listed leads to
            // the login prompt below.
            StandardAuthResponse_MarketItem_SelectedMarketItem selmkitem = MtpNodeManger.Dft.StkNodes.Find(x =>x.nodeId == nodeId);
            if (selmkitem == null) {
                // Whichever answer the user gives, the method returns after the prompt. The
                // original request is never sent on this path, even after a login request goes
                // out.
                if (System.Windows.Forms.MessageBox.Show("当前节点交易未登录,是否登录？", "登录提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var requsetMsg = new CrossDllMessage(CrossDllMessageType.ReqStkLogin);
                    CrossDllMessageHandler.Instance.SendMessage(requsetMsg);
                }

                return;
            }
            // If the user declines the switch, nothing changes and no message is sent.
            if (System.Windows.Forms.MessageBox.Show("当前节点为" + MtpNodeManger.Dft.CurSTKNodeId+",是否切换到"+nodeId+"节点？", "节点提醒", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            
            // The market item is looked up with the "1" argument and a label made from nodeId with
            // "号节点" appended. The credit helper passes "2" in the same position.
            StandardAuthResponse_MarketItem_SelectedMarketItem newMarketItem = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId("1", nodeId+ "号节点");
            // The switch runs in this order: set the investor for the item's trade account, call
            // Sys_SetPriorityShow with an empty string, assign CurSTKNode, then notify ChangeNode
            // for the stock asset type.
            LoginAccountManager.Default.SetCurrentInvestor(newMarketItem.tradeAccount, AppAssetType.Stk);
            WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stk, "");

            MtpNodeManger.Dft.CurSTKNode = newMarketItem;
            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stk);

            // CurSTKNodeId is checked again after the switch. The request is sent only if the
            // current node now matches nodeId; otherwise the switch ends with no message.
            if (nodeId == MtpNodeManger.Dft.CurSTKNodeId)
            {
                var requsetMsg = new CrossDllMessage(costType);
                requsetMsg.showType = showType;
                requsetMsg.Data = data;
                CrossDllMessageHandler.Instance.SendMessage(requsetMsg);
                    
            }

        }

        //证券订单提交到指定节点V2.0---用在组合持仓界面初始化
        private void SetSTKCurTradeNodeV2(string nodeId, CmdtShowType showType, CrossDllMessageType costType, object data = null)
        {
            // Unlike SetSTKCurTradeNode, this returns without sending anything when the node
            // already matches, so a message is sent only after an actual switch.
            if (nodeId == MtpNodeManger.Dft.CurSTKNodeId)
            {   
                return;
            }
            // From here on the steps match SetSTKCurTradeNode: login prompt for an unlisted node,
            // a confirmation dialog, the same switch sequence, and a re-check before sending.
            StandardAuthResponse_MarketItem_SelectedMarketItem selmkitem = MtpNodeManger.Dft.StkNodes.Find(x => x.nodeId == nodeId);
            if (selmkitem == null)
            {
                if (System.Windows.Forms.MessageBox.Show("当前节点交易未登录,是否登录？", "登录提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    var requsetMsg = new CrossDllMessage(CrossDllMessageType.ReqStkLogin);
                    CrossDllMessageHandler.Instance.SendMessage(requsetMsg);
                }

                return;
            }
            if (System.Windows.Forms.MessageBox.Show("当前节点为" + MtpNodeManger.Dft.CurSTKNodeId + ",是否切换到" + nodeId + "节点？", "节点提醒", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            StandardAuthResponse_MarketItem_SelectedMarketItem newMarketItem = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId("1", nodeId + "号节点");
            LoginAccountManager.Default.SetCurrentInvestor(newMarketItem.tradeAccount, AppAssetType.Stk);
            WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Stk, "");

            MtpNodeManger.Dft.CurSTKNode = newMarketItem;
            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Stk);

            if (nodeId == MtpNodeManger.Dft.CurSTKNodeId)
            {
                var requsetMsg = new CrossDllMessage(costType);
                requsetMsg.showType = showType;
                requsetMsg.Data = data;
                CrossDllMessageHandler.Instance.SendMessage(requsetMsg);

            }

        }
        //组合委托
        private void GridSuanfa_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With no row selected, the combination-order request is sent directly to the current
            // node, skipping node lookup and any dialogs.
            if (gridViewStkCombOrder.SelectedRowsCount <= 0)
            {
                var requsetMsg = new CrossDllMessage(CrossDllMessageType.ReqSTKCombOrder);
                CrossDllMessageHandler.Instance.SendMessage(requsetMsg);
                return; 
            }

            int handle = gridViewStkCombOrder.GetSelectedRows()[0];
            int n = gridViewStkCombOrder.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }


            // The selected item must be an S05CombOrderData. Its ServerId decides the target node,
            // and no row data goes with the message.
            var data = stkCombOrderDataBindingSource[n] as S05CombOrderData;
            if (data != null)
            {

                //先将节点切换到对应委托所在节点
                SetSTKCurTradeNode(data.ServerId, CmdtShowType.Default, CrossDllMessageType.ReqSTKCombOrder);

            }

        }


        //回购
        private void GridRequrchase_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // With no row selected, the new repurchase order dialog is requested right away and no
            // node is touched.
            if (gridViewRequrchase.SelectedRowsCount <= 0) {
                //取消选择打开新增回购对话框
                var orderFormMsg = new NtfyOrderFormMsg(CrossDllMessageType.NtfyNewSTKPurchaseOrder);
                CrossDllMessageHandler.Instance.SendMessage(orderFormMsg);
                return; 
            }

            int handle = gridViewRequrchase.GetSelectedRows()[0];
            int n = gridViewRequrchase.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }
            // The row is read as an AppToraOrderData. Only its ServerId is used, and the
            // STKRepurchaseItem message carries no data.
            var stkRepurchaseData = appToraRepurchasedateBindingSource[n] as AppToraOrderData;
            if (stkRepurchaseData != null)
            {
                //先将节点切换到对应委托所在节点
                SetSTKCurTradeNode(stkRepurchaseData.ServerId, CmdtShowType.Default, CrossDllMessageType.STKRepurchaseItem);
            }

            //打开新增回购对话框
            var newOrderFormMsg = new NtfyOrderFormMsg(CrossDllMessageType.NtfyNewSTKPurchaseOrder);
            CrossDllMessageHandler.Instance.SendMessage(newOrderFormMsg);
        }
        //信用订单提交到指定节点
        private void SetCRTCurTradeNode(string nodeId, CmdtShowType showType, CrossDllMessageType costType, object data = null)
        {
            // Same flow as SetSTKCurTradeNode, but it compares against the credit node, searches
            // CrtNodes and updates CurCRTNode.
            if (nodeId == MtpNodeManger.Dft.CurCRTNodeId)
            {
                var requsetMsg = new CrossDllMessage(costType);
                requsetMsg.showType = showType;
                requsetMsg.Data = data;
                CrossDllMessageHandler.Instance.SendMessage(requsetMsg);
                return;
            }
            var selmkitem = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);            
            if (selmkitem == null)
            {
                if (System.Windows.Forms.MessageBox.Show("当前节点交易未登录,是否登录？", "登录提醒", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The login prompt for an unlisted credit node sends ReqStkLogin, the same
                    // message the stock helper sends.
                    var requsetMsg = new CrossDllMessage(CrossDllMessageType.ReqStkLogin);
                    CrossDllMessageHandler.Instance.SendMessage(requsetMsg);
                }
                return;
            }
            if (System.Windows.Forms.MessageBox.Show("当前节点为" + MtpNodeManger.Dft.CurCRTNodeId + ",是否切换到"+nodeId+"节点？", "节点提醒", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }
            

            // The credit lookup passes "2" where the stock helper passes "1", and the investor and
            // priority-show calls use the Credit asset type.
            StandardAuthResponse_MarketItem_SelectedMarketItem newMarketItem = MtpNodeManger.Dft.GetSelectedMarketItemByNodeId("2", nodeId + "号节点");
            LoginAccountManager.Default.SetCurrentInvestor(newMarketItem.tradeAccount, AppAssetType.Credit);
            WebMarketHandler.Instance.Sys_SetPriorityShow(AppAssetType.Credit, "");

            //设置节点
            MtpNodeManger.Dft.CurCRTNode = newMarketItem;
            AppAccountLogouedHandler.Default.ChangeNode(AppAssetType.Credit);

            // As in the stock helper, the request is sent only if CurCRTNodeId equals nodeId after
            // the switch.
            if (nodeId == MtpNodeManger.Dft.CurCRTNodeId)
            {
                //发消息
                var requsetMsg = new CrossDllMessage(costType);
                requsetMsg.showType = showType;
                requsetMsg.Data = data;
                CrossDllMessageHandler.Instance.SendMessage(requsetMsg);

            }

        }
        //融资融券持仓双击
        private void GridCreditPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCreditPosition.SelectedRowsCount <= 0)
            {
                return;
            }

            int handle = gridViewCreditPosition.GetSelectedRows()[0];
            int n = gridViewCreditPosition.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }
            // Credit positions always use StkPosition and send the position item with an
            // RspCRTOrder message.
            var data = appCreditPositionDataBindingSource[n] as AppCreditPositionData;
            if (data != null)
            {

                SetCRTCurTradeNode(data.ServerId, CmdtShowType.StkPosition, CrossDllMessageType.RspCRTOrder, data);
            }
        }

        //融资融券成交双击
        private void GridCreditTrade_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCreditTrade.SelectedRowsCount <= 0)
            {
                return; 
            }

            int handle = gridViewCreditTrade.GetSelectedRows()[0];
            int n = gridViewCreditTrade.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }
            // The trade item only supplies ServerId. The OrderFormCreate request is sent without
            // data.
            var data = appCreditTradeDataBindingSource[n] as AppCreditTradeData;
            if (data != null)
            {
                SetCRTCurTradeNode(data.ServerId, CmdtShowType.OrderFormCreate, CrossDllMessageType.RspCRTOrder);
            }
        }

        //融资融券当前委托撤单双击
        private void GridCreditLiveOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridCreditLiveOrder.SelectedRowsCount<= 0)
            {
                return;
            }

            int handle = gridCreditLiveOrder.GetSelectedRows()[0];
            int n = gridCreditLiveOrder.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }
            // Credit orders reuse the stock Direction mapping and add two more pairs: 'i' or 'k'
            // becomes StkCreditOpen, and 'j' or 'l' becomes StkCreditClose. Any other value stays
            // CommonStk.
            var curProduct = CmdtShowType.CommonStk;
            var data = appLiveCreditOrderDataBindingSource[n] as AppCreditOrderData;
            if (data != null)
            {
                switch (data.Direction)
                {
                    case 't':
                        curProduct = CmdtShowType.StkBond;
                        break;
                    case 'u':
                        curProduct = CmdtShowType.StkOption;
                        break;
                    case 'f':
                        curProduct = CmdtShowType.StkETF;
                        break;
                    case '4':
                        curProduct = CmdtShowType.StkFund;
                        if (data.ExchangeID == '4')
                        {
                            curProduct = CmdtShowType.StkFundSZ;
                        }
                        break;
                    case 'i':
                    case 'k':
                        curProduct = CmdtShowType.StkCreditOpen;
                        break;
                    case 'j':
                    case 'l':
                        curProduct = CmdtShowType.StkCreditClose;
                        break;
                    default:
                        break;
                }
                // Both credit order grids send RspCRTOrder with the order item. The live grid
                // reads from appLiveCreditOrderDataBindingSource, while the next handler reads
                // from appCreditOrderDataBindingSource.
                SetCRTCurTradeNode(data.ServerId, curProduct, CrossDllMessageType.RspCRTOrder, data);
            }
            
        }

        //融资融券当前委托双击
        private void GridCreditOrder_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The steps match GridCreditLiveOrder_MouseDoubleClick, including the Direction
            // mapping, but the row comes from gridViewCreditOrder.
            if (gridViewCreditOrder.SelectedRowsCount <= 0)
            {
                return;
            }

            int handle = gridViewCreditOrder.GetSelectedRows()[0];
            int n = gridViewCreditOrder.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }

            var curProduct = CmdtShowType.CommonStk;
            var data = appCreditOrderDataBindingSource[n] as AppCreditOrderData;
            if (data != null)
            {

                switch (data.Direction)
                {
                    case 't':
                        curProduct = CmdtShowType.StkBond;
                        break;
                    case 'u':
                        curProduct = CmdtShowType.StkOption;
                        break;
                    case 'f':
                        curProduct = CmdtShowType.StkETF;
                        break;
                    case '4':
                        curProduct = CmdtShowType.StkFund;
                        if (data.ExchangeID == '4')
                        {
                            curProduct = CmdtShowType.StkFundSZ;
                        }
                        break;
                    case 'i':
                    case 'k':
                        curProduct = CmdtShowType.StkCreditOpen;
                        break;
                    case 'j':
                    case 'l':
                        curProduct = CmdtShowType.StkCreditClose;
                        break;
                    default:
                        break;
                }
                SetCRTCurTradeNode(data.ServerId, curProduct, CrossDllMessageType.RspCRTOrder, data);
            }
        }

        /// <summary>
        /// This handler runs on a single click, unlike the other grid handlers. It switches to the
        /// credit combination order's node and sends CreditGroupOrder without data.
        /// </summary>
        private void GridCreditSuanfaOrder_MouseClick(object sender, MouseEventArgs e)
        {
            if (gridViewCrtCombOrder.SelectedRowsCount <= 0)
            {
                return;
            }
            int handle = gridViewCrtCombOrder.GetSelectedRows()[0];
            int n = gridViewCrtCombOrder.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }


            var data = crtCombOrderDataBindingSource[n] as S05CombOrderData;
            if (data != null)
            {

                //先将节点切换到对应委托所在节点
                SetCRTCurTradeNode(data.ServerId, CmdtShowType.Default, CrossDllMessageType.CreditGroupOrder);

            } 
        }

        //负债
        private void GridCreditDebt_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewCreditDebt.SelectedRowsCount <= 0)
            {
                return;
            }

            int handle = gridViewCreditDebt.GetSelectedRows()[0];
            int n = gridViewCreditDebt.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }

            // This message object is not sent. The request that does go out is built inside
            // SetCRTCurTradeNode.
            var requsetMsg = new CrossDllMessage(CrossDllMessageType.RspCRTCreditDebt);
            var showType = CmdtShowType.Default;
            var data = appCreditCreditDebtDataBindingSource[n] as AppCreditCreditDebtData;
            if (data != null)
            {
                // For CreditDebtType, '0' gives CreditClosing and '1' gives
                // CreditStrayDebitsInterest. Any other value keeps Default, and the debt item is
                // still sent along.
                switch (data.CreditDebtType)
                {
                    case '0':
                        showType = CmdtShowType.CreditClosing;
                        break;
                    case '1':
                        showType = CmdtShowType.CreditStrayDebitsInterest;
                        break;
                    default:
                        break;
                }
                SetCRTCurTradeNode(data.ServerId, showType, CrossDllMessageType.RspCRTCreditDebt, data);
            }         
        }
        //资金划转
        private void GridFundTrans_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewFundTrans.SelectedRowsCount <= 0)
            {
                return;
            }

            int handle = gridViewFundTrans.GetSelectedRows()[0];
            int n = gridViewFundTrans.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }
            var requsetMsg1 = new CrossDllMessage(CrossDllMessageType.RspCRTCreditDebt);
            // The row index from gridViewFundTrans is used to read
            // appCreditCreditDebtDataBindingSource. That item supplies only ServerId for the
            // CreditFundsTransfer request.
            var data = appCreditCreditDebtDataBindingSource[n] as AppCreditCreditDebtData;
            if (data != null)
            {
                SetCRTCurTradeNode(data.ServerId, CmdtShowType.CreditFundsTransfer, CrossDllMessageType.RspCRTCreditDebt);
            }           
        }

        /// <summary>
        /// The futures helper does no node lookup, shows no dialog and passes no data. It only
        /// sends the show type with the given message type.
        /// </summary>
        private void SetFUTCurTradeNode(CmdtShowType showType, CrossDllMessageType costType) {
            var requsetMsg = new CrossDllMessage(costType);
            requsetMsg.showType = showType;
            CrossDllMessageHandler.Instance.SendMessage(requsetMsg);
        }

        //期货持仓双击
        private void GridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewFutPosition.SelectedRowsCount <= 0)
            {
                return;
            }

            int handle = gridViewFutPosition.GetSelectedRows()[0];
            int n = gridViewFutPosition.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }

            // The position item is only checked for null. Any futures position leads to
            // OrderFormOpen, whatever its contents.
            var data = appCtpPositionDataBindingSource[n] as AppCommonPositionData;
            if (data != null)
            {
                SetFUTCurTradeNode(CmdtShowType.OrderFormOpen, CrossDllMessageType.RspFUTOrder);
            }
        }

        //期货委托双击
        private void GridControl3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewFutOrder.SelectedRowsCount <= 0)
            {
                return;
            }

            int handle = gridViewFutOrder.GetSelectedRows()[0];
            int n = gridViewFutOrder.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }

            // Futures order rows lead to OrderFormClose, and the order item is not sent.
            var ctpOrderData = appCtpOrderDataBindingSource[n] as AppCtpOrderData;
            if (ctpOrderData != null)
            {
                SetFUTCurTradeNode(CmdtShowType.OrderFormClose, CrossDllMessageType.RspFUTOrder);
            }
        }

        //期货成交双击
        private void GridControl2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (gridViewFutTrade.SelectedRowsCount <= 0)
            {
                return;
            }

            int handle = gridViewFutTrade.GetSelectedRows()[0];
            int n = gridViewFutTrade.GetDataSourceRowIndex(handle);
            if (n < 0)
            {
                return;
            }

            // Futures trade rows lead to OrderFormCreate, and the fill is not sent.
            var ctpTradeData = appCtpTradeDataBindingSource[n] as AppCommonFillData;
            if (ctpTradeData != null)
            {
                SetFUTCurTradeNode(CmdtShowType.OrderFormCreate, CrossDllMessageType.RspFUTOrder);
            }
        }

        private void ResertCTPOrderDataStatus(AppCtpOrderData data)
        {

            
        }

        //期货委托数据更新
        public void UpdateCtpOrder(AppCtpOrderData data)
        {
            // The dictionary is keyed by PrmKey, so a repeated key replaces the earlier order
            // instead of adding a row. The write happens on the calling thread, before the UI work
            // is queued.
            ctpOrderSrc[data.PrmKey] = data;
            // BeginInvoke queues the rebind on the control's UI thread and returns without
            // waiting. Several updates in a row may therefore each queue a rebind.
            BeginInvoke(new EventHandler((c, e) =>
            {
                // Each rebind takes a fresh list snapshot, sorted by BrokerOrderSeq from highest
                // to lowest, so the newest orders appear first. ResetBindings(false) refreshes the
                // rows without signalling a schema change.
                appCtpOrderDataBindingSource.DataSource = ctpOrderSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
                appCtpOrderDataBindingSource.ResetBindings(false);
                // The count refresh receives an array copy of all stored orders, not the sorted
                // list.
                doRefreshCTPOrderCount(ctpOrderSrc.Values.ToArray());

            }));
        }

        private void ResertCTPOrderDataStatus(AppCommonFillData data)
        {

        }

        //期货成交更新
        public void UpdateCtpTrade(AppCommonFillData data)
        {
            // Fills are keyed by PmKey, so repeated keys replace the earlier fill. The UI rebind
            // follows the same pattern as UpdateCtpOrder and is also sorted by BrokerOrderSeq,
            // highest first.
            ctpTradeSrc[data.PmKey] = data;
            BeginInvoke(new EventHandler((c, e) =>
            {
                appCtpTradeDataBindingSource.DataSource = ctpTradeSrc.Values.OrderByDescending(x => x.BrokerOrderSeq).ToList();
                appCtpTradeDataBindingSource.ResetBindings(false);
                doRefreshCTPTradeCount(ctpTradeSrc.Values.ToArray());
            }));
        }

        public void UpdateToraOrder(AppToraOrderData data)
        {

            // Every order is stored in toraOrderSrc under CQCPKey. toraLiveOrderSrc holds only the
            // orders whose Cancellable() returns true at their latest update.
            toraOrderSrc[data.CQCPKey] = data;
            if (data.Cancellable())
            {
                toraLiveOrderSrc[data.CQCPKey] = data;
            }
            else
            {
                // An order that is no longer cancellable is removed from the live set, so an
                // earlier cancellable state of the same key does not remain there.
                if (toraLiveOrderSrc.ContainsKey(data.CQCPKey))
                {
                    toraLiveOrderSrc.Remove(data.CQCPKey);
                }
            }
            // Unlike the futures updates, no rebinding happens here. Setting isOrderChanged is the
            // only signal that the stock order tables changed.
            isOrderChanged = true;

            //更新失败委托
            UpdateStkErroOrder(data);
            //更新条件订单
            UpdateStkCondTriggerOrders(data);
            //更新盘后定价
            UpdateStkSkPosManData(data);

        }

        public void UpdateToraOrderList(List<AppToraOrderData> dataList)
        {
            // Both dictionaries are cleared first, so the list replaces all stored stock orders. A
            // null list leaves both empty and still sets isOrderChanged.
            toraOrderSrc.Clear();
            toraLiveOrderSrc.Clear();
            if (dataList != null)
            {
                // Each item is sorted into the full and live sets by the same Cancellable() rule
                // used in UpdateToraOrder. Duplicate keys keep the last item in the list.
                dataList.ForEach(x=> {
                    toraOrderSrc[x.CQCPKey] = x;
                    if (x.Cancellable())
                    {
                        toraLiveOrderSrc[x.CQCPKey] = x;
                    }
                    //更新失败委托
                    UpdateStkErroOrder(x);
                    //更新盘后定价
                    UpdateStkSkPosManData(x);
                });

            }
            isOrderChanged = true;
        }

    }

}
