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
        /// Collects the ticked holdings, removes duplicate codes and asks once before adding them
        /// all to the watch list.
        /// </summary>
        private void btn_addPortfoilo_Click(object sender, EventArgs e)
        {
            List<AppCommonPositionData> ss = new List<AppCommonPositionData>();
            // Walks the grid's visible rows, so holdings hidden by a filter are never added even
            // if ticked.
            int iRows = gridViewPosition.RowCount;//当前行数
            for (int i = 0; i < iRows; i++)
            {
                AppCommonPositionData lis = (AppCommonPositionData)gridViewPosition.GetRow(i);
                if (lis.IsSelected)
                {
                    ss.Add(lis);
                }
            }
            // With nothing ticked, no request is sent and the user is told why.
            if (ss.Count <= 0)
            {
                MessageBox.Show("没有选中持仓");
                return;
            }
            // A set, because several holdings rows can share one SysCode. For example, three
            // ticked rows with codes A, A and B send "A,B" and the prompt reports 2 stocks.
            HashSet<string> allSCodes = new HashSet<string>();
            for (int i = 0; i < ss.Count; i++)
            {
                AppCommonPositionData item = ss[i];
                allSCodes.Add(item.SysCode);
            }
            StringBuilder sb = new StringBuilder();
            string[] gps = allSCodes.ToArray();
            // Joins the codes with commas and no trailing separator, so that a single call covers
            // the whole batch.
            for (int x = 0; x < gps.Length; x++)
            {
                sb.Append(gps[x]);
                if (x < gps.Length - 1)
                {
                    sb.Append(",");
                }
            }
            // The watch-list call runs only on Yes. The success message follows it directly and
            // does not depend on any result from the call.
            if (MessageBox.Show($"共{gps.Length}只股票,是否全部关注？", "操作提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                WebMarketHandler.Instance.Market_AddPortfolio(sb.ToString());
                MessageBox.Show("全部关注成功");
            }

        }
        #endregion

        protected void CheckTradeRight(String securityID, String exchangeID)
        {

        }

        //撤单跟改单
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Acts on the row selected in the live-order grid. If no order is selected, none of
            // the buttons does anything.
            AppToraOrderData ordData = gridViewLiveOrder.GetSelectedData<AppToraOrderData>(appLiveToraOrderDataBindingSource);
            if (ordData == null)
            {
                return;
            }

            // The button Tag picks the action: 0 cancels, 1 amends, 2 cancels and re-sends at
            // market price. Any other tag is ignored.
            int idx = (int)e.Button.Tag;
            switch (idx)
            {
                case 0:
                    {
                        // Starts as Yes, so with cancel confirmation turned off in the settings
                        // the order is cancelled without a prompt.
                        DialogResult dlgToraCancelVol = DialogResult.Yes;
                        bool skOrderType = ordData.IsSKOrderFuncType();
                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Stock.CancleConfim)
                        {

                            // Strategy orders get a longer prompt, because cancelling them can
                            // affect the strategy that placed them.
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
                    DoReplaceOrder(ordData);

                    break;
                case 2:
                    {
                        // Defaults to Yes, so the market-price re-send asks first only when trade
                        // confirmation is turned on.
                        DialogResult dr = DialogResult.Yes;
                        if (((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Stock.TradeConfim)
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
            UpdateVolumeTip(false);
        }



        protected StockOrderPriceTypeCombination GetUsingCombination(string name)
        {
            return stockOPTHelper.UsingCombination.Find(x => x.SOPT_Name == name);
        }

        /// <summary>
        /// Replaces the security lookup source with the given list, minus convertible bonds and
        /// options. A null list leaves the current source untouched.
        /// </summary>
        public void UpdateSecurity(List<AppInstrumentData> data)
        {
            if (data == null)
            {
                return;
            }
            // Cleared first, so repeated calls replace the entries rather than piling them up.
            this.stockInstSrc.Clear();
            data.ForEach(x =>
            {
                if (x.ToraSecurityType != TTORATstpSecurityTypeType.CBOND && x.ToraSecurityType != TTORATstpSecurityTypeType.OPTION)
                {
                    stockInstSrc.Add(x);
                }
            });
            this.UpdateSecurityLookupSource();
        }

        /// <summary>
        /// Returns false only when the user declines a risk warning for this security. If there is
        /// no cached market data, or no warning is needed, it returns true without a prompt.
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
            // Both links do nothing under this login mode.
            if (Global.LoginApexSys) return;
            CrossDllMessageHandler.Instance.SendMessage(new NtfyOrderFormMsg(CrossDllMessageType.DoOpenStockGuiZhai));

        }

        private void lcYZZZ_Click(object sender, EventArgs e)
        {
            if (Global.LoginApexSys) return;
            NtfyDepositeFormMsg msg = new NtfyDepositeFormMsg(CrossDllMessageType.ShowDepositeForm);
            msg.mDepositeType = DepositeType.JYCXJ;
            msg.mAsset = PresenterHelper.GetAssetData(false);
            CrossDllMessageHandler.Instance.SendMessage(msg);


        }
        //一键搬仓
        private void Btn_smartMovePosition_Click(object sender, EventArgs e)
        {
            //显示
            var msg = new CrossDllMessage(CrossDllMessageType.ShowTabStockMovePostion);
            msg.showType = CmdtShowType.Normal;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        #region 手动刷新持仓
        private void Btn_reloadPosition_MouseClick(object sender, MouseEventArgs e)
        {
            // Starts the position refresh from a worker thread.
            Task.Run(QryToraPostion);
        }
        private void QryToraPostion()
        {
            // The body runs on the UI thread through BeginInvoke, because it enables and disables
            // the button. While the query is sent the button stays disabled, which stops repeated
            // clicks.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.btn_reloadPosition.Enabled = false;

                var request = new ManageQueryPositionRequest(AppWorkingFlowType.QryPostion);
                // Asks for positions only, not a full query of all data.
                request.IsQryAll = false;
                AppProxyHandler.Instance.ManageQueryPosition(request);
                Thread.Sleep(2000);
                this.btn_reloadPosition.Enabled = true;

            });
            this.BeginInvoke(mi);
        }
        #endregion
        #region 显示统计
        /// <summary>
        /// Expects a List&lt;int&gt; of cancel counts in the order Shanghai, Shenzhen, Beijing,
        /// with at least three items. A null value shows all zeros.
        /// </summary>
        public void UpdateOrderActionCount(object data)
        {

            MethodInvoker mi = new MethodInvoker(() =>
            {
                if (data == null)
                {
                    lbl_orderActionCount.Text = "撤单数 0：沪 0    深 0   京 0   ";
                    return;
                }
                var arr = (List<int>)data;
                var total = arr.Sum();
                // Each count is padded to four characters so the label keeps its width as values
                // change. For example, [3,1,0] shows "撤单数 4：沪 3    深 1    京 0   ".
                lbl_orderActionCount.Text = string.Format("撤单数 {0}：沪 {1} 深 {2} 京 {3}", total, arr[0].ToString().PadRight(4), arr[1].ToString().PadRight(4), arr[2].ToString().PadRight(4));
            });
            this.BeginInvoke(mi);
        }
        private void doRefreshOrderActCount()
        {
            this.presenter.ReqQryStockOrderActionCount();
        }
        private void doRefreshOrderCount(int cnt_sh, int cnt_sz, int cnt_bj)
        {
            // While today's orders are still syncing after login, the label shows a syncing notice
            // instead of counts that would be incomplete.
            if (Global.StockLogined() && (!Global.StockTodayQryFlag.order))
            {
                lbl_orderCount.Text = "委托数据正在同步中...";
                return;
            }
            // The total is the sum of the three exchange counts, e.g. 5+2+0 gives "委托数 7".
            var total = cnt_sh + cnt_sz + cnt_bj;
            lbl_orderCount.Text = string.Format("委托数 {0}：沪 {1} 深 {2} 京 {3}", total, cnt_sh.ToString().PadRight(4), cnt_sz.ToString().PadRight(4), cnt_bj.ToString().PadRight(4));
        }

        private void doRefreshTradeCount(List<AppCommonFillData> tradeLst)
        {
            int cnt_sh = 0;
            int cnt_sz = 0;
            int cnt_bj = 0;
            double tot_sh = 0d, tot_sz = 0d, tot_bj = 0d;
            if (tradeLst != null)
            {
                for (int i = tradeLst.Count - 1; i >= 0; i--)
                {
                    var one = tradeLst[i];
                    var money = one.TradeMoney;
                    // Groups each fill by exchange. Fills from other exchanges are not counted.
                    switch ((TTORATstpExchangeIDType)one.ExchangeId) 
                    {
                        case TTORATstpExchangeIDType.DE:
                            cnt_sz++;
                            tot_sz += money;
                            break;
                        case TTORATstpExchangeIDType.SH:
                            cnt_sh++;
                            tot_sh += money;
                            break;
                        case TTORATstpExchangeIDType.BJ:
                            cnt_bj++;
                            tot_bj += money;
                            break;
                    }
                }
            }


        }

        private void doRefreshPostionCount(List<AppCommonPositionData> tradeLst)
        {
            int cnt_sh = 0;
            int cnt_sz = 0;
            int cnt_bj = 0;
            double tot_sh = 0d, tot_sz = 0d, tot_bj = 0d;
            if (tradeLst != null)
            {
                for (int i = tradeLst.Count - 1; i >= 0; i--)
                {
                    var one = tradeLst[i];
                    var money = one.MarketValue;;
                    switch ((TTORATstpExchangeIDType)one.ExchangeId)
                    {
                        case TTORATstpExchangeIDType.DE:
                            cnt_sz++;
                            tot_sz += money;
                            break;
                        case TTORATstpExchangeIDType.SH:
                            cnt_sh++;
                            tot_sh += money;
                            break;
                        case TTORATstpExchangeIDType.BJ:
                            cnt_bj++;
                            tot_bj += money;
                            break;
                    }
                }
            }


        }
        #endregion

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            AppCommonPositionData ordData = gridViewPosition.GetSelectedData<AppCommonPositionData>(appCommonPositionDataBindingSource);
            if (ordData != null)
            {
                // Clicking the check cell flips the row's flag itself, and the select-all boxes
                // are then brought back in line with it.
                ordData.IsSelected = !ordData.IsSelected;
                DoChangeCKEStatus();
            }
        }
        #region 持仓双击

        /// <summary>
        /// Sets the select-all boxes from the selection state of every holding in the data source.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            // The handlers are taken off while the boxes are set in code, so these changes do not
            // run the user select-all logic. They must be put back at the end.
            this.ck_CloseAll.CheckedChanged -= ck_CloseAll_CheckedChanged;
            this.ck_ClosePart.CheckedChanged -= ck_ClosePart_CheckedChanged;
            //1、数据源类型是动态获取的，那无法通过表格自身的方法，获取所有行的FocusedRowHandle，然后传入		对应的gridView.GetRow(rowHandle);方法；正确的做法是将dataSource数据源也作为属性获取出来；
            AppCommonPositionData[] array = (appCommonPositionDataBindingSource.DataSource as List<AppCommonPositionData>).ToArray();
            int iTotalRows = 0;
            int iSelRows = 0;
            int iUnSelRows = 0;
            foreach (AppCommonPositionData one in array)
            {
                iTotalRows++;
                if (one.IsSelected)
                {
                    iSelRows++;
                }
                else
                {
                    iUnSelRows++;
                }
            }
            // The three checks run in order and a later match overrides an earlier one. With an
            // empty list both the all-selected and the none-selected checks match, so the box ends
            // up unchecked and is_position_AllSelected is false.
            if (iSelRows > 0 && iUnSelRows > 0)
            {
                this.ck_CloseAll.Checked = true;
                this.ck_CloseAll.Properties.Appearance.ForeColor = Color.Gray;
                is_position_AllSelected = false;

            }
            if (iSelRows == iTotalRows)
            {
                this.ck_CloseAll.Checked = true;
                this.ck_ClosePart.Checked = false;
                this.ck_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_position_AllSelected = true;

            }
            if (iUnSelRows == iTotalRows)
            {
                this.ck_CloseAll.Checked = false;
                this.ck_CloseAll.Properties.Appearance.ForeColor = Color.Gold;
                is_position_AllSelected = false;

            }
            this.ck_CloseAll.CheckedChanged += ck_CloseAll_CheckedChanged;
            this.ck_ClosePart.CheckedChanged += ck_ClosePart_CheckedChanged;
        }
        #endregion
        #region 当委双击后状态修改
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            AppToraOrderData ordData = gridViewLiveOrder.GetSelectedData<AppToraOrderData>(appLiveToraOrderDataBindingSource);
            if (ordData != null)
            {
                ordData.IsSelected = !ordData.IsSelected;
                this.gridViewLiveOrder.RefreshData();
                DoChangeOrderCKEStatus();
            }
        }
        /// <summary>
        /// Same as DoChangeCKEStatus, but it counts only orders that can still be cancelled, taken
        /// from the grid's visible rows.
        /// </summary>
        private void DoChangeOrderCKEStatus()
        {
            this.ck_Sel_All.CheckedChanged -= ck_Sel_All_CheckedChanged;
            this.ck_Sel_FX.CheckedChanged -= ck_Sel_FX_CheckedChanged;
            //1、数据源类型是动态获取的，那无法通过表格自身的方法，获取所有行的FocusedRowHandle，然后传入		对应的gridView.GetRow(rowHandle);方法；正确的做法是将dataSource数据源也作为属性获取出来；
            List<AppToraOrderData> withfilter = new List<AppToraOrderData>();
            int iRows = this.gridViewLiveOrder.RowCount;
            for (int i = 0; i < iRows; i++)
            {
                AppToraOrderData lis = (AppToraOrderData)gridViewLiveOrder.GetRow(i);
                if (lis.Cancellable())
                {
                    withfilter.Add(lis);
                }
            }
            // When no order can be cancelled, the boxes keep their state. The handlers are still
            // put back before returning, otherwise the boxes would stay inert.
            if (withfilter.Count <= 0)
            {
                this.ck_Sel_All.CheckedChanged += ck_Sel_All_CheckedChanged;
                this.ck_Sel_FX.CheckedChanged += ck_Sel_FX_CheckedChanged;
                return;
            }
            int iTotalRows = 0;
            int iSelRows = 0;
            int iUnSelRows = 0;
            for (int i = 0; i < withfilter.Count; i++)
            {
                iTotalRows++;
                if (withfilter[i].IsSelected)
                {
                    iSelRows++;
                }
                else
                {
                    iUnSelRows++;
                }
            }
            // liveOrder_SelectedType records "part", "all" or "none" for the select-all handlers.
            // Later checks override earlier ones.
            if (iSelRows > 0 && iUnSelRows > 0)
            {
                this.ck_Sel_All.Checked = true;
                this.ck_Sel_All.Properties.Appearance.ForeColor = Color.Gray;
                liveOrder_SelectedType = "part";

            }
            if (iSelRows == iTotalRows)
            {
                this.ck_Sel_All.Checked = true;
                this.ck_Sel_FX.Checked = false;
                this.ck_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "all";

            }
            if (iUnSelRows == iTotalRows)
            {
                this.ck_Sel_All.Checked = false;
                this.ck_Sel_All.Properties.Appearance.ForeColor = Color.Gold;
                liveOrder_SelectedType = "none";

            }
            this.ck_Sel_All.CheckedChanged += ck_Sel_All_CheckedChanged;
            this.ck_Sel_FX.CheckedChanged += ck_Sel_FX_CheckedChanged;
        }
        #endregion
        #region 委托排队
        private void BtnStockQue_MouseClick(object sender, MouseEventArgs e)
        {            //没有委托不要显示
            var orders = appLiveToraOrderDataBindingSource.DataSource as List<AppToraOrderData>;
            // The queue view is opened only when there is at least one live order.
            if (orders == null || orders.Count <= 0)
            {
                MessageBox.Show("没有未成交的有效委托"); return;
            }
            CrossDllMessage msg = new CrossDllMessage(CrossDllMessageType.QueueOrderMsg);
            msg.queueType = QueueOrderType.STOCK;
            CrossDllMessageHandler.Instance.SendMessage(msg);
        }
        #endregion
        #region 资产隐藏
       
        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            // The visibility of the first detail item stands for the whole group's current state.
            bool isVisible = this.layoutControlItem29.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            //更改提示文本及其切换
            //更改内容
            ChangeAssetDisplay(isVisible, true);

           
        }
        /// <summary>
        /// vsb is the current visibility, so true hides the six detail items and false shows them.
        /// Image 2 marks the hidden state and image 3 the shown state.
        /// </summary>
        private void ChangeAssetDisplay(bool vsb, bool isSave)
        {
            var arr = new DevExpress.XtraLayout.LayoutControlItem[] { this.layoutControlItem29, this.layoutControlItem30, this.layoutControlItem31, this.layoutControlItem32, this.layoutControlItem33, this.layoutControlItem34 };

            foreach (var one in arr)
            {
                if (vsb)
                {
                    this.lcHideAsset.ImageOptions.Image = this.imgs_topmost.Images[2];
                    one.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    this.lcHideAsset.ImageOptions.Image = this.imgs_topmost.Images[3];
                    one.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
            // Only a user click persists the choice. IsShowAssetDetail is stored as the new state,
            // !vsb.
            if (isSave)
            {
                UserCustomConifg config = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
                config.IsShowAssetDetail = !vsb;
                UserCustomConifgHelper.Instance.SaveUserCustomConifg(config);
            }
        }
        /// <summary>
        /// Applies the saved per-user preference without saving it again.
        /// </summary>
        private void ChangeAssetDisplay()
        {
            UserCustomConifg config = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.Stock, Global.LoginedStockUserIdAll);
            ChangeAssetDisplay(!config.IsShowAssetDetail, false);
        }

        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            // Only stock-asset config updates affect this form.
            if (e.assetType != AppAssetType.Stock) { return; }
            ChangeAssetDisplay(!e.userConfig.IsShowAssetDetail, false);
        }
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
        internal void TryHideAssetLink()
        {
            if (Global.LoginApexSys)
            {
                this.lc_mt_asset5.Appearance.Font = new System.Drawing.Font(new FontFamily("Tahoma"), 12);
                this.lc_mt_asset6.Appearance.Font = new System.Drawing.Font(new FontFamily("Tahoma"), 12);
            }
        }

        #endregion
        #region 港股通

        /// <summary>
        /// 切换至港股通
        /// </summary>
        internal void UpdateGangGuTong()
        {
            // Selects the first Hong Kong Connect security in the lookup source. If there is none,
            // the input view keeps its current security.
            var security = stockInstSrc.FirstOrDefault(m => m.IsHKStock());
            if (security != null)
            {
                this.stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
            }

        }
        #endregion

        #region 盘后定价交易
        /// <summary>
        /// 切换至盘后定价交易
        /// </summary>
        internal void UpdatePanHouDingJiaJiaoYi()
        {
            // Selects the first STAR or ChiNext security, if any. The price type is set to
            // after-hours fixed-price either way.
            var security = stockInstSrc.FirstOrDefault(m => m.IsKCOrCY);//科创板或创业板
            if (security != null)
            {
                this.stockOrderInputVw.UpdateSecurity(security.PrmKey, security);
            }
            this.stockOrderInputVw.UpdatePriceType("盘后定价交易");
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
