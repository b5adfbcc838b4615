/*
 * Handles the position and live-order grid actions of the stock order form. It adds the checked
 * positions to the watchlist as one comma-joined code list, and routes each live-order row button
 * to cancel, replace, or cancel-and-resubmit at market price. It also flips row check flags, asks
 * for a REITs risk confirmation, and formats per-exchange order counts. Other clicks go to other
 * modules as cross-DLL messages. Most actions confirm through message boxes, and some prompts run
 * only when a private setting flag is on.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TTORATstpExchangeIDType = Jallazo.Common4.TTORATstpExchangeIDType;


namespace Jallazo.Stock
{
    public partial class XtraStockOrderForm : XtraForm, IStockOrderView<StockOrderPresenter>
    {
        #region 自选股的一堆功能
        /// <summary>
        /// Gathers the position rows whose IsSelected flag is set and removes duplicate SysCode
        /// values. After one Yes/No prompt it sends all codes in a single Market_AddPortfolio call.
        /// </summary>
        private void btn_addPortfoilo_Click(object sender, EventArgs e)
        {
            List<AppCommonPositionData> ss = new List<AppCommonPositionData>();
            int iRows = gridViewPosition.RowCount;//当前行数
            for (int i = 0; i < iRows; i++)
            {
                AppCommonPositionData lis = (AppCommonPositionData)gridViewPosition.GetRow(i);
                if (lis.IsSelected)
                {
                    ss.Add(lis);
                }
            }
            // With nothing checked, the user sees a "no positions selected" message and no request
            // is made.
            if (ss.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }
            // The set removes duplicate codes, so three checked rows with codes A, B, A give
            // gps.Length 2, and the prompt shows that deduplicated count.
            HashSet<string> allSCodes = new HashSet<string>();
            for (int i = 0; i < ss.Count; i++)
            {
                AppCommonPositionData item = ss[i];
                allSCodes.Add(item.SysCode);
            }
            StringBuilder sb = new StringBuilder();
            string[] gps = allSCodes.ToArray();
            // The comma goes only between items, so {A, B} becomes "A,B" with no trailing
            // separator.
            for (int x = 0; x < gps.Length; x++)
            {
                sb.Append(gps[x]);
                if (x < gps.Length - 1)
                {
                    sb.Append(",");
                }
            }
            if (MessageBox.Show($"共{gps.Length}只股票,是否全部关注？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                WebMarketHandler.Instance.Market_AddPortfolio(sb.ToString());
                // The success message follows the call directly; no result is inspected.
                MessageBox.Show("全部关注成功");
            }

        }

        #endregion

        //撤单跟改单
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppToraOrderData ordData = gridViewLiveOrder.GetSelectedData<AppToraOrderData>(appLiveToraOrderDataBindingSource);
            if (ordData == null)
            {
                return;
            }

            // The button Tag carries an int action index: 0 cancels, 1 replaces, 2 cancels and
            // resubmits at market price; any other value does nothing.
            int idx = (int)e.Button.Tag;
            switch (idx)
            {
                case 0:
                    {
                        // This starts as Yes, so with CancleConfim off the cancel goes ahead
                        // without a prompt. Strategy orders (IsSKOrderFuncType) get extra warning
                        // text, and both prompts show the security name and VolumeTotal.
                        DialogResult dlgToraCancelVol = DialogResult.Yes;
                        bool skOrderType = ordData.IsSKOrderFuncType();
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                        {

                            if (skOrderType)
                            {
                                dlgToraCancelVol = MessageBox.Show(string.Format("{0}:{1},是否要撤单(策略委托可能会对该策略执行产生影响)？", ordData.SecurityName, ordData.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                            }
                            else
                            {
                                dlgToraCancelVol = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", ordData.SecurityName, ordData.VolumeTotal), "撤单", MessageBoxButtons.YesNo);
                            }
                        }
                        if (dlgToraCancelVol == DialogResult.Yes)
                        {
                            DoCancelOrder(ordData);
                        }
                    }
                    break;
                case 1:
                    // Replace is dispatched here without any confirmation.
                    DoReplaceOrder(ordData);

                    break;
                case 2:
                    {
                        // This uses the same default-Yes pattern, gated by TradeConfim instead of
                        // CancleConfim.
                        DialogResult dr = DialogResult.Yes;
                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                        {
                            dr = MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        }
                        if (dr == DialogResult.Yes)
                        {
                            TradeByMarketPrice(ordData);
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        private void cmbShareHolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching the shareholder account recomputes the volume tip for the new account.
            UpdateVolumeTip(false);
        }


        /// <summary>
        /// Returns false only when a cached market entry exists, its NeedWarnRisk is set, and the
        /// user declines the prompt. A missing cache entry returns true, so the order is not
        /// blocked.
        /// </summary>
        private bool warnRETTsRisk(AppInstrumentData security)
        {
            //REIT风险提示REITs基金近20日涨跌幅超过20%或当日涨跌幅超过5%时
            var apmarket_a = PresenterHelper.FindCacheMarket(security.SecurityId, security.ExchangeId, true);
            if (apmarket_a != null && apmarket_a.NeedWarnRisk)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("特殊风险：该REITs基金近20日涨跌幅超20%或当日涨跌幅超5%，注意风险；");
                sb.AppendLine("是否继续该委托？");
                if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    return false;
                }
            }
            return true;
        }
        private void lblGuozhai_Click(object sender, EventArgs e)
        {
            // When logged in through LoginApexSys, the click is ignored and no message is sent.
            if (Global.LoginApexSys) return;
            CrossDllMessageHandler.Instance.SendMessage(new NtfyOrderFormMsg(CrossDllMessageType.DoOpenStockGuiZhai));

        }

        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            if (Global.LoginApexSys) return;
            // The deposit form request carries type JYCXJ and the asset snapshot from
            // GetAssetData(false).
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.ShowDepositeForm);
            msg.mDepositeType = DepositeType.JYCXJ;
            msg.mAsset = PresenterHelper.GetAssetData(false);
            CrossDllMessageHandler.Instance.SendMessage(msg);


        }

        #region 手动刷新持仓
        #endregion
        #region 显示统计
        private void doRefreshOrderActCount()
        {
            // Only triggers the presenter query; the counts reach the label through
            // doRefreshOrderCount.
            this.presenter.ReqQryStockOrderActionCount();
        }
        private void doRefreshOrderCount(int cnt_sh, int cnt_sz, int cnt_bj)
        {
            // While the stock account is logged in but today's order query flag is not yet set, a
            // syncing notice replaces the partial counts.
            if (Global.StockLogined() && (!Global.StockTodayQryFlag.order))
            {
                lbl_orderCount.Text = "委托数据正在同步中...";
                return;
            }
            var total = cnt_sh + cnt_sz + cnt_bj;
            // For example, 12, 3, 0 gives total 15, and each count is padded right to four
            // characters so the label layout stays steady.
            lbl_orderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2} 京 {3}", total, cnt_sh.ToString().PadRight(4), cnt_sz.ToString().PadRight(4), cnt_bj.ToString().PadRight(4));
        }

        #endregion

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            AppCommonPositionData ordData = gridViewPosition.GetSelectedData<AppCommonPositionData>(appCommonPositionDataBindingSource);
            if (ordData != null)
            {
                // Flips the flag on the focused position's data object, then DoChangeCKEStatus
                // brings the dependent check state in line.
                ordData.IsSelected = !ordData.IsSelected;
                DoChangeCKEStatus();
            }
        }

        #region 持仓双击
        #endregion
        #region 当委双击后状态修改
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            AppToraOrderData ordData = gridViewLiveOrder.GetSelectedData<AppToraOrderData>(appLiveToraOrderDataBindingSource);
            if (ordData != null)
            {
                ordData.IsSelected = !ordData.IsSelected;
                // Redraws the grid so the flipped flag shows before DoChangeOrderCKEStatus runs.
                this.gridViewLiveOrder.RefreshData();
                DoChangeOrderCKEStatus();
            }
        }

        #endregion
        #region 委托排队
        #endregion
        #region 资产隐藏

        #endregion
        #region 持仓右侧的编辑按钮点击后却迟迟未打开持仓窗口

        private void gridPosition_Click(object sender, EventArgs e)
        {

        }
        private void lc_mt_asset3_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #region 隐藏证券资金账号
        #endregion
        #region 港股通
        #endregion
        #region 盘后定价交易
        #endregion
    }
}
