/*
 * Handles the asset view's workspace actions for live orders and held positions, covering both the
 * stock grids and the credit grids. The CustomRowCellEdit handlers pick each row's action-button
 * and selection editors from whether the order's server node has a market and whether the order
 * can be traded. The ButtonClick handlers then act on the selected row: they re-submit it at
 * market price or cancel it, after an optional confirmation prompt. The one-click sell handlers
 * gather the ticked positions and send close orders one after another. Each one uses a done-flag
 * and a disabled button to block a second run while one is in progress.
 */
namespace Jallazo.MyAsset
{
    using System.Collections.Generic;
    using System;

    using System.Windows.Forms;
    using System.Resources;

    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using DevExpress.Data;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;

    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Repository;

    using Jallazo.Common.Mvp;
    using Jallazo.Framework;

    using Jallazo.Framework;
    using Jallazo.SharedControls;
    using Jallazo.BizAdapter.Mvp;
    using Jallazo.Common;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.Data;
    using Jallazo.Common.MetaData;
    using DevExpress.XtraTreeList.Columns;
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        #region 工作区代码
        /// <summary>
        /// Toggles the two layout items between shown and hidden, using the label's Tag as the
        /// state: "0" means shown, so a click hides both and stores "1"; "1" means hidden, so a
        /// click shows them again and stores "0". The arrow text is flipped to match.
        /// </summary>
        private void labelControl5_Click(object sender, EventArgs e)
        {
            if (labelControl5.Tag.ToString().Equals("0"))
            {
                layoutControlItem2.Visibility = layoutControlItem1.Visibility = LayoutVisibility.Never;
                labelControl5.Tag = "1";
                labelControl5.Text = ">>";
               

            }
            else
            {
                layoutControlItem2.Visibility = layoutControlItem1.Visibility = LayoutVisibility.Always;
                labelControl5.Tag = "0";
                labelControl5.Text = "<<";
               

            }
   
        }
        private void trsfContentTabPanel_TabIndexChanged(object sender, EventArgs e)
        {
        }





        private void gridLiveOrderActionButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Reads the selected row through the grid view and its binding source; a null result
            // ends the click without any prompt or order.
            var pLiveOrder = XtraGridHelper.GetSelectedData<Common.MetaData.AppToraOrderData>(this.gridViewLiveOrder, this.appLiveToraOrderDataBindingSource);
            if (null == pLiveOrder) return;

