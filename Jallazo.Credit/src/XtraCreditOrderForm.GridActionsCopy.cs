/*
 * Holds the credit order form's grid actions: re-sending an order at a market or opposite price,
 * cancelling selected live orders, closing selected positions, adding holdings to the watchlist,
 * trade-row replace and reverse actions, exports, and the broker credit-security grid with its
 * basket trade dialogs. Most multi-row actions scan every grid row for its IsSelected flag, act
 * only on those rows, and stop with a message box when none are selected. The broker-security grid
 * shares state through is_brkSec_AllSelected: DoChangeBrokerCreditCKEStatus sets it from the row
 * checks, and UpdateCreditBrokerSecurity applies it to newly arrived rows.
 * isOneClickClosePositionsDone keeps close-all from running twice at once.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Comn = Jallazo.Common4;

namespace Jallazo.Credit {
    /// <summary>
    /// 信用委托面板
    /// </summary>
    public partial class XtraCreditOrderForm : XtraForm,
        Common.Mvp.ICreditOrderView<CreditOrderPresenter>,
        Common.Mvp.IViewDisposeGuiDataSource {

        /// <summary>
        /// Re-sends an order's unsettled volume through RequestCreditOrderReInsert. The price and
        /// order type depend on whether the security allows market orders. If the security cannot
        /// be resolved, the method logs an error and sends nothing.
        /// </summary>
        private void TradeByMarketPrice(AppCreditOrderData pOrder) {
            int qty = pOrder.VolumeUnsettled;
            // The lookup key is the security code and the exchange string joined by a dot.
            var securityData = presenter.FindSecurity($"{pOrder.SecurityID}.{pOrder.ExchangeIDStr}");
            if (securityData == null) {
                TraceHelper.Default.Error($"一键交易 - {pOrder.SecurityID}:未找到对应行情信息");
                return;
            }

            // The request id and direction start as the order's own values and may be replaced by
            // the smart-buy settings below.
            int requestId = pOrder.RequestID;
            var _direction = (ApiCreditDirectionType)pOrder.Direction;
            // Smart buy applies only to short-open and close directions, only when it is enabled,
            // and only when SInfo is empty or lacks the "BTR" prefix. For example, a ClosePosition
            // order with SInfo "BTR..." keeps its own direction and request id.
            if (_direction == ApiCreditDirectionType.OpenShortPosition || _direction == ApiCreditDirectionType.ClosePosition) {
                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy) {
                    if (string.IsNullOrEmpty(pOrder.SInfo) || !pOrder.SInfo.StartsWith("BTR")) {
                        //智能买券
                        if (CreditSmartBuyConfig.Cfg.SmartBuyType == (int)ApiCreditSmartBuyLoanType.Balance) {
                            // The configured loan type picks the direction: Balance maps to
                            // OpenShortPosition, and any other value maps to ClosePosition. The
                            // configured ReqId replaces the order's request id.
                            _direction = ApiCreditDirectionType.OpenShortPosition;
                        } else {
                            _direction = ApiCreditDirectionType.ClosePosition;
                        }
                        requestId = CreditSmartBuyConfig.ReqId;
                    }
                }
            }

            // The price stays 0.0 when no cached market exists or the direction matches no case in
            // the switch.
            double price = 0.0;
            var market = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr);
            if (securityData.AllowMarketOrder()) {
                if (market != null) {
                    // The switch reads the order's original Direction, not _direction, so a
                    // smart-buy rewrite changes only the direction that is sent. Short and close
                    // directions take the upper limit price, and buy, sell and long-open take the
                    // lower limit price.
                    switch ((ApiCreditDirectionType)pOrder.Direction) {
                        case ApiCreditDirectionType.OpenShortPosition:
                        case ApiCreditDirectionType.ClosePosition:
                        case ApiCreditDirectionType.ClosePositionYesterdayFirst:
                        case ApiCreditDirectionType.ClosePositionYesterdayOnly:
                            price = market.UpperLmtPrice;
                            break;
                        case ApiCreditDirectionType.Buy:
                        case ApiCreditDirectionType.Sell:
                        case ApiCreditDirectionType.OpenLongPosition:
                            price = market.LowerLmtPrice;
                            break;
                    }
                }

                // The time condition (the market order type) comes from the check presenter for
                // this security. The request is still tagged OrderTypeLimit and carries the limit
                // price chosen above.
                ApiStockTimeConditionType marketOrderType = orderCheckPresenter.GetMarketOrderTypeBySecurityForTrade_Credit(securityData);

                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(
                    pOrder,
                    securityData,
                    _direction,
                    MonitorPriceType.OrderTypeLimit,
                    marketOrderType,
                    ApiStockVolumeConditionType.AnyVolume,
                    qty,
                    price,
                    false,
                    requestId);
            } else {
                // When market orders are not allowed, the order becomes a GFD limit order at the
                // opposite-side price for the order's direction. The price stays 0.0 when no
                // market is cached.
                if (market != null) {
                    price = orderCheckPresenter.GetOppositePriceWithDirection_Credit(market, pOrder.Direction);
                }
                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(
                    pOrder,
                    securityData,
                    _direction,
                    MonitorPriceType.LimitOrder,
                    ApiStockTimeConditionType.GFD,
                    ApiStockVolumeConditionType.AnyVolume,
                    qty,
                    price,
                    false,
                    requestId);
            }
        }

        /// <summary>
        /// Cancels every live order that is both selected and cancellable. A confirmation is shown
        /// first, but only when the CancleAllConfim setting is on.
        /// </summary>
        private void btn_Cancle_Part_Click(object sender, EventArgs e) {
            //对当前选中委托以及部撤委托进行撤单
            List<AppCreditOrderData> orderSrc = new List<AppCreditOrderData>();

            var count = gridViewLiveOrder.RowCount;
            for (int i = 0; i < count; i++) {
                var entity = gridViewLiveOrder.GetRow(i) as AppCreditOrderData;
                // Rows that are selected but no longer cancellable are left out of the count shown
                // in the prompt.
                if (entity.Cancellable() && entity.IsSelected) {
                    orderSrc.Add(entity);
                }
            }

            if (orderSrc.Count <= 0) {
                MessageBox.Show("没有选中委托");
                return;
            }

            // When any collected order is of the SK function type, the prompt adds a warning that
            // cancelling may affect the related strategy.
            bool existSKOrder = orderSrc.Find(x => x.IsSKOrderFuncType()) != null;
            // The default is Yes, so with confirmation turned off the cancel loop runs at once.
            DialogResult rs = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim) {
                if (existSKOrder) {
                    rs = MessageBox.Show($"共计{orderSrc.Count}只股票,确认撤销选中的委托吗(策略相关委托的撤单可能对该策略的执行产生影响)？", "撤单提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                } else {
                    rs = MessageBox.Show($"共计{orderSrc.Count}只股票,确认撤销选中的委托吗？", "撤单提示",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
            }

            if (rs == DialogResult.Yes) {
                for (int i = 0; i < orderSrc.Count; i++) {
                    var entity = orderSrc[i];

                    // The filter is checked again just before each cancel, after the dialog has
                    // been answered.
                    if (entity.Cancellable() && entity.IsSelected) {
                        DoCancelOrder(entity);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the action buttons in the trade grid. The button's Tag picks the action: 0 opens
        /// the replace form for the selected trade, 1 opens it for a reversed copy, and any other
        /// tag does nothing. Nothing happens when no trade is selected.
        /// </summary>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            var selectEntity = Jallazo.Framework.XtraGridHelper.GetSelectedData<AppCreditTradeData>(gridViewTrade, appCreditTradeDataBindingSource);
            if (selectEntity != null) {
                int tag = (int)e.Button.Tag;
                switch (tag) {
                    case 0: {
                            //买撤
                            var account = presenter.LoadAssetBuyInverstorId(selectEntity.InvestorID);
                            if (account != null) {
                                var view = new XtraToraReplaceForm(selectEntity, account);
                                view.ShowDialog();
                            } else {
                                ShowErrMsg("未找到对应客户资金");
                            }
                            break;
                        }
                    case 1: {
                            //反向
                            CalcReverseDirection(selectEntity.Direction, out char direction, out string dirStr);
                            if (direction == 0) {
                                ShowErrMsg("无效委托方向.");
                                return;
                            }
                            if (MessageBox.Show(string.Format("将申报一个反向委托：({0}  {1}-{2}  {3}股 委托价: {4})，是否继续？", dirStr, selectEntity.SecurityID, selectEntity.SecurityName, selectEntity.Volume, selectEntity.Price), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
                                var account = presenter.LoadAssetBuyInverstorId(selectEntity.InvestorID);
                                if (account != null) {
                                    // The copy constructor makes a separate trade object with the
                                    // reversed direction, so the grid's row keeps its own
                                    // direction. The third argument true opens the form in reverse
                                    // mode.
                                    var view = new XtraToraReplaceForm(new AppCreditTradeData(selectEntity) { Direction = direction }, account, true);
                                    view.ShowDialog();
                                } else {
                                    ShowErrMsg("未找到对应客户资金");
                                }
                            }
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Closes each selected position through DoClosePositionAutomatically.
        /// isOneClickClosePositionsDone and the disabled button block a second run until this one
        /// finishes.
        /// </summary>
        private void btn_Close_Port_Click(object sender, EventArgs e) {
            if (!isOneClickClosePositionsDone) {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }
            //对当前选中委托的持仓进行平仓
            List<AppCreditPositionData> positionSrc = new List<AppCreditPositionData>();

            var count = gridViewPosition.RowCount;
            for (int i = 0; i < count; i++) {
                var entity = gridViewPosition.GetRow(i) as AppCreditPositionData;
                if (entity.IsSelected) {
                    positionSrc.Add(entity);
                }
            }

            if (positionSrc.Count <= 0) {
                MessageBox.Show("没有选中持仓");
                return;
            }
            // The flag is cleared only after the empty-selection check, so an early return never
            // leaves the button disabled.
            isOneClickClosePositionsDone = false;
            btn_Close_Port.Enabled = false;
            DialogResult rs = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.AllCloseConfim) {
                var sb = new System.Text.StringBuilder();
                sb.AppendLine("· 支持市价类型委托的证券将以(最优五档价)指令申报市价委托");
                // The displayed opposite-price level is the stored setting plus one; for example,
                // a stored 0 shows as 对手价1.
                sb.AppendLine($"· 不支持市价类型委托的证券将以(对手价{PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ + 1})指令申报限价委托");
                // The count is the number of selected position rows, with no de-duplication by
                // security.
                sb.AppendLine($"· 共计{positionSrc.Count}只股票");
                rs = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (rs == DialogResult.Yes) {
                for (int i = 0; i < positionSrc.Count; i++) {
                    var position = positionSrc[i];
                    DoClosePositionAutomatically(position);
                }
            }
            // The flag and the button are restored whether the user confirmed or declined.
            isOneClickClosePositionsDone = true;
            btn_Close_Port.Enabled = true;
        }

        /// <summary>
        /// Adds the selected positions' securities to the watchlist in one call, as a
        /// comma-separated list of SysCode values.
        /// </summary>
        private void AddPortfolio_Click(object sender, EventArgs e) {

            //对当前选中持仓添加至自选股
            List<AppCreditPositionData> positionSrc = new List<AppCreditPositionData>();

            var count = gridViewPosition.RowCount;
            for (int i = 0; i < count; i++) {
                var entity = gridViewPosition.GetRow(i) as AppCreditPositionData;
                if (entity.IsSelected) {
                    positionSrc.Add(entity);
                }
            }

            if (positionSrc.Count <= 0) {
                MessageBox.Show("没有选中持仓");
                return;
            }

            #region 去重
            // The HashSet drops repeated SysCode values, so two selected rows for the same
            // security count once. For example, rows A, A, B give "A,B" and a count of 2.
            HashSet<string> selectGp = new HashSet<string>();
            for (int i = 0; i < positionSrc.Count; i++) {
                var position = positionSrc[i];
                if (position.IsSelected) {
                    selectGp.Add(position.SysCode);
                }
            }

            var sb = new System.Text.StringBuilder();
            var scStr = selectGp.ToArray();
            for (int i = 0; i < scStr.Length; i++) {
                sb.Append(scStr[i]);
                // The comma is appended only between items, so the string has no trailing
                // separator.
                if (i < scStr.Length - 1) {
                    sb.Append(",");
                }
            }
            #endregion

            DialogResult rs = MessageBox.Show($"共{scStr.Length}只股票,是否全部关注？", "操作提示", MessageBoxButtons.YesNo);
            if (rs == DialogResult.Yes) {
                WebMarketHandler.Instance.Market_AddPortfolio(sb.ToString());
                // The success message is shown right after Market_AddPortfolio returns; no result
                // from that call is checked.
                MessageBox.Show("全部关注成功");
            }
        }

        /// <summary>
        /// Chooses the editor for the trade-action cell by trade direction. Direction '0' keeps the
        /// column's default editor, '1' uses mTradeEditor, and any other value uses
        /// mTradeVsbEditor.
        /// </summary>
        private void GridViewTjd_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
            if (e.Column != colTradeAction) {
                return;
            }
            // The row handle is converted to a data-source index, so the lookup stays right when
            // the grid is sorted or filtered. Non-data rows give a negative index and are skipped.
            var rowInx = gridViewTrade.GetDataSourceRowIndex(e.RowHandle);

            var listSrc = appCreditTradeDataBindingSource.DataSource as List<AppCreditTradeData>;

            if (rowInx >= 0) {
                var selectEntity = listSrc[rowInx];

                if (selectEntity.Direction == '0') {
                    return;
                } else if (selectEntity.Direction == '1') {
                    e.RepositoryItem = mTradeEditor;
                } else {
                    e.RepositoryItem = mTradeVsbEditor;
                }
            }
        }

        /// <summary>
        /// Returns the first combination in UsingCombination whose SOPT_Name equals name.
        /// </summary>
        protected CreditOrderPriceTypeCombination GetUsingCombination(string name) {
            return crtOrdPrcTpHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }

        private void Btn_exportPosition_MouseClick(object sender, MouseEventArgs e) {
            var frm = new ExportForm();
            // The position export receives the binding source's current data source object as it
            // is.
            frm.Init(ExportType.CreditPosition, appCreditPositionDataBindingSource.DataSource);
            frm.ShowDialog();
        }

        private void Btn_exportTrade_MouseClick(object sender, MouseEventArgs e) {
            var frm = new ExportForm();
            // The trade export receives a new list built from the values of mCreditTradeMapSrc.
            frm.Init(ExportType.CreditTrade, mCreditTradeMapSrc.Values.ToList());
            frm.ShowDialog();
        }

        private void lcYZZZ_Click(object sender, EventArgs e) {

            // The message carries the ZQYZZZ deposit type and the credit asset data read at the
            // time of the click.
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NtfyDepositeFormMsg) {
                mDepositeType = DepositeType.ZQYZZZ,
                mCreditAsset = PresenterHelper.GetCreditAssetData()
            };
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void Btn_SmartMovePosition_Click(object sender, EventArgs e) {
            // Sends a cross-DLL notification that asks for the smart position-move view to be
            // shown.
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.NtfyTQYL);
            msg.showType = CmdtShowType.CreditSmartMovePosition;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        /// <summary>
        /// A null rate is ignored. Otherwise the rate is stored in m_CreditRate and passed on to
        /// the order input view.
        /// </summary>
        public void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData creditRate) {
            if (creditRate == null) {
                return;
            }
            m_CreditRate = creditRate;
            this.creditOrderInputVw.UpdateCreditInterestRate(creditRate);
        }

        /// <summary>
        /// Builds the broker credit-security grid in code from a table of (field name, caption,
        /// numeric format) tuples. All cells are right-aligned. Only the selection column can be
        /// edited.
        /// </summary>
        private void initCrtBrokerSecurityGui() {
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(this.gridViewCrtBrokerSecurity);
            this.bsCrtBrokerSecurity = new System.Windows.Forms.BindingSource();
            this.bsCrtBrokerSecurity.DataSource = typeof(AppCreditBrokerCreditSecurity);
            this.gridCrtBrokerSecurity.DataSource = this.bsCrtBrokerSecurity;

            var columns = new []
            {
                Tuple.Create("IsSelected", " ", ""),
                Tuple.Create("SecurityID", "代码", ""),
                Tuple.Create("SecurityName", "名称", ""),
                Tuple.Create("ExchangeChn", "市场", ""),
                Tuple.Create("CollateralBoolStr", "担保品证券", ""),
                Tuple.Create("CreditSellBoolStr", "融券标的", ""),
                Tuple.Create("CreditBuyBoolStr", "融资标的", ""),
                Tuple.Create("ConversionRate", "公司折算率", ""),
                Tuple.Create("CreditBuyRate", "融买保证金率", ""),
                Tuple.Create("CreditSellRate", "融卖保证金率", ""),
                Tuple.Create("IsWhiteListStr", "白名单融券标的", ""),
                Tuple.Create("MaxExtendNum", "最大展期次数", ""),
                Tuple.Create("InterestRate", "融资利率", "P2")
            };
            
            // Existing columns are cleared first, so calling this method again does not add
            // duplicate columns.
            this.gridViewCrtBrokerSecurity.Columns.Clear();
            var gridColumnPosition = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (int i = 0; i < columns.Length; i++) {
                gridColumnPosition[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                this.gridViewCrtBrokerSecurity.Columns.Add(gridColumnPosition[i]);
                gridColumnPosition[i].Visible = true;
                if ("IsSelected".Equals(columns[i].Item1)) {
                    gridColumnPosition[i].OptionsColumn.AllowEdit = true;
                    gridColumnPosition[i].Width = 20;
                    var repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    // The check editor's event drives row selection through
                    // RspEdit_CheckedChanged, which also keeps the check-all boxes in step.
                    repositoryItemCheckEdit.CheckedChanged += RspEdit_CheckedChanged; ;
                    gridColumnPosition[i].ColumnEdit = repositoryItemCheckEdit;
                } else {
                    gridColumnPosition[i].OptionsColumn.AllowEdit = false;
                }

                gridColumnPosition[i].FieldName = columns[i].Item1;
                gridColumnPosition[i].Caption = columns[i].Item2;
                gridColumnPosition[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridColumnPosition[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                
                // A format is applied only where one is given. For example, "P2" shows an
                // InterestRate of 0.0635 as a percentage with two decimals.
                if (!String.IsNullOrEmpty(columns[i].Item3)) {
                    gridColumnPosition[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumnPosition[i].DisplayFormat.FormatString = columns[i].Item3;
                }
            }
        }

        /// <summary>
        /// Flips IsSelected on the focused broker-security row and then recomputes the check-all
        /// and reverse boxes from all rows.
        /// </summary>
        private void RspEdit_CheckedChanged(object sender, EventArgs e) {
            var pOrder = Jallazo.Framework.XtraGridHelper.GetSelectedData<AppCreditBrokerCreditSecurity>(gridViewCrtBrokerSecurity, bsCrtBrokerSecurity);
            if (pOrder != null) {
                pOrder.IsSelected = !pOrder.IsSelected;
                DoChangeBrokerCreditCKEStatus();
            }
        }

        /// <summary>
        /// Opens the basket dialog for the selected broker securities, with Buy and
        /// OpenShortPosition as its two directions.
        /// </summary>
        private void Btn_BasketCrtBuy_MouseClick(object sender, MouseEventArgs e) {
            // A separate CreditTradePresenter is made for the dialog. ShowDialog blocks, so the
            // presenter is disposed only after the dialog has closed.
            var thisPresenter = new CreditTradePresenter(null);
            List<AppCreditBrokerCreditSecurity> items = new List<AppCreditBrokerCreditSecurity>();
            var count = this.gridViewCrtBrokerSecurity.RowCount;
            for (int i = 0; i < count; i++) {
                AppCreditBrokerCreditSecurity order = (AppCreditBrokerCreditSecurity)this.gridViewCrtBrokerSecurity.GetRow(i);
                if (order.IsSelected) {
                    items.Add(order);
                }
            }
            BasketCreditTradeForm frm = new BasketCreditTradeForm(
                ApiCreditDirectionType.Buy, ApiCreditDirectionType.OpenShortPosition, thisPresenter);
            frm.SetBrokerSecurities(items);
            frm.ShowDialog(this);
            thisPresenter.Dispose();
            thisPresenter = null;
        }

        /// <summary>
        /// Sets the check-all box from the row selection: gray and checked when the rows are mixed,
        /// gold and checked when all rows are selected, gold and unchecked when none are. For
        /// example, 2 selected rows out of 5 take the gray branch and clear is_brkSec_AllSelected.
        /// </summary>
        private void DoChangeBrokerCreditCKEStatus() {
            // The handlers are detached so that setting Checked here does not fire the check-all
            // and reverse logic again.
            ceBSCheckAll.CheckedChanged -= CeBSCheckAll_CheckedChanged;
            ceBSCheckReverse.CheckedChanged -= CeBSCheckReverse_CheckedChanged;

            var count = this.gridViewCrtBrokerSecurity.RowCount;
            if (count <= 0)
                return;

            int all = 0;
            int checkSelectCount = 0;
            int checkReverseCount = 0;
            for (int i = 0; i < count; i++) {
                AppCreditBrokerCreditSecurity order = (AppCreditBrokerCreditSecurity)this.gridViewCrtBrokerSecurity.GetRow(i);
                all++;
                if (order.IsSelected) {
                    checkSelectCount++;
                } else {
                    checkReverseCount++;
                }
            }

            if (checkSelectCount > 0 && checkReverseCount > 0) {
                this.ceBSCheckAll.Checked = true;
                this.ceBSCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                is_brkSec_AllSelected = false;
            }
            // The three tests are independent. With at least one row, no more than one of them can
            // match, because the mixed case needs both counts to be above zero.
            if (checkSelectCount == all) {
                this.ceBSCheckAll.Checked = true;
                this.ceBSCheckReverse.Checked = false;
                this.ceBSCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                is_brkSec_AllSelected = true;
            }
            if (checkReverseCount == all) {
                this.ceBSCheckAll.Checked = false;
                this.ceBSCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                is_brkSec_AllSelected = false;
            }
            ceBSCheckAll.CheckedChanged += CeBSCheckAll_CheckedChanged;
            ceBSCheckReverse.CheckedChanged += CeBSCheckReverse_CheckedChanged;
        }

        /// <summary>
        /// Loads a new broker credit-security list. A null or empty list is ignored, and the
        /// current rows stay in place.
        /// </summary>
        public void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> data) {
            if (data == null) {
                return;
            }
            if (data.Count == 0) {
                return;
            }
            // The update runs through UpdateGuiByInvoker, so the grid is changed on the form's UI
            // thread.
            MethodInvoker method = new MethodInvoker(() => {
                data.ForEach(x => {
                    var security = this.presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (security != null) {
                        // The name comes from the credit security lookup. When the security is not
                        // found, the security code is shown as the name.
                        x.SecurityName = security.SecurityName;
                    } else {
                        x.SecurityName = x.SecurityID;
                    }
                    // New rows take the current check-all state, so a full selection stays full
                    // when the list is refreshed.
                    x.IsSelected = is_brkSec_AllSelected;
                });
                this.bsCrtBrokerSecurity.DataSource = data;
                this.bsCrtBrokerSecurity.ResetBindings(false);
            });
            Jallazo.Framework.XtraGridHelper.UpdateGuiByInvoker(this, method);
        }

        /// <summary>
        /// A double-click on a broker security loads it into the order input as a short-sell order.
        /// The price input is filled from the latest market data when any is available.
        /// </summary>
        private void GridCrtBrokerSecurity_MouseDoubleClick(object sender, MouseEventArgs e) {
            if (gridViewCrtBrokerSecurity.SelectedRowsCount > 0) {
                // Only the first selected row is used. Its handle is converted to a data-source
                // index before the binding source is read.
                var rowInx = gridViewCrtBrokerSecurity.GetSelectedRows()[0];
                var selectBrkData = gridViewCrtBrokerSecurity.GetDataSourceRowIndex(rowInx);
                if (selectBrkData >= 0) {
                    var pOrder = bsCrtBrokerSecurity[selectBrkData] as AppCreditBrokerCreditSecurity;
                    if (pOrder != null) {
                        // The direction is switched before the security is loaded, so the later
                        // tick, volume and price updates see short-sell mode.
                        doSwitchDirection(Comn.TTORATstpDirectionType.OpenShortPosition);
                        var rsecd = this.mCreditSecuritySrc.Find(x => x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID);
                        if (rsecd != null) {
                            this.creditOrderInputVw.UpdateSecurity(rsecd.PrmKey, rsecd);
                            this.mInterestedSecurity = rsecd;
                            UpdatePriceTick();
                            UpdateVolumeTip();
                            double LastPrice = 0;
                            var market = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            if (market != null) {
                                LastPrice = market.LastPrice;
                                UpdatePriceInput(market, LastPrice);
                            }

                            // monitorMarket is always set. When there is no market data, a bare
                            // AppMarketData holding only the security and exchange ids is used
                            // instead.
                            if (market != null) {
                                this.monitorMarket = market;
                                this.monitorMarket.ExchangeChar = rsecd.ExchangeID;
                            } else {
                                this.monitorMarket = new AppMarketData();
                                this.monitorMarket.SecurityId = rsecd.SecurityID;
                                this.monitorMarket.ExchangeId = rsecd.ExchangeIDStr;
                                this.monitorMarket.ExchangeChar = rsecd.ExchangeID;
                            }

                            // These flags are set before UpdateMarket is called, and market may be
                            // null at that point.
                            isLimitPriceTypeChanaged = true;
                            IsGetLastPrice = false;
                            this.UpdateMarket(market);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the basket dialog for the selected position-quota rows, with OpenLongPosition and
        /// Sell as its two directions. Its presenter is disposed after the modal dialog closes.
        /// </summary>
        private void BtnBasketCreditSell_MouseClick(object sender, MouseEventArgs e) {
            var thisPresenter = new CreditTradePresenter(null);
            List<AppCreditPositionQuotaData> items = new List<AppCreditPositionQuotaData>();
            var count = this.gridViewCrtPostQuota.RowCount;
            for (int i = 0; i < count; i++) {
                AppCreditPositionQuotaData order = (AppCreditPositionQuotaData)this.gridViewCrtPostQuota.GetRow(i);
                if (order.IsSelected) {
                    items.Add(order);
                }
            }
            BasketCreditTradeForm frm = new BasketCreditTradeForm(
                ApiCreditDirectionType.OpenLongPosition, ApiCreditDirectionType.Sell, thisPresenter);
            frm.SetPositionQuotaDatas(items);
            frm.ShowDialog(this);
            thisPresenter.Dispose();
            thisPresenter = null;
        }

        /// <summary>
        /// Asks for the order-queue view through a cross-DLL message, but only when the live order
        /// list exists and holds at least one order.
        /// </summary>
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e) {
            var orderSrc = appLiveCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
            if (orderSrc == null || orderSrc.Count <= 0) {
                MessageBox.Show("没有未成交的有效委托");
                return;
            }
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.NtfyWTBHZ);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
    }
}
