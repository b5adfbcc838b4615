namespace Jallazo.SharedControls
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using Jallazo.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class CreditTradeDataDisplayControl : UserControl
    {
        private void MlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            e.gridView1.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView1.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView1.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView1.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView1.OptionsView.ShowIndicator = false;
            e.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView2.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView2.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView2.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView2.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView2.OptionsView.ShowIndicator = false;
            e.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;


            e.gridView1.Columns.Clear();
            e.gridView1.OptionsSelection.MultiSelect = false;
            e.gridView2.Columns.Clear();

            Tuple<string, string, DevExpress.Utils.HorzAlignment, bool>[] gridHeaderEditAlignMent0 = new[] {
                Tuple.Create("BasketName","篮子名称", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("DspProcessStr","进度", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("NodeId","节点号", DevExpress.Utils.HorzAlignment.Near, false)
            };

            GridColumn[] gridCols1gcol = new GridColumn[gridHeaderEditAlignMent0.Length];
            for (int colIdx = 0; colIdx < gridHeaderEditAlignMent0.Length; colIdx++)
            {
                var col = new GridColumn();
                e.gridView1.Columns.Add(col);
                col.Visible = true;
                col.OptionsColumn.AllowEdit = gridHeaderEditAlignMent0[colIdx].Item4; ;
                col.FieldName = gridHeaderEditAlignMent0[colIdx].Item1;
                col.Caption = gridHeaderEditAlignMent0[colIdx].Item2;
                col.AppearanceHeader.TextOptions.HAlignment = gridHeaderEditAlignMent0[colIdx].Item3;
                col.AppearanceCell.TextOptions.HAlignment = gridHeaderEditAlignMent0[colIdx].Item3;
                gridCols1gcol[colIdx] = col;
            }

            e.gridView2.ViewCaption = "明细";
            GridLevelNode g1 = new GridLevelNode();
            g1.LevelTemplate = e.gridView2;
            g1.RelationName = "OrderList";
            e.gridView2.OptionsView.ShowFooter = false;
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { g1 });

            Tuple<string, string>[] gridHeaderEdit2 = new[] {
                Tuple.Create("InvestorID","客户号")
                ,Tuple.Create("ShareholderID","股东代码")
                ,Tuple.Create("SecurityID","代码")
                ,Tuple.Create("SecurityName","名称")
                ,Tuple.Create("DirectionStr","买卖")
                ,Tuple.Create("VolumeTotalOriginal","委托数量")
                ,Tuple.Create("PriceDispStr","委托价")
                ,Tuple.Create("VolumeTraded","已成交数量")
                ,Tuple.Create("VolumeUnsettled","未成交数量")
                ,Tuple.Create("InsertTime","委托时间")
                ,Tuple.Create("OrderStatusStr","当前状态")
                ,Tuple.Create("StatusMsg","消息")
                ,Tuple.Create("ServerId","节点号")
            };

            GridColumn[] gridCols2 = new GridColumn[gridHeaderEdit2.Length];
            for (int colIdx = 0; colIdx < gridHeaderEdit2.Length; colIdx++)
            {
                gridCols2[colIdx] = new GridColumn();
                e.gridView2.Columns.Add(gridCols2[colIdx]);
                gridCols2[colIdx].Visible = true;
                gridCols2[colIdx].OptionsColumn.AllowEdit = false;
                gridCols2[colIdx].FieldName = gridHeaderEdit2[colIdx].Item1;
                gridCols2[colIdx].Caption = gridHeaderEdit2[colIdx].Item2;
                gridCols2[colIdx].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols2[colIdx].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            tool_tip = new DevExpress.Utils.ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            this.multiLevelGridControl.SetToolTip(tool_tip);
            e.gridView2.RowCellStyle += GridViewOrder_RowCellStyle;
        }

        private void MlgCtrl_OnInitGuiCalled2(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            #region MLG
            this.btnRsfFee.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            e.gridView1.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView1.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView1.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView1.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView1.OptionsView.ShowIndicator = false;
            e.gridView1.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView2.Appearance.HeaderPanel.ForeColor = AppConstantString.AppGridHeaderPanelForeColor;
            e.gridView2.Appearance.Row.BackColor = AppConstantString.AppGridBackColor;
            e.gridView2.Appearance.Empty.BackColor = AppConstantString.AppBodyBackColor;
            e.gridView2.Appearance.FocusedRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.Appearance.HideSelectionRow.BackColor = AppConstantString.AppGridSelectedRowBackColor;
            e.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            e.gridView2.OptionsView.ShowIndicator = false;
            e.gridView2.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            e.gridView2.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;


            e.gridView1.Columns.Clear();
            e.gridView1.OptionsSelection.MultiSelect = false;
            e.gridView2.Columns.Clear();

            Tuple<string, string, DevExpress.Utils.HorzAlignment, bool>[] gridHeaderEditAlignMent0 = new[] {
                Tuple.Create("BasketName","篮子名称", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("BuyTradeCnt","买入成交笔数", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("BuyMoneyStr","买入金额", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("BuyProfitStr","买入盈亏", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("BuyFeeStr","买入费用", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("SellTradeCnt","卖出成交笔数", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("SellMoneyStr","卖出金额", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("SellProfitStr","卖出盈亏", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("SellFeeStr","卖出费用", DevExpress.Utils.HorzAlignment.Near, false)
                ,Tuple.Create("NodeId","节点号", DevExpress.Utils.HorzAlignment.Near, false)
            };

            GridColumn[] gridCols1gcol = new GridColumn[gridHeaderEditAlignMent0.Length];
            for (int colIdx = 0; colIdx < gridHeaderEditAlignMent0.Length; colIdx++)
            {
                var col = new GridColumn();
                e.gridView1.Columns.Add(col);
                col.Visible = true;
                col.OptionsColumn.AllowEdit = gridHeaderEditAlignMent0[colIdx].Item4; ;
                col.FieldName = gridHeaderEditAlignMent0[colIdx].Item1;
                col.Caption = gridHeaderEditAlignMent0[colIdx].Item2;
                col.AppearanceHeader.TextOptions.HAlignment = gridHeaderEditAlignMent0[colIdx].Item3;
                col.AppearanceCell.TextOptions.HAlignment = gridHeaderEditAlignMent0[colIdx].Item3;
                gridCols1gcol[colIdx] = col;
            }

            e.gridView2.ViewCaption = "明细";
            GridLevelNode g1 = new GridLevelNode();
            g1.LevelTemplate = e.gridView2;
            g1.RelationName = "TradeList";
            e.gridView2.OptionsView.ShowFooter = false;
            e.gridControl.LevelTree.Nodes.AddRange(new GridLevelNode[] { g1 });

            Tuple<string, string>[] gridHeaderEdit2 = new[] {
                Tuple.Create("InvestorID","客户号")
                ,Tuple.Create("ShareholderID","股东代码")
                ,Tuple.Create("SecurityID","代码")
                ,Tuple.Create("SecurityName","名称")
                ,Tuple.Create("ExchangeChn","交易所")
                ,Tuple.Create("DirectionStr","买卖")
                ,Tuple.Create("Volume","成交量")
                ,Tuple.Create("PriceStr","成交价")
                ,Tuple.Create("TradeTime","成交时间")
                ,Tuple.Create("ServerId","节点号")
            };

            GridColumn[] gridCols2 = new GridColumn[gridHeaderEdit2.Length];
            for (int colIdx = 0; colIdx < gridHeaderEdit2.Length; colIdx++)
            {
                gridCols2[colIdx] = new GridColumn();
                e.gridView2.Columns.Add(gridCols2[colIdx]);
                gridCols2[colIdx].Visible = true;
                gridCols2[colIdx].OptionsColumn.AllowEdit = false;
                gridCols2[colIdx].FieldName = gridHeaderEdit2[colIdx].Item1;
                gridCols2[colIdx].Caption = gridHeaderEdit2[colIdx].Item2;
                gridCols2[colIdx].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridCols2[colIdx].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }
            tool_tip = new DevExpress.Utils.ToolTipController();
            tool_tip.SetToolTip(e.gridControl, "双击记录，显示详情");
            this.multiLevelGridControl1.SetToolTip(tool_tip);
            #endregion
        }

        /// <summary>
        /// 根据账户类型配置账户资金界面显示
        /// </summary>
        private void SetupAssetDisplay()
        {
            isMtAccount = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.asset_mtp_credit);
            layoutControlGroup100.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            tnp_asset.PageVisible = false;
            tnp_position.Caption = "持仓";

            if (!isMtAccount)
            {
                setInvestorVsn(false);
            }
            else
            {
                setInvestorVsn(true);
            }

            if (Global.IsCRTMultiNode)
            {
                int mtpCount = MtpNodeManger.Dft.CrtNodes.Count;
                layoutControlGroup200.Visibility = mtpCount > 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup300.Visibility = mtpCount > 2 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup400.Visibility = mtpCount > 3 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup500.Visibility = mtpCount > 4 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlGroup200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup300.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup400.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                layoutControlGroup500.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }


        public void setInvestorVsn(bool vsb)
        {
            if (orderColumns == null)
            {
                return;
            }
            foreach (GridColumn c in orderColumns)
            {
                if (c.FieldName == "InvestorID")
                {
                    c.Visible = vsb;
                }
            }
            foreach (GridColumn c in tradeColumns)
            {
                if (c.FieldName == "InvestorID")
                {
                    c.Visible = vsb;
                }
            }
            foreach (GridColumn c in positionColumns)
            {
                if (c.FieldName == "InvestorID")
                {
                    c.Visible = vsb;
                }
            }
        }
        private void CkeMergeSell_CheckedChanged(object sender, EventArgs e)
        {
            MergerSell_DoubleClicked?.Invoke(null, null);
        }

        private void CkeMergeBuy_CheckedChanged(object sender, EventArgs e)
        {
            MergerBuy_DoubleClicked?.Invoke(null, null);
        }

        private void BtnRefsh_MouseClick(object sender, MouseEventArgs e)
        {
            reloadForCurPage();
        }

        private void BtnRsfFee_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Global.CreditTdLogined())
            {
                return;
            }
            if (Global.CreditTodayQryFlag.cqc_trade || Global.CreditTodayQryFlag.trade)
            {
                TradeRefsh_DoubleClicked?.Invoke(null, null);
            }
            else
            {
                MessageBox.Show("当日数据同步中...");
            }
        }

        private void reloadForCurPage()
        {
            if (!Global.CreditTdLogined())
            {
                return;
            }
            if (Global.CreditTodayQryFlag.cqc_trade || Global.CreditTodayQryFlag.trade)
            {
                this.btn_Refsh.Enabled = false;
                TradeRefsh_DoubleClicked?.Invoke(null, null);
            }
            else
            {
                MessageBox.Show("当日数据同步中...");
            }
        }

        public void SetFilter(bool isShow)
        {
            this.livingOrderDisplayControl.gridViewLivingOrder.OptionsView.ShowFooter = isShow;
            this.gridViewOrder.OptionsView.ShowFooter = isShow;
            this.gridViewAsset.OptionsView.ShowFooter = isShow;
            this.gridViewPosition.OptionsView.ShowFooter = isShow;
            this.gridViewTrade.OptionsView.ShowFooter = isShow;
        }

        private void LivingOrderDisplayControl_OnActionButtonClicked(object sender, LivingOrderDisplayActionClickedArgs e)
        {
            OnLivingOrderActionButtonClicked?.Invoke(sender, e);
        }

        public void StartUpdateGuiTimer()
        {
            this.bsPosition.DataSource = new System.Collections.Generic.List<Common.MetaData.AppCreditPositionData>(100);
            this.bsAsset.DataSource = new System.Collections.Generic.List<Common.MetaData.AppCreditRealTimeCreditInfoData>();
            if (tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.StartUpdateGuiTimer();
            }


            this.updGuiTimer = new Timer();
            this.updGuiTimer.Tick += this.UpdGuiTimer_Tick;
            this.updGuiTimer.Interval = 1000;
            this.updGuiTimer.Enabled = true;
        }

        public void StopUpdateGuiTimer()
        {
            if (tnp_livingOrder.PageVisible)
            {
                this.livingOrderDisplayControl.StopUpdateGuiTimer();
            }
            this.updGuiTimer.Enabled = false;
            this.updGuiTimer = null;
        }

        protected virtual void UpdGuiTimer_Tick(object sender, EventArgs e)
        {
            MethodInvoker bdSetGui = () =>
            {
                if (tnp_order.PageVisible && isOrderUpdateNeeded)
                {
                    var lstOrder = stockOrderSrc.Values.ToList();
                    if (DisFlashBack)
                    {
                        lstOrder.Sort(delegate (Common.MetaData.AppCreditOrderData x, Common.MetaData.AppCreditOrderData y)
                        {
                            return -x.InsertComparTime.CompareTo(y.InsertComparTime);
                        });
                    }
                    var ordersLstNew = new List<Common.MetaData.AppCreditOrderData>();
                    if (BelsaRioRundDescending)
                    {
                        ordersLstNew = lstOrder.OrderByDescending(x => x.SkCombOrderId).ThenByDescending(x => x.IBinfoOrderRund).ToList();
                    }
                    else
                    {
                        ordersLstNew = lstOrder;
                    }
                    if (this.bsOrder.DataSource == null)
                    {
                        this.bsOrder.DataSource = ordersLstNew;
                    }
                    else
                    {
                        var bsOrderData_lst = (List<Common.MetaData.AppCreditOrderData>)this.bsOrder.DataSource;
                        bsOrderData_lst.Clear();
                        bsOrderData_lst.AddRange(ordersLstNew);
                    }

                    this.gridViewOrder.RefreshData();
                    isOrderUpdateNeeded = false;
                }
                if (tnp_trade.PageVisible && isTradeUpdateNeeded)
                {
                    int ft = this.gridViewTrade.FocusedRowHandle;
                    int top = this.gridViewTrade.TopRowIndex;
                    var lstTrade = stockTradeSrc.Values.ToList();
                    if (DisFlashBack)
                    {
                        lstTrade.Sort(delegate (Common.MetaData.AppCreditTradeData x, Common.MetaData.AppCreditTradeData y)
                        {
                            return -x.TradeComparTime.CompareTo(y.TradeComparTime);
                        });
                    }
                    this.bsTrade.DataSource = lstTrade;
                    bsTrade.ResetBindings(false);
                    isTradeUpdateNeeded = false;
                    this.gridViewTrade.SelectRow(ft);
                    this.gridViewTrade.TopRowIndex = top;
                }
                if (tnp_position.PageVisible && isPositionUpdateNeeded)
                {
                    this.gridViewPosition.RefreshData();
                    isPositionUpdateNeeded = false;
                }
                if (isAssetUpdateNeeded)
                {
                    var bsAssetData_lst = new List<Common.MetaData.AppCreditRealTimeCreditInfoData>();
                    if (bsAsset != null && bsAsset.DataSource != null)
                    {
                        bsAssetData_lst.AddRange((List<Common.MetaData.AppCreditRealTimeCreditInfoData>)bsAsset.DataSource);
                    }
                    var lstAsset = bsAssetData_lst.OrderBy((m) => m.ServerId).ToArray();

                    int mtpCount = MtpNodeManger.Dft.CrtNodes.Count();
                    double totalAsset_value = 0;
                    double netAsset_value = 0;
                    double todayProfit_value = 0;
                    double stockval_value = 0;
                    double usableMon_value = 0;
                    double usableMargin_value = 0;
                    double frozenCash_value = 0;
                    double fetchLimit_value = 0;
                    double debtCredit_ValBuy_value = 0;
                    double debtCredit_Val_Sale_value = 0;


                    if (lstAsset.Count() > 0)
                    {
                        for (int nodeIdx = 0; nodeIdx < mtpCount; nodeIdx++)
                        {
                            var node = MtpNodeManger.Dft.CrtNodes[nodeIdx];
                            if (node == null) continue;
                            var asset = lstAsset.FirstOrDefault(x => x.ServerId == node.nodeId);
                            if (asset == null) continue;
                            totalAsset_value += asset.TotalAsset;
                            netAsset_value += asset.NetAsset;
                            todayProfit_value = asset.NetAsset - asset.PreNetAsset - asset.Deposit + asset.Withdraw;
                            stockval_value += asset.StockMarketValue;
                            usableMon_value += asset.UsefulMoney;
                            usableMargin_value += asset.UsefulMargin;
                            frozenCash_value += asset.FrozenCash;
                            fetchLimit_value += asset.FetchLimit;
                            debtCredit_ValBuy_value += asset.CreditBuyDebt;
                            debtCredit_Val_Sale_value += asset.CreditSellDebt;
                            if (Global.IsCRTMultiNode)
                            {
                                if (nodeIdx == 0)
                                {
                                    this.ShowAssetDetail(asset, todayProfit_value, layoutControlItem101, labelControl101, labelControl102
                                        , labelControl103, labelControl104, labelControl105, labelControl106, labelControl107, labelControl108, labelControl109
                                        , labelControl110, labelControl111, labelControl112, true
                                    );
                                }
                                if (nodeIdx == 1)
                                {
                                    this.ShowAssetDetail(asset, todayProfit_value, layoutControlItem201, labelControl201, labelControl202
                                        , labelControl203, labelControl204, labelControl205, labelControl206, labelControl207, labelControl208, labelControl209
                                        , labelControl210, labelControl211, labelControl212, true
                                    );
                                }

                                if (nodeIdx == 2)
                                {
                                    this.ShowAssetDetail(asset, todayProfit_value, layoutControlItem301, labelControl301, labelControl302
                                        , labelControl303, labelControl304, labelControl305, labelControl306, labelControl307, labelControl308, labelControl309
                                        , labelControl310, labelControl311, labelControl312, true
                                    );
                                }

                                if (nodeIdx == 3)
                                {
                                    this.ShowAssetDetail(asset, todayProfit_value, layoutControlItem401, labelControl401, labelControl402
                                        , labelControl403, labelControl404, labelControl405, labelControl406, labelControl407, labelControl408, labelControl409
                                        , labelControl410, labelControl411, labelControl412, true
                                    );
                                }

                                if (nodeIdx == 4)
                                {
                                    this.ShowAssetDetail(asset, todayProfit_value, layoutControlItem501, labelControl501, labelControl502
                                         , labelControl503, labelControl504, labelControl505, labelControl506, labelControl507, labelControl508, labelControl509
                                         , labelControl510, labelControl511, labelControl512, true
                                     );
                                }
                            }
                            else
                            {
                                this.ShowAssetDetail(asset, todayProfit_value, layoutControlItem101, labelControl101, labelControl102
                                    , labelControl103, labelControl104, labelControl105, labelControl106, labelControl107, labelControl108, labelControl109
                                    , labelControl110, labelControl111, labelControl112, true
                                );
                            }
                        }
                    }
                    this.gridViewAsset.RefreshData();
                    isAssetUpdateNeeded = false;
                }
            };
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(bdSetGui);
            }
        }
    }
}