            // The button's Tag holds the command. In the switch, case 0 matches only a boxed int 0
            // and case 1 only a boxed int 1; any other Tag falls through and does nothing.
            var cmdId = e.Button.Tag;
            switch (cmdId)
            {
                // Trade: the order is cancelled and declared again as a market order. It must pass
                // the stock can-trade check and its server node must be logged in; if either
                // fails, the handler returns silently.
                case 0://TradeOrderAction.Trade:
                    {
                        if (false == STKLiveOrderCanTrade(pLiveOrder)) return;
                        if (IsSTKNodeLogined(pLiveOrder.ServerId) == false) return;

                        DialogResult pCont = DialogResult.Yes;
                        // The prompt is shown only when the stock TradeConfim setting is on;
                        // otherwise pCont stays Yes and the re-submission goes ahead with no
                        // dialog.
                        if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                        {
                            pCont = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                        };
                        if (pCont == DialogResult.Yes)
                        {
                            TradeByMarketPrice(pLiveOrder);
                        };
                    }
                    break;
                case 1://TradeOrderAction.Cancel:
                    {
                        // Cancelling does not require the can-trade check, only a logged-in node,
                        // so orders that cannot be traded can still be cancelled.
                        if (IsSTKNodeLogined(pLiveOrder.ServerId) == false) return;

                        DialogResult pConf = DialogResult.Yes;
                        // isSK only selects the prompt wording: strategy orders get an extra
                        // warning that cancelling may affect the strategy's run. Both prompts show
                        // the security name and VolumeTotal.
                        bool isSK = pLiveOrder.IsSKOrderFuncType();
                        // The stock CancleConfim setting gates the prompt; when it is off, pConf
                        // stays Yes and the cancel is sent at once.
                        if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {
                            if (isSK)
                            {
                                pConf = MessageBox.Show(string.Format("{0}:{1},是否要撤单(策略委托可能会对该策略执行产生影响)？", pLiveOrder.SecurityName, pLiveOrder.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                            }
                            else
                            {
                                pConf = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", pLiveOrder.SecurityName, pLiveOrder.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                            }
                        };
                        if (pConf == DialogResult.Yes)
                        {
                            DoCancelOrder(pLiveOrder);
                        };

                    }
                    break;
            };
        }






        /// <summary>
        /// Picks a per-row editor for two columns so each row shows only the buttons that apply to
        /// it. This stock grid looks up the market with node type "1"; the credit grid uses "2".
        /// </summary>
        private void gridViewLiveOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.colLiveOrderAction)
            {
                try
                {
                    var pLiveOrder = (Common.MetaData.AppToraOrderData)(this.gridViewLiveOrder.GetRow(e.RowHandle));
                    if (pLiveOrder != null)
                    {
                        // A row whose server has no market under node type "1" falls through to
                        // the Null editor below. A null row does the same.
                        var pMarket = Common.MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("1", pLiveOrder.ServerId);
                        if (pMarket != null)
                        {
                            // Example: a row with a known market that passes STKLiveOrderCanTrade
                            // gets the trade editor; a row with a known market that fails the
                            // check gets the cancel-only editor.
                            if (STKLiveOrderCanTrade(pLiveOrder))
                            {
                                e.RepositoryItem = this.mLiveOrderActionCloneEditor;
                            }
                            else
                            {
                                e.RepositoryItem = this.mLiveOrderActionCloneEditorCancel;
                            }
                            return;
                        };
                    };
                  }
                  catch
                  {
                      e.RepositoryItem = this.mLiveOrderActionCloneEditorNull;
                      return;
                  }
                  e.RepositoryItem = this.mLiveOrderActionCloneEditorNull;
              }
              else if (e.Column == this.colLiveOrderIsSelected)
              {
                  try
                  {
                      var pLiveOrder = (Common.MetaData.AppToraOrderData)(this.gridViewLiveOrder.GetRow(e.RowHandle));
                      if (pLiveOrder != null)
                      {
                          var pMarket = Common.MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("1", pLiveOrder.ServerId);
                          if (pMarket != null)
                          {
                              e.RepositoryItem = this.mLiveOrderSelectedCloneEditor;
                              return;
                          };
                      };
                  }
                  catch
                  {
                      e.RepositoryItem = this.mLiveOrderSelectedCloneEditorNull;
                      return;
                  }
                  e.RepositoryItem = this.mLiveOrderSelectedCloneEditorNull;
              }
        }




        private void gridCreditLiveOrderActionButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Credit counterpart of the stock button handler; a null selected row ends the click.
            var pLiveOrder = XtraGridHelper.GetSelectedData<Common.MetaData.AppCreditOrderData>(this.gridViewCreditLiveOrder, this.appLiveCreditOrderDataBindingSource);
            if (null == pLiveOrder) return;

