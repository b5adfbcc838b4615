/*
 * Keeps the order-entry control's node selector and shareholder selector in step with the chosen
 * security and investor. InitNodes rebuilds the node choices and SetControlShowType shows or hides
 * them. SetNodeValueBySecurity then picks the node mapped to the security's exchange, matching on
 * the same label text InitNodes builds, so it must run after the list is filled. Each node change
 * reruns UpdateShareholder, which reloads the exchange's shareholder accounts and restores a saved
 * default whose lookup key includes the current node id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using Jallazo.SharedControls;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using DevExpress.Utils.Extensions;

namespace Jallazo.Credit.conditional
{
    /// <summary>
    /// 普通下单操作录入控件
    /// </summary>
    public partial class SkPosManInputCtrl : UserControl
    {
        /// <summary>
        /// A blank exchange id (' ') falls back to InitShareHolderByInvertId for the investor; any
        /// other id loads that exchange's shareholder accounts into multiShareholder.
        /// </summary>
        public void UpdateShareholder(char exchangeId)
        {
            if (exchangeId != ' ')
            {
                List<string> shareholders = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.ACC_STock_SSE, InvestorID, exchangeId);

                // BeginUpdate/EndUpdate batch the clear and refill into one repaint; index 0 is
                // selected first so a choice exists even when no saved default applies.
                multiShareholder.Properties.BeginUpdate();
                multiShareholder.Properties.Items.Clear();
                multiShareholder.Properties.Items.AddRange(shareholders);
                multiShareholder.Properties.EndUpdate();
                multiShareholder.SelectedIndex = 0;


                string loginedCreditUserIdAll = Global.LoginedCreditUserIdAll;
                string nodeIdInCtrl = CurrentNodeID;

                if (!string.IsNullOrEmpty(loginedCreditUserIdAll) && !string.IsNullOrEmpty(nodeIdInCtrl))
                {
                    // The key joins asset type, logged-in credit user ids, investor, node and
                    // exchange with underscores, so a saved default belongs to that exact
                    // combination; changing node or exchange yields a different key.
                    string key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.ACC_STock_SSE, loginedCreditUserIdAll, InvestorID, nodeIdInCtrl, exchangeId);
                    string defaultShareholder = string.Empty;
                    if (PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        defaultShareholder = PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }

                    // A saved default is applied only if it is still among the loaded accounts;
                    // otherwise the first account stays selected.
                    if ((!string.IsNullOrEmpty(defaultShareholder)) && shareholders.Contains(defaultShareholder))
                    {
                        multiShareholder.EditValue = defaultShareholder;
                    }
                    else
                    {
                        multiShareholder.SelectedIndex = 0;
                    }
                }

                // The shareholder row is shown only when there is a real choice, that is, two or
                // more accounts.
                if (shareholders.Count > 1)
                {
                    lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else
            {
                InitShareHolderByInvertId(InvestorID);
            }
        }

        public void UpdateInvestor()
        {
            // Investors are rebuilt before shareholders, which are looked up by InvestorID.
            InitInvestors();
            if (LKCreditSecurity != null)
            {
                UpdateShareholder(LKCreditSecurity.ExchangeID);
            }
        }

        public void SetByNodeChanged()
        {
            InitNodes();
            SetControlShowType();
        }

        private void InitNodes()
        {
            if (Global.IsCRTMultiNode)
            {
                // Node ids are sorted as strings, so for example "10" precedes "2"; each item is
                // labelled id + "号节点", the same text SetNodeValueBySecurity searches for.
                List<string> nodes = MtpNodeManger.Dft.CrtNodes.Select(node => node.nodeId).ToList<string>();
                nodes.Sort();

                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                foreach (string nodeId in nodes)
                {
                    cbeNode.Properties.Items.Add(nodeId + "号节点");
                }
                cbeNode.Properties.EndUpdate();

                // In multi-node mode no node is preselected; SetNodeValueBySecurity chooses one
                // from the security's exchange.
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                cbeNode.Properties.BeginUpdate();
                cbeNode.Properties.Items.Clear();
                // Single-node mode lists only the current credit node and selects it.
                cbeNode.Properties.Items.Add(MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");
                cbeNode.Properties.EndUpdate();
                cbeNode.SelectedIndex = 0;
            }
        }

        private void SetControlShowType()
        {
            if (Global.IsCRTMultiNode)
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // layoutControlItem110 is hidden in both modes; only the node row's visibility
                // depends on multi-node mode.
                this.layoutControlItem110.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.layoutControlItem110.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public void SetNodeValueBySecurity()
        {
            if (Global.IsCRTMultiNode)
            {
                AppCreditSecurityData security = (AppCreditSecurityData)lueSecurity.SelectedData;
                // With no security selected, the node selection is cleared.
                if (security == null)
                {
                    cbeNode.SelectedIndex = -1;
                    return;
                }

                if (Global.CRTExchangeNodeDict.ContainsKey(security.ExchangeID))
                {
                    // The exchange maps to a node id through Global.CRTExchangeNodeDict; if the
                    // exchange is unmapped or its label is not in the list, the selection falls
                    // through to -1.
                    int index = cbeNode.Properties.Items.IndexOf(Global.CRTExchangeNodeDict[security.ExchangeID] + "号节点");
                    if (index != -1)
                    {
                        cbeNode.SelectedIndex = index;
                        return;
                    }
                }
                cbeNode.SelectedIndex = -1;
            }
            else
            {
                cbeNode.SelectedIndex = 0;
            }
        }

        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shareholders are reloaded on node change because the default-shareholder key
            // includes CurrentNodeID; nothing happens when no security is set.
            if (LKCreditSecurity != null)
            {
                UpdateShareholder(LKCreditSecurity.ExchangeID);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on explicit disposal, not on the
            // finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
