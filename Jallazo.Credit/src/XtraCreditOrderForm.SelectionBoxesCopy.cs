/*
 * Partial of the credit order form that keeps tri-state "select all" and "invert" header
 * checkboxes in step with per-row IsSelected flags on several grids (positions, live orders,
 * broker securities, position quotas, collateral transfers), and also handles batch cancellation
 * of transfers, showing or hiding the asset panel, and buttons that open other forms. The flow is
 * the same in each grid section: a row checkbox or header checkbox changes IsSelected on the bound
 * row objects, then a DoChange…Status method recounts the rows and sets the header checkbox to
 * match. That method detaches the header handlers first, so its own Checked writes do not loop
 * back and overwrite the row selections. Asset visibility is saved to, and restored from, the
 * per-user custom config.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : XtraForm, ICreditOrderView<CreditOrderPresenter>, IViewDisposeGuiDataSource
    {
        #region 方法…事件
        /// <summary>
        /// Walks the trade list and tallies a count and a TradeMoney sum per exchange into local
        /// variables, one pair each for SSE, SZSE and SECOM; a null list leaves all six at zero.
        /// </summary>
        private void doRefreshTradeCount(List<AppCreditTradeData> tradeLst)
        {
            int shBuyCount = 0; int shSellCount = 0; int shRepayCount = 0;
            double shBuyCount2 = 0.0; double shSellCount2 = 0.0; double shRepayCount2 = 0.0;

            if (tradeLst != null)
            {
                // ExchangeID is cast to TTORATstpExchangeIDType; any value outside the three cases
                // hits default and is not counted.
                for (int i = tradeLst.Count - 1; i >= 0; i--)
                {
                    switch ((TTORATstpExchangeIDType)(tradeLst[i].ExchangeID))
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                            {
                                shBuyCount++;
                                shBuyCount2 += tradeLst[i].TradeMoney;

                            }; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                            {
                                shSellCount++;
                                shSellCount2 += tradeLst[i].TradeMoney;

                            }; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SECOM:
                            {
                                shRepayCount++;
                                shRepayCount2 += tradeLst[i].TradeMoney;

                            }; break;
                        default:
                            break;
                    }

                }
            }

          
        }
        /// <summary>
        /// Same per-exchange tally as doRefreshTradeCount, but over position rows and summing
        /// MarketValue instead of TradeMoney.
        /// </summary>
        private void doRefreshPostionCount(List<AppCreditPositionData> tradeLst)
        {
            int shBuyCount = 0; int shSellCount = 0; int shRepayCount = 0;
            double shBuyCount2 = 0.0; double shSellCount2 = 0.0; double shRepayCount2 = 0.0;

            if (tradeLst != null)
            {
                for (int i = tradeLst.Count - 1; i >= 0; i--)
                {
                    var item = tradeLst[i];
                    switch ((TTORATstpExchangeIDType)(item.ExchangeID))
                    {
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE:
                            {
                                shBuyCount++;
                                shBuyCount2 += item.MarketValue;

                            }; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE:
                            {
                                shSellCount++;
                                shSellCount2 += item.MarketValue;

                            }; break;
                        case TTORATstpExchangeIDType.TORA_TSTP_EXD_SECOM:
                            {
                                shRepayCount++;
                                shRepayCount2 += item.MarketValue;

                            }; break;
                        default:
                            break;
                    };

                }
            }
        }

        /// <summary>
        /// Recomputes the live-order header checkbox from the grid rows and records the result in
        /// liveOrder_SelectedType as "part", "all" or "none".
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            // Setting Checked below would raise these events, and the select-all handler would
            // then push its state onto every row; detaching them makes the following writes
            // display-only.
            ck_Sel_All.CheckedChanged -= new System.EventHandler(this.ck_Sel_All_CheckedChanged);
            ck_Sel_FX.CheckedChanged -= new System.EventHandler(this.ck_Sel_FX_CheckedChanged);

            int allRowCount = 0; int isSelRowCount = 0; int noSelRowCount = 0;
            List<AppCreditOrderData> orderLst = new List<AppCreditOrderData>();
            // Only rows whose Cancellable() is true are counted, so a selected order that can no
            // longer be cancelled has no effect on the header state.
            for (int i = gridViewLiveOrder.RowCount - 1; i >= 0; i--)
            {
                AppCreditOrderData item = (AppCreditOrderData)gridViewLiveOrder.GetRow(i);
                if (item.Cancellable())
                {
                    orderLst.Add(item);
                }
            }

            for (int i = 0; i < orderLst.Count; i++)
            {
                allRowCount++;
                var item = orderLst[i];
                if (item.IsSelected)
                {
                    isSelRowCount++;
                }
                else
                {
                    noSelRowCount++;
                }
            }

            // The three checks are not exclusive and run in order, so the last match wins.
            // Example: 3 cancellable rows with 2 selected gives partial: Checked true, gray text,
            // "part", and ck_Sel_FX is left as it was.
            if (isSelRowCount > 0 && noSelRowCount > 0)
            {
                //部分被选中
                ck_Sel_All.Checked = true;
                ck_Sel_All.Properties.Appearance.ForeColor = Color.Gray;
                liveOrder_SelectedType = "part";
            }
            if (isSelRowCount == allRowCount)
            {
                //当前整体全选状态
                ck_Sel_All.Checked = true;
                ck_Sel_FX.Checked = false;
                ck_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "all";
            }
            // With no cancellable rows all counts are 0, so both the "all" and "none" checks
            // match; this last block runs after the "all" block and leaves Checked false and
            // "none".
            if (noSelRowCount == allRowCount)
            {
                //当前整体未选状态
                ck_Sel_All.Checked = false;
                ck_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "none";
            }

            // Handlers are reattached on exit so later user clicks work again.
            ck_Sel_All.CheckedChanged += new System.EventHandler(this.ck_Sel_All_CheckedChanged);
            ck_Sel_FX.CheckedChanged += new System.EventHandler(this.ck_Sel_FX_CheckedChanged);
        }

        /// <summary>
        /// Position-grid version of the header recount; it counts every row with no filter and
        /// stores the outcome in is_position_AllSelected, which is true only when every row is
        /// selected.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            ck_CloseAll.CheckedChanged -= new System.EventHandler(this.ck_CloseAll_CheckedChanged);
            ck_ClosePart.CheckedChanged -= new System.EventHandler(this.ck_ClosePart_CheckedChanged);
            int rowCount = gridViewPosition.RowCount;
            // An empty grid returns early and leaves the checkbox as it is, but must reattach the
            // handlers first or the checkboxes would stop reacting.
            if (rowCount <= 0)
            {
                ck_CloseAll.CheckedChanged += new System.EventHandler(this.ck_CloseAll_CheckedChanged);
                ck_ClosePart.CheckedChanged += new System.EventHandler(this.ck_ClosePart_CheckedChanged);
                return;
            }
            int allRowCount = 0; int isSelRowCount = 0; int noSelRowCount = 0;
            for (int i = 0; i < rowCount; i++)
            {
                AppCreditPositionData item = (AppCreditPositionData)gridViewPosition.GetRow(i);
                allRowCount++;
                if (item.IsSelected)
                {
                    isSelRowCount++;
                }
                else
                {
                    noSelRowCount++;
                }
            }

            // Example: 4 rows with 1 selected gives Checked true in gray and
            // is_position_AllSelected false; the gray color separates partial from full selection,
            // which is also Checked true but gold.
            if (isSelRowCount > 0 && noSelRowCount > 0)
            {
                //部分被选中
                ck_CloseAll.Checked = true;
                ck_CloseAll.Properties.Appearance.ForeColor = Color.Gray;
                is_position_AllSelected = false;
            }
            if (isSelRowCount == allRowCount)
            {
                //当前整体全选状态
                ck_CloseAll.Checked = true;
                ck_ClosePart.Checked = false;
                ck_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_position_AllSelected = true;
            }
            if (noSelRowCount == allRowCount)
            {
                //当前整体未选状态
                ck_CloseAll.Checked = false;
                ck_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_position_AllSelected = false;
            }

            ck_CloseAll.CheckedChanged += new System.EventHandler(this.ck_CloseAll_CheckedChanged);
            ck_ClosePart.CheckedChanged += new System.EventHandler(this.ck_ClosePart_CheckedChanged);
        }

        /// <summary>
        /// Row checkbox in the position grid: flips IsSelected on the row object returned by
        /// XtraGridHelper.GetSelectedData and recounts the header state; when it returns null,
        /// nothing changes.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            AppCreditPositionData data = XtraGridHelper.GetSelectedData<AppCreditPositionData>(gridViewPosition, appCreditPositionDataBindingSource);
            if (data != null)
            {
                data.IsSelected = !data.IsSelected;
                DoChangeCKEStatus();
            }

        }

        /// <summary>
        /// Live-order row checkbox; unlike the position grid, it calls RefreshData before
        /// recounting so the grid repaints from the changed object.
        /// </summary>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            AppCreditOrderData data = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridViewLiveOrder, appLiveCreditOrderDataBindingSource);
            if (data != null)
            {
                data.IsSelected = !data.IsSelected;
                gridViewLiveOrder.RefreshData();
                DoChangeOrderCKEStatus();
            }
        }
        #endregion

        #region 担保品
        /// <summary>
        /// Collateral (broker security) "select all": isSelect simply follows the checkbox, and the
        /// invert box is cleared in both branches.
        /// </summary>
        private void CeBSCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelect = true;
            if (ceBSCheckAll.Checked)
            {
                ceBSCheckReverse.Checked = false;
                isSelect = true;
            }
            else
            {
                ceBSCheckReverse.Checked = false;
                isSelect = false;
            }
            // Every visible row is given the same flag; RowCount and GetRow cover the rows the
            // grid view currently shows.
            for (int i = gridViewCrtBrokerSecurity.RowCount - 1; i >= 0; i--)
            {
                AppCreditBrokerCreditSecurity solution = (AppCreditBrokerCreditSecurity)gridViewCrtBrokerSecurity.GetRow(i);
                solution.IsSelected = isSelect;
            }
            gridViewCrtBrokerSecurity.RefreshData();
            DoChangeBrokerCreditCKEStatus();
        }

        /// <summary>
        /// Invert for broker securities: when checked, flips IsSelected on each row; unchecking
        /// does not touch the rows and only recounts.
        /// </summary>
        private void CeBSCheckReverse_CheckedChanged(object sender, EventArgs e)
        {
            if (ceBSCheckReverse.Checked)
            {
                if (ceBSCheckAll.Checked)
                {
                    // Clears "select all" with its handler detached, because that handler would
                    // otherwise reset every row to unselected before the inversion runs.
                    ceBSCheckAll.CheckedChanged -= new System.EventHandler(this.CeBSCheckAll_CheckedChanged);
                    ceBSCheckAll.Checked = false;
                    ceBSCheckAll.CheckedChanged += new System.EventHandler(this.CeBSCheckAll_CheckedChanged);
                }
                for (int i = gridViewCrtBrokerSecurity.RowCount - 1; i >= 0; i--)
                {
                    AppCreditBrokerCreditSecurity solution = (AppCreditBrokerCreditSecurity)gridViewCrtBrokerSecurity.GetRow(i);
                    solution.IsSelected = !solution.IsSelected;
                }
                gridViewCrtBrokerSecurity.RefreshData();
            }
            // Runs in both branches so the header state matches the rows after either change.
            DoChangeBrokerCreditCKEStatus();
        }
        #endregion


        #region 限额


        /// <summary>
        /// Quota "select all". The lock on the grid view object is reentrant for the same thread,
        /// so a nested handler call made from inside this block on the UI thread does not deadlock.
        /// </summary>
        private void CePQCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            lock (gridViewCrtPostQuota)
            {
                bool isSelect = true;
                // Unlike the broker-security version, the invert handler is detached here, so
                // clearing cePQCheckReverse does not trigger its recount inside this call.
                cePQCheckReverse.CheckedChanged -= new System.EventHandler(this.CePQCheckReverse_CheckedChanged);
                if (cePQCheckAll.Checked)
                {
                    cePQCheckReverse.Checked = false;
                    isSelect = true;
                }
                else
                {
                    cePQCheckReverse.Checked = false;
                    isSelect = false;
                }
                cePQCheckReverse.CheckedChanged += new System.EventHandler(this.CePQCheckReverse_CheckedChanged);

                for (int i = gridViewCrtPostQuota.RowCount - 1; i >= 0; i--)
                {
                    AppCreditPositionQuotaData data = (AppCreditPositionQuotaData)gridViewCrtPostQuota.GetRow(i);
                    data.IsSelected = isSelect;
                }
                gridViewCrtPostQuota.RefreshData();
                DoChangePositionQuotaCKEStatus(null);
            }
        }

        /// <summary>
        /// Quota invert: inverts each row's IsSelected when checked. Example: rows A selected and B
        /// not become A not and B selected. Unchecking only recounts.
        /// </summary>
        private void CePQCheckReverse_CheckedChanged(object sender, EventArgs e)
        {
            lock (gridViewCrtPostQuota)
            {
                if (cePQCheckReverse.Checked)
                {
                    if (cePQCheckAll.Checked)
                    {
                        cePQCheckAll.CheckedChanged -= new System.EventHandler(this.CePQCheckAll_CheckedChanged);
                        cePQCheckAll.Checked = false;
                        cePQCheckAll.CheckedChanged += new System.EventHandler(this.CePQCheckAll_CheckedChanged);
                    }
                    for (int i = gridViewCrtPostQuota.RowCount - 1; i >= 0; i--)
                    {
                        AppCreditPositionQuotaData data = (AppCreditPositionQuotaData)gridViewCrtPostQuota.GetRow(i);
                        data.IsSelected = !data.IsSelected;
                    }
                    gridViewCrtPostQuota.RefreshData();
                }
                DoChangePositionQuotaCKEStatus(null);
            }
        }

        #endregion


        /// <summary>
        /// Sends a cross-DLL message asking whatever handler is registered with
        /// CrossDllMessageHandler to show the margin-buy form; the sell button sends
        /// SHOW_MARGIN_SELL_FORM the same way.
        /// </summary>
        private void lc_debt_buy_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.SHOW_MARGIN_BUY_FORM);

            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        private void lc_debt_sell_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.SHOW_MARGIN_SELL_FORM);

            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        #region CE 全选
        /// <summary>
        /// Select-all for the collateral repay-transfer grid: sets every row to the checkbox state,
        /// clears the invert box, then recounts.
        /// </summary>
        private void Ct_ce_collatr_selectAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isSelect = true;
            if (ct_ce_collatr_selectAll.Checked)
            {
                ct_ce_collatr_selectFx.Checked = false;
                isSelect = true;
            }
            else
            {
                ct_ce_collatr_selectFx.Checked = false;
                isSelect = false;
            }
            for (int i = gridViewCrtRepayTransfer.RowCount - 1; i >= 0; i--)
            {
                AppCreditTransferData solution = (AppCreditTransferData)gridViewCrtRepayTransfer.GetRow(i);
                solution.IsSelected = isSelect;
            }
            gridViewCrtRepayTransfer.RefreshData();
            DoChangeCrtTransferCKEStatus();
        }

        /// <summary>
        /// Invert for the transfer grid, following the same pattern as the other invert handlers:
        /// clear "select all" without its handler running, flip each row, refresh, recount.
        /// </summary>
        private void Ct_ce_collatr_selectFx_CheckedChanged(object sender, EventArgs e)
        {

            if (ct_ce_collatr_selectFx.Checked)
            {
                if (ct_ce_collatr_selectAll.Checked)
                {
                    ct_ce_collatr_selectAll.CheckedChanged -= new System.EventHandler(this.Ct_ce_collatr_selectAll_CheckedChanged);
                    ct_ce_collatr_selectAll.Checked = false;
                    ct_ce_collatr_selectAll.CheckedChanged += new System.EventHandler(this.Ct_ce_collatr_selectAll_CheckedChanged);
                }
                for (int i = gridViewCrtRepayTransfer.RowCount - 1; i >= 0; i--)
                {
                    AppCreditTransferData solution = (AppCreditTransferData)gridViewCrtRepayTransfer.GetRow(i);
                    solution.IsSelected = !solution.IsSelected;
                }
                gridViewCrtRepayTransfer.RefreshData();
            }
            DoChangeCrtTransferCKEStatus();
        }

        /// <summary>
        /// Recounts the transfer grid into the tri-state header and is_clat_AllSelected, using the
        /// same last-match-wins order as the order and position versions.
        /// </summary>
        private void DoChangeCrtTransferCKEStatus()
        {
            ct_ce_collatr_selectAll.CheckedChanged -= new System.EventHandler(this.Ct_ce_collatr_selectAll_CheckedChanged);
            ct_ce_collatr_selectFx.CheckedChanged -= new System.EventHandler(this.Ct_ce_collatr_selectFx_CheckedChanged);


            int allRowCount = 0; int isSelRowCount = 0; int noSelRowCount = 0;
            List<AppCreditTransferData> orderLst = new List<AppCreditTransferData>();
            // All rows are counted here; cancellability is only checked later, when
            // doCancelAllCrtTransfer builds its cancel list.
            for (int i = gridViewCrtRepayTransfer.RowCount - 1; i >= 0; i--)
            {
                AppCreditTransferData item = (AppCreditTransferData)gridViewCrtRepayTransfer.GetRow(i);

                orderLst.Add(item);

            }

            for (int i = 0; i < orderLst.Count; i++)
            {
                allRowCount++;
                var item = orderLst[i];
                if (item.IsSelected)
                {
                    isSelRowCount++;
                }
                else
                {
                    noSelRowCount++;
                }
            }

            if (isSelRowCount > 0 && noSelRowCount > 0)
            {
                //部分被选中
                ct_ce_collatr_selectAll.Checked = true;
                ct_ce_collatr_selectAll.Properties.Appearance.ForeColor = Color.Gray;
                is_clat_AllSelected = false;
            }
            if (isSelRowCount == allRowCount)
            {
                //当前整体全选状态
                ct_ce_collatr_selectAll.Checked = true;
                ct_ce_collatr_selectFx.Checked = false;
                ct_ce_collatr_selectAll.Properties.Appearance.ForeColor = Color.Gold;
                is_clat_AllSelected = true;
            }
            // An empty grid makes both this check and the "all" check match; this one runs last,
            // so the header ends up unchecked.
            if (noSelRowCount == allRowCount)
            {
                //当前整体未选状态
                ct_ce_collatr_selectAll.Checked = false;
                ct_ce_collatr_selectAll.Properties.Appearance.ForeColor = Color.Gold;
                is_clat_AllSelected = false;
            }

            ct_ce_collatr_selectAll.CheckedChanged += new System.EventHandler(this.Ct_ce_collatr_selectAll_CheckedChanged);
            ct_ce_collatr_selectFx.CheckedChanged += new System.EventHandler(this.Ct_ce_collatr_selectFx_CheckedChanged);
        }
        #endregion

        /// <summary>
        /// Cancels the selected collateral transfers: collects rows that are both selected and
        /// IsCanCancel(), asks for confirmation showing the count, then calls
        /// presenter.CancelCreditTransfer once per item.
        /// </summary>
        private void doCancelAllCrtTransfer()
        {
           
            List<AppCreditTransferData> lst = new List<AppCreditTransferData>();

            #region 只撤销选中行

            for (int i = gridViewCrtRepayTransfer.RowCount - 1; i >= 0; i--)
            {
                AppCreditTransferData item = (AppCreditTransferData)gridViewCrtRepayTransfer.GetRow(i); ;
                // Null rows and unselected rows are skipped before the cancellability test.
                if (item == null) continue;
                if (item.IsSelected == false) continue;

                if (item.IsCanCancel())
                {
                    lst.Add(item);
                }
            }
            #endregion
            // With nothing eligible, the user gets a notice and no presenter call is made.
            if (lst.Count <= 0)
            {
                MessageBox.Show("未找到可供撤销的担保品划转项。");
                return;
            }
            DialogResult ret = MessageBox.Show($"共找到{lst.Count}条可撤销的担保品划转项，点击\"确定\"将执行撤销操作。", "撤销确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);

            if (ret == DialogResult.OK)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    presenter.CancelCreditTransfer(lst[i]);
                    // Each call is followed by a 10 ms pause on the calling thread, so 5 items
                    // block the caller for about 50 ms beyond the calls themselves.
                    System.Threading.Thread.Sleep(10);
                }  
            }
        }
        #region 资产
        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            // vsb is true when the first asset item is currently shown, so a click hides the panel
            // when it is visible and shows it when it is hidden.
            bool vsb = (layoutControlItem17.Visibility == LayoutVisibility.Always);
            ChangeAssetDisplay(vsb, true);
        }
        /// <summary>
        /// vsb true hides all nine asset layout items and false shows them; the toggle icon is set
        /// to image 2 when hiding and image 3 when showing. isSave controls whether the choice is
        /// persisted.
        /// </summary>
        public void ChangeAssetDisplay(bool vsb, bool isSave)
        {

            
            LayoutControlItem[] lst = new LayoutControlItem[] {
                    layoutControlItem17,
                    layoutControlItem44,
                    layoutControlItem50,
                    layoutControlItem51,
                    layoutControlItem52,
                    layoutControlItem53,
                    layoutControlItem54,
                    layoutControlItem55,
               layoutControlItem56};
            foreach (var item in lst)
            {
                if (vsb)
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[2];
                    item.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[3];
                    item.Visibility = LayoutVisibility.Always;
                }
            }

            // Stores the shown state, which is the inverse of vsb, in the per-user config keyed by
            // CreditOrderForm and Global.LoginedCreditUserIdAll.
            if(isSave)
            {
                UserCustomConifg conifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.CreditOrderForm, Global.LoginedCreditUserIdAll);
                conifg.IsShowAssetDetail = !vsb;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(conifg);
            }
        }

        /// <summary>
        /// Applies the saved preference without writing it back. Example: IsShowAssetDetail false
        /// gives vsb true, so the items are hidden.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            UserCustomConifg conifg = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.CreditOrderForm, Global.LoginedCreditUserIdAll);
            ChangeAssetDisplay(!conifg.IsShowAssetDetail, false);
         }
        #endregion

        /// <summary>
        /// Asks the registered cross-DLL handler to show the SXED form.
        /// </summary>
        private void lcSXED_Click(object sender, EventArgs e)
        {
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.NTFY_SHOW_SXED_FORM);
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }

        public void UpdateSXED(Jallazo.Common.MetaData.SXEDGetItem data)
        {
            // A null item is ignored, so mCrtSXEDItem keeps the last value it was given.
            if (data == null) { return; }
            mCrtSXEDItem = data;
            
        }
        #region 批量担保品划转和占用
        private void Ct_btn_batchDBPTransferIn_MouseClick(object sender, MouseEventArgs e)
        {
            //担保品转入占用
            CreditTradePresenter presenter_temp = new CreditTradePresenter(null);

            // The dialog is created only when none exists or the earlier one was disposed;
            // otherwise the existing instance is shown again. The constructor flag is true for
            // transfer-in.
            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
            {
                batchColtTransferForm = new BatchCollateralForm(presenter_temp, true, null);
            }
            // ShowDialog blocks until the dialog closes, and only then is the temporary presenter
            // disposed.
            batchColtTransferForm.ShowDialog();
            presenter_temp.Dispose();
            presenter_temp = null;
        }
        #endregion

        private void Ct_btn_batchDBPTransferOut_Click(object sender, EventArgs e)
        {
            CreditTradePresenter presenter_temp = new CreditTradePresenter(null);

            if (batchColtTransferForm == null || batchColtTransferForm.IsDisposed)
            {
                // Same flow as the transfer-in button, but constructs the form with false. Both
                // buttons share the batchColtTransferForm field.
                batchColtTransferForm = new BatchCollateralForm(presenter_temp, false, null);
            }
            batchColtTransferForm.ShowDialog();
            presenter_temp.Dispose();
            presenter_temp = null;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call (disposing true), not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
