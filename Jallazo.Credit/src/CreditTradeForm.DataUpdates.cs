/*
 * Receives data pushed in by the presenter and refreshes the credit trading form's grids, combo
 * boxes, labels and asset panels from it. Most entry points first update shared state on the
 * calling thread: debts in m_CreditDebtSrc and orders in m_CreditOrderSrc, both keyed by PrmKey,
 * plus the quota list, market snapshot and rates. They then marshal the visual refresh to the UI
 * thread, either synchronously through updateGuiByInvoker or asynchronously through BeginInvoke.
 * m_TargetDirection decides which repay combos and labels are touched. The maximum-volume figure
 * takes a round trip: QueryMaxOrderVolume sends a query through the presenter, and the answer
 * comes back later through UpdateMaxOrderVolume.
 */
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class CreditTradeForm : XtraForm, ICreditTrdaeView<CreditTradePresenter>, IView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {
        /// <summary>
        /// Rebuilds a repay combo from the display strings of debts whose CreditDebtType is '1'.
        /// m_TargetDirection picks which combo is rebuilt; any other direction leaves both combos
        /// unchanged.
        /// </summary>
        private void CalculateRongQuanFuZhaiGuPiao()
        {
            // In this branch the previous selection is not kept; the first entry is selected
            // whenever the debt dictionary holds anything.
            if (m_TargetDirection == ApiCreditDirectionType.BuyRepaySecurity)
            {
                cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                // Copies the dictionary values into an array first, so the loop walks a fixed
                // snapshot of m_CreditDebtSrc.
                AppCreditCreditDebtData[] debts = Enumerable.ToArray(m_CreditDebtSrc.Values);
                foreach (AppCreditCreditDebtData debt in debts)
                {
                    if (debt.CreditDebtType == '1')
                    {
                        cmbRepayMoneySeucrityDebt.Properties.Items.Add(debt.RepayVolumeDisplayStr);
                    }
                }
                if (m_CreditDebtSrc.Count > 0)
                {
                    cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                }
            }
            else if (m_TargetDirection == ApiCreditDirectionType.RepaySecurity)
            {
                // Captures the current text before the Clear below, so the user's choice can be
                // found again by its string.
                string 负债表claimCtlString = cmbRepaySecurity_FuZhaiLieBiao.Text;
                // totalIndex counts added items from -1 and 指定索引 stays -1 unless a match is found.
                // Example: added items A, B, C with earlier text B give totalIndex 0, 1, 2 and
                // 指定索引 1.
                int totalIndex = -1;
                int 指定索引 = -1;
                // BeginUpdate and EndUpdate bracket the Clear and every Add so the control
                // refreshes once at the end instead of once per item.
                cmbRepaySecurity_FuZhaiLieBiao.Properties.BeginUpdate();
                cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Clear();
                AppCreditCreditDebtData[] debts = Enumerable.ToArray(m_CreditDebtSrc.Values);
                foreach (AppCreditCreditDebtData debt in debts)
                {
                    if (debt.CreditDebtType == '1')
                    {
                        cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Add(debt.RepayVolumeDisplayStr);
                        totalIndex++;
                        if (负债表claimCtlString == debt.RepayVolumeDisplayStr)
                        {
                            指定索引 = totalIndex;
                        }
                    }
                }
                cmbRepaySecurity_FuZhaiLieBiao.Properties.EndUpdate();
                // When the earlier text is not among the new items, no SelectedIndex is assigned
                // here.
                if (指定索引 >= 0)
                {
                    cmbRepaySecurity_FuZhaiLieBiao.SelectedIndex = 指定索引;
                }
            }
        }

        /// <summary>
        /// Seeds the price editor from the market's LastPrice, or 0 when no market is known, then
        /// queries the max volume and refreshes the rate label. With price 0, QueryMaxOrderVolume
        /// only resets the label and sends no query.
        /// </summary>
        private void UpdateControlContent()
        {
            if (m_InterestedMarket != null)
            {
                spinPrice.Value = (decimal)m_InterestedMarket.LastPrice;
            }
            else
            {
                spinPrice.Value = 0m;
            }
            QueryMaxOrderVolume();
            UpdateTipLabel();
        }

        /// <summary>
        /// Works in two steps. It first resets the available-volume label to zero for Buy or Sell
        /// (other directions keep their text), then sends an asynchronous query through the
        /// presenter. The real figure is written only when UpdateMaxOrderVolume receives the reply.
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            MethodInvoker methodInvoker = delegate
            {
                if (m_TargetDirection == ApiCreditDirectionType.Buy)
                {
                    lblAvailableVolume.Text = "可买：0股";
                }
                else if (m_TargetDirection == ApiCreditDirectionType.Sell)
                {
                    lblAvailableVolume.Text = "可卖：0股";
                }
            };
            // Runs the reset on the UI thread before the query goes out, so the label shows zero
            // until a matching reply overwrites it.
            updateGuiByInvoker(methodInvoker);
            if (!(m_InterestedMarket == null))
            {
                // The decimal price goes through its string form into a double. If parsing fails,
                // price stays 0.0 and the check below skips the query.
                double.TryParse(spinPrice.Value.ToString(), out var price);
                if (!(price <= 0.0))
                {
                    APPCreditMaxOrderFiledData maxOrderQuery = new APPCreditMaxOrderFiledData();
                    maxOrderQuery.ExchangeID = m_InterestedMarket.ExchangeChar;
                    maxOrderQuery.SecurityID = m_InterestedMarket.SecurityId;
                    maxOrderQuery.OrderPriceType = '2';
                    maxOrderQuery.TimeCondition = '3';
                    maxOrderQuery.VolumeCondition = '1';
                    maxOrderQuery.LimitPrice = price;
                    // The direction enum value is cast straight to the char that goes into the
                    // query, so the enum's underlying values must be the direction codes.
                    maxOrderQuery.Direction = (char)m_TargetDirection;
                    presenter.QueryOrderMaxVolume(maxOrderQuery);
                }
            }
        }

        /// <summary>
        /// Discards null replies and replies whose SecurityID or ExchangeID differ from the
        /// security currently in LKCreditSecurity, so a late answer for an earlier security cannot
        /// overwrite the label.
        /// </summary>
        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            if (data != null)
            {
                if (LKCreditSecurity != null && LKCreditSecurity.SecurityID == data.SecurityID && LKCreditSecurity.ExchangeID == data.ExchangeID)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        // The label changes only when the checked box agrees with the reply's
                        // direction code ('i' with buy, 'j' with sell). The sell case also
                        // requires sell-type index 0, because index 1 takes its volume from the
                        // quota list in UpdateTipLabel.
                        if (chkCreditBuy.Checked && data.Direction == 'i')
                        {
                            lblAvailableVolume.Text = $"可买：{data.MaxVolume}股";
                        }
                        else if (chkCreditSell.Checked && data.Direction == 'j' && rg_CrtSellType.SelectedIndex == 0)
                        {
                            lblAvailableVolume.Text = $"可卖：{data.MaxVolume}股";
                        }
                    };
                    updateGuiByInvoker(methodInvoker);
                }
            }
        }

        /// <summary>
        /// Updates the rate label for Buy and Sell only; every other direction leaves the labels as
        /// they are. The rate fields come from m_CreditRate, which UpdateCreditInterestRate sets
        /// without refreshing anything itself.
        /// </summary>
        private void UpdateTipLabel()
        {
            switch (m_TargetDirection)
            {
                case ApiCreditDirectionType.Buy:
                    if (m_CreditRate != null)
                    {
                        // "P2" multiplies by 100 and keeps two decimals in the current culture's
                        // percent pattern; for example, 0.0835 renders as 8.35 with a percent
                        // sign.
                        lblRate.Text = "融资利率：" + m_CreditRate.InterestRate.ToString("P2");
                    }
                    else
                    {
                        lblRate.Text = "融资利率：0.00%";
                    }
                    break;
                case ApiCreditDirectionType.Sell:
                    // With sell-type index 1, the available volume is read locally from the
                    // position quota list rather than from a max-volume query.
                    if (m_InterestedMarket != null && rg_CrtSellType.SelectedIndex == 1)
                    {
                        int creiteSellVolume = GetCreiteSellVolume(m_InterestedMarket.PrmKey);
                        lblAvailableVolume.Text = $"可卖：{creiteSellVolume}股";
                    }
                    if (m_CreditRate != null)
                    {
                        lblRate.Text = "融券费率：" + m_CreditRate.FeeRate.ToString("P2");
                    }
                    else
                    {
                        lblRate.Text = "融券费率：0.00%";
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the LiveVolume of the first quota whose PrmScKey equals prmKey and whose
        /// CreditQuotaType is '1'. It returns 0 when there is no quota list or no entry matches.
        /// </summary>
        public int GetCreiteSellVolume(string prmKey)
        {
            if (m_PositionQuotaData != null)
            {
                AppCreditPositionQuotaData quota = m_PositionQuotaData.Find((AppCreditPositionQuotaData x) => x.PrmScKey == prmKey && x.CreditQuotaType == '1');
                if (quota != null)
                {
                    return quota.LiveVolume;
                }
            }
            return 0;
        }

        /// <summary>
        /// Keeps the position combo in line with m_CreditPositionSrc, but only for RepayMoney with
        /// the auto box checked; in every other state the combo is emptied. The list is rebuilt
        /// only when it really differs, so a refresh with unchanged positions keeps the user's
        /// current selection.
        /// </summary>
        private void UpdatePositionCombox()
        {
            if (m_TargetDirection == ApiCreditDirectionType.RepayMoney && chkRepaySecurityAuto.Checked)
            {
                bool changed = false;
                ComboBoxItemCollection items = cmbRepaySecurity_MaiChu.Properties.Items;
                AppCreditPositionData[] positions = m_CreditPositionSrc.ToArray();
                // The list differs when any of three checks hits: the counts differ, a position
                // string is missing from the items, or an item has no matching position. Example:
                // items {A, B} and positions {A, C} pass the count check, but C is missing, so the
                // list is rebuilt.
                if (positions.Length != items.Count)
                {
                    changed = true;
                }
                for (int i = 0; i < positions.Length; i++)
                {
                    if (items.IndexOf(positions[i].PositionSimpDisplayStr) < 0)
                    {
                        changed = true;
                        break;
                    }
                }
                for (int i = 0; i < items.Count; i++)
                {
                    if (positions.FirstOrDefault((AppCreditPositionData x) => x.PositionSimpDisplayStr == items[i] as string) == null)
                    {
                        changed = true;
                        break;
                    }
                }
                if (changed)
                {
                    cmbRepaySecurity_MaiChu.Properties.BeginUpdate();
                    // Reads the text before Clear so the selection can be restored by string after
                    // the rebuild.
                    string 买出仓位 = cmbRepaySecurity_MaiChu.Text;
                    cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                    foreach (AppCreditPositionData item in m_CreditPositionSrc)
                    {
                        cmbRepaySecurity_MaiChu.Properties.Items.Add(item.PositionSimpDisplayStr);
                    }
                    if (cmbRepaySecurity_MaiChu.Properties.Items.Count > 0)
                    {
                        // IndexOf gives -1 when the earlier text is gone; assigning that index
                        // leaves no item selected.
                        int index = cmbRepaySecurity_MaiChu.Properties.Items.IndexOf(买出仓位);
                        cmbRepaySecurity_MaiChu.SelectedIndex = index;
                    }
                    cmbRepaySecurity_MaiChu.Properties.EndUpdate();
                }
            }
            else
            {
                cmbRepaySecurity_MaiChu.Properties.BeginUpdate();
                cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                cmbRepaySecurity_MaiChu.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Puts a single repay-money string from the given debt into a combo and selects it. The
        /// RepayMoney direction fills the position combo and DirectRepayMoney fills the debt combo.
        /// creditData is dereferenced in either branch, so it must not be null when one of these
        /// directions is active.
        /// </summary>
        private void UpdatePositionCombox(AppCreditCreditDebtData creditData)
        {
            if (m_TargetDirection == ApiCreditDirectionType.RepayMoney)
            {
                cmbRepaySecurity_MaiChu.Properties.BeginUpdate();
                _ = cmbRepaySecurity_MaiChu.Text;
                cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                cmbRepaySecurity_MaiChu.Properties.Items.Add(creditData.RepayMoneyDiaplayStr);
                // The item was just added, so the count is at least one and index 0 is always
                // selected.
                if (cmbRepaySecurity_MaiChu.Properties.Items.Count > 0)
                {
                    cmbRepaySecurity_MaiChu.SelectedIndex = 0;
                }

                cmbRepaySecurity_MaiChu.Properties.EndUpdate();
            }

            if (m_TargetDirection == ApiCreditDirectionType.DirectRepayMoney)
            {
                cmbRepayMoneySeucrityDebt.Properties.BeginUpdate();
                cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                cmbRepayMoneySeucrityDebt.Properties.Items.Add(creditData.RepayMoneyDiaplayStr);
                if (cmbRepayMoneySeucrityDebt.Properties.Items.Count > 0)
                {
                    cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                }

                cmbRepayMoneySeucrityDebt.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Ignores null or empty lists. On the UI thread it filters transfers by CurViewType using
        /// the direction codes, drops status '4' in every view, fills in security names, and
        /// rebinds the transfer grid. View types other than 0, 2 and 3 leave the grid unchanged.
        /// </summary>
        public void UpdateCreditTransfers(List<AppCreditTransferData> data)
        {
            if (data != null)
            {
                if (data.Count != 0)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        IEnumerable<AppCreditTransferData> enumerable = null;
                        switch (CurViewType)
                        {
                            case 0:
                                enumerable = data.Where((AppCreditTransferData x) =>
                                    (x.Direction == 'm' || x.Direction == 'a' || x.Direction == 'b') && x.CreditTransferStatus != '4');
                                break;
                            case 2:
                                enumerable = data.Where((AppCreditTransferData x) =>
                                    x.Direction == 'm' && x.CreditTransferStatus != '4');
                                break;
                            case 3:
                                enumerable = data.Where((AppCreditTransferData x) =>
                                    (x.Direction == 'a' || x.Direction == 'b') && x.CreditTransferStatus != '4');
                                break;
                        }
                        if (enumerable != null)
                        {
                            // Where is deferred, so enumerable is evaluated again by the ToList
                            // below. The names still carry over because they are written onto the
                            // same objects held in data.
                            enumerable.ToList().ForEach(delegate (AppCreditTransferData x)
                            {
                                // Security lookup key is SecurityID and ExchangeIDStr joined by a
                                // dot; when the presenter finds nothing, the code itself is shown
                                // as the name.
                                AppCreditSecurityData appCreditSecurityData = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                                if (appCreditSecurityData != null)
                                {
                                    x.SecurityName = appCreditSecurityData.SecurityName;
                                }
                                else
                                {
                                    x.SecurityName = x.SecurityID;
                                }
                            });
                            List<AppCreditTransferData> appCreditTransfer = enumerable.ToList();
                            this.UpdateDataSource(bsCrtRepayTransfer, appCreditTransfer, gridViewCrtRepayTransfer);
                        }
                    };
                    updateGuiByInvoker(methodInvoker);
                }
            }
        }

        /// <summary>
        /// Replaces the quota list read by GetCreiteSellVolume on the calling thread, before the
        /// grid refresh is marshalled. Null or empty input keeps the previous list.
        /// </summary>
        public void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> data)
        {
            if (data != null)
            {
                if (data.Count != 0)
                {
                    m_PositionQuotaData.Clear();
                    m_PositionQuotaData = data;
                    MethodInvoker methodInvoker = delegate
                    {
                        data.ForEach(delegate (AppCreditPositionQuotaData x)
                        {
                            AppCreditSecurityData appCreditSecurityData = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                            if (appCreditSecurityData != null)
                            {
                                x.SecurityName = appCreditSecurityData.SecurityName;
                            }
                            else
                            {
                                x.SecurityName = x.SecurityID;
                            }
                        });
                        // Shows only quotas whose type matches the sell-type radio group: index 0
                        // maps to '0' and any other index maps to '1'.
                        char CreditQuotaType = (char)((rg_CrtSellType.SelectedIndex == 0) ? '0' : '1');
                        bsCrtPostQuota.DataSource = data.FindAll((AppCreditPositionQuotaData x) => x.CreditQuotaType == CreditQuotaType);
                        bsCrtPostQuota.ResetBindings(false);
                        // Reapplies the stored scroll position and focused row after
                        // ResetBindings, so the grid does not jump back to the top on each push.
                        gridViewCrtPostQuota.TopRowIndex = CrtPostQuotaTopIndex;
                        gridViewCrtPostQuota.FocusedRowHandle = CrtPostQuota;
                    };
                    updateGuiByInvoker(methodInvoker);
                }
            }
        }

        /// <summary>
        /// Fills in security names the same way as the other lists, then binds the whole list to
        /// the broker security grid; null or empty input changes nothing.
        /// </summary>
        public void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> data)
        {
            if (data != null)
            {
                if (data.Count != 0)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        data.ForEach(delegate (AppCreditBrokerCreditSecurity x)
                        {
                            AppCreditSecurityData appCreditSecurityData = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                            if (appCreditSecurityData != null)
                            {
                                x.SecurityName = appCreditSecurityData.SecurityName;
                            }
                            else
                            {
                                x.SecurityName = x.SecurityID;
                            }
                        });
                        bsCrtBrokerSecurity.DataSource = data;
                        bsCrtBrokerSecurity.ResetBindings(false);
                    };
                    updateGuiByInvoker(methodInvoker);
                }
            }
        }

        /// <summary>
        /// Invoke blocks the calling thread until the delegate has run on the UI thread, so every
        /// update routed through here finishes before the caller continues. On the UI thread the
        /// delegate runs directly.
        /// </summary>
        private void updateGuiByInvoker(MethodInvoker mi)
        {
            if (base.InvokeRequired)
            {
                Invoke(mi);
            }
            else
            {
                mi();
            }
        }

        /// <summary>
        /// Queued asynchronously with BeginInvoke, so it returns before the grid changes. Only
        /// records with TransferDirection 'f' are kept. A record replaces the entry with the same
        /// FundSerial and ServerId; otherwise it is appended. An empty FundSerial never matches, so
        /// such records are always appended.
        /// </summary>
        public void UpdateCreditTransfFund(AppDepositeData data)
        {
            BeginInvoke((EventHandler)delegate
            {
                if (data.TransferDirection == 'f')
                {
                    bool found = false;
                    for (int i = 0; i < CreidTransFundList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(data.FundSerial) && CreidTransFundList[i].FundSerial == data.FundSerial && CreidTransFundList[i].ServerId == data.ServerId)
                        {
                            CreidTransFundList[i] = data;
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        CreidTransFundList.Add(data);
                    }
                    appCreditTransfundDataBingdingSouce.DataSource = CreidTransFundList;
                    appCreditTransfundDataBingdingSouce.ResetBindings(false);
                }
            });
        }

        /// <summary>
        /// Merges debts into m_CreditDebtSrc by PrmKey on the calling thread, so new keys are
        /// added, repeated keys are replaced and nothing is removed. On the UI thread the whole
        /// dictionary is then split into two grids by CreditDebtType, and the repay controls are
        /// refreshed.
        /// </summary>
        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {
            if (data != null)
            {
                if (data.Count != 0)
                {
                    foreach (AppCreditCreditDebtData item in data)
                    {
                        AppCreditSecurityData appCreditSecurityData = presenter.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                        if (appCreditSecurityData != null)
                        {
                            item.SecurityName = appCreditSecurityData.SecurityName;
                        }
                        else
                        {
                            item.SecurityName = item.SecurityID;
                        }
                        m_CreditDebtSrc[item.PrmKey] = item;
                    }
                    MethodInvoker methodInvoker = delegate
                    {
                        // Type '0' debts go to the buy debt grid and type '1' debts to the sell
                        // debt grid; stored focus and scroll positions are reapplied after each
                        // rebind.
                        List<AppCreditCreditDebtData> buyDebts = m_CreditDebtSrc.Values.ToList().FindAll((AppCreditCreditDebtData x) => x.CreditDebtType == '0');
                        bsCrtBuyDebt.DataSource = buyDebts;
                        bsCrtBuyDebt.ResetBindings(false);
                        gridViewCrtBuyDebt.FocusedRowHandle = CrtBuyLiveOrder;
                        gridViewCrtBuyDebt.TopRowIndex = CrtBuyLiveOrderTopIndex;
                        List<AppCreditCreditDebtData> sellDebts = m_CreditDebtSrc.Values.ToList().FindAll((AppCreditCreditDebtData x) => x.CreditDebtType == '1');
                        bsCrtSellDebt.DataSource = sellDebts;
                        bsCrtSellDebt.ResetBindings(false);
                        gridViewCrtSellDebt.FocusedRowHandle = CrtLiveOrder;
                        gridViewCrtSellDebt.TopRowIndex = CrtLiveOrderTopIndex;
                        UpdateRepayControlContent();
                    };
                    updateGuiByInvoker(methodInvoker);
                }
            }
        }

        /// <summary>
        /// Unlike debts and orders, positions are replaced wholesale on the UI thread. Only entries
        /// with CurrentPosition above zero are kept, so a position that drops to zero leaves the
        /// grid and the combo.
        /// </summary>
        public void UpdateCreditPositions(List<AppCreditPositionData> data)
        {
            if (data != null)
            {
                if (data?.Count != 0)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        if (m_CreditPositionSrc.Count > 0)
                        {
                            m_CreditPositionSrc.Clear();
                        }
                        foreach (AppCreditPositionData position in data)
                        {
                            if (position.CurrentPosition > 0)
                            {
                                m_CreditPositionSrc.Add(position);
                            }
                        }
                        bsCrtPosition.DataSource = m_CreditPositionSrc;
                        bsCrtPosition.ResetBindings(false);
                        // Must run after m_CreditPositionSrc is rebuilt, because the combo
                        // comparison reads that list.
                        UpdatePositionCombox();
                    };
                    updateGuiByInvoker(methodInvoker);
                }
            }
        }

        /// <summary>
        /// Merges orders into m_CreditOrderSrc by PrmKey on the calling thread, then rebinds the
        /// full order grid and the cancellable-order grid on the UI thread. Entries are never
        /// removed here.
        /// </summary>
        public void UpdateCreditOrders(List<AppCreditOrderData> data)
        {
            if (data == null)
            {
                return;
            }

            if (data.Count == 0)
            {
                return;
            }

            foreach (AppCreditOrderData order in data)
            {
                // An order already stored keeps its earlier IsSelected state across updates; a new
                // one takes is_liveOrder_AllSelected. Example: an order ticked earlier arrives
                // with IsSelected false and is stored ticked.
                if (!presenter.Is_showCrtOrdersOnly)
                {
                    if (!m_CreditOrderSrc.ContainsKey(order.PrmKey))
                    {
                        order.IsSelected = is_liveOrder_AllSelected;
                    }
                    else
                    {
                        order.IsSelected = m_CreditOrderSrc[order.PrmKey].IsSelected;
                    }

                    m_CreditOrderSrc[order.PrmKey] = order;
                }
                else
                {
                    // When Is_showCrtOrdersOnly is set, orders for which IsCreditOrderV2 is false
                    // are not stored, while entries already in the dictionary stay.
                    if (order.IsCreditOrderV2())
                    {
                        if (!m_CreditOrderSrc.ContainsKey(order.PrmKey))
                        {
                            order.IsSelected = is_liveOrder_AllSelected;
                        }
                        else
                        {
                            order.IsSelected = m_CreditOrderSrc[order.PrmKey].IsSelected;
                        }
                        m_CreditOrderSrc[order.PrmKey] = order;
                    }
                }
            }
            // The capacity of 100 is only the initial size; the list grows as needed.
            List<AppCreditOrderData> _unfll_orders = new List<AppCreditOrderData>(100);
            // The live grid holds cancellable orders, further limited to those where IsCreditOrder
            // is true when Is_showCrtUnfilledOrdersOnly is set.
            if (presenter.Is_showCrtUnfilledOrdersOnly)
            {
                _unfll_orders.AddRange(
                        m_CreditOrderSrc.Values.Where(x => x.IsCreditOrder() && x.Cancellable())
                    );
            }
            else
            {
                _unfll_orders.AddRange(
                        m_CreditOrderSrc.Values.Where(x => x.Cancellable())
                    );
            }
            MethodInvoker methodInvoker = delegate
            {
                bsCrtOrder.DataSource = m_CreditOrderSrc.Values.ToList();
                bsCrtOrder.ResetBindings(false);
                bsCrtLiveOrder.DataSource = _unfll_orders;
                bsCrtLiveOrder.ResetBindings(false);
            };
            updateGuiByInvoker(methodInvoker);
        }

        /// <summary>
        /// Stores the market snapshot at once so later price and volume reads see it; the UI work
        /// is queued asynchronously.
        /// </summary>
        public void UpdateTargetMarket(AppMarketData data)
        {
            if (data == null)
            {
                return;
            }
            m_InterestedMarket = data;

            BeginInvoke((EventHandler)delegate
            {
                // Seeds the price only while the editor is still 0, so a price the user has
                // already entered is not overwritten by later ticks; only then is the max volume
                // queried.
                if (spinPrice.Value == 0m && data != null)
                {
                    spinPrice.Value = (decimal)m_InterestedMarket.LastPrice;
                    QueryMaxOrderVolume();
                }

                UpdateTipLabel();
            });
        }

        /// <summary>
        /// Stores the rate only; it appears when UpdateTipLabel next runs, for example on the next
        /// market or real-time info update.
        /// </summary>
        public void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData data)
        {
            if (data != null)
            {
                m_CreditRate = data;
            }
        }

        /// <summary>
        /// Both security lookups are initialised from the same list.
        /// </summary>
        public void UpdateCreditLkSecuritySrc(List<AppCreditSecurityData> data)
        {
            lueSecurity.InitDataSource(data);

            lueDbpSecurity.InitDataSource(data);
        }

        /// <summary>
        /// Null input keeps the previous data; an empty list is stored, but the panel refresh then
        /// returns without drawing.
        /// </summary>
        public void UpdateCreditRealTimeInfo(List<AppCreditRealTimeCreditInfoData> data)
        {
            if (data != null)
            {
                m_CreditRealTimeInfo = data;

                UpdateCreditAsset_HeJi();
            }
        }

        public void UpdateCreditInfo(List<AppCreditInvestorCreditInfoData> data)
        {
            if (data != null)
            {
                m_CreditInfo = data;

                UpdateCreditAsset_LiangRongXinXi();
            }
        }

        /// <summary>
        /// Pairs each node in MtpNodeManger.Dft.CrtNodes, by its position, with asset panels 1 to
        /// 5. For each node it matches real-time and credit info by ServerId equal to nodeId,
        /// passing null when nothing matches. Nodes past the fifth are ignored. Example: two nodes
        /// update panels 1 and 2 and leave 3 to 5 untouched.
        /// </summary>
        private void UpdateCreditAsset_HeJi()
        {
            if (m_CreditRealTimeInfo == null || m_CreditRealTimeInfo.Count == 0)
            {
                return;
            }
            BeginInvoke((EventHandler)delegate
            {
                // The node count is read when the queued delegate runs, not when the update
                // arrived.
                int count = MtpNodeManger.Dft.CrtNodes.Count;
                for (int i = 0; i < count; i++)
                {
                    string nodid = MtpNodeManger.Dft.CrtNodes[i].nodeId;
                    AppCreditRealTimeCreditInfoData appCreditRealTimeCreditInfoData = m_CreditRealTimeInfo?.FirstOrDefault(x => x.ServerId == nodid);
                    AppCreditInvestorCreditInfoData appCreditInvestorCreditInfoData = m_CreditInfo?.FirstOrDefault(x => x.ServerId == nodid);
                    if (i == 0)
                    {
                        creditAssetControl1.SetAsset(appCreditRealTimeCreditInfoData, appCreditInvestorCreditInfoData);
                    }

                    if (i == 1)
                    {
                        creditAssetControl2.SetAsset(appCreditRealTimeCreditInfoData, appCreditInvestorCreditInfoData);
                    }

                    if (i == 2)
                    {
                        creditAssetControl3.SetAsset(appCreditRealTimeCreditInfoData, appCreditInvestorCreditInfoData);
                    }

                    if (i == 3)
                    {
                        creditAssetControl4.SetAsset(appCreditRealTimeCreditInfoData, appCreditInvestorCreditInfoData);
                    }

                    if (i == 4)
                    {
                        creditAssetControl5.SetAsset(appCreditRealTimeCreditInfoData, appCreditInvestorCreditInfoData);
                    }
                }

                // Refreshes the rate label afterwards, so a rate stored earlier by
                // UpdateCreditInterestRate shows up here.
                UpdateTipLabel();
            });
        }

        /// <summary>
        /// Same node-to-panel pairing as the real-time refresh, but it calls SetCreditInfo with the
        /// credit info passed first, and it does not refresh the tip label.
        /// </summary>
        private void UpdateCreditAsset_LiangRongXinXi()
        {
            if (m_CreditInfo == null || m_CreditInfo.Count == 0)
            {
                return;
            }
            BeginInvoke((EventHandler)delegate
            {
                int count = MtpNodeManger.Dft.CrtNodes.Count;
                for (int i = 0; i < count; i++)
                {
                    string nodid = MtpNodeManger.Dft.CrtNodes[i].nodeId;
                    AppCreditRealTimeCreditInfoData appCreditRealTimeCreditInfoData = m_CreditRealTimeInfo?.FirstOrDefault(x => x.ServerId == nodid);
                    AppCreditInvestorCreditInfoData appCreditInfo = m_CreditInfo?.FirstOrDefault(x => x.ServerId == nodid);
                    if (i == 0)
                    {
                        creditAssetControl1.SetCreditInfo(appCreditInfo, appCreditRealTimeCreditInfoData);
                    }

                    if (i == 1)
                    {
                        creditAssetControl2.SetCreditInfo(appCreditInfo, appCreditRealTimeCreditInfoData);
                    }

                    if (i == 2)
                    {
                        creditAssetControl3.SetCreditInfo(appCreditInfo, appCreditRealTimeCreditInfoData);
                    }

                    if (i == 3)
                    {
                        creditAssetControl4.SetCreditInfo(appCreditInfo, appCreditRealTimeCreditInfoData);
                    }

                    if (i == 4)
                    {
                        creditAssetControl5.SetCreditInfo(appCreditInfo, appCreditRealTimeCreditInfoData);
                    }
                }
            });
        }

        /// <summary>
        /// Uses the synchronous Invoke around a modal MessageBox, so the calling thread stays
        /// blocked until the user closes the box.
        /// </summary>
        public void ShowErrMsg(string pErrMsg)
        {
            Invoke((EventHandler)delegate
            {
                _ = MessageBox.Show(pErrMsg);
            });
        }

        /// <summary>
        /// Queued asynchronously. The toast is placed using the form's Bounds, and the form is then
        /// brought to the front.
        /// </summary>
        public void ShowToast(string msg)
        {
            BeginInvoke((EventHandler)delegate
            {
                Toast.Show(msg, Bounds);
                BringToFront();
            });
        }
    }
}
