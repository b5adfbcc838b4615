/*
 * Keeps the check-box selection of credit position rows and live credit order rows across data
 * refreshes, opens a batch sell window for chosen positions, and decides which credit orders may
 * be acted on. Before a refresh, the Get…CKEStatus methods snapshot IsSelected by primary key from
 * the binding source's list. After the refresh, SetCRTPositionCKEStatus is applied to each new
 * position using that snapshot. A deposit hook re-runs the asset update, and Dispose releases the
 * designer components.
 */
namespace Jallazo.MyAsset
{
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;

    using Jallazo.BizAdapter;
    using Jallazo.BizAdapter.Mvp;


    using DevExpress.XtraEditors;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid.Columns;
    using Jallazo.SharedControls;
    using DevExpress.XtraGrid.Views.Grid;

    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        #region 信勤产品

        /// <summary>
        /// 根据持仓主键获取持仓选中状态(用于刷新数据前，获取当前持仓的选中状态、然后再刷新数据)
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, bool> GetCRTPositionCKEStatus()
        {
            Dictionary<string, bool> t_slts;
            // If DataSource is null or not a List<AppCreditPositionData>, the cast yields null and
            // an empty snapshot is returned, so every refreshed row falls back to the select-all
            // flag.
            List<AppCreditPositionData> positionDatas = appCreditPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
            if (positionDatas != null)
            {
                t_slts = new Dictionary<string, bool>(positionDatas.Count);
                // The indexer assignment means a duplicate PrimaryKey does not throw; the last
                // row's state wins.
                positionDatas.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);
            }
            else
            {
                t_slts = new Dictionary<string, bool>();
            }
            return t_slts;
        }

        /// <summary>
        /// 刷新持仓数据后，根据持仓主键重新设置持仓条目的选中状态
        /// </summary>
        private void SetCRTPositionCKEStatus(Dictionary<string, bool> t_slts, AppCreditPositionData positionData)
        {
            //如果该持仓对应的节点没有连接，不允许持仓被选中
            var node = MtpNodeManger.Dft.DoCntnsMarketItemByNodeId("2", positionData.ServerId);
            // A position whose ServerId has no matching node is forced to unselected, whatever the
            // snapshot says.
            if (node == null)
            {
                positionData.IsSelected = false;
            }
            else
            {
                bool t_slt;
                if (t_slts.TryGetValue(positionData.PrimaryKey, out t_slt))
                {
                    positionData.IsSelected = t_slt;
                }
                else
                {
                    // Rows absent from the snapshot take the select-all flag; for example, with
                    // select-all on, a newly arrived position appears checked.
                    positionData.IsSelected = is_crtposition_AllSelected;
                }
            }
        }

        private void Sb_CRTPositionBatchSell_MouseClick(object sender, MouseEventArgs e)
        {
            // The returned form is stored back into the field, so later clicks work with that same
            // instance.
            batchPositionSellFormCredit = BatchPositionSellForm.EnsureAlive(batchPositionSellFormCredit, AppAssetType.Credit);
            var t_CrtcreditInstDict = PresenterHelper.GetCreditSecurity();
            // Falls back to mCreditSecuritySrc when the helper returns null or an empty
            // collection.
            if (t_CrtcreditInstDict == null || t_CrtcreditInstDict.Count == 0)
                t_CrtcreditInstDict = this.mCreditSecuritySrc;
            batchPositionSellFormCredit.SetCreditInstDict(t_CrtcreditInstDict);

            var positions = appCreditPositionDataBindingSource.DataSource as List<AppCreditPositionData>;
            List<AppCreditPositionData> p_SelectedData = new List<AppCreditPositionData>();
            if (positions != null)
            {
                foreach (var position in positions)
                {
                    if (!position.IsSelected)
                        continue; //选中的条目才需要加载到持仓界面
                    // This check looks in CrtNodes, which is not the lookup
                    // SetCRTPositionCKEStatus uses, so a checked row can still be skipped here.
                    if (!IsCRTNodeLogined(position.ServerId))
                        continue; //只加载登录成功到节点上的持仓
                    p_SelectedData.Add(position);
                }
            }
            // For example, if three rows are checked and one belongs to a node missing from
            // CrtNodes, two positions are passed to the form; if none pass, only the message box
            // appears.
            if (p_SelectedData.Count > 0)
            {
                batchPositionSellFormCredit.UpdatePositions(p_SelectedData);
                batchPositionSellFormCredit.StartPosition = FormStartPosition.CenterScreen;
                batchPositionSellFormCredit.Activate();
                batchPositionSellFormCredit.Show();
            }
            else
            {
                MessageBox.Show("没有选中持仓");
            }
        }

        private bool IsCRTNodeLogined(string ServerId)
        {
            // Finds the first node whose nodeId equals ServerId using ordinal string equality; any
            // match counts as logged in.
            StandardAuthResponse_MarketItem_SelectedMarketItem marketItem = MtpNodeManger.Dft.CrtNodes.FirstOrDefault(m => m.nodeId == ServerId);
            if (marketItem == null)
                return false;
            return true;
        }

        /// <summary>
        /// 根据委托主键获取委托选中状态(用于刷新数据前，获取当前委托的选中状态、然后再刷新数据)
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, bool> GetCRTLiveOrderCKEStatus()
        {
            Dictionary<string, bool> t_slts;
            List<AppCreditOrderData> orderDatas = appLiveCreditOrderDataBindingSource.DataSource as List<AppCreditOrderData>;
            if (orderDatas != null)
            {
                t_slts = new Dictionary<string, bool>(orderDatas.Count);
                orderDatas.ForEach(x => t_slts[x.PrimaryKey] = x.IsSelected);
            }
            else
            {
                t_slts = new Dictionary<string, bool>();
            }
            return t_slts;
        }

        /// <summary>
        /// 是否可以操作该委托
        /// </summary>
        /// <param name="pOrder"></param>
        /// <returns></returns>
        private bool CRTLiveOrderCanTrade(AppCreditOrderData pOrder)
        {
            // Each check rejects on its own, so an order is tradeable only if it passes all of
            // them: price type, time condition, SInfo prefix, SK function type and direction.
            if (pOrder.OrderPriceType == '4')
            {
                return false;
            }
            if (pOrder.TimeCondition == '4')
            {
                return false;
            }
            // StartsWith here is case-sensitive and culture-sensitive.
            if (pOrder.SInfo.StartsWith("HLX") ||
                pOrder.SInfo.StartsWith("wave") || pOrder.IsSKOrderFuncType())
            {
                return false;
            }
            if (pOrder.Direction == 'j')
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 信勤资金账户:调出 & 调增

        /// <summary>
        /// The assetType is only forwarded; all refresh work happens in UpdateAsset.
        /// </summary>
        public void UpdateJZFundByDeposite(AppAssetType assetType)
        {
            this.UpdateAsset(assetType);
        }

        #endregion

        /// <summary>
        /// Designer components are disposed only on an explicit dispose (disposing true), not
        /// during finalization; the base class always runs afterwards.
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
