/*
 * Shows a credit account's asset and margin-financing figures in labels placed by a DevExpress
 * layout, and lets the user collapse the view to its top row. Figures arrive either as ready-made
 * strings through the properties and the string SetAsset overload, or as data objects through the
 * other SetAsset overload and SetCreditInfo, which format the numbers themselves. The hide icon's
 * ImageIndex doubles as the view state: 3 means details are shown and 2 means they are hidden.
 * Load and the config-updated handler both set that index to the opposite of the stored state,
 * then replay the click handler with _skipSaveOnHideAsset raised, so the handler's flip lands on
 * the stored state without saving it back.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Linq;


namespace Jallazo.SharedControls
{
    public partial class CreditAssetControl : DevExpress.XtraEditors.XtraUserControl
    {

        public CreditAssetControl()
        {
            InitializeComponent();
            #region 交易日点击事件
            this.lblTradingDay.Click += LblTradingDay_Click;
            #endregion

            #region 切换点击事件
            this.lcChangeDisplay.Click += LcChangeDisplay_Click;
            #endregion
            this.lcHideAsset.Click += LcHideAsset_Click;
            this.Load += CreditAssetControl_Load;

            // Subscribes to the shared config helper so a change to the show-detail setting made
            // elsewhere is applied here as well.
            UserCustomConifgHelper.Instance.OnUserCustomConfigUpdated += Instance_OnUserCustomConfigUpdated;
        }

        /// <summary>
        /// 同步隐藏显示资产
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Instance_OnUserCustomConfigUpdated(object sender, UserCustomUpdatedEventArgs e)
        {
            // Only credit-asset updates are applied, and none at all while Global.IsCRTMultiNode
            // is true.
            if (e.assetType == AppAssetType.CreditAsset && !Global.IsCRTMultiNode)
            {
                // The index is set to the opposite of the wanted state because the replayed click
                // inverts it: a stored true sets 2, and the click then takes the show branch and
                // ends at 3.
                if (e.userConfig.IsShowAssetDetail)
                {
                    this.lcHideAsset.ImageOptions.ImageIndex = 2;
                }
                else
                {
                    this.lcHideAsset.ImageOptions.ImageIndex = 3;
                }
                // The flag keeps the replayed click from saving the same setting that raised this
                // event; the finally block clears it even if the click throws.
                _skipSaveOnHideAsset = true;
                try
                {
                    this.LcHideAsset_Click(null, null);
                }
                finally
                {
                    _skipSaveOnHideAsset = false;
                }
            }
        }

        private void CreditAssetControl_Load(object sender, EventArgs e)
        {
            // Reads the stored setting for the credit asset type under
            // Global.LoginedCreditUserIdAll, then uses the same set-the-opposite-and-click step as
            // the config handler.
            if (UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.CreditAsset, Global.LoginedCreditUserIdAll).IsShowAssetDetail)
            {
                this.lcHideAsset.ImageOptions.ImageIndex = 2;
            }
            else
            {
                this.lcHideAsset.ImageOptions.ImageIndex = 3;
            }

            // Failures are only logged through TraceHelper, so an error leaves the control on
            // screen in whatever layout state it had reached.
            try
            {
                _skipSaveOnHideAsset = true;
                try
                {
                    this.LcHideAsset_Click(null, null);
                }
                finally
                {
                    _skipSaveOnHideAsset = false;
                }

            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
                TraceHelper.Default.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// When true, LcHideAsset_Click changes the layout but does not write IsShowAssetDetail to
        /// the user config; it is raised only around programmatic calls.
        /// </summary>
        private bool _skipSaveOnHideAsset;

        #region 资产区域

        /// <summary>
        /// 交易日文字点击事件
        /// </summary>
        public event EventHandler TradingDayClicked;
        private void LblTradingDay_Click(object sender, EventArgs e)
        {
            // Forwards the label click as a control-level event; nothing happens when no one has
            // subscribed.
            this.TradingDayClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 切换按钮点击事件，通知主界面切换
        /// </summary>
        public event EventHandler ChangeDisplayClicked;
        private void LcChangeDisplay_Click(object sender, EventArgs e)
        {
            this.ChangeDisplayClicked?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// 通知上层隐藏
        /// </summary>
        public event EventHandler HideAssetClicked;
        /// <summary>
        /// Toggles between the full view and the top row, keyed on the icon index; an index other
        /// than 2 or 3 changes nothing, but HideAssetClicked is still raised on every call,
        /// including the replays from Load and config updates.
        /// </summary>
        private void LcHideAsset_Click(object sender, EventArgs e)
        {
            if (this.lcHideAsset.ImageOptions.ImageIndex == 3)
            {
                //隐藏
                this.lcHideAsset.ImageOptions.ImageIndex = 2;
                // Hides both section headings and every item except those whose caption contains
                // "总资产", equals "切换" or equals "HideAsset"; the match is on caption text, so
                // renaming a caption changes what stays visible. A multi-node caption such as
                // "A1节点总资产" still contains "总资产" and stays visible.
                foreach (var _item in this.layoutControlGroup1.Items)
                {
                    if (_item is DevExpress.XtraLayout.SimpleLabelItem)
                    {
                        var _sItem = _item as DevExpress.XtraLayout.SimpleLabelItem;
                        _sItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    }
                    else if (_item is DevExpress.XtraLayout.LayoutControlItem)
                    {
                        var _sItem = _item as DevExpress.XtraLayout.LayoutControlItem;
                        if (!_sItem.Text.Contains("总资产") && _sItem.Text != "切换" && _sItem.Text != "HideAsset")
                        {
                            _sItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }
                    }
                }
                // Shrinks the control to the top row plus 2 pixels; with the designer's 35-pixel
                // row that gives 37.
                this.Height = this.layoutControlItem1.Height + 2;

                if (!_skipSaveOnHideAsset)
                {
                    var _userConfig = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.CreditAsset, Global.LoginedCreditUserIdAll);
                    _userConfig.IsShowAssetDetail = false;
                    UserCustomConifgHelper.Instance.SaveUserCustomConifg(_userConfig);
                }
            }
            else if (this.lcHideAsset.ImageOptions.ImageIndex == 2)
            {
                //显示
                this.lcHideAsset.ImageOptions.ImageIndex = 3;
                // Restores the same set of items; the switch item is left out of both loops, so
                // visibility chosen through SetSwitchVisible is not overridden here.
                foreach (var _item in this.layoutControlGroup1.Items)
                {
                    if (_item is DevExpress.XtraLayout.SimpleLabelItem)
                    {
                        var _sItem = _item as DevExpress.XtraLayout.SimpleLabelItem;
                        _sItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    else if (_item is DevExpress.XtraLayout.LayoutControlItem)
                    {
                        var _sItem = _item as DevExpress.XtraLayout.LayoutControlItem;
                        if (!_sItem.Text.Contains("总资产") && _sItem.Text != "切换" && _sItem.Text != "HideAsset")
                        {
                            _sItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                    }
                }
                // Full height is a fixed value rather than one measured from the layout.
                this.Height = 225;

                if (!_skipSaveOnHideAsset)
                {
                    var _userConfig = UserCustomConifgHelper.Instance.GetUserCustomConifg(AppAssetType.CreditAsset, Global.LoginedCreditUserIdAll);
                    _userConfig.IsShowAssetDetail = true;
                    UserCustomConifgHelper.Instance.SaveUserCustomConifg(_userConfig);
                }
            }
            this.HideAssetClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Each property reads and writes a label's Text directly, with no formatting or
        /// validation.
        /// </summary>
        public string TotalAsset { get => this.lblHeJi_ZongZiChan.Text; set => this.lblHeJi_ZongZiChan.Text = value; }
        public string NetAsset { get => this.lblHeJi_JingZiChan.Text; set => this.lblHeJi_JingZiChan.Text = value; }
        public string TotalDebt { get => this.lblHeJi_ZongFuZhai.Text; set => this.lblHeJi_ZongFuZhai.Text = value; }
        public string AvailableCash { get => this.lblHeJi_KeYongZiJin.Text; set => this.lblHeJi_KeYongZiJin.Text = value; }
        public string MaintenanceMarginRatio { get => this.lblHeJi_WeiChiDanBao.Text; set => this.lblHeJi_WeiChiDanBao.Text = value; }
        public string SecurityMarketValue { get => this.lblHeJi_ZhengQuanShiZhi.Text; set => this.lblHeJi_ZhengQuanShiZhi.Text = value; }
        public string AvailableMargin { get => this.lblHeJi_KeYongBaoZhengJin.Text; set => this.lblHeJi_KeYongBaoZhengJin.Text = value; }
        public string CreditQuota { get => this.lblLiangRong_ErDu.Text; set => this.lblLiangRong_ErDu.Text = value; }
        public string CreditQuotaRemain { get => this.lblLiangRong_ShengYuErDu.Text; set => this.lblLiangRong_ShengYuErDu.Text = value; }
        public string FinancingDebt { get => this.lblLiangRong_RongZiFuZhai.Text; set => this.lblLiangRong_RongZiFuZhai.Text = value; }
        public string FinancingProfitLoss { get => this.lblLiangRong_RongZiYingKui.Text; set => this.lblLiangRong_RongZiYingKui.Text = value; }
        public string SecurityDebt { get => this.lblLiangRong_RongQuanFuZhai.Text; set => this.lblLiangRong_RongQuanFuZhai.Text = value; }
        public string SecurityProfitLoss { get => this.lblLiangRong_RongQuanYingKui.Text; set => this.lblLiangRong_RongQuanYingKui.Text = value; }
        public string RemainingLiquidityQuota { get => this.lblLiangRong_syldxed.Text; set => this.lblLiangRong_syldxed.Text = value; }
        public string SecuritySellAmount { get => this.lblLiangRong_rqmcje.Text; set => this.lblLiangRong_rqmcje.Text = value; }
        public string SecuritySellRemainAmount { get => this.lblLiangRong_rqmcsyje.Text; set => this.lblLiangRong_rqmcsyje.Text = value; }
        public string TradingDay { get => this.lblTradingDay.Text; set => this.lblTradingDay.Text = value; }

        /// <summary>
        /// 设置账户
        /// </summary>
        public void SetAsset(string totalAsset, string netAsset, string totalDebt, string availableCash, string maintenanceMarginRatio, string securityMarketValue, string availableMargin, string creditQuota, string creditQuotaRemain, string financingDebt, string financingProfitLoss, string securityDebt, string securityProfitLoss, string remainingLiquidityQuota, string securitySellAmount, string securitySellRemainAmount, string tradingDay)
        {
            // Writes every label verbatim, the trading day included, and leaves the total-asset
            // caption as it is.
            this.lblHeJi_ZongZiChan.Text = totalAsset;
            this.lblHeJi_JingZiChan.Text = netAsset;
            this.lblHeJi_ZongFuZhai.Text = totalDebt;
            this.lblHeJi_KeYongZiJin.Text = availableCash;
            this.lblHeJi_WeiChiDanBao.Text = maintenanceMarginRatio;
            this.lblHeJi_ZhengQuanShiZhi.Text = securityMarketValue;
            this.lblHeJi_KeYongBaoZhengJin.Text = availableMargin;
            this.lblLiangRong_ErDu.Text = creditQuota;
            this.lblLiangRong_ShengYuErDu.Text = creditQuotaRemain;
            this.lblLiangRong_RongZiFuZhai.Text = financingDebt;
            this.lblLiangRong_RongZiYingKui.Text = financingProfitLoss;
            this.lblLiangRong_RongQuanFuZhai.Text = securityDebt;
            this.lblLiangRong_RongQuanYingKui.Text = securityProfitLoss;
            this.lblLiangRong_syldxed.Text = remainingLiquidityQuota;
            this.lblLiangRong_rqmcje.Text = securitySellAmount;
            this.lblLiangRong_rqmcsyje.Text = securitySellRemainAmount;
            this.lblTradingDay.Text = tradingDay;
        }

        /// <summary>
        /// Set from the real-time data passed to the object SetAsset overload and otherwise stored
        /// without being used by this control.
        /// </summary>
        public string ServerId { get; set; }

        public void SetSwitchVisible(bool visible)
        {
            // Shows or hides the item holding the switch link; the hide toggle leaves this item's
            // visibility alone.
            this.layoutControlItem55.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// 设置账户资产信息
        /// </summary>
        public void SetAsset(AppCreditRealTimeCreditInfoData realTimeInfo, AppCreditInvestorCreditInfoData creditInfo)
        {
            #region 后台数据加载UI

            // With no real-time data, every label and ServerId keep their previous values.
            if (realTimeInfo == null)
            {
                return;
            }
            ServerId = realTimeInfo.ServerId;

            if (Global.IsCRTMultiNode)
            {
                // In multi-node mode the caption carries the node, e.g. ServerId "A1" gives
                // "A1节点总资产".
                this.layoutControlItem1.Text = realTimeInfo.ServerId + "节点总资产";
            }
            else
            {
                this.layoutControlItem1.Text = "总资产";
            }
            // N2 gives two decimals with group separators from the current culture, e.g.
            // 1234567.891 becomes "1,234,567.89" under an English culture.
            this.lblHeJi_ZongZiChan.Text = realTimeInfo.TotalAsset.ToString("N2");

            this.lblHeJi_JingZiChan.Text = realTimeInfo.NetAsset.ToString("N2");         //净资产
            this.lblHeJi_ZongFuZhai.Text = realTimeInfo.TotalDebt.ToString("N2");          //总负债
            this.lblHeJi_KeYongZiJin.Text = realTimeInfo.UsefulMoney.ToString("N2");        //可用资金
            // P2 multiplies by 100 and adds a percent sign, so a ratio of 2.3456 shows about
            // "234.56%", with spacing set by the culture.
            this.lblHeJi_WeiChiDanBao.Text = realTimeInfo.CollateralRatio.ToString("P2");     //维持担保比例
            this.lblHeJi_ZhengQuanShiZhi.Text = realTimeInfo.StockMarketValue.ToString("N2"); //证券市值
            this.lblHeJi_KeYongBaoZhengJin.Text = realTimeInfo.UsefulMargin.ToString("N2");    //可用保证金


            this.lblLiangRong_RongZiFuZhai.Text = realTimeInfo.CreditBuyDebt.ToString("N2");  //融资负债
            this.lblLiangRong_RongZiYingKui.Text = realTimeInfo.CreditBuyProfit.ToString("N2"); //融资盈亏
            this.lblLiangRong_RongQuanFuZhai.Text = realTimeInfo.CreditSellDebt.ToString("N2");  //融券负债
            this.lblLiangRong_RongQuanYingKui.Text = realTimeInfo.CreditSellProfit.ToString("N2"); //融券盈亏

            this.lblLiangRong_rqmcje.Text = realTimeInfo.CreditSellMoney.ToString("N2");   //融券卖出金额
            // Remaining short-sale amount is the sale money less frozen and used margin, e.g.
            // 10000 − 1500 − 3000 = 5500.00; the result can be negative and is shown as such.
            this.lblLiangRong_rqmcsyje.Text = (realTimeInfo.CreditSellMoney - realTimeInfo.CreditSellFrozenMargin - realTimeInfo.CreditSellMargin).ToString("N2");
            this.lblLiangRong_syldxed.Text = realTimeInfo.RemainCirculateAsset.ToString("N2"); //剩余流动性额度
            // Remaining quota is the buy limit plus the sell limit minus total debt, e.g. 500000 +
            // 300000 − 200000 = 600000.00. This overload sets neither the total quota label nor
            // the trading day.
            if (creditInfo != null)
            {
                this.lblLiangRong_ShengYuErDu.Text = (creditInfo.CreditBuyLimitAmount + creditInfo.CreditSellLimitAmount - realTimeInfo.TotalDebt).ToString("N2");//剩余融资融券额度
            }
            #endregion
        }

        /// <summary>
        /// 设置账户信用信息
        /// </summary>
        public void SetCreditInfo(AppCreditInvestorCreditInfoData creditInfo, AppCreditRealTimeCreditInfoData realTimeInfo)
        {
            // With no credit info, nothing is changed, even if real-time data is given.
            if (creditInfo == null)
            {
                return;
            }
            // Total quota is the sum of the buy and sell limits, e.g. 500000 + 300000 = 800000.00.
            this.lblLiangRong_ErDu.Text = (creditInfo.CreditBuyLimitAmount + creditInfo.CreditSellLimitAmount).ToString("N2");//融资融券额度
            if (realTimeInfo != null)
            {
                // Uses the same formula as SetAsset, so either call order gives the same remaining
                // quota when both data objects are present.
                this.lblLiangRong_ShengYuErDu.Text = (creditInfo.CreditBuyLimitAmount + creditInfo.CreditSellLimitAmount - realTimeInfo.TotalDebt).ToString("N2");//剩余融资融券额度
            }
        }
        #endregion
    }
}
