/*
 * Shows up to two combo boxes for choosing an investor number and a shareholder account of one
 * asset type, filled from LoginAccountManager.Default. Ini must be called first: it stores the
 * parent layout item and asset type, subscribes to the manager's current-investor event and fills
 * the lists through InitInverstor. Each combo is shown only when the manager reports more than one
 * choice, and the parent item is hidden when neither is shown. Choosing an investor refills the
 * shareholder list, filtered by the exchange set through UpdateExchangeType if one is set, and
 * raises InvestorChanged.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public partial class MultiShareholderCtrl : UserControl
    {
        /// <summary>
        /// 当前客户号
        /// </summary>
        public string InverstorId {
            // Returns an empty string, not the default investor, whenever the investor combo is
            // hidden because there is only one investor.
            get {
                if (this.continsMoreInverst) {
                    return this.cbeInvestors.Text;
                }
                return "";
            }
        }

        /// <summary>
        /// 当前股东
        /// </summary>
        public string ShareHolderId
        {
            get
            {
                // Likewise empty when the manager reports no multiple shareholder accounts, since
                // the shareholder list is then never filled.
                if (this.continsMoreShareHolder)
                {
                    return this.cbeShareholders.Text;
                }
                return "";
            }
        }

        /// <summary>
        /// 当前股东和用户都发生改变的事件
        /// </summary>
        public event EventHandler InvestorChanged;

        /// <summary>
        /// Both flags are set in InitInverstor and decide what the ID properties return and which
        /// layout items are visible.
        /// </summary>
        bool continsMoreShareHolder = false;
        bool continsMoreInverst = false;
        /// <summary>
        /// '\0' means no exchange filter; InitShareHolderByInvertId then lists every shareholder of
        /// the investor.
        /// </summary>
        char curSecurityExchange = '\0';
        Jallazo.Common.AppAssetType assetType = Common.AppAssetType.None;
        /// <summary>
        /// Layout item that hosts this control in the parent form. InitInverstor dereferences it,
        /// so Ini must receive a non-null item.
        /// </summary>
        DevExpress.XtraLayout.LayoutControlItem lciParent = null;

        public MultiShareholderCtrl()
        {
            InitializeComponent();
        }

        public void Ini(DevExpress.XtraLayout.LayoutControlItem parent, AppAssetType appAssetType) {
            lciParent = parent;
            assetType = appAssetType;
            this.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeInvestors.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeInvestors.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeShareholders.BackColor = Common.AppConstantString.AppGridBackColor;
            this.cbeShareholders.Properties.AppearanceDropDown.BackColor = Common.AppConstantString.AppGridBackColor;

            // The handler is removed when the control is disposed, so the shared manager stops
            // calling into it.
            LoginAccountManager.Default.OnCurrentInvestorChanged += Default_OnCurrentInvestorChanged;
            this.Disposed += (s, e) => LoginAccountManager.Default.OnCurrentInvestorChanged -= Default_OnCurrentInvestorChanged;
            this.cbeInvestors.SelectedIndexChanged += CbeInvestors_SelectedIndexChanged;
            InitInverstor();
        }

        /// <summary>
        /// 外部控件改变交易所
        /// </summary>
        public void UpdateExchangeType(char exchangeType)
        {
            // Kept so that later investor changes also filter by this exchange.
            curSecurityExchange = exchangeType;
            InitShareHolderByInvertId(this.cbeInvestors.Text, this.curSecurityExchange);
        }

        /// <summary>
        /// Shareholders are refilled before InvestorChanged fires, so handlers already see the new
        /// shareholder text.
        /// </summary>
        private void CbeInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitShareHolderByInvertId(this.cbeInvestors.Text, this.curSecurityExchange);
            this.InvestorChanged?.Invoke(this, e);
        }

        private void InitInverstor() {

            var temp = LoginAccountManager.Default.GetInvestors(assetType, true);
            // Must be read before any InitShareHolderByInvertId call below, which returns early
            // while this flag is false.
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(assetType);

            if (temp != null && temp.Count > 1)
            {
                // The previous position is reused after refilling, so if the list order changes a
                // different investor gets selected. With no earlier selection (-1), the current
                // default investor for the asset type is entered as text.
                var selected = this.cbeInvestors.SelectedIndex;
                this.cbeInvestors.Properties.BeginUpdate();
                this.cbeInvestors.Properties.Items.Clear();
                this.cbeInvestors.Properties.Items.AddRange(LoginAccountManager.Default.GetInvestors(assetType, true));
                this.cbeInvestors.Properties.EndUpdate();

                if (selected < 0)
                {
                    this.cbeInvestors.Text = dftInvestor(assetType);
                }
                else
                {
                    this.cbeInvestors.SelectedIndex = selected;
                }

                continsMoreInverst = true;
                this.lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.cbeInvestors.Focus();
                InitShareHolderByInvertId(this.cbeInvestors.Text, this.curSecurityExchange);
            }
            else
            {
                // With zero or one investor the combo is hidden, and the default investor drives
                // the shareholder list.
                this.cbeInvestors.Text = dftInvestor(assetType);
                continsMoreInverst = false;
                this.lciInvestors.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                InitShareHolderByInvertId(dftInvestor(assetType), curSecurityExchange);
            }

            // The parent item is hidden only when both lists are hidden, and the check at the end
            // shows it again whenever either list is visible.
            if (!continsMoreShareHolder)
            {
                this.lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (!continsMoreInverst)
                {
                    lciParent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            else
            {
                this.lciShareholders.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            if (continsMoreShareHolder || continsMoreInverst)
            {
                lciParent.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Maps the asset type to the manager's current investor ID; any other type, such as None,
        /// yields an empty string.
        /// </summary>
        private string dftInvestor(Jallazo.Common.AppAssetType assetType) {
            string id ="";
            switch (assetType)
            {
                case Common.AppAssetType.Shares:
                    id = LoginAccountManager.Default.CurrentInvestorID;
                    break;
                case Common.AppAssetType.CreditType:
                    id = LoginAccountManager.Default.CurrentCreditInverstorId;
                    break;
                case Common.AppAssetType.Future:
                    id = LoginAccountManager.Default.CurrentFutureInvesotrID;
                    break;
                case Common.AppAssetType.Option:
                    id = LoginAccountManager.Default.CurrentOptionInvesotrID;
                    break;
                default:
                    break;
            }
            return id;
        }

        /// <summary>
        /// 股票账户
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId)
        {

            // Skipped unless the manager reports multiple shareholder accounts, leaving the combo
            // unfilled.
            if (continsMoreShareHolder == false)
                return;
            var tempShareholders = LoginAccountManager.Default.GetStockShareholder(this.assetType, inverId);
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(tempShareholders);
            this.cbeShareholders.Properties.EndUpdate();
            // Selects the first account so the shareholder combo has a value right after a refill.
            this.cbeShareholders.SelectedIndex = 0;
        }

        /// <summary>
        /// 股票账户
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId, char exchangeType)
        {

            if (continsMoreShareHolder == false)
                return;
            // '\0' means no exchange has been set, so the unfiltered list is used.
            if (exchangeType == '\0')
            {
                InitShareHolderByInvertId(inverId);
                return;
            }
            var tempShareholders = LoginAccountManager.Default.GetStockShareholderAll(this.assetType, inverId, exchangeType);
            this.cbeShareholders.Properties.BeginUpdate();
            this.cbeShareholders.Properties.Items.Clear();
            this.cbeShareholders.Properties.Items.AddRange(tempShareholders);
            this.cbeShareholders.Properties.EndUpdate();
            this.cbeShareholders.SelectedIndex = 0;
        }

        /// <summary>
        /// 用户登录改变
        /// </summary>
        private void Default_OnCurrentInvestorChanged(object sender, EventArgs e)
        {
            // When the event is raised from another thread, the refill is marshalled synchronously
            // onto the UI thread.
            MethodInvoker mi = new MethodInvoker(() =>
            {
                this.InitInverstor();
            });
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else
            {
                mi.Invoke();
            }
          
        }

        /// <summary>
        /// 设置股东和账户，主要为了方便
        /// </summary>
        /// <param name="investor">用户号</param>
        /// <param name="shareholder">股东账户</param>
        public void SetupInvestorAndShareholder(string investor, string shareholder){
            // Writes both texts directly, marshalled onto the UI thread when called from another
            // thread.
            MethodInvoker mi = new MethodInvoker(() => {
                this.cbeInvestors.Text = investor;
                this.cbeShareholders.Text = shareholder;
            });
            if (this.InvokeRequired)
            {
                this.Invoke(mi);
            }
            else {
                mi.Invoke();
            }
            
        }
    }
}