            var cmdId = e.Button.Tag;
            // Unlike the stock handler, the Tag is type-checked first, so a non-int Tag is ignored
            // before the switch.
            if (cmdId is int)
            {
                switch ((int)cmdId)
                {
                    case 0://TradeOrderAction.Trade:
                        {

                            // Credit trade requires the credit can-trade check and a logged-in
                            // credit node. Its confirmation is still gated by the Stock
                            // TradeConfim setting, not a Credit one.
                            if (false == CRTLiveOrderCanTrade(pLiveOrder)) return;
                            if (IsCRTNodeLogined(pLiveOrder.ServerId) == false) return;

                            DialogResult pCont = DialogResult.Yes;
                            if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                            {
                                pCont = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                            };
                            if (pCont == DialogResult.Yes)
                            {
                                TradeByMarketPrice(pLiveOrder);
                            };


                            break;
                        };
                    case 1://TradeOrderAction.Cancel:
                        {
                            if (IsCRTNodeLogined(pLiveOrder.ServerId) == false) return;


                            DialogResult pConf = DialogResult.Yes;
                            bool isSK = pLiveOrder.IsSKOrderFuncType();
                            // Cancel confirmation here is gated by the Credit CancleConfim
                            // setting. The prompt shows VolumeUnsettled instead of the stock
                            // grid's VolumeTotal.
                            if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.CancleConfim)
                            {
                                if (isSK)
                                {
                                    pConf = MessageBox.Show(string.Format("{0}:{1},是否要撤单(策略委托可能会对该策略执行产生影响)？", pLiveOrder.SecurityName, pLiveOrder.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);
                                }
                                else
                                {
                                    pConf = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", pLiveOrder.SecurityName, pLiveOrder.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);
                                }
                            };
                            if (pConf == DialogResult.Yes)
                            {
                                DoCancelCreditOrder(pLiveOrder);
                            };
                        }; break;
                };
            };
        }


        /// <summary>
        /// Credit grid editor chooser. Same scheme as the stock chooser: cancel/action editors for
        /// colCancelAction and selection editors for gridColumn114, with the market looked up under
        /// node type "2".
        /// </summary>
        private void gridCreditLiveOrder_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.colCancelAction)
            {
                try
                {
                    var pLiveOrder = (Common.MetaData.AppCreditOrderData)(this.gridViewCreditLiveOrder.GetRow(e.RowHandle));
                    if (pLiveOrder != null)
                    {
                        var pMarket = Common.MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("2", pLiveOrder.ServerId);
                        if (pMarket != null)
                        {
                            if (CRTLiveOrderCanTrade(pLiveOrder))
                            {
                                e.RepositoryItem = this.mLiveCreditOrderActionCloneEditor;
                            }
                            else
                            {
                                e.RepositoryItem = this.mLiveCreditOrderActionCloneEditorCancel;
                            }
                            return;
                        };
                    };
                }
                catch
                {
                    // Exceptions fall back to the Null editor, which matches the result for a null
                    // row or a missing market.
                    e.RepositoryItem = this.mLiveCreditOrderActionCloneEditorNull;
                    return;
                }
                e.RepositoryItem = this.mLiveCreditOrderActionCloneEditorNull;
            }else if (e.Column == gridColumn114)
            {
                try
                {
                    var pLiveOrder = (Common.MetaData.AppCreditOrderData)(this.gridViewCreditLiveOrder.GetRow(e.RowHandle));
                    if (pLiveOrder != null)
                    {
                        var pMarket = Common.MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("2", pLiveOrder.ServerId);
                        if (pMarket != null)
                        {
                            e.RepositoryItem = this.mLiveCreditOrderSelectedCloneEditor;
                            return;
                        };
                    };
                }
                catch
                {
                    e.RepositoryItem = this.mLiveCreditOrderSelectedCloneEditorNull;
                    return;
                }
                e.RepositoryItem = this.mLiveCreditOrderSelectedCloneEditorNull;
            }
        }
  
        /// <summary>
        /// One-click close of every ticked stock position. The done-flag rejects a new click while
        /// a previous run has not finished.
        /// </summary>
        void Sb_ToraHoldingSell_MouseClick(object sender, MouseEventArgs e)
        {
            if (!isOneClickClosePositionsDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }
            System.Collections.Generic.List<Common.MetaData.AppCommonPositionData> pSelectedData=new System.Collections.Generic.List<Common.MetaData.AppCommonPositionData>();
            // DataRowCount and GetRow(i) walk the view's data rows by row handle, so only rows
            // present in the view are checked for IsSelected.
            int rowCount = this.gridViewStkPosition.DataRowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var proTab = (Common.MetaData.AppCommonPositionData)(this.gridViewStkPosition.GetRow(i));
                if (proTab.IsSelected)  pSelectedData.Add(proTab);
            };
            if (pSelectedData.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }
            // The flag is cleared and the button is disabled before the prompt, so the button is
            // blocked while the dialog is open and while orders are sent.
            isOneClickClosePositionsDone = false;
            this.sb_ToraHoldingSell.Enabled = false;
           

            DialogResult pConf = DialogResult.Yes;
            // The summary prompt appears only when AllCloseConfim is on. The "opposite price"
            // level is shown as the setting plus one, so a stored 0 is displayed as 1.
            if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.AllCloseConfim)
            {
                System.Text.StringBuilder pstr = new System.Text.StringBuilder();
                pstr.AppendLine("· 支持市价类型委托的证券将以(最优五档价)指令申报市价委托");
                pstr.AppendLine(string.Format("· 不支持市价类型委托的证券将以(对手价{0})指令申报限价委托", Common.MetaData.PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                pstr.AppendLine(string.Format("· 共计{0}只股票", pSelectedData.Count));
                pConf = MessageBox.Show(pstr.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (pConf == DialogResult.Yes)
            {
                // showTip is false, so positions get no individual confirmation. Each is closed in
                // list order with a 1 ms pause between calls.
                for (int i = 0; i < pSelectedData.Count; i++)
                {
                    var pitem = pSelectedData[i];
                    DoClosePositionAutomatically(pitem, false);
                    System.Threading.Thread.Sleep(1);
                }
            }
            // Reached whether the user answered Yes or No, so the flag and the button are restored
            // in both cases.
            isOneClickClosePositionsDone = true;
            this.sb_ToraHoldingSell.Enabled = true;
        }
        /// <summary>
        /// Gives the order direction for closing a position. Every branch, stock, ETF, bond or
        /// other, returns '1', which the limit-order path casts to ApiToraDirectionType.
        /// </summary>
        private char CalcClosePositionDirection(Common.MetaData.AppInstrumentData security)
        {
            if (security.IsProductStock())
            {
                return '1';
            }
            else if (security.IsEtf())
            {
                return '1';
            }
            else if (security.IsBond())
            {
                return '1';
            };
            return '1';
        }
        /// <summary>
        /// Sends the close order(s) for one stock position. Securities that allow market orders and
        /// are not HK stocks are sold at market; all others are sold with a limit order at the
        /// opposite price. A position whose security cannot be found is skipped silently.
        /// </summary>
        private void DoClosePositionAutomatically(Common.MetaData.AppCommonPositionData pPosition, bool showTip = true)
        {
            var security = BizAdapter.Mvp.PresenterHelper.FindSecurity(pPosition.DispPrmKey);
            if (null == security)
            {
                return;
            }
            bool isHKStock = pPosition.IsHKStock();

            var pDirection = CalcClosePositionDirection(security);
            // The market path is taken only when AllowMarketOrder is true and the position is not
            // an HK stock. HK stocks always go to the limit branch.
            if (security.AllowMarketOrder() && !isHKStock)
            {
                // A caller's showTip of true is kept only if HoldingCloseConfim is on. A false
                // from the batch handler always stays false.
                if (showTip)
                {
                    showTip = Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }
                if (showTip)
                {
                    System.Text.StringBuilder pStr = new System.Text.StringBuilder();
                    pStr.AppendLine("市价平仓");
                    pStr.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    pStr.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    var pbb = MessageBox.Show(pStr.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (pbb != DialogResult.Yes)
                    {
                        return;
                    }
                }
                var publicQuoter = this.presenter.GetMarketDataByInst(security.SecurityId, security.ExchangeId);
                double lowerCurPrice = 0f;
                // With a quote, direction '1' takes the lower limit price. Since the direction is
                // always '1', the upper limit is not reached here. Without a quote, the position's
                // current price is used instead.
                if (null != publicQuoter)
                {
                    if (pDirection == '1')
                    {
                        lowerCurPrice = publicQuoter.LowerLmtPrice;
                    }
                    else
                    {
                        lowerCurPrice = publicQuoter.UpperLmtPrice;
                    }
                }
                else
                {
                    lowerCurPrice = pPosition.CurPrice;
                }
                var pMarketOrderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForPosition(security);
                // Splitting a large sell applies only when StockCD_Sell.IsRun is set. Volume1 is
                // the per-order cap and CBMVolume is the security's maximum market sell volume.
                if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                {
                    int Volume1 = 0; int CBMVolume = security.MaxMarketOrderSellVolume;
                    // With CDVolume 1, the cap is StandVolume limited to CBMVolume; a negative
                    // StandVolume leaves the cap at 0. Any other CDVolume uses CBMVolume as the
                    // cap.
                    if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                    {
                        if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                        {
                            Volume1 = Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > CBMVolume ? CBMVolume : Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                        }
                    }
                    else
                    {
                        Volume1 = CBMVolume;
                    };
                    // Example: StandVolume 50000, CBMVolume 100000 and 120000 available give a cap
                    // of 50000, so the sell is split. A cap of 0, or a position no larger than the
                    // cap, skips splitting and sends one order below.
                    if (pPosition.AvailablePosition > Volume1 && Volume1 > 0)
                    {
                        bool isCancel = true;
                        List<BizAdapter.SetOrderInfo> lst = new System.Collections.Generic.List<BizAdapter.SetOrderInfo>();
                        // With IsShow, a dialog builds the child orders and can be cancelled. A
                        // cancel, or a null list, sends nothing. Without IsShow, GenOrderList
                        // builds the list directly.
                        if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                        {
                            Framework.CommonPart.SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition, security, false, false, lowerCurPrice, Common.AppAssetType.Stock, out isCancel, out lst);

                            if (!isCancel && lst != null)
                            {
                                for (var i = 0; i < lst.Count; i++)
                                {
                                    // Each child order is a market SELL with its own volume and
                                    // price. A 10 ms pause separates the submissions.
                                    BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security, ApiToraDirectionType.SELL, MonitorPriceType.Market, pMarketOrderType, ApiStockVolumeConditionType.Any, lst[i].OrderVolume, lst[i].price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            lst = Framework.CommonPart.SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition, security, Common.AppAssetType.Stock, false, false, lowerCurPrice);
                            if (lst != null)
                            {
                                for (var i = 0; i < lst.Count; i++)
                                {
                                    BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security, ApiToraDirectionType.SELL, MonitorPriceType.Market, pMarketOrderType, ApiStockVolumeConditionType.Any, lst[i].OrderVolume, lst[i].price, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        // Once the split branch is entered, the method returns whether or not any
                        // child order was sent, so the single full-volume order below is not also
                        // sent.
                        return;
                    }
                }
                // Unsplit case: one market SELL for the whole available position, priced at the
                // limit or current price chosen above.
                BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(security, ApiToraDirectionType.SELL, MonitorPriceType.Market, pMarketOrderType, ApiStockVolumeConditionType.Any, pPosition.AvailablePosition, lowerCurPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID);

            }
            else
            {
                // The limit path needs a quote to get the opposite price; with no quote, nothing
                // is sent and no message is shown.
                var publicQuoter = this.presenter.GetMarketDataByInst(security.SecurityId, security.ExchangeId);
                if (null == publicQuoter)
                {
                    return;
                }
                // The HK flag is passed to GetOppositePrice, which derives the limit price used by
                // every order in this branch.
                var curPrice = orderCheckPresenter.GetOppositePrice(publicQuoter, isHKStock);
                if (showTip)
                {
                    showTip = Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.HoldingCloseConfim;
                }
                if (showTip)
                {
                    System.Text.StringBuilder pStr = new System.Text.StringBuilder();
                    pStr.AppendLine(string.Format("对手价{0}平仓", Common.MetaData.PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                    pStr.AppendLine(pPosition.SecurityName + "(" + pPosition.SecurityID + ")");
                    pStr.AppendLine(string.Format("数量：{0}股", pPosition.AvailablePosition));
                    var pbb = MessageBox.Show(pStr.ToString(), "确认下单吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (pbb != DialogResult.Yes)
                    {
                        return;
                    }
                }

                    if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsRun)
                        {
                            // MaxBusinessType is fixed to true, so the cap comes from
                            // MaxLimitOrderSellVolume, and the split helpers receive true.
                            int Volume1 = 0; bool MaxBusinessType = true; int CBMVolume = MaxBusinessType ? security.MaxLimitOrderSellVolume : security.MaxMarketOrderSellVolume;
                            if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.CDVolume == 1)
                            {
                                if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume >= 0)
                                {
                                    Volume1 = Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume > CBMVolume ? CBMVolume : Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.StandVolume;
                                }
                            }
                            else
                            {
                                Volume1 = CBMVolume;
                            };
                            if (pPosition.AvailablePosition > Volume1 && Volume1 > 0)
                            {
                                bool isCancel = true;
                                List<BizAdapter.SetOrderInfo> lst = new System.Collections.Generic.List<BizAdapter.SetOrderInfo>();
                                if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.StockCD_Sell.IsShow)
                                {
                                    // The split helpers are given BidPrice1, but each submitted
                                    // child order uses curPrice, the opposite price.
                                    Framework.CommonPart.SplitApartBigOrderUty.Show(security.SecurityName, pPosition.AvailablePosition, security, MaxBusinessType, false, publicQuoter.BidPrice1, Common.AppAssetType.Stock, out isCancel, out lst);

                                    if (!isCancel && lst != null)
                                    {
                                        for (var i = 0; i < lst.Count; i++)
                                        {
                                            // Child orders are day orders (GFD) with a limit price
                                            // and common lot type. The direction is the char '1'
                                            // cast to ApiToraDirectionType.
                                            BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)pDirection, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, lst[i].OrderVolume, curPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "", Common4.TTORATstpLotTypeType.COMMON);
                                            System.Threading.Thread.Sleep(10);
                                        }
                                    }
                                }
                                else
                                {
                                    lst = Framework.CommonPart.SplitApartBigOrderUty.GenOrderList(security.SecurityName, pPosition.AvailablePosition, security, Common.AppAssetType.Stock, MaxBusinessType, false, publicQuoter.BidPrice1);
                                    if (lst != null)
                                    {
                                        for (var i = 0; i < lst.Count; i++)
                                        {
                                            BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)pDirection, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, lst[i].OrderVolume, curPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "", Common4.TTORATstpLotTypeType.COMMON);
                                            System.Threading.Thread.Sleep(10);
                                        }
                                    }
                                }
                                // As in the market path, entering the split branch ends the
                                // method, so the full-volume limit order below is not also sent.
                                return;
                            }
                        }
                        // Unsplit case: one GFD limit order for the whole available position at
                        // the opposite price.
                        BizAdapter.Mvp.OrderInsertTemplatePresenter.Default.RequestOrderInsertV2(pPosition.SecurityID, pPosition.ExchangeIdStr, (ApiToraDirectionType)pDirection, MonitorPriceType.LimitPrice, ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.Any, pPosition.AvailablePosition, curPrice, pPosition.ServerId, "", -1, 0, pPosition.InvestorID, pPosition.ShareHolderID, "", Common4.TTORATstpLotTypeType.COMMON);
   
            }
        }
        /// <summary>
        /// Credit version of the one-click close. It uses its own done-flag and button, the Credit
        /// AllCloseConfim setting and the credit TradeCommonSet for the displayed price level.
        /// </summary>
        void Sb_CreditHoldingSell_MouseClick(object sender, MouseEventArgs e)
        {
            if (!isOneClickCreditClosePositionsDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }
            System.Collections.Generic.List<Common.MetaData.AppCreditPositionData> pSelectedData = new System.Collections.Generic.List<Common.MetaData.AppCreditPositionData>();
            int rowCount = this.gridViewCreditPosition.DataRowCount;
            for (int i = 0; i < rowCount; i++)
            {
                var proTab = (Common.MetaData.AppCreditPositionData)(this.gridViewCreditPosition.GetRow(i));
                if (proTab.IsSelected) pSelectedData.Add(proTab);
            };
            if (pSelectedData.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }
            // The flag is cleared and the button disabled before the confirmation, which blocks
            // repeat clicks until the end of the handler.
            isOneClickCreditClosePositionsDone = false;
            this.sb_CreditHoldingSell.Enabled = false;
            DialogResult pConf = DialogResult.Yes;
            if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.AllCloseConfim)
            {
                System.Text.StringBuilder pstr = new System.Text.StringBuilder();
                pstr.AppendLine("· 支持市价类型委托的证券将以(最优五档价)指令申报市价委托");
                pstr.AppendLine(string.Format("· 不支持市价类型委托的证券将以(对手价{0})指令申报限价委托", Common.MetaData.PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ + 1));
                pstr.AppendLine(string.Format("· 共计{0}只股票", pSelectedData.Count));
                pConf = MessageBox.Show(pstr.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }
            if (pConf == DialogResult.Yes)
            {
                // Each ticked credit position is closed with its own prompt turned off. Unlike the
                // stock loop, there is no pause between calls.
                for (int i = 0; i < pSelectedData.Count; i++)
                {
                    var pitem = pSelectedData[i];
                    DoCloseCreditPositionAutomatically(pitem, false);
                }
            }
            // Restored after both Yes and No answers.
            isOneClickCreditClosePositionsDone = true;
            this.sb_CreditHoldingSell.Enabled = true;
        }
        /// <summary>
        /// Credit overload of the direction helper; it also returns '1' in every branch.
        /// </summary>
        private char CalcClosePositionDirection(Common.MetaData.AppCreditSecurityData security)
        {
            if (security.IsProductStock())
            {
                return '1';
            }
            else if (security.IsEtf())
            {
                return '1';
            }
            else if (security.IsBond())
            {
                return '1';
            };
            return '1';
        }
        #endregion
    }
}
