/*
 * Keeps the credit trading form's grids, combo boxes and labels in step with data pushed from the
 * presenter. Most Update methods name entries through presenter.FindCreditSecurity, store them in
 * a form field such as m_CreditDebtSrc, m_CreditOrderSrc or m_PositionQuotaData, and rebind a
 * binding source. Control changes reach the UI thread through updateGuiByInvoker, which blocks, or
 * through BeginInvoke, which queues and returns. m_TargetDirection decides which repay combo box
 * is filled and which tip is shown. QueryMaxOrderVolume sends a volume query whose answer returns
 * through UpdateMaxOrderVolume. Summary labels are rebuilt when either account record arrives,
 * since some figures need both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Media;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.Common.MetaData;
using Jallazo.Common4;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;


namespace Jallazo.Credit
{
    public partial class CreditTradeForm : DevExpress.XtraEditors.XtraForm, ICreditTrdaeView<CreditTradePresenter>, IViewDisposeGuiDataSource
    {                
        /// <summary>
        /// Refills the repay combo box for the current direction from the m_CreditDebtSrc entries
        /// whose CreditDebtType is '1', using each entry's RepayVolumeDisplayStr as the item text.
        /// Only the buy-security-repay and direct-security-repay directions are handled; any other
        /// direction leaves both combo boxes as they are.
        /// </summary>
        private void CalculateRongQuanFuZhaiGuPiao()
        {
            if (m_TargetDirection == ApiCreditDirectionType.Credit_BuySecurityRepay)
            {
                this.cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                foreach (AppCreditCreditDebtData item in m_CreditDebtSrc.Values.ToArray())
                {
                    if (item.CreditDebtType == '1')
                    {
                        this.cmbRepayMoneySeucrityDebt.Properties.Items.Add(item.RepayVolumeDisplayStr);
                    }
                }
                if (m_CreditDebtSrc.Count > 0)
                {
                    this.cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                }
            }
            else if (m_TargetDirection == ApiCreditDirectionType.Credit_DirectSecurityRepay)
            {
                // The shown text is kept so the same debt stays selected after the rebuild. index
                // follows the position of each added item, so selectedIndex ends at the last item
                // whose text matches. Example: three type '1' debts where the second matches gives
                // index 0, 1, 2 and selectedIndex 1.
                string oldCmbText = this.cmbRepaySecurity_FuZhaiLieBiao.Text;
                int index = -1;
                int selectedIndex = -1;
                // BeginUpdate and EndUpdate bracket the clear and the adds so the editor applies
                // them as one batch.
                this.cmbRepaySecurity_FuZhaiLieBiao.Properties.BeginUpdate();
                this.cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Clear();
                foreach (AppCreditCreditDebtData item in m_CreditDebtSrc.Values.ToArray())
                {
                    if (item.CreditDebtType == '1')
                    {
                        this.cmbRepaySecurity_FuZhaiLieBiao.Properties.Items.Add(item.RepayVolumeDisplayStr);
                        index++;
                        if (oldCmbText == item.RepayVolumeDisplayStr)
                        {
                            selectedIndex = index;
                        }
                    }
                }
                this.cmbRepaySecurity_FuZhaiLieBiao.Properties.EndUpdate();
                // When the old text is not among the rebuilt items, no selection is set here.
                if (selectedIndex >= 0)
                {
                    this.cmbRepaySecurity_FuZhaiLieBiao.SelectedIndex = selectedIndex;
                }
            }
        }

        /// <summary>
        /// First resets the available-volume label to zero for buy or sell on the UI thread, so no
        /// old figure stays while the query is skipped or pending. It then sends a max-volume query
        /// for m_InterestedMarket at the price in spinPrice. The reply arrives later through
        /// UpdateMaxOrderVolume.
        /// </summary>
        public void QueryMaxOrderVolume()
        {
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                switch (m_TargetDirection)
                {
                    case ApiCreditDirectionType.Credit_Buy:
                        lblAvailableVolume.Text = "可买：0股";
                        break;
                    case ApiCreditDirectionType.Credit_Sell:
                        lblAvailableVolume.Text = "可卖：0股";
                        break;
                }
            });
            updateGuiByInvoker(mi);

            // No query is sent without a chosen market or without a positive price; the label then
            // stays at zero.
            if (m_InterestedMarket == null)
                return;
            double price;
            // The spin value passes through its string form; if parsing fails, price stays 0 and
            // the method returns below.
            double.TryParse(spinPrice.Value.ToString(), out price);
            if (price <= 0)
                return;

            // The order attributes are fixed codes handed straight to the presenter. Direction is
            // the m_TargetDirection enum value cast to char, and that is the value
            // UpdateMaxOrderVolume compares against the reply.
            APPCreditMaxOrderFiledData data = new APPCreditMaxOrderFiledData();
            data.ExchangeID = m_InterestedMarket.ExchangeChar;
            data.SecurityID = m_InterestedMarket.SecurityId;
            data.OrderPriceType = '2';
            data.TimeCondition = '3';
            data.VolumeCondition = '1';
            data.LimitPrice = price;
            data.Direction = (char)m_TargetDirection;

            presenter.QueryOrderMaxVolume(data);
        }

        /// <summary>
        /// Receives the reply to the query sent by QueryMaxOrderVolume. It is shown only when its
        /// SecurityID and ExchangeID match LKCreditSecurity, so a late reply for a security that is
        /// no longer selected is dropped.
        /// </summary>
        public void UpdateMaxOrderVolume(APPCreditMaxOrderFiledData data)
        {
            if (data == null || LKCreditSecurity == null)
                return;

            if (LKCreditSecurity.SecurityID == data.SecurityID && LKCreditSecurity.ExchangeID == data.ExchangeID)
            {
                MethodInvoker mi = new MethodInvoker(delegate ()
                {
                    // The label is written only when the checked direction box agrees with the
                    // reply's Direction. For sell it is written only when the first option of
                    // rg_CrtSellType is chosen, because for the other option UpdateTipLabel takes
                    // the figure from the position quotas.
                    if (chkCreditBuy.Checked && data.Direction == '\x69')
                    {
                        lblAvailableVolume.Text = string.Format("可买：{0}股", data.MaxVolume);
                    }
                    else if (chkCreditSell.Checked && data.Direction == '\x6a' && rg_CrtSellType.SelectedIndex == 0)
                    {
                        lblAvailableVolume.Text = string.Format("可卖：{0}股", data.MaxVolume);
                    }
                });
                updateGuiByInvoker(mi);
            }
        }

        /// <summary>
        /// Sets the rate label from m_CreditRate: InterestRate for buy and FeeRate for sell,
        /// formatted as a percentage with two decimals, so 0.0835 shows as 8.35% in an English
        /// culture. Other directions leave the labels unchanged. It touches controls without
        /// marshalling, so it must run on the UI thread; the callers here run it inside BeginInvoke
        /// delegates or through UpdateControlContent.
        /// </summary>
        void UpdateTipLabel()
        {
            switch (m_TargetDirection)
            {
                case ApiCreditDirectionType.Credit_Buy:
                    if(m_CreditRate!=null)
                    {
                        lblRate.Text = "融资利率：" + m_CreditRate.InterestRate.ToString("P2");
                    }
                    else
                    {
                        lblRate.Text = "融资利率：0.00%";
                    }
                    break;
                case ApiCreditDirectionType.Credit_Sell:
                    // For the second sell option the available volume comes from the position
                    // quota list instead of a max-volume query.
                    if (m_InterestedMarket != null && rg_CrtSellType.SelectedIndex == 1)
                    {
                        int crttSellVolume = GetCreiteSellVolume(m_InterestedMarket.PrmKey);
                        lblAvailableVolume.Text = string.Format("可卖：{0}股", crttSellVolume);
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
        /// Returns the LiveVolume of the first entry in m_PositionQuotaData whose PrmScKey equals
        /// prmKey and whose CreditQuotaType is '1', or 0 when the list is null or nothing matches.
        /// List.Find stops at the first match, so any later duplicates are ignored.
        /// </summary>
        public int GetCreiteSellVolume(string prmKey)
        {
            if (m_PositionQuotaData != null)
            {
                var item_data = m_PositionQuotaData.Find(
                    x => x.PrmScKey == prmKey && x.CreditQuotaType == '1');
                if (item_data != null)
                    return item_data.LiveVolume;
            }
            return 0;
        }

        /// <summary>
        /// Keeps cmbRepaySecurity_MaiChu listing one PositionSimpDisplayStr per entry of
        /// m_CreditPositionSrc, but only for cash repay with the automatic repay box checked; in
        /// every other state the list is emptied.
        /// </summary>
        private void UpdatePositionCombox()
        {
            if (m_TargetDirection == ApiCreditDirectionType.Credit_CashRepay && chkRepaySecurityAuto.Checked)
            {
                bool is_changed = false;
                var curTxs = this.cmbRepaySecurity_MaiChu.Properties.Items;
                AppCreditPositionData[] srcData = m_CreditPositionSrc.ToArray();

                // The list is rebuilt only when the two sets differ, so an unchanged set of
                // positions leaves the combo box and its selection untouched. A count mismatch, a
                // source text missing from the items, or an item text with no source entry each
                // mark it changed.
                if (srcData.Length != curTxs.Count)
                {
                    is_changed = true;
                }
                for (int i = 0; i < srcData.Length; i++)
                {
                    if (curTxs.IndexOf(srcData[i].PositionSimpDisplayStr) < 0)
                    {
                        is_changed = true;
                        break;
                    }
                }
                for (int i = 0; i < curTxs.Count; i++)
                {
                    AppCreditPositionData value = srcData.FirstOrDefault(x => x.PositionSimpDisplayStr == (string)curTxs[i]);
                    if (value == null)
                    {
                        is_changed = true;
                        break;
                    }
                }

                if (is_changed)
                {
                    this.cmbRepaySecurity_MaiChu.Properties.BeginUpdate();
                    // The old text is read before Clear. IndexOf returns -1 when that position is
                    // gone, and setting SelectedIndex to -1 leaves nothing selected.
                    string oldCmbText = this.cmbRepaySecurity_MaiChu.Text;
                    this.cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                    foreach (AppCreditPositionData item in m_CreditPositionSrc)
                    {
                        this.cmbRepaySecurity_MaiChu.Properties.Items.Add(item.PositionSimpDisplayStr);
                    }
                    if (this.cmbRepaySecurity_MaiChu.Properties.Items.Count > 0)
                    {
                        var index = this.cmbRepaySecurity_MaiChu.Properties.Items.IndexOf(oldCmbText);
                        this.cmbRepaySecurity_MaiChu.SelectedIndex = index;
                    }

                    this.cmbRepaySecurity_MaiChu.Properties.EndUpdate();
                }
            }
            else
            {
                this.cmbRepaySecurity_MaiChu.Properties.BeginUpdate();
                this.cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                this.cmbRepaySecurity_MaiChu.Properties.EndUpdate();
            }
        }

        /// <summary>
        /// Replaces the combo box contents with one entry, the RepayMoneyDiaplayStr of the given
        /// debt, and selects it. The target is cmbRepaySecurity_MaiChu for cash repay and
        /// cmbRepayMoneySeucrityDebt for security repay. The Count checks always pass because an
        /// item was just added.
        /// </summary>
        private void UpdatePositionCombox(AppCreditCreditDebtData creditData)
        {
            if (m_TargetDirection == ApiCreditDirectionType.Credit_CashRepay)
            {
                this.cmbRepaySecurity_MaiChu.Properties.BeginUpdate();
                string oldCmbText = this.cmbRepaySecurity_MaiChu.Text;
                this.cmbRepaySecurity_MaiChu.Properties.Items.Clear();
                this.cmbRepaySecurity_MaiChu.Properties.Items.Add(creditData.RepayMoneyDiaplayStr);
                if (this.cmbRepaySecurity_MaiChu.Properties.Items.Count > 0)
                {
                    this.cmbRepaySecurity_MaiChu.SelectedIndex = 0;
                }
                this.cmbRepaySecurity_MaiChu.Properties.EndUpdate();
            }
            else if (m_TargetDirection == ApiCreditDirectionType.Credit_SecurityRepay)
            {

                this.cmbRepayMoneySeucrityDebt.Properties.BeginUpdate();
                this.cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                this.cmbRepayMoneySeucrityDebt.Properties.Items.Add(creditData.RepayMoneyDiaplayStr);
                if (this.cmbRepayMoneySeucrityDebt.Properties.Items.Count > 0)
                {
                    this.cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                }
                this.cmbRepayMoneySeucrityDebt.Properties.EndUpdate();


                this.cmbRepayMoneySeucrityDebt.Properties.BeginUpdate();
                this.cmbRepayMoneySeucrityDebt.Properties.Items.Clear();
                this.cmbRepayMoneySeucrityDebt.Properties.Items.Add(creditData.RepayMoneyDiaplayStr);
                if (this.cmbRepayMoneySeucrityDebt.Properties.Items.Count > 0)
                {
                    this.cmbRepayMoneySeucrityDebt.SelectedIndex = 0;
                }
                this.cmbRepayMoneySeucrityDebt.Properties.EndUpdate();
            }
        }
        /// <summary>
        /// Filters transfer records by CurViewType and shows them in the repay transfer grid. Each
        /// view drops status '4'. View 0 keeps directions 'm', 'a' and 'b', view 2 only 'm', and
        /// view 3 'a' and 'b'. Any other view value leaves tmp null and the grid untouched. A null
        /// or empty list returns early, so the rows already shown stay.
        /// </summary>
        public void UpdateCreditTransfers(List<AppCreditTransferData> data)
        {
            if (data == null)
                return;
            if (data.Count == 0)
                return;
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                IEnumerable<AppCreditTransferData> tmp = null;
                switch (CurViewType)
                {
                    case 0:
                        tmp = data.Where(x => (x.Direction == 'm' 
                        || x.Direction == 'a' 
                        || x.Direction == 'b') && x.CreditTransferStatus != '4');
                        break;
                    case 2:
                        tmp = data.Where(x =>  x.Direction == 'm' && x.CreditTransferStatus != '4');
                        break;
                    case 3:
                        tmp = data.Where(x => (x.Direction == 'a'
                        || x.Direction == 'b') && x.CreditTransferStatus != '4');
                        break;
                }
                if (tmp != null)
                {
                    // The Where query is lazy. This ToList runs it so the names are set on the
                    // record objects; the second ToList below runs the filter again over the same
                    // objects, which by then carry their names.
                    tmp.ToList().ForEach(x => 
                    { 
                        // Securities are looked up by SecurityID plus "." plus ExchangeIDStr. When
                        // the presenter finds none, the security code itself is used as the name.
                        var securityData = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                        if (securityData != null)
                        {
                            x.SecurityName = securityData.SecurityName;
                        }
                        else
                        {
                            x.SecurityName = x.SecurityID;
                        }
                    });
                    XtraGridHelper.UpdateDataSource(this, this.bsCrtRepayTransfer, tmp.ToList<AppCreditTransferData>(), this.gridViewCrtRepayTransfer);
                }

            });
            updateGuiByInvoker(mi);
        }



        /// <summary>
        /// Replaces the stored quota list, names each entry, then binds only the quotas whose
        /// CreditQuotaType matches the selected sell option: '0' for the first option and '1'
        /// otherwise. The whole list stays in m_PositionQuotaData, so GetCreiteSellVolume can still
        /// find type '1' entries while type '0' is shown.
        /// </summary>
        public void UpdateCreditPositionQuotas(List<AppCreditPositionQuotaData> data)
        {
            if (data == null)
                return;
            if (data.Count == 0)
                return;

            // Clear empties the list object held before. The field then refers to the caller's
            // list itself, so later changes the caller makes to that list show up here too.
            m_PositionQuotaData.Clear();
            m_PositionQuotaData = data;

            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                data.ForEach(x => 
                {
                    var item = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (item != null)
                    {
                        x.SecurityName = item.SecurityName;
                    } else
                    {
                        x.SecurityName = x.SecurityID;
                    }
                });
                char CreditQuotaType = rg_CrtSellType.SelectedIndex == 0 ? '0' : '1';
               
                this.bsCrtPostQuota.DataSource = data.FindAll(x => x.CreditQuotaType == CreditQuotaType);
                this.bsCrtPostQuota.ResetBindings(false);
                // The top row and focused row are set from CrtPostQuotaTopIndex and CrtPostQuota
                // after the rebind, not before it.
                gridViewCrtPostQuota.TopRowIndex = this.CrtPostQuotaTopIndex;
                gridViewCrtPostQuota.FocusedRowHandle = this.CrtPostQuota;
            });
            updateGuiByInvoker(mi);
        }

        /// <summary>
        /// Names each broker credit security entry and binds the whole list. ResetBindings(false)
        /// makes bound controls reread the items, with no change to the list's schema.
        /// </summary>
        public void UpdateCreditBrokerSecurity(List<AppCreditBrokerCreditSecurity> data)
        {
            if (data == null)
                return;
            if (data.Count == 0)
                return;
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                data.ForEach(x =>
                {
                    var item = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (item != null)
                    {
                        x.SecurityName = item.SecurityName;
                    }
                    else
                    {
                        x.SecurityName = x.SecurityID;
                    }
                });
                this.bsCrtBrokerSecurity.DataSource = data;
                this.bsCrtBrokerSecurity.ResetBindings(false);
            });

            updateGuiByInvoker(mi);
        }
        
        /// <summary>
        /// Runs mi on the UI thread. From another thread Invoke blocks until the delegate finishes,
        /// so the caller resumes only after the controls are updated. On the UI thread mi is called
        /// directly.
        /// </summary>
        private void updateGuiByInvoker(MethodInvoker mi)
        {
            if (InvokeRequired)
            {
                Invoke(mi);
            }
            else
            {
                mi();
            }

        }

        /// <summary>
        /// Adds or replaces a fund transfer record in CreidTransFundList, only for
        /// TransferDirection 'f'. The work is queued with BeginInvoke, so this returns before the
        /// list changes. A record whose FundSerial equals a stored one replaces it. A null or empty
        /// FundSerial never matches, so such records are always appended. Example: with serials A
        /// and B stored, a new B overwrites slot 1 and the count stays 2.
        /// </summary>
        public void UpdateCreditTransfFund(AppDepositeData data)
        {
            BeginInvoke(new EventHandler(delegate (Object a, EventArgs b)
            {
                if (data.TransferDirection == 'f')
                {
                    bool hasExit = false;
                    for (int i = 0; i < this.CreidTransFundList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(data.FundSerial) && this.CreidTransFundList[i].FundSerial == data.FundSerial)
                        {
                            CreidTransFundList[i] = data;
                            hasExit = true;                           
                            break;
                        }
                    }
                    if (!hasExit)
                    {
                        this.CreidTransFundList.Add(data);
                    }
                    // The list is assigned and rebound on each call, so the grid shows in-place
                    // replacements as well as additions.
                    this.appCreditTransfundDataBingdingSouce.DataSource = CreidTransFundList;
                    appCreditTransfundDataBingdingSouce.ResetBindings(false);
                }
            }));
        }

        /// <summary>
        /// Merges debts into m_CreditDebtSrc keyed by PrmKey. A later record with the same key
        /// replaces the older one, and debts not sent again stay. The merge runs on the calling
        /// thread, before the UI delegate. The UI step splits the whole dictionary by
        /// CreditDebtType, with '0' going to the buy debt grid and '1' to the sell debt grid. It
        /// then sets each grid's focused row and top row and refreshes the repay controls.
        /// </summary>
        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {
            if (data == null)
                return;
            if (data.Count == 0)
                return;

            foreach (AppCreditCreditDebtData item in data)
            {
                var securityData = presenter.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                if (securityData != null)
                {
                    item.SecurityName = securityData.SecurityName;
                }
                else
                {
                    item.SecurityName = item.SecurityID;
                }
                this.m_CreditDebtSrc[item.PrmKey] = item;
            }

            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                List<AppCreditCreditDebtData> seclData = this.m_CreditDebtSrc.Values.ToList<AppCreditCreditDebtData>().FindAll(x => x.CreditDebtType == '0');
                this.bsCrtBuyDebt.DataSource = seclData;
                this.bsCrtBuyDebt.ResetBindings(false);
                this.gridViewCrtBuyDebt.FocusedRowHandle = this.CrtBuyLiveOrder;
                this.gridViewCrtBuyDebt.TopRowIndex = this.CrtBuyLiveOrderTopIndex;
                List<AppCreditCreditDebtData> seclDataSell = this.m_CreditDebtSrc.Values.ToList<AppCreditCreditDebtData>().FindAll(x => x.CreditDebtType == '1');
                this.bsCrtSellDebt.DataSource = seclDataSell;
                this.bsCrtSellDebt.ResetBindings(false);
                this.gridViewCrtSellDebt.FocusedRowHandle = this.CrtLiveOrder;
                this.gridViewCrtSellDebt.TopRowIndex = this.CrtLiveOrderTopIndex;
                UpdateRepayControlContent();
            });

            updateGuiByInvoker(mi);
        }

        /// <summary>
        /// Rebuilds m_CreditPositionSrc on the UI thread, keeping only positions whose
        /// CurrentPosition is above zero. It then rebinds the position grid and calls
        /// UpdatePositionCombox, which reads the list just rebuilt. A null or empty input keeps the
        /// old positions.
        /// </summary>
        public void UpdateCreditPositions(List<AppCreditPositionData> data)
        {
            if (data == null)
                return;
            if (data.Count == 0)
                return;

            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                if (this.m_CreditPositionSrc.Count > 0)
                {
                    this.m_CreditPositionSrc.Clear();
                }

                foreach (AppCreditPositionData item in data)
                {
                    if (item.CurrentPosition > 0)
                    {
                        this.m_CreditPositionSrc.Add(item);
                    }
                }
                this.bsCrtPosition.DataSource = m_CreditPositionSrc;
                this.bsCrtPosition.ResetBindings(false);
                this.UpdatePositionCombox();
            });

            updateGuiByInvoker(mi);
        }

        /// <summary>
        /// Merges orders into m_CreditOrderSrc by PrmKey. When presenter.Is_showCrtOrdersOnly is
        /// set, orders for which IsCreditOrderV2 is false are skipped entirely. A new order takes
        /// IsSelected from is_liveOrder_AllSelected. An order already held keeps the IsSelected of
        /// the stored copy, so a tick in the grid survives the replacement object.
        /// </summary>
        public void UpdateCreditOrders(List<AppCreditOrderData> data)
        {
            if (data == null)
                return;
            if (data.Count == 0)
                return;

            foreach (AppCreditOrderData item in data)
            {
                if (presenter.Is_showCrtOrdersOnly && !item.IsCreditOrderV2())
                {
                    //过滤显示非两融交易类型的委托
                    continue;
                }
                if (!m_CreditOrderSrc.ContainsKey(item.PrmKey))
                {
                    item.IsSelected = is_liveOrder_AllSelected;
                }
                else
                {
                    item.IsSelected = m_CreditOrderSrc[item.PrmKey].IsSelected;
                }
                m_CreditOrderSrc[item.PrmKey] = item;
            }

            // The live list is built on the calling thread from the cancellable orders. When
            // Is_showCrtUnfilledOrdersOnly is set, only IsCreditOrder ones are kept. The 100 is
            // only the starting capacity.
            List<AppCreditOrderData> _unfll_orders = new List<AppCreditOrderData>(100);
            if (presenter.Is_showCrtUnfilledOrdersOnly)
                _unfll_orders.AddRange(
                    this.m_CreditOrderSrc.Values.Where(x => x.IsCreditOrder() && x.Cancellable()));
            else
                _unfll_orders.AddRange(
                    this.m_CreditOrderSrc.Values.Where(x => x.Cancellable()));
            MethodInvoker mi = new MethodInvoker(delegate ()
            {
                // All stored orders go to bsCrtOrder and the cancellable subset goes to
                // bsCrtLiveOrder.
                this.bsCrtOrder.DataSource = this.m_CreditOrderSrc.Values.ToList<AppCreditOrderData>();
                this.bsCrtOrder.ResetBindings(false);
                this.bsCrtLiveOrder.DataSource = _unfll_orders;
                this.bsCrtLiveOrder.ResetBindings(false);
            });

            updateGuiByInvoker(mi);
        }

        /// <summary>
        /// Sets the price to the market's LastPrice, or to zero without a market, then reruns the
        /// max-volume query and the tip label. With a zero price QueryMaxOrderVolume only clears
        /// the label and sends no query.
        /// </summary>
        private void UpdateControlContent()
        {
            if (this.m_InterestedMarket == null)
            {
                this.spinPrice.Value = Decimal.Zero;
            }
            else
            {
                this.spinPrice.Value = (decimal)this.m_InterestedMarket.LastPrice;
            }

            this.QueryMaxOrderVolume();
            this.UpdateTipLabel();
        }

        /// <summary>
        /// Stores the market at once. Then, on the UI thread, it fills the price only while the
        /// price is still zero, so a price already entered is not overwritten by later market
        /// pushes; the query is sent only in that case. The tip label is refreshed on every push.
        /// </summary>
        public void UpdateTargetMarket(AppMarketData data)
        {
            if (data == null)
                return;
            this.m_InterestedMarket = data;

            BeginInvoke(new EventHandler(delegate (Object a, EventArgs b)
            {
                if (this.spinPrice.Value == Decimal.Zero && data != null)
                {
                    this.spinPrice.Value = (decimal)this.m_InterestedMarket.LastPrice;
                    this.QueryMaxOrderVolume();
                }
                this.UpdateTipLabel();
            }));
        }

        /// <summary>
        /// Only stores the rate. The labels show it the next time UpdateTipLabel runs, for example
        /// after a market or real-time info update.
        /// </summary>
        public void UpdateCreditInterestRate(AppCreditInvestorCreditInterestRateData data)
        {
            if (data == null)
                return;
            this.m_CreditRate = data;
        }

        /// <summary>
        /// Both lookup editors get the same security list.
        /// </summary>
        public void UpdateCreditLkSecuritySrc(List<AppCreditSecurityData> data)
        {
            this.lueSecurity.InitDataSource(data);
            this.lueDbpSecurity.InitDataSource(data);
        }

        /// <summary>
        /// Stores the record and queues the summary refresh. The remaining-limit label also needs
        /// m_CreditInfo.
        /// </summary>
        public void UpdateCreditRealTimeInfo(AppCreditRealTimeCreditInfoData data)
        {
            if (data == null)
                return;
            this.m_CreditRealTimeInfo = data;
            this.UpdateCreditAsset_HeJi();
        }

        /// <summary>
        /// Stores the record and queues the limit labels. The remaining limit also needs
        /// m_CreditRealTimeInfo.
        /// </summary>
        public void UpdateCreditInfo(AppCreditInvestorCreditInfoData data)
        {
            if (data == null)
                return;
            this.m_CreditInfo = data;
            this.UpdateCreditAsset_LiangRongXinXi();
        }


        /// <summary>
        /// Writes the summary labels from m_CreditRealTimeInfo, with amounts in N2, meaning group
        /// separators and two decimals, and the collateral ratio as a percentage. The field is read
        /// when the queued delegate runs, not when it is queued, so a newer record that arrives in
        /// between is the one shown.
        /// </summary>
        private void UpdateCreditAsset_HeJi()
        {
            if (m_CreditRealTimeInfo == null) { return; }
            this.BeginInvoke(new EventHandler(delegate (Object a, EventArgs b)
            {
                this.lblHeJi_ZongZiChan.Text = m_CreditRealTimeInfo.TotalAsset.ToString("N2");
                this.lblHeJi_JingZiChan.Text = m_CreditRealTimeInfo.NetAsset.ToString("N2");
                this.lblHeJi_ZongFuZhai.Text = m_CreditRealTimeInfo.TotalDebt.ToString("N2");
                this.lblHeJi_KeYongZiJin.Text = m_CreditRealTimeInfo.UsefulMoney.ToString("N2");
                this.lblHeJi_WeiChiDanBao.Text = m_CreditRealTimeInfo.CollateralRatio.ToString("P2");
                this.lblHeJi_ZhengQuanShiZhi.Text = m_CreditRealTimeInfo.StockMarketValue.ToString("N2");
                this.lblHeJi_KeYongBaoZhengJin.Text = m_CreditRealTimeInfo.UsefulMargin.ToString("N2");

                this.lblLiangRong_RongZiFuZhai.Text = m_CreditRealTimeInfo.CreditBuyDebt.ToString("N2");
                this.lblLiangRong_RongZiYingKui.Text = m_CreditRealTimeInfo.CreditBuyProfit.ToString("N2");
                this.lblLiangRong_RongQuanFuZhai.Text = m_CreditRealTimeInfo.CreditSellDebt.ToString("N2");
                this.lblLiangRong_RongQuanYingKui.Text = m_CreditRealTimeInfo.CreditSellProfit.ToString("N2");
                this.lblLiangRong_rqmcje.Text = m_CreditRealTimeInfo.CreditSellMoney.ToString("N2");
                // Computed as CreditSellMoney minus CreditSellFrozenMargin minus CreditSellMargin;
                // for example, 10,000 − 1,500 − 2,000 shows as 6,500.00.
                this.lblLiangRong_rqmcsyje.Text = (m_CreditRealTimeInfo.CreditSellMoney - m_CreditRealTimeInfo.CreditSellFrozenMargin - m_CreditRealTimeInfo.CreditSellMargin).ToString("N2");
                this.lblLiangRong_syldxed.Text = m_CreditRealTimeInfo.RemainCirculateAsset.ToString("N2");
                // The remaining limit is the buy limit plus the sell limit minus TotalDebt, so
                // 500,000 + 300,000 − 120,000 shows as 680,000.00. It needs m_CreditInfo; if that
                // has not arrived yet, UpdateCreditAsset_LiangRongXinXi fills this label later.
                if (m_CreditInfo != null)
                {
                    this.lblLiangRong_ShengYuErDu.Text = (m_CreditInfo.CreditBuyLimitAmount + m_CreditInfo.CreditSellLimitAmount - m_CreditRealTimeInfo.TotalDebt).ToString("N2");
                }
                this.UpdateTipLabel();
            }));
        }

        /// <summary>
        /// Shows the total limit and, when real-time info is present, the same remaining-limit
        /// figure as UpdateCreditAsset_HeJi, so whichever record arrives last fills that label.
        /// </summary>
        private void UpdateCreditAsset_LiangRongXinXi()
        {
            if (m_CreditInfo == null) { return; }
            this.BeginInvoke(new EventHandler(delegate (Object a, EventArgs b)
            {
                this.lblLiangRong_ErDu.Text = (m_CreditInfo.CreditBuyLimitAmount + m_CreditInfo.CreditSellLimitAmount).ToString("N2");
                if (m_CreditRealTimeInfo != null)
                {
                    this.lblLiangRong_ShengYuErDu.Text = (m_CreditInfo.CreditBuyLimitAmount + m_CreditInfo.CreditSellLimitAmount - m_CreditRealTimeInfo.TotalDebt).ToString("N2");
                }
            }));
        }

        /// <summary>
        /// Uses Invoke, so the calling thread waits until the modal message box is closed.
        /// </summary>
        public void ShowErrMsg(string pErrMsg)
        {
            Invoke(new EventHandler(delegate (Object a, EventArgs b)
            {
                MessageBox.Show(pErrMsg);
            }));
        }

        /// <summary>
        /// Queued with BeginInvoke so the caller does not wait. The toast is placed using the
        /// form's Bounds, and the form is then brought to the front.
        /// </summary>
        public void ShowToast(string msg)
        {
            BeginInvoke(new EventHandler(delegate (Object a, EventArgs b)
            {
                Jallazo.Framework.CommonPart.Toast.Show(msg, this.Bounds);
                this.BringToFront();
            }));
        }

        /// <summary>
        /// Preselects a security and direction. When the presenter knows prmKey, the lookup editor
        /// is set and its close handler is called directly, as if the user had picked the security.
        /// The matching checkbox is then ticked and its click handler run with null arguments. An
        /// empty key does nothing, and other direction values leave the direction unchanged. It
        /// touches controls without marshalling, so it must be called on the UI thread.
        /// </summary>
        public void UpdateCmdtCreditOrder(string prmKey, TTORATstpDirectionType directionType)
        {
            if (!string.IsNullOrEmpty(prmKey))
            {
                if (presenter.FindCreditSecurity(prmKey) != null)
                {
                    lueSecurity.SetupEditValue(prmKey);
                    LueSecurity_OnLookUpEditorClosed(null,null);
                }
                if (directionType == TTORATstpDirectionType.Credit_Orild_Direction_Buy)
                {
                    this.chkCreditBuy.Checked = true;
                    ChkCreditBuy_MouseClick(null, null);
                }
                else if (directionType == TTORATstpDirectionType.Credit_Orild_Direction_Sell)
                {
                    this.chkCreditSell.Checked = true;
                    ChkCreditSell_MouseClick(null, null);
                }
            }
        }
    }
}
