/*
 * Reacts to a change of the direction entry in cb_Desp on the cross-account deposit form. It maps
 * the chosen text to a DepositeAcrossEnum value, enables or disables btnReqDeposite and shows or
 * hides layout items. Twelve text entries are recognised, and each stores its enum in
 * CurrentDepositeType before calling InitStockAccountIdByDepositeType, so that step runs with the
 * new direction already set. The visible layout items follow the two ends of the direction: the
 * four password items and lcInNode depend on the target, and lciOutNode depends on the source. Any
 * other text resets the form to the None state and reports that the transfer is not supported.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraTreeList.Nodes;

namespace Jallazo.MyAsset.controls
{
    public partial class DepositeAcrossForm : DevExpress.XtraEditors.XtraForm, IXtraDepositeCrossView<XtraDepositeCrossPresenter>
    {
        /// <summary>
        /// Handles SelectedValueChanged of cb_Desp. The whole form state it sets depends only on
        /// the selected item's string text, so combo entries must match the case labels exactly,
        /// character for character.
        /// </summary>
        private void Cb_Desp_SelectedValueChanged(object sender, EventArgs e)
        {
            // The item is converted with ToString, so matching is done against its display text,
            // not against any separate value the item may carry.
            string desp = cb_Desp.SelectedItem.ToString();
            // An item whose text is empty returns here and leaves the button, CurrentDepositeType
            // and visibilities as the previous selection set them, instead of falling into the
            // default reset and its message box.
            if (string.IsNullOrEmpty(desp))
                return;
            // Every case repeats the same steps in the same order: enable the request button, set
            // CurrentDepositeType, call InitStockAccountIdByDepositeType, then set six layout
            // visibilities. To add a direction, copy a whole case and choose its visibilities by
            // the rules noted on the cases below.
            switch (desp)
            {
                // Both ends are on the 证券/两融 side here, so all four password items are hidden and
                // lcInNode and lciOutNode are both shown.
                case "证券转两融": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.XJTrdAcct2XJCrdtAcct; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case "两融转证券": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.XJCrdtAcct2XJTrdAcct; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                // A target of 期货 or 期权 shows lciToPass, lciToPassTp, lciToBankPass and
                // lciToBankPassTP and hides lcInNode. A target of 证券 or 两融 does the reverse. The
                // source here is 证券, so lciOutNode stays shown.
                case "证券转期货": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.XJTrdAcct2QH; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                // A source of 期货 hides lciOutNode. lciOutNode is shown only when the source is 证券
                // or 两融, as in the three cases above.
                case "期货转证券": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.QH2XJTrdAcct; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; break;
                case "两融转期货": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.XJCrdtAcct2QH; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case "期货转两融": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.QH2XJCrdtAcct; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; break;
                case "证券转期权": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.XJTrdAcct2OP; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case "期权转证券": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.OP2XJTrdAcct; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; break;
                case "两融转期权": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.XJCrdtAcct2OP; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; break;
                case "期权转两融": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.OP2XJCrdtAcct; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; break;
                // Neither end is 证券 or 两融, so both node items are hidden. Of the six items, only
                // the four password items remain visible. The next case does the same in the
                // opposite direction.
                case "期货转期权": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.QH2OP; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; break;
                case "期权转期货": this.btnReqDeposite.Enabled = true; this.CurrentDepositeType = DepositeAcrossEnum.OP2QH; InitStockAccountIdByDepositeType(); this.lciToPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToPassTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToBankPass.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lciToBankPassTP.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always; this.lcInNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; this.lciOutNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never; break;
                // Any text outside the twelve labels lands here. The layout visibilities stay as
                // the last recognised entry set them, and InitStockAccountIdByDepositeType is not
                // called.
                default:
                    // Both account-type combo lists are emptied. BeginUpdate and EndUpdate wrap
                    // each Clear so that each editor refreshes once after its list changes, not
                    // during the change.
                    this.cbeFromAcctType.Properties.BeginUpdate();
                    this.cbeFromAcctType.Properties.Items.Clear();
                    this.cbeFromAcctType.Properties.EndUpdate();
                    this.cbeToAcctType.Properties.BeginUpdate();
                    this.cbeToAcctType.Properties.Items.Clear();
                    this.cbeToAcctType.Properties.EndUpdate();
                    // The request button stays disabled, with CurrentDepositeType at None, until a
                    // recognised entry is chosen and its case re-enables the button.
                    this.btnReqDeposite.Enabled = false;
                    this.CurrentDepositeType = DepositeAcrossEnum.None;
                    // MessageBox.Show is modal, so the handler does not return until the user
                    // dismisses the notice. The form is already in its reset state when the notice
                    // appears.
                    MessageBox.Show("该资产列表跨市场转账尚未支持");
                    break;
            }
        }
    }
}
