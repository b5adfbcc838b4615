/*
 * Fills the credit order form's five asset rows and keeps its node-related controls in step with
 * the node mode. InitAssetLabel resets every row to the total-asset caption and "NA" values.
 * ShowAssetDetail then writes one asset record into one row, whose caption item and twelve labels
 * the caller passes in. GetServerIDByClickedLabel maps a click on a row's tenth label back to a
 * node by row position. The other methods set the node list, node icon and server-id grid columns
 * from Global.IsCRTMultiNode and the exchange-node dictionary, and the handlers refresh volume
 * hints or the icon when node settings change.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class XtraCreditOrderForm : DevExpress.XtraEditors.XtraForm, ICreditOrderView<CreditOrderPresenter>
    {
        /// <summary>
        /// Resets all five rows (controls numbered 1xx to 5xx) to an empty state. A caption is only
        /// assigned when it differs from the total-asset text, so unchanged captions are left
        /// alone.
        /// </summary>
        void InitAssetLabel()
        {
            if (layoutControlItem101.Text != "总资产")
            {
                layoutControlItem101.Text = "总资产";
            }

            if (layoutControlItem201.Text != "总资产")
            {
                layoutControlItem201.Text = "总资产";
            }

            if (layoutControlItem301.Text != "总资产")
            {
                layoutControlItem301.Text = "总资产";
            }

            if (layoutControlItem401.Text != "总资产")
            {
                layoutControlItem401.Text = "总资产";
            }

            if (layoutControlItem501.Text != "总资产")
            {
                layoutControlItem501.Text = "总资产";
            }

            // Each row has twelve value labels. "NA" remains on any row or field that
            // ShowAssetDetail does not later overwrite.
            labelControl101.Text = @"NA";
            labelControl102.Text = @"NA";
            labelControl103.Text = @"NA";
            labelControl104.Text = @"NA";
            labelControl105.Text = @"NA";
            labelControl106.Text = @"NA";
            labelControl107.Text = @"NA";
            labelControl108.Text = @"NA";
            labelControl109.Text = @"NA";
            labelControl110.Text = @"NA";
            labelControl111.Text = @"NA";
            labelControl112.Text = @"NA";

            labelControl201.Text = @"NA";
            labelControl202.Text = @"NA";
            labelControl203.Text = @"NA";
            labelControl204.Text = @"NA";
            labelControl205.Text = @"NA";
            labelControl206.Text = @"NA";
            labelControl207.Text = @"NA";
            labelControl208.Text = @"NA";
            labelControl209.Text = @"NA";
            labelControl210.Text = @"NA";
            labelControl211.Text = @"NA";
            labelControl212.Text = @"NA";

            labelControl301.Text = @"NA";
            labelControl302.Text = @"NA";
            labelControl303.Text = @"NA";
            labelControl304.Text = @"NA";
            labelControl305.Text = @"NA";
            labelControl306.Text = @"NA";
            labelControl307.Text = @"NA";
            labelControl308.Text = @"NA";
            labelControl309.Text = @"NA";
            labelControl310.Text = @"NA";
            labelControl311.Text = @"NA";
            labelControl312.Text = @"NA";

            labelControl401.Text = @"NA";
            labelControl402.Text = @"NA";
            labelControl403.Text = @"NA";
            labelControl404.Text = @"NA";
            labelControl405.Text = @"NA";
            labelControl406.Text = @"NA";
            labelControl407.Text = @"NA";
            labelControl408.Text = @"NA";
            labelControl409.Text = @"NA";
            labelControl410.Text = @"NA";
            labelControl411.Text = @"NA";
            labelControl412.Text = @"NA";

            labelControl501.Text = @"NA";
            labelControl502.Text = @"NA";
            labelControl503.Text = @"NA";
            labelControl504.Text = @"NA";
            labelControl505.Text = @"NA";
            labelControl506.Text = @"NA";
            labelControl507.Text = @"NA";
            labelControl508.Text = @"NA";
            labelControl509.Text = @"NA";
            labelControl510.Text = @"NA";
            labelControl511.Text = @"NA";
            labelControl512.Text = @"NA";
        }

        /// <summary>
        /// The twelve labels must be passed in a fixed order, because each position receives one
        /// specific field. For example, lcAsset10 gets FetchLimit, and that is the labelControlX10
        /// slot GetServerIDByClickedLabel treats as clickable. With showNodeID false, the row is
        /// captioned as total assets instead of a node.
        /// </summary>
        void ShowAssetDetail(Jallazo.Common.MetaData.AppCreditRealTimeCreditInfoData pAsset,
            double dailyProfit,
            LayoutControlItem layoutControlItem,
            LabelControl lcAsset1,
            LabelControl lcAsset2,
            LabelControl lcAsset3,
            LabelControl lcAsset4,
            LabelControl lcAsset5,
            LabelControl lcAsset6,
            LabelControl lcAsset7,
            LabelControl lcAsset8,
            LabelControl lcAsset9,
            LabelControl lcAsset10,
            LabelControl lcAsset11,
            LabelControl lcAsset12,
            bool showNodeID = true)
        {
            if (showNodeID)
            {
                // The caption is rewritten only if it does not already contain the node-asset
                // text. A row already showing a node caption therefore keeps its earlier server
                // id, even when pAsset.ServerId differs.
                if (!layoutControlItem.Text.Contains("节点资产"))
                {
                    layoutControlItem.Text = $"{pAsset.ServerId}节点资产";
                }
            }
            else
            {
                if (layoutControlItem.Text != "总资产")
                {
                    layoutControlItem.Text = "总资产";
                }
            }

            lcAsset1.Text = pAsset.TotalAsset.ToString("N2");
            lcAsset2.Text = pAsset.NetAsset.ToString("N2");
            // lcAsset3 is set only when mCrtSXEDItem exists and its total string parses as a
            // double. Otherwise it keeps its previous text, such as "NA". The parsed value is
            // multiplied by 10000 and printed without N2 grouping, so "1.5" becomes "15000".
            if (mCrtSXEDItem != null)
            {
                if (double.TryParse(mCrtSXEDItem?.GetSXEDTotalStr(), out double val))
                {
                    lcAsset3.Text = (val * 10000).ToString();
                }
            }

            lcAsset4.Text = dailyProfit.ToString("N2");
            // Zero profit leaves ForeColor untouched, so a label colored by an earlier positive or
            // negative value keeps that color.
            if (dailyProfit > 0)
            {
                lcAsset4.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketUpForeColor;
            }
            else if (dailyProfit < 0)
            {
                lcAsset4.ForeColor = Jallazo.Common.AppConstantString.AppGridMarketDownForeColor;
            }

            lcAsset5.Text = pAsset.StockMarketValue.ToString("N2");

            // The stock share of total assets is formatted with "P": 250000 over 1000000 gives
            // 0.25, shown as a percentage with two decimals. The zero check avoids dividing by
            // zero and shows a fixed 0.00% instead.
            if (pAsset.TotalAsset != 0)
            {
                lcAsset6.Text = (pAsset.StockMarketValue / pAsset.TotalAsset).ToString("P");
            }
            else
            {
                lcAsset6.Text = "0.00%";
            }

            lcAsset7.Text = pAsset.UsefulMoney.ToString("N2");
            lcAsset8.Text = pAsset.UsefulMargin.ToString("N2");

            lcAsset9.Text = pAsset.FrozenCash.ToString("N2");
            lcAsset10.Text = pAsset.FetchLimit.ToString("N2");

            lcAsset11.Text = pAsset.CreditBuyDebt.ToString("N2");
            lcAsset12.Text = pAsset.CreditSellDebt.ToString("N2");
        }

        /// <summary>
        /// Only the tenth label of each row is recognised, and row N maps to CrtNodes[N-1]. The row
        /// order must therefore match the order of CrtNodes, and the list needs at least that many
        /// entries. An empty string is returned for a non-label sender, an unmatched name or a null
        /// node entry.
        /// </summary>
        string GetServerIDByClickedLabel(object sender)
        {
            var label = sender as LabelControl;
            if (label != null)
            {
                int rowIdx = -1;
                switch (label.Name)
                {
                    case "labelControl110":
                        rowIdx = 0;
                        break;
                    case "labelControl210":
                        rowIdx = 1;
                        break;
                    case "labelControl310":
                        rowIdx = 2;
                        break;
                    case "labelControl410":
                        rowIdx = 3;
                        break;
                    case "labelControl510":
                        rowIdx = 4;
                        break;
                    default:
                        break;
                }
                if (rowIdx == -1)
                {
                    return "";
                }
                var node = Jallazo.Common.MtpNodeManger.Dft.CrtNodes[rowIdx];
                if (node != null)
                {
                    return node.nodeId;
                }
            }

            return "";
        }

        /// <summary>
        /// In single-node mode the list holds only the current node with the node suffix, but the
        /// selection is set to the bare nodeId. In multi-node mode every node is listed and the
        /// selection is cleared.
        /// </summary>
        void UpdateNodeSource()
        {
            if (!Global.IsCRTMultiNode)
            {
                var nodeList = new List<string> { Jallazo.Common.MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点" };

                creditOrderInputVw.UpdateNodeSource(nodeList);
                creditOrderInputVw.SetNodeValue(Jallazo.Common.MtpNodeManger.Dft.CurCRTNode.nodeId);
            }
            else
            {
                var nodeList = new List<string>();
                foreach (Jallazo.Common.MetaData.StandardAuthResponse_MarketItem_SelectedMarketItem item in Jallazo.Common.MtpNodeManger.Dft.CrtNodes)
                {
                    nodeList.Add(item.nodeId + "号节点");
                }
                // List.Sort compares these as strings, not numbers, so "10号节点" sorts before
                // "2号节点".
                nodeList.Sort();

                creditOrderInputVw.UpdateNodeSource(nodeList);
                creditOrderInputVw.SetNodeValue("");
            }
        }

        /// <summary>
        /// Chooses image index 0 when the exchange-node dictionary exists and has entries, and 1
        /// when it is null or empty. OnStringMessage calls this again after node IDs are saved.
        /// </summary>
        void SetNodeImage()
        {
            if (Jallazo.Common.Global.CRTExchangeNodeDict != null && Jallazo.Common.Global.CRTExchangeNodeDict.Count > 0)
            {
                creditOrderInputVw.SetNodeImage(0);
            }
            else
            {
                creditOrderInputVw.SetNodeImage(1);
            }

        }

        /// <summary>
        /// The repay-transfer grid's node column is looked up by caption and may be absent, which
        /// is why it is null-checked in both branches.
        /// </summary>
        void SetNodeColVisible()
        {
            var nodeCol = gridViewCrtRepayTransfer.Columns.FirstOrDefault(m => m.Caption == "节点号");

            if (Global.IsCRTMultiNode)
            {
                // Each server-id column is placed at the current position of a neighbouring
                // column, and only when it is first shown. Repeated calls therefore do not move a
                // column that is already visible. colOrderServerId is made visible without a
                // position.
                if (!colLivingOrderServerId.Visible)
                {
                    colLivingOrderServerId.Visible = true;
                    colLivingOrderServerId.VisibleIndex = colCancelAction.VisibleIndex;
                }

                if (!colOrderServerId.Visible)
                {
                    colOrderServerId.Visible = true;
                }

                if (!colTradeServerId.Visible)
                {
                    colTradeServerId.Visible = true;
                    colTradeServerId.VisibleIndex = colTradeAction.VisibleIndex;
                }

                if (!colPositionServerId.Visible)
                {
                    colPositionServerId.Visible = true;
                    colPositionServerId.VisibleIndex = colBoDuan.VisibleIndex;
                }

                if (nodeCol != null)
                {
                    nodeCol.Visible = true;
                }
            }
            else
            {
                // When not in multi-node mode, every server-id column and the node column are
                // hidden. The visibility checks skip columns that are already hidden.
                if (colLivingOrderServerId.Visible)
                {
                    colLivingOrderServerId.Visible = false;
                }

                if (colOrderServerId.Visible)
                {
                    colOrderServerId.Visible = false;
                }

                if (colTradeServerId.Visible)
                {
                    colTradeServerId.Visible = false;
                }

                if (colPositionServerId.Visible)
                {
                    colPositionServerId.Visible = false;
                }

                if (nodeCol != null)
                {
                    nodeCol.Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens a modal node-settings dialog that is given the global exchange-node dictionary.
        /// The asset type is always CreditAccount, whatever e holds. The dialog's result is not
        /// read here; the icon refresh happens in OnStringMessage.
        /// </summary>
        private void CreditOrderInputVw_NodeSettingClick(object sender, Jallazo.Common.AppAssetType e)
        {
            var pForm = new Jallazo.SharedControls.SetOrderNodeForm();
            pForm.ExchangeNodeDict = Jallazo.Common.Global.CRTExchangeNodeDict;
            pForm.AssetType = AppAssetType.CreditAccount;
            pForm.TopMost = true;

            pForm.ShowDialog();
        }

        /// <summary>
        /// Changing the node re-runs the maximum-volume query and then refreshes the volume tip.
        /// </summary>
        private void CreditOrderInputVw_NodeIDChanged(object sender, EventArgs e)
        {
            QueryMaxOrderVolumeNoCheck();
            UpdateVolumeTip();
        }

        void OnStringMessage(string obj)
        {
            // Only the "CRTNodeIDSaved" message triggers an icon refresh; any other message is
            // ignored.
            if (obj.ToString() == "CRTNodeIDSaved")
            {
                SetNodeImage();
            }
        }

        /// <summary>
        /// A shareholder change only refreshes the volume tip and does not repeat the
        /// maximum-volume query that a node change triggers.
        /// </summary>
        private void CreditOrderInputVw_ShareholderIDChanged(object sender, EventArgs e)
        {
            UpdateVolumeTip();
        }

        /// <summary>
        /// Hides the node editor in every case, whatever the node mode.
        /// </summary>
        void SetNodeEditVisibility()
        {
            creditOrderInputVw.SetNodeVisibility(false);
        }

        /// <summary>
        /// The designer components are released only on an explicit dispose (disposing true), and
        /// always before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
