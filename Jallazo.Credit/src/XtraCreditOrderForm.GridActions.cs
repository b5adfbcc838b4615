/*
 * Handles the grid buttons, cell editors and checkboxes of the credit order form. Most handlers
 * first collect the checked rows by walking row handles 0..RowCount-1 of a grid view. Some then
 * ask for confirmation, depending on the private settings. The work is then handed to the
 * presenters, to another form, or to a cross-DLL message. Shared state:
 * isOneClickClosePositionsDone blocks a second one-click close while one is running.
 * is_brkSec_AllSelected is written by DoChangeBrokerCreditCKEStatus and read by
 * UpdateCreditBrokerSecurity, so newly loaded broker securities start with the last select-all
 * state.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Jallazo.Common4;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;


using Google.Protobuf;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {

        #region 专有分组买卖

        /// <summary>
        /// 以最新价、涨跌停价或市价委托
        /// </summary>
        private void TradeByMarketPrice(AppCreditOrderData pOrder)
        {
            // Only the unsettled part of the order is submitted again, so a partly filled order is
            // topped up rather than repeated in full.
            int urestQty = pOrder.VolumeUnsettled;
            // Securities are keyed as "<SecurityID>.<ExchangeIDStr>". Without a match the failure
            // is logged and no order is sent.
            AppCreditSecurityData security = presenter.FindSecurity(pOrder.SecurityID + "." + pOrder.ExchangeIDStr);
            if (security == null)
            {
                TraceHelper.Default.Error($"一键交易 - {pOrder.SecurityID}:未找到对应行情信息");
                return;
            }
            // By default the new order keeps the old request id. The smart-buy block below may
            // replace both this id and the direction.
            int iReqID = pOrder.RequestID;
            ApiCreditDirectionType apiDirection = (ApiCreditDirectionType)pOrder.Direction;

            #region 智能申购重新映射逻辑  2022/12/17
            // The remap applies only when all of these hold: the direction is EBuy or
            // ESellRepayDebt, smart buy is enabled, and SInfo is null, empty or does not start
            // with "BTR". SmartBuyType 0 gives EBuy and any other value gives ESellRepayDebt.
            // Either way the request id becomes the fixed value -772.
            if (ApiCreditDirectionType.EBuy == apiDirection || ApiCreditDirectionType.ESellRepayDebt == apiDirection)
            {
                if (CreditSmartBuyConfig.Cfg.EnableSmartBuy)
                {
                    if (string.IsNullOrEmpty(pOrder.SInfo) || !pOrder.SInfo.StartsWith("BTR"))
                    {
                        if (CreditSmartBuyConfig.Cfg.SmartBuyType == 0)
                        {
                            apiDirection = ApiCreditDirectionType.EBuy;
                        }
                        else
                        {
                            apiDirection = ApiCreditDirectionType.ESellRepayDebt;
                        }
                        iReqID = -772;
                    }
                }
            }

            #endregion

            // The price stays 0 when no cached market data exists, or when the direction matches
            // none of the switch cases.
            double price = 0;
            AppMarketData mkt = PresenterHelper.FindCacheMarket(pOrder.SecurityID, pOrder.ExchangeIDStr, true);
            // The switch reads the original pOrder.Direction, not the remapped apiDirection. An
            // ESellRepayDebt order remapped to EBuy therefore still takes the upper limit price,
            // because both share a case.
            if (security.AllowMarketOrder())  // 如果能申报市价委托
            {
                if (mkt != null)
                {
                    switch (pOrder.Direction)
                    {
                        case (char)ApiCreditDirectionType.EBuy:
                        case (char)ApiCreditDirectionType.ESellRepayDebt:
                        case (char)ApiCreditDirectionType.ERepoReverseKC:
                            price = mkt.UpperLmtPrice;
                            break;
                        case (char)ApiCreditDirectionType.ESell:
                        case (char)ApiCreditDirectionType.ESellDirectRepayDebt:
                        case (char)ApiCreditDirectionType.EDirectRepayStock:
                            price = mkt.LowerLmtPrice;
                            break;
                    }
                }
                // For a market order, the time condition comes from the security's market order
                // type. Volume condition AnyVolume allows a partial fill.
                ApiStockTimeConditionType ApiOrdType
                    = orderCheckPresenter.GetMarketOrderTypeBySecurityForTrade_Credit(security);
                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert( // 重下
                    pOrder, security, apiDirection,
                    MonitorPriceType.EMarketPrice,
                    ApiOrdType,
                    ApiStockVolumeConditionType.AnyVolume, urestQty, price, false, iReqID);
            }
            else if (security.IsLimitPrice())
            {
                // This branch is for securities that take limit orders only. The price is the
                // opposite-side quote for the order's direction. If a security neither allows
                // market orders nor is limit-priced, nothing is submitted.
                if (mkt != null) // 限价的价格
                {
                    // 暂时使用市价的对手价
                    price = orderCheckPresenter.GetOppositePriceWithDirection_Credit(mkt, pOrder.Direction);
                }
                // A limit re-order is a DAY order at counterparty price. It carries the same
                // remapped direction and request id as the market branch.
                OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(
                    // 重下
                    pOrder, security, apiDirection,
                    MonitorPriceType.ECounterPrice, ApiStockTimeConditionType.DAY, ApiStockVolumeConditionType.AnyVolume,
                    urestQty, price, false, iReqID);
            }
        }

        /// <summary>
        /// Cancels every order in the live-order grid that is both checked and still cancellable.
        /// Rows are read in the grid's current row order.
        /// </summary>
        private void Btn_Cancle_Part_Click(object sender, EventArgs e)
        {
            var orders = new List<AppCreditOrderData>();
            var iRowCount = gridViewLiveOrder.RowCount;
            for (var i = 0; i < iRowCount; ++i)
            {
                var re = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
                if (re.Cancellable() && re.IsSelected)
                {
                    orders.Add(re);
                }
            }

            // With nothing checked, the user gets a message and no cancel request is sent.
            if (orders.Count <= 0)
            {
                MessageBox.Show("没有选中委托");
                return;
            }
            // If any checked order has an SK function type, the prompt gains a note that
            // cancelling may affect the related strategy.
            var exList = orders.Find(x => x.IsSKOrderFuncType());
            var skAlert = exList != null;
            string warnMsg = $"共计{orders.Count}只股票,确认撤销选中的委托吗？";
            if (skAlert)
            {
                warnMsg = $"共计{orders.Count}只股票,确认撤销选中的委托吗(策略相关委托的撤单可能对该策略的执行产生影响)？";
            }

            // The result defaults to Yes, so with CancleAllConfim off the orders are cancelled
            // without a prompt.
            var res = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.CancleAllConfim)
            {
                if (skAlert)
                {
                    res = MessageBox.Show(warnMsg, "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }
                else
                {
                    res = MessageBox.Show(warnMsg, "撤单提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                }

            }
            if (res == DialogResult.Yes)
            {
                // Cancellable() and IsSelected are checked again at cancel time. An order that
                // changed while the dialog was open is therefore skipped.
                for (var i = 0; i < orders.Count; ++i)
                {
                    var re = orders[i];
                    if (re.Cancellable() && re.IsSelected)
                    {
                        DoCancelOrder(re);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the buttons in the trade grid's action cell. The button Tag must hold a boxed
        /// int: 0 opens a replacement-order form, 1 opens a reverse-order form. Nothing happens
        /// when no trade row is selected.
        /// </summary>
        private void RepositoryItemButtonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var selectedData = XtraGridHelper.GetSelectedData<AppCreditTradeData>(gridViewTrade, appCreditTradeDataBindingSource);
            if (selectedData != null)
            {
                var type = (int)e.Button.Tag;
                if (0 == type)
                {
                    // Both actions need the customer's credit asset, found by investor id and
                    // server id. If it is missing, an error is shown and no form opens.
                    var asset = presenter.LoadAssetBuyInverstorId(selectedData.InvestorID, selectedData.ServerId);
                    if (asset == null)
                    {
                        ShowErrMsg("未找到对应客户资金");
                        return;
                    }
                    // 补单
                    var form = new XtraToraReplaceForm(selectedData, asset);
                    form.ShowDialog();
                }
                else if (1 == type)
                {
                    // 挂相反单
                    CalcReverseDirection(selectedData.Direction, out char direction, out string sdirection);
                    if (direction == Constant.CHAR_NULL)
                    {
                        ShowErrMsg("无效委托方向.");
                        return;
                    }
                    // The prompt shows the direction, code, name, volume and price of the trade
                    // about to be reversed.
                    var res = MessageBox.Show($"将申报一个反向委托：({sdirection}  {selectedData.SecurityID}-{selectedData.SecurityName}" +
                                              $"  {selectedData.Volume}股 委托价: {selectedData.Price})，是否继续？", @"提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (res == DialogResult.Yes)
                    {
                        var asset = presenter.LoadAssetBuyInverstorId(selectedData.InvestorID, selectedData.ServerId);
                        if (asset == null)
                        {
                            ShowErrMsg("未找到对应客户资金");
                            return;
                        }
                        // The reverse form receives a new trade object, built from the selected
                        // one with the reversed direction, and isReverse set to true.
                        var tmp = new AppCreditTradeData(selectedData)
                        {
                            Direction = direction,
                        };
                        var form = new XtraToraReplaceForm(tmp, asset, isReverse: true);
                        form.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// 一键平选中持仓
        /// </summary>
        private void Btn_Close_Port_Click(object sender, EventArgs e)
        {
            // The flag is false while an earlier close run is still in this handler, so a second
            // click is refused.
            if (!isOneClickClosePositionsDone)
            {
                MessageBox.Show("请等待上一次处理结束.");
                return;
            }

            var positions = new List<AppCreditPositionData>();
            var iRowCount = gridViewPosition.RowCount;
            for (var i = 0; i < iRowCount; ++i)
            {
                var pos = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (pos.IsSelected)
                {
                    positions.Add(pos);
                }
            }

            if (positions.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // 锁定按钮
            this.isOneClickClosePositionsDone = false;
            // The flag and the button are locked before the confirmation dialog. Both are restored
            // at the end, whether the user confirms or declines.
            this.btn_Close_Port.Enabled = false;

            var res = DialogResult.Yes;
            if (PrivateSettingConfigManager.PrivateSetting.Credit.AllCloseConfim)
            {
                var sb = new StringBuilder();
                sb.AppendLine("· 支持市价类型委托的证券将以(最优五档价)指令申报市价委托");

                // The counterparty-level setting is stored zero-based and shown one-based. A
                // stored value of 2 appears as "对手价3" in the prompt.
                var intTowType = PrivateSettingConfigManager.PrivateSetting.TradeCommonSet_Credit.HoldingPositionDirectClose_MarketOrderType_ZQ + 1;
                sb.AppendLine($"· 不支持市价类型委托的证券将以(对手价{intTowType})指令申报限价委托");

                sb.AppendLine($"· 共计{positions.Count}只股票");

                res = MessageBox.Show(sb.ToString(), "确认平选中持仓吗？", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            if (res == DialogResult.Yes)
            {
                for (var i = 0; i < positions.Count; ++i)
                {
                    var pos = positions[i];
                    // Each checked position goes to DoClosePositionAutomatically with the flag
                    // false, one after another on the UI thread.
                    DoClosePositionAutomatically(pos, false);
                }
            }

            this.isOneClickClosePositionsDone = true;
            this.btn_Close_Port.Enabled = true;
        }

        /// <summary>
        /// 批量平仓
        /// </summary>
        private void Btn_Sell_Port_Click(object sender, EventArgs e)
        {
            // Sends the checked positions to the batch sell window, which is shown modeless.
            var positions = new List<AppCreditPositionData>();
            var iRowCount = gridViewPosition.RowCount;
            for (var i = 0; i < iRowCount; ++i)
            {
                var pos = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (pos.IsSelected)
                {
                    positions.Add(pos);
                }
            }

            if (positions.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // EnsureAlive keeps the existing window when it can and otherwise creates one for the
            // Credit asset type. The credit security list is passed before the positions, because
            // the window is filled from both.
            batchPositionSellForm = BatchPositionSellForm.EnsureAlive(batchPositionSellForm, AppAssetType.Credit);
            batchPositionSellForm.SetCreditInstDict(mCreditSecuritySrc);
            batchPositionSellForm.UpdatePositions(positions);
            batchPositionSellForm.StartPosition = FormStartPosition.CenterScreen;
            batchPositionSellForm.Activate();
            batchPositionSellForm.Show();
        }

        /// <summary>
        /// 全部关注
        /// </summary>
        private void AddPortfolio_Click(object sender, EventArgs e)
        {
            // Adds the checked positions' securities to the market watch list.
            var positions = new List<AppCreditPositionData>();
            var iRowCount = gridViewPosition.RowCount;
            for (var i = 0; i < iRowCount; ++i)
            {
                var pos = (AppCreditPositionData)gridViewPosition.GetRow(i);
                if (pos.IsSelected)
                {
                    positions.Add(pos);
                }
            }

            if (positions.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }

            // The HashSet removes duplicate SysCodes. The count in the prompt is therefore the
            // number of distinct securities, not the number of checked positions.
            var cacheSysCodeList = new HashSet<string>();
            for (var i = 0; i < positions.Count; ++i)
            {
                var pos = positions[i];
                if (pos.IsSelected)
                {
                    cacheSysCodeList.Add(pos.SysCode);
                }
            }

            // The codes are joined with commas and no trailing comma. Codes "A", "B" and "A"
            // become "A,B" or "B,A", because HashSet order is not defined.
            StringBuilder strbSysCode = new StringBuilder();
            string[] arrSysCode = cacheSysCodeList.ToArray();
            for (int i = 0; i < arrSysCode.Length; i++)
            {
                strbSysCode.Append(arrSysCode[i]);
                if (i < arrSysCode.Length - 1)
                {
                    strbSysCode.Append(",");
                }
            }
            if (MessageBox.Show($"共{arrSysCode.Length}只股票,是否全部关注？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                WebMarketHandler.Instance.Market_AddPortfolio(strbSysCode.ToString());
                MessageBox.Show("全部关注成功");
            }
        }

        /// <summary>
        /// 委托界面根据方向设置编辑单元格
        /// </summary>
        private void GridViewTjd_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            // Picks the editor for the trade-action cell. Only the colTradeAction column is
            // handled, and only when the binding source holds a List<AppCreditTradeData>.
            if (e.Column != colTradeAction)
            {
                return;
            }
            // The row handle is mapped to a data-source index because sorting or filtering can
            // reorder rows. A negative index, such as a group row, leaves the default editor.
            var dataIndex = gridViewTrade.GetDataSourceRowIndex(e.RowHandle);
            if (!(appCreditTradeDataBindingSource.DataSource is List<AppCreditTradeData> srcList))
            {
                return;
            }


            if (dataIndex >= 0)
            {
                var row = srcList[dataIndex];
                // Buy trades keep the default editor. Sell trades get mTradeEditor, and every
                // other direction gets mTradeVsbEditor.
                if (row.Direction == (char)TTORATstpDirectionType.Buy)
                {
                    return;
                }
                if (row.Direction == (char)TTORATstpDirectionType.Sell)
                {
                    e.RepositoryItem = mTradeEditor;
                }
                else
                {
                    e.RepositoryItem = mTradeVsbEditor;
                }
            }
        }
        #endregion

        #region 调价类型下拉菜单

        /// <summary>
        /// Returns the first combination whose SOPT_Name equals the name, or null if none matches.
        /// </summary>
        protected CreditOrderPriceTypeCombination GetUsingCombination(string name)
        {
            return crtOrdPrcTpHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }
        #endregion

        #region 互动区域
        /// <summary>
        /// 持仓导出
        /// </summary>
        private void Btn_exportPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // Exports whatever the position binding source currently holds, in a modal export
            // dialog.
            ExportForm form = new ExportForm();
            form.Init(ExportType.基础持仓, appCreditPositionDataBindingSource.DataSource);
            form.ShowDialog();
        }

        /// <summary>
        /// 成交导出
        /// </summary>
        private void Btn_exportTrade_MouseClick(object sender, MouseEventArgs e)
        {
            ExportForm form = new ExportForm();
            // Exports trades from the trade map's values, not from the grid, so grid filtering
            // does not affect the export.
            form.Init(ExportType.基础成交, mCreditTradeMapSrc.Values.ToList());
            form.ShowDialog();
        }
        #endregion

        #region 资金信息

        private void LcYZZZ_Click(object sender, EventArgs e)
        {
            // The server id comes from the clicked label. The message opens the fund-transfer form
            // in intraday credit in/out mode, with the credit asset for that server attached.
            var serverID = GetServerIDByClickedLabel(sender);
            var ntfy = new NtfyDepositeFormMsg(CrossDllMessageType.NOTIFY_FUNDTRANSFER_FORM)
            {
                Data = serverID,
                mDepositeType = DepositeType.Credit_IO, // 默认日间出入金
                mCreditAsset = PresenterHelper.GetCreditAssetDataByServerID(serverID),
            };
            CrossDllMessageHandler.Instance.SendMessage(ntfy);
        }

        #endregion

        #region 系统功能
        /// <summary>
        /// 智能划转
        /// </summary>
        private void Btn_SmartMovePosition_Click(object sender, EventArgs e)
        {
            // Opens the smart position-transfer window through a universal-form message. This form
            // does not create it itself.
            CrossDllMessage ntfy = new CrossDllMessage(CrossDllMessageType.NOTIFY_UNIVERSAL_FORM);
            ntfy.showType = CmdtShowType.XtraSameSellMovePositionForm;
            CrossDllMessageHandler.Instance.SendMessage(ntfy);
        }

        #endregion
        #region 接口-串行化对象数据到界面

        public void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData creditRate)
        {
            // A null rate is ignored. Otherwise it is stored in m_CreditRate and passed on to the
            // order input view.
            if (null == creditRate)
            {
                return;
            }
            m_CreditRate = creditRate;
            creditOrderInputVw.UpdateCreditInterestRate(creditRate);
        }
        #endregion

        #region 融资融券券商标的
        /// <summary>
        /// 初始化融资融券券商标的表格
        /// </summary>
        private void InitCrtBrokerSecurityGui()
        {
            // The binding source gets the item type first, so the grid knows the schema before any
            // data arrives.
            XtraGridHelper.InitAppGridViewGUI(gridViewCrtBrokerSecurity);
            bsCrtBrokerSecurity = new System.Windows.Forms.BindingSource();
            bsCrtBrokerSecurity.DataSource = typeof(AppCreditBrokerCreditSecurity);
            gridCrtBrokerSecurity.DataSource = bsCrtBrokerSecurity;

            // 设置表格列
            Tuple<string, string, string>[] columns = new Tuple<string, string, string>[]
            {
                new Tuple<string, string, string>("IsSelected", " ", ""),
                new Tuple<string, string, string>("SecurityID", "代码", ""),
                new Tuple<string, string, string>("SecurityName", "名称", ""),
                new Tuple<string, string, string>("ExchangeChn", "市场", ""),
                new Tuple<string, string, string>("CollateralBoolStr", "担保品证券", ""),
                new Tuple<string, string, string>("CreditSellBoolStr", "融券标的", ""),
                new Tuple<string, string, string>("CreditBuyBoolStr", "融资标的", ""),
                new Tuple<string, string, string>("ConversionRate", "公司折算率", ""),
                new Tuple<string, string, string>("CreditBuyRate", "融买保证金率", ""),
                new Tuple<string, string, string>("CreditSellRate", "融卖保证金率", ""),
                new Tuple<string, string, string>("IsWhiteListStr", "白名单融券标的", ""),
                new Tuple<string, string, string>("MaxExtendNum", "最大展期次数", ""),
                new Tuple<string, string, string>("InterestRate", "融资利率", "P2"),
            };
            // Columns are cleared and rebuilt, so calling this again does not duplicate them.
            gridViewCrtBrokerSecurity.Columns.Clear();

            var gridColumns = new DevExpress.XtraGrid.Columns.GridColumn[columns.Length];
            for (var i = 0; i < columns.Length; i++)
            {
                gridColumns[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCrtBrokerSecurity.Columns.Add(gridColumns[i]);
                gridColumns[i].Visible = true;
                // Only the IsSelected column is editable. Its check editor is a narrow 20-pixel
                // column wired to RspEdit_CheckedChanged. Every other column is read-only.
                if ("IsSelected".Equals(columns[i].Item1))
                {
                    gridColumns[i].OptionsColumn.AllowEdit = true;
                    gridColumns[i].Width = 20;
                    var repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
                    repositoryItemCheckEdit.CheckedChanged += this.RspEdit_CheckedChanged;
                    gridColumns[i].ColumnEdit = repositoryItemCheckEdit;
                }
                else
                {
                    gridColumns[i].OptionsColumn.AllowEdit = false;
                }

                gridColumns[i].FieldName = columns[i].Item1;
                gridColumns[i].Caption = columns[i].Item2;
                gridColumns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridColumns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Only InterestRate has a format, "P2", which shows 0.0635 as 6.35% with the
                // percent style set by the culture.
                if (!string.IsNullOrEmpty(columns[i].Item3))
                {
                    gridColumns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gridColumns[i].DisplayFormat.FormatString = columns[i].Item3;
                }
            }
        }

        private void RspEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Flips IsSelected on the row returned by GetSelectedData, then recomputes the
            // select-all checkbox from all rows.
            var tag = XtraGridHelper.GetSelectedData<AppCreditBrokerCreditSecurity>(gridViewCrtBrokerSecurity, bsCrtBrokerSecurity);
            if (tag != null)
            {
                tag.IsSelected = !tag.IsSelected;
                DoChangeBrokerCreditCKEStatus();
            }
        }

        /// <summary>
        /// 打开篮子交易界面
        /// </summary>
        private void Btn_BasketCrtBuy_MouseClick(object sender, MouseEventArgs e)
        {
            // The basket dialog gets a temporary presenter, created here with a null argument and
            // disposed once the modal dialog closes. It opens even when no row is checked.
            CreditTradePresenter mCreditTradePresenter = new CreditTradePresenter(null);
            var brkSecuritys = new List<AppCreditBrokerCreditSecurity>();
            var iRowCount = gridViewCrtBrokerSecurity.RowCount;
            for (var i = 0; i < iRowCount; ++i)
            {
                var re = (AppCreditBrokerCreditSecurity)gridViewCrtBrokerSecurity.GetRow(i);
                if (re.IsSelected)
                {
                    brkSecuritys.Add(re);
                }
            }

            // The two directions passed here are ESellRepayStock and ESellRepayDebt. The
            // contract-grid basket below passes the direct-repay pair instead.
            var dlgForm = new BasketCreditTradeForm(ApiCreditDirectionType.ESellRepayStock, ApiCreditDirectionType.ESellRepayDebt, mCreditTradePresenter);
            dlgForm.SetBrokerSecurities(brkSecuritys);
            dlgForm.ShowDialog(this);
            mCreditTradePresenter.Dispose();
            mCreditTradePresenter = null;
        }

        private void DoChangeBrokerCreditCKEStatus()
        {
            // The handlers are detached so that setting Checked from code does not start a new
            // select-all or reverse run. They are reattached at the end.
            ceBSCheckAll.CheckedChanged -= CeBSCheckAll_CheckedChanged;
            ceBSCheckReverse.CheckedChanged -= CeBSCheckReverse_CheckedChanged;

            var totalCnt = gridViewCrtBrokerSecurity.RowCount;
            if (totalCnt <= 0)
            {
                return;
            }

            var fullSelectedCnt = 0;
            var cancelSelectedCnt = 0;
            var cntIndex = 0;
            for (int i = 0; i < totalCnt; i++)
            {
                var tag = (AppCreditBrokerCreditSecurity)gridViewCrtBrokerSecurity.GetRow(i);
                cntIndex++;
                if (tag.IsSelected)
                {
                    fullSelectedCnt++;
                }
                else
                {
                    cancelSelectedCnt++;
                }
            }

            // With some rows checked and some not, the select-all box shows checked but in gray,
            // and the flag is false. With 3 rows and 2 checked, this branch runs and neither
            // branch below does.
            if (fullSelectedCnt > 0 && cancelSelectedCnt > 0)
            {
                ceBSCheckAll.Checked = true;
                ceBSCheckAll.Properties.Appearance.ForeColor = Color.Gray;
                is_brkSec_AllSelected = false;
            }
            // All checked: select-all is checked, reverse is unchecked, the text turns gold and
            // the flag becomes true. None checked: select-all is unchecked and the flag is false.
            if (fullSelectedCnt == totalCnt)
            {
                this.ceBSCheckAll.Checked = true;
                this.ceBSCheckReverse.Checked = false;
                this.ceBSCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                is_brkSec_AllSelected = true;

            }
            else if (cancelSelectedCnt == totalCnt)
            {
                this.ceBSCheckAll.Checked = false;
                this.ceBSCheckAll.Properties.Appearance.ForeColor = Color.Gold;
                is_brkSec_AllSelected = false;
            }
            ceBSCheckAll.CheckedChanged += CeBSCheckAll_CheckedChanged;
            ceBSCheckReverse.CheckedChanged += CeBSCheckReverse_CheckedChanged;
        }

        public void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> data)
        {
            // Null or empty input is ignored, so the grid keeps its previous rows.
            if (null == data)
            {
                return;
            }

            if (0 == data.Count)
            {
                return;
            }

            // The work runs through XtraGridHelper.UpdateGuiByInvoker with this form, so
            // binding-source changes go through the form's invoker.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                data.ForEach(x =>
                {
                    // The name comes from the credit security lookup and falls back to the code.
                    // Each row's checkbox starts with the current is_brkSec_AllSelected value.
                    var security = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (security != null)
                    {
                        x.SecurityName = security.SecurityName;
                    }
                    else
                    {
                        x.SecurityName = x.SecurityID;
                    }
                    x.IsSelected = is_brkSec_AllSelected;
                    return;
                });
                bsCrtBrokerSecurity.DataSource = data;
                bsCrtBrokerSecurity.ResetBindings(false);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// On double-click, the first selected broker security is loaded into the order input as a
        /// SellLoan order. Its row handle is mapped to a data index, which then reads the binding
        /// source.
        /// </summary>
        private void GridCrtBrokerSecurity_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // 获取选择的行
            if (gridViewCrtBrokerSecurity.SelectedRowsCount > 0)
            {
                // 数据直接源对应的渲染行数，一般不需要重排就是选择行数
                var selectedHandle = gridViewCrtBrokerSecurity.GetSelectedRows()[0];
                // 选择行对应的数据在表中的行数
                var dataIndex = gridViewCrtBrokerSecurity.GetDataSourceRowIndex(selectedHandle);
                if (dataIndex >= 0)
                {
                    var pOrder = bsCrtBrokerSecurity[dataIndex] as AppCreditBrokerCreditSecurity;
                    if (null != pOrder)
                    {
                        DoSwitchDirection(TTORATstpDirectionType.SellLoan); 
                        // The security is matched on both SecurityID and ExchangeID. If there is
                        // no match, only the direction switch takes effect.
                        var security = mCreditSecuritySrc.Find(x => x.SecurityID == pOrder.SecurityID && x.ExchangeID == pOrder.ExchangeID);
                        if (security != null)
                        {
                            creditOrderInputVw.UpdateSecurity(
                                            security.PrmKey,
                                            security);
                            mInterestedSecurity = security;
                            UpdatePriceTick();
                            UpdateVolumeTip();
                            // With market data, the price input gets the last price. Without it,
                            // the price is left unchanged.
                            var price = 0.0;
                            var mkt = presenter.GetMarketDataByInst(pOrder.SecurityID, pOrder.ExchangeIDStr);
                            if (null != mkt)
                            {
                                price = mkt.LastPrice;
                                UpdatePriceInput(mkt, price);
                            }
                            // 指定行情
                            if (mkt != null)
                            {
                                this.monitorMarket = mkt;
                                this.monitorMarket.ExchangeChar = security.ExchangeID;
                            }
                            else
                            {
                                // With no market data, a placeholder carrying only the code and
                                // exchange becomes the monitored market, so later updates still
                                // have a target.
                                this.monitorMarket = new AppMarketData
                                {
                                    SecurityId = security.SecurityID,
                                    ExchangeId = security.ExchangeIDStr,
                                    ExchangeChar = security.ExchangeID,
                                };
                            }
                            // Both flags are set before UpdateMarket. UpdateMarket may receive
                            // null here.
                            this.isLimitPriceTypeChanaged = true;
                            this.IsGetLastPrice = false;
                            // 更新行情区
                            this.UpdateMarket(mkt);
                        }
                    }
                }
            }
        }
        #endregion

        #region 融资融券合约信息
        /// <summary>
        /// 打开篮子交易界面
        /// </summary>
        private void BtnBasketCreditSell_MouseClick(object sender, MouseEventArgs e)
        {
            // Same flow as the broker-security basket, but it reads the checked position-quota
            // rows and uses the direct-repay directions ESellDirectRepayStock and
            // ESellDirectRepayDebt.
            CreditTradePresenter mCreditTradePresenter = new CreditTradePresenter(null);
            var posQuotas = new List<AppCreditPositionQuotaData>();
            var iRowCount = gridViewCrtPostQuota.RowCount;
            for (var i = 0; i < iRowCount; ++i)
            {
                var re = (AppCreditPositionQuotaData)gridViewCrtPostQuota.GetRow(i);
                if (re.IsSelected)
                {
                    posQuotas.Add(re);
                }
            }

            var dlgForm = new BasketCreditTradeForm(ApiCreditDirectionType.ESellDirectRepayStock, ApiCreditDirectionType.ESellDirectRepayDebt, mCreditTradePresenter);
            dlgForm.SetPositionQuotaDatas(posQuotas);
            dlgForm.ShowDialog(this);
            mCreditTradePresenter.Dispose();
            mCreditTradePresenter = null;
        }
        #endregion

        #region 委托查询

        /// <summary>
        /// 证券资产查询
        /// </summary>
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            // The order query form opens only when the live-order list exists and is not empty.
            // The message carries no order data.
            var cacheList = appLiveCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
            if (cacheList == null || cacheList.Count <= 0)
            {
                System.Windows.Forms.MessageBox.Show("没有未成交的有效委托");
                return;
            }

            var dlgForm = new CrossDllMessage(CrossDllMessageType.NOTIFY_ORDER_QUERY_FORM);
            CrossDllMessageHandler.Instance.SendMessage(dlgForm);
        }
        #endregion
    }
}
