/*
 * Refreshes the order form when the user picks a node or a node is set by default. After a node
 * change it looks up the investor's position for the current security on that node, sets the sell
 * limit and volume editor, reloads shareholder accounts, queries the maximum order volume and
 * fills in the minimum split volume. SetNodeValueBySecurity chooses the default node, and Dispose
 * releases designer components.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using DevExpress.XtraEditors;
using Jallazo.SharedControls;
using Jallazo.Framework;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf.Collections;
using DevExpress.Utils;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        #region 事件处理

        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no target security there is nothing to query, so the method returns before
            // changing any field.
            if (mTargetSecurity == null)
            {
                return;
            }
            string invertid = Global.LoginedCreditInvestorID;
            // 如果当前登录用户是中心账号，则InvertID是选择Combox选择的账号。
            if (continsMoreInverst)  invertid = this.cmbInvestors.Text;

            //向上条件查询当前可用持仓量
            List<AppCreditPositionData> curPositionDatas = presenter.FindPositions(invertid, mTargetSecurity.SecurityID, mTargetSecurity.ExchangeIDStr, CurrentNodeID);
            // Only the first returned position record is used, and its available quantity becomes
            // the sell limit as a string.
            if (curPositionDatas != null && curPositionDatas.Count > 0)
            {
                AppCreditPositionData curPositionData = curPositionDatas[0];
                this.rdDirection.SelectedIndex = 1;
                this.maxSellVolume = curPositionData.AvailablePosition.ToString();
                this.ShowVolume();
            }
            else
            {
                // Without a position, the volume editor's minimum and step both become the order
                // unit (unit 100 allows 100, 200, ...), and the sell limit becomes "0".
                this.spinVolume.Properties.MinValue = mTargetSecurity.OrderUnit;
                this.spinVolume.Properties.Increment = mTargetSecurity.OrderUnit;
                this.maxSellVolume = "0";
                this.ShowVolume();
            }

            ToraExchangeType ExchType = ToraExchangeType.ToraExchangeTypeNone;
            // The numeric ExchangeID is cast straight to the enum, replacing the None default.
            ExchType = (ToraExchangeType)mTargetSecurity.ExchangeID;
            // The shareholder lookup uses the same investor choice as the position lookup above.
            if (!continsMoreInverst)
            {// 单个账号
                InitShareHolderByInvertId(Global.LoginedCreditInvestorID, ExchType);
            }
            else
            {// 多账号
                InitShareHolderByInvertId(this.cmbInvestors.Text, ExchType);
            }
            this.isGetLastPrice = false;
            this.isCodeChange = true;
            // The query presenter gets this security's key before the maximum order volume query
            // runs.
            this.QueryPrester.SetPreKey(this.mTargetSecurity.PrmKey);
            QueryMaxOrderVolume(this.mTargetSecurity);


            //设置 最小分单数
            var minVol = PresenterHelper.CalcSTServerMinTradeVolume(this.mTargetSecurity.SecurityID, this.mTargetSecurity.ExchangeIDStr);
            // One computed minimum is written to both the TWAP and VWAP boxes.
            txt_TWAP_CheckMinVol.Text = txt_VWAP_CheckMinVol.Text = minVol.ToString();
        }

        private void SetNodeValueBySecurity()
        {
            // 如果该市场的节点属于当前账号下的，则默认选择账号所在的节点值
            if (Global.IsCRTMultiNode)
            {
                if (Global.CRTExchangeNodeDict.ContainsKey(this.mTargetSecurity.ExchangeID))
                {
                    // The item text is the mapped node number plus "号节点"; node 2 matches the item
                    // "2号节点".
                    int index = this.cbeNode.Properties.Items.IndexOf(Global.CRTExchangeNodeDict[this.mTargetSecurity.ExchangeID] + "号节点");
                    if (index != -1)
                    {
                        this.cbeNode.SelectedIndex = index;
                        return;
                    }
                }
                // 如果没有，则清空该值
                this.cbeNode.SelectedIndex = -1;
            }
            else
            {
                // In single-node mode the first item is always chosen.
                this.cbeNode.SelectedIndex = 0;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
