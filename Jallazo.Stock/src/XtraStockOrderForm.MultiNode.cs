/*
 * Drives the stock order form's per-node asset summary sections (five layout groups whose controls
 * are numbered 1xx to 5xx), the node picker in the order input view, and the node-ID grid columns.
 * ChangeAssetDisplay is the single place that shows or hides a section's detail rows, swaps its
 * toggle icon and can save the choice as IsShowAssetDetail in the Stock user config. The header
 * label clicks, the startup path and the config-updated event all reach it with different save and
 * section arguments. Node lists come from MtpNodeManger.Dft.StkNodes, and a change of node or
 * shareholder in the input view triggers a refresh of volume-related data.
 */
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    /// <summary>
    /// XtraOrderForm 的View版
    /// </summary>
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>
    {
        #region EventHanlerProvider

        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {
            // The `as` cast yields null when the binding source holds anything other than a
            // List<AppToraOrderData>, so that case is treated like an empty list.
            var innerDataSource = this.appLiveToraOrderDataBindingSource.DataSource as System.Collections.Generic.List<AppToraOrderData>;

            // With no live orders the user only gets the message box, and no cross-DLL message is
            // sent.
            if (innerDataSource == null || innerDataSource.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托");
                return;
            }

            // The message is marked as a pending-queue request and broadcast through the shared
            // handler instance.
            CrossDllMessage msgAutoQueChg =
                new CrossDllMessage(CrossDllMessageType.EmailAutoQueryModifyEvent);
            msgAutoQueChg.queueType = QueueOrderType.Pending;
            CrossDllMessageHandler.Instance.SendMessage(msgAutoQueChg);
        }

        /// <summary>
        /// 隐藏显示AssetSummary
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LcHideAsset_Click(object sender, EventArgs e)
        {
            // 第一个参数表面点击显示还是小时，第二个参数标面是否需要保存用户配置
            LabelControl lc = sender as LabelControl;
            // A sender that is not a LabelControl changes nothing.
            if (lc != null)
            {
                var currentVisible = false;
                var tag_Index = 0;

                // The label name picks the section, and the first detail item of that section
                // (x02) stands for the whole section's current state; for example, clicking
                // lcHideAsset209 while layoutControlItem202 is Always gives currentVisible true
                // and tag 2, so items 202 to 207 get hidden.
                switch (lc.Name)
                {
                    case "lcHideAsset109":
                        currentVisible = layoutControlItem102.Visibility == LayoutVisibility.Always;
                        tag_Index = 1;
                        break;
                    case "lcHideAsset209":
                        currentVisible = layoutControlItem202.Visibility == LayoutVisibility.Always;
                        tag_Index = 2;
                        break;
                    case "lcHideAsset309":
                        currentVisible = layoutControlItem302.Visibility == LayoutVisibility.Always;
                        tag_Index = 3;
                        break;
                    case "lcHideAsset409":
                        currentVisible = layoutControlItem402.Visibility == LayoutVisibility.Always;
                        tag_Index = 4;
                        break;
                    case "lcHideAsset509":
                        currentVisible = layoutControlItem502.Visibility == LayoutVisibility.Always;
                        tag_Index = 5;
                        break;
                    // An unrecognised name keeps tag 0 and currentVisible false, so no section
                    // changes, but the save below still runs and stores IsShowAssetDetail as true.
                    default:
                        break;
                }

                ChangeAssetDisplay(currentVisible, true, tag_Index);     // 会修改配置
            }
        }

        #endregion EventHanlerProvider

        #region MultiNode

        /// <summary>
        /// currentVisible is the state before the toggle and each case sets the opposite, so true
        /// hides rows x02 to x07 and false shows them, while row x01 is left alone. The icon is
        /// index 2 when the section was visible and 3 when it was hidden. Tags outside 1 to 5
        /// change no controls but still reach the save step.
        /// </summary>
        private void ChangeAssetDisplay(bool currentVisible, bool isSave, int tag = 0)
        {
            switch (tag)
            {
                case 1:
                    lcHideAsset109.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 2 : 3];
                    new[] { layoutControlItem102, layoutControlItem103, layoutControlItem104,
                        layoutControlItem105, layoutControlItem106, layoutControlItem107 }
                        .ForEach(m =>
                        {
                            m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                        });

                    break;
                case 2:
                    lcHideAsset209.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 2 : 3];
                    new[] { layoutControlItem202, layoutControlItem203, layoutControlItem204,
                    layoutControlItem205, layoutControlItem206, layoutControlItem207 }
                        .ForEach(m =>
                        {
                            m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                        });
                    break;
                case 3:
                    lcHideAsset309.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 2 : 3];
                    new[] { layoutControlItem302, layoutControlItem303, layoutControlItem304,
                    layoutControlItem305, layoutControlItem306, layoutControlItem307 }
                        .ForEach(m =>
                        {
                            m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                        });
                    break;
                case 4:
                    lcHideAsset409.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 2 : 3];
                    new[] { layoutControlItem402, layoutControlItem403, layoutControlItem404,
                    layoutControlItem405, layoutControlItem406, layoutControlItem407 }
                        .ForEach(m =>
                        {
                            m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                        });
                    break;
                case 5:
                    lcHideAsset509.ImageOptions.Image = imgs_topmost.Images[currentVisible ? 2 : 3];
                    new[] { layoutControlItem502, layoutControlItem503, layoutControlItem504,
                    layoutControlItem505, layoutControlItem506, layoutControlItem507 }
                        .ForEach(m =>
                        {
                            m.Visibility = currentVisible ? LayoutVisibility.Never : LayoutVisibility.Always;
                        });
                    break;
                default:
                    break;
            }

            // The stored value is the inverse of currentVisible, which is the visibility just
            // applied, keyed by the Stock asset type and Global.LoginedStockUserIdAll.
            if (isSave)
            {
                UserCustomConifg userCustomConfig = UserCustomConifgHelper.Instance.
                    GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
                userCustomConfig.IsShowAssetDetail = !currentVisible;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(userCustomConfig);
            }
        }

        /// <summary>
        /// Applies the saved setting without writing it back. Passing !IsShowAssetDetail as the
        /// "before" state makes the toggle land on the saved state: IsShowAssetDetail true gives
        /// currentVisible false, and the rows become Always.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            UserCustomConifg userCustomConfig = UserCustomConifgHelper.Instance.
                    GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);

            if (Global.IsSTKMultiNode)
            {
                int nodeCount = MtpNodeManger.Dft.StkNodes.Count;
                // Tags run from 1 to the node count, so three nodes give sections 1, 2 and 3; a
                // sixth or later node falls into the default case and changes nothing.
                for (int i = 1; i < nodeCount + 1; i++)
                {
                    ChangeAssetDisplay(!userCustomConfig.IsShowAssetDetail, false, i);
                }
            }
            else
            {
                ChangeAssetDisplay(!userCustomConfig.IsShowAssetDetail, false, 1);
            }
        }

        /// <summary>
        /// Only Stock config updates are handled, and only in single-node mode, where section 1 is
        /// reapplied without saving again.
        /// </summary>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            if (e.assetType == AppAssetType.Stock)
            {
                if (Global.IsSTKMultiNode)
                {
                    // do nothing
                }
                else
                {
                    ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false, 1);
                }
            }
        }

        private void Lc_mt_asset3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When LoginApexSys is set, this only changes the font of the x05 and x06 value labels in
        /// all five sections to Tahoma 12, and creates a new Font object for each label.
        /// </summary>
        internal void TryHideAssetLink()
        {
            if (Global.LoginApexSys)
            {
                this.lc_mt_asset105.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
                this.lc_mt_asset205.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
                this.lc_mt_asset305.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
                this.lc_mt_asset405.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
                this.lc_mt_asset505.Appearance.Font = new System.Drawing.Font("Tahoma", 12);

                this.lc_mt_asset106.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
                this.lc_mt_asset206.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
                this.lc_mt_asset306.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
                this.lc_mt_asset406.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
                this.lc_mt_asset506.Appearance.Font = new System.Drawing.Font("Tahoma", 12);
            }
        }

        #endregion MultiNode

        internal void UpdateGangGuTong()
        {
            // Takes the first instrument in stockInstSrc that is both an HK stock and IsSZHK; if
            // there is none, the input view is left as it is.
            var hkEx = this.stockInstSrc.FirstOrDefault(m => m.IsHKStock() && m.IsSZHK);
            if (hkEx != null)
            {
                this.stockOrderInputVw.UpdateSecurity(hkEx.PrmKey, hkEx);
            }
        }

        internal void UpdatePanHouDingJiaJiaoYi()
        {
            // The first KC or CY instrument is loaded if one exists, but the price type is
            // switched to after-hours fixed-price trading in either case.
            var kcOrCy = this.stockInstSrc.FirstOrDefault(m => m.IsKCOrCY);
            if (kcOrCy != null)
            {
                this.stockOrderInputVw.UpdateSecurity(kcOrCy.PrmKey, kcOrCy);
            }
            this.stockOrderInputVw.UpdatePriceType("盘后定价交易");

        }

        private void GridControl_Click(object sender, EventArgs e)
        {
            // Clicking the grid closes any menus that the bar manager has open.
            this.barManager.CloseMenus();
        }

        private void UpdateNodeSource()
        {
            // In multi-node mode every node is listed as its nodeId plus the node suffix and
            // sorted as strings, so "10号节点" comes before "2号节点".
            if (Global.IsSTKMultiNode)
            {
                List<string> nodeSourceList = new List<string>();
                foreach (var item in MtpNodeManger.Dft.StkNodes)
                {
                    nodeSourceList.Add(item.nodeId + "号节点");
                }
                nodeSourceList.Sort();
                this.stockOrderInputVw.UpdateNodeSource(nodeSourceList);
                // 解决初始化为空时候，绑定控件选择第一个后显示为空，但是调试显示不为空的问题
                this.stockOrderInputVw.SetNodeValue("");
            }
            else
            {
                // Single-node mode offers only the current node, and the selected value is set to
                // the bare nodeId, without the suffix that the list entry carries.
                List<string> nodeSourceList =
                    new List<string> { MtpNodeManger.Dft.CurSTKNode.nodeId + "号节点" };
                this.stockOrderInputVw.UpdateNodeSource(nodeSourceList);
                this.stockOrderInputVw.SetNodeValue(MtpNodeManger.Dft.CurSTKNode.nodeId);
            }
        }

        private void StockOrderInputVw_NodeSettingClick(object sender, AppAssetType assetType)
        {
            // Opens a modal, top-most dialog that receives the shared Global.STKExchangeNodeDict
            // and the asset type raised by the input view.
            SetOrderNodeForm frm = new SetOrderNodeForm();
            frm.ExchangeNodeDict = Global.STKExchangeNodeDict;
            frm.AssetType = assetType;
            frm.TopMost = true;
            frm.ShowDialog();
        }

        private void SetNodeImage()
        {
            // Image 0 is used when the exchange-node dictionary has at least one entry, and image
            // 1 when it is null or empty.
            if (Global.STKExchangeNodeDict != null &&
                Global.STKExchangeNodeDict.Count > 0)
            {
                stockOrderInputVw.SetNodeImage(0);
            } 
            else
            {
                stockOrderInputVw.SetNodeImage(1);
            }
        }

        /// <summary>
        /// A node change re-queries the maximum order volume (the NoCheck variant), refreshes the
        /// security lookup source and then updates the volume tip, in that order.
        /// </summary>
        private void StockOrderInputVw_NodeIDChanged(object sender, EventArgs e)
        {
            this.QueryMaxOrderVolumeNoCheck();
            this.UpdateSecurityLookupSource();
            this.UpdateVolumeTip(false);
        }

        private void SetNodeColVisible()
        {
            // Each column is only touched when its visibility differs from the target, so repeated
            // calls do not move columns the user has already placed.
            if (Global.IsSTKMultiNode)
            {
                if (!colLvServerID.Visible)
                {
                    colLvServerID.Visible = true;
                    // Taking the VisibleIndex of an existing column puts the server ID column at
                    // that position and shifts the existing column one place right; colServerID is
                    // shown with no explicit position.
                    colLvServerID.VisibleIndex = colLiveOrderAction.VisibleIndex;
                }

                if (!colServerID.Visible)
                {
                    colServerID.Visible = true;
                }

                if (!colTrdServerID.Visible)
                {
                    colTrdServerID.Visible = true;
                    colTrdServerID.VisibleIndex = colTradeAction.VisibleIndex;
                }

                if (!colPstServerID.Visible)
                {
                    colPstServerID.Visible = true;
                    colPstServerID.VisibleIndex = colBoDuan.VisibleIndex;
                }
            }
            else
            {
                if (colLvServerID.Visible)
                {
                    colLvServerID.Visible = false;
                }

                if (colServerID.Visible)
                {
                    colServerID.Visible = false;
                }

                if (colTrdServerID.Visible)
                {
                    colTrdServerID.Visible = false;
                }

                if (colPstServerID.Visible)
                {
                    colPstServerID.Visible = false;
                }
            }
        }

        /// <summary>
        /// Maps the x05 and x06 labels of section n to zero-based node index n minus 1, so
        /// lc_mt_asset306 gives index 2. A non-label sender, an unknown name or a null node entry
        /// gives "".
        /// </summary>
        private string GetServerIDByClickedLabel(object sender)
        {
            LabelControl lc = sender as LabelControl;
            if (lc != null)
            {
                int nodeIndex = -1;
                switch (lc.Name)
                {
                    case "lc_mt_asset105":
                    case "lc_mt_asset106":
                        nodeIndex = 0;
                        break;
                    case "lc_mt_asset205":
                    case "lc_mt_asset206":
                        nodeIndex = 1;
                        break;
                    case "lc_mt_asset305":
                    case "lc_mt_asset306":
                        nodeIndex = 2;
                        break;
                    case "lc_mt_asset405":
                    case "lc_mt_asset406":
                        nodeIndex = 3;
                        break;
                    case "lc_mt_asset505":
                    case "lc_mt_asset506":
                        nodeIndex = 4;
                        break;
                }

                if (nodeIndex == -1)
                {
                    return "";
                }

                var sItem = MtpNodeManger.Dft.StkNodes[nodeIndex];
                if (sItem != null)
                {
                    return sItem.nodeId;
                }
            }
            return "";
        }

        /// <summary>
        /// Resets every section's x01 caption to "总资产" (total assets), writing it only when the
        /// caption differs, then sets all 35 value labels (seven per section across five sections)
        /// to "NA".
        /// </summary>
        private void InitAssetLabel()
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

            lc_mt_asset101.Text = "NA";
            lc_mt_asset102.Text = "NA";
            lc_mt_asset103.Text = "NA";
            lc_mt_asset104.Text = "NA";
            lc_mt_asset105.Text = "NA";
            lc_mt_asset106.Text = "NA";
            lc_mt_asset107.Text = "NA";

            lc_mt_asset201.Text = "NA";
            lc_mt_asset202.Text = "NA";
            lc_mt_asset203.Text = "NA";
            lc_mt_asset204.Text = "NA";
            lc_mt_asset205.Text = "NA";
            lc_mt_asset206.Text = "NA";
            lc_mt_asset207.Text = "NA";

            lc_mt_asset301.Text = "NA";
            lc_mt_asset302.Text = "NA";
            lc_mt_asset303.Text = "NA";
            lc_mt_asset304.Text = "NA";
            lc_mt_asset305.Text = "NA";
            lc_mt_asset306.Text = "NA";
            lc_mt_asset307.Text = "NA";

            lc_mt_asset401.Text = "NA";
            lc_mt_asset402.Text = "NA";
            lc_mt_asset403.Text = "NA";
            lc_mt_asset404.Text = "NA";
            lc_mt_asset405.Text = "NA";
            lc_mt_asset406.Text = "NA";
            lc_mt_asset407.Text = "NA";

            lc_mt_asset501.Text = "NA";
            lc_mt_asset502.Text = "NA";
            lc_mt_asset503.Text = "NA";
            lc_mt_asset504.Text = "NA";
            lc_mt_asset505.Text = "NA";
            lc_mt_asset506.Text = "NA";
            lc_mt_asset507.Text = "NA";
        }

        private void OnStringMessage(string obj)
        {
            // Only the "STKNodeIDSaved" string message is handled, and it refreshes the node
            // image; every other message is ignored.
            if (obj.ToString() == "STKNodeIDSaved")
            {
                SetNodeImage();
            }
        }

        private void StockOrderInputVw_ShareholderIDChanged(object sender, EventArgs e)
        {
            // A shareholder change only refreshes the volume tip, without re-querying the maximum
            // volume the way a node change does.
            this.UpdateVolumeTip(false);
        }

        private void SetNodeEditVisibility()
        {
            // Hides the node editor unconditionally, whatever the multi-node setting is.
            this.stockOrderInputVw.SetNodeVisibility(false);
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit dispose, never from the
            // finalizer path, before the base class cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
