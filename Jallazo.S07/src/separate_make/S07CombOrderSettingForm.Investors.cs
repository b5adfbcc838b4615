/*
 * Prepares the credit combination-order panel when it loads and clears its link to the presenter
 * when it closes. Loading registers the panel with the presenter, sets up the volume and
 * algorithm-frequency spinners, and then fills the investor and shareholder pickers from the login
 * account manager. The shareholder picker is filled only when the account manager reports more
 * than one shareholder for the credit login. The exchange-specific overload also restores a saved
 * default shareholder from private settings and shows the picker only when the list holds more
 * than one entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.SharedControls;
using Jallazo.BizAdapter.Mvp;


namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : XtraUserControl, IS07CreditEditView<S07CreditPresenter>
    {
        private void S05NewCombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Registers a null view, undoing the RegisterView(this) call in the load handler.
            presenter.RegisterView((IS07CreditEditView<Jallazo.BizAdapter.Mvp.S07CreditPresenter>)null);
        }

        private void S07NewCombOrderForm_Load(object sender, EventArgs e)
        {
            presenter.RegisterView(this);

            // Volume is kept at 100 or more and the spin buttons step in lots of 100, starting at
            // one lot.
            this.spinVolume.Properties.MinValue = 100;
            this.spinVolume.Properties.MaxValue = int.MaxValue;
            this.spinVolume.Properties.Increment = 100;
            this.spinVolume.Value = 100;

            // The four algorithm frequency spinners share the same setup: range 0 to int.MaxValue,
            // step 1 and an initial value of 30.
            this.spinTPOVFreq.Properties.MinValue = 0;
            this.spinTPOVFreq.Properties.MaxValue = int.MaxValue;
            this.spinTPOVFreq.Properties.Increment = 1;
            this.spinTPOVFreq.Value = 30;///默认为30秒

            this.spinTWAPPLUSFreq.Properties.MinValue = 0;
            this.spinTWAPPLUSFreq.Properties.MaxValue = int.MaxValue;
            this.spinTWAPPLUSFreq.Properties.Increment = 1;
            this.spinTWAPPLUSFreq.Value = 30;///默认为30秒

            this.spinVWAPFreq.Properties.MinValue = 0;
            this.spinVWAPFreq.Properties.MaxValue = int.MaxValue;
            this.spinVWAPFreq.Properties.Increment = 1;
            this.spinVWAPFreq.Value = 30;///默认为30秒

            this.spinVWAPPLUSFreq.Properties.MinValue = 0;
            this.spinVWAPPLUSFreq.Properties.MaxValue = int.MaxValue;
            this.spinVWAPPLUSFreq.Properties.Increment = 1;
            this.spinVWAPPLUSFreq.Value = 30;///默认为30秒

            // Calls the direction handler directly with null sender and arguments, so the current
            // direction selection is applied once at load.
            rdDirection_SelectedIndexChanged(null, null);

            // Securities are requested through the presenter only outside basket mode.
            if (!BasketOrder)
            {
                presenter.LoadSecurities();
            }

            InitTime();

            InitInvestors();

            presenter.QueryCreditPositionQuota();

            // 判断默认的是否勾选
            SetPriceLimitType("TWAP", true);
            SetPriceLimitType("TPOV", true);
            SetPriceLimitType("VWAP", true);
            SetPriceLimitType("TWAPAdd", true);

            S05NewCombOrderForm_Shown();
            LoadS05ComborderCfg();

            InitBasketData();
            InitNodes();
        }

        /// <summary>
        ///  初始化股东账号信息
        /// </summary>
        private void InitInvestors()
        {
            // The shareholder row starts hidden; in this code only the exchange-specific overload
            // can make it visible again.
            lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // This flag must be set before either InitShareHolderByInvertId call below, because
            // both overloads return early while it is false.
            this.continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Credit);

            List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true);
            // The investor picker is filled only for two or more investors; with a null, empty or
            // single-entry list the row is hidden and the logged-in credit investor ID is used
            // instead.
            if (investors != null && investors.Count > 1)
            {
                this.cmbInvestors.Properties.BeginUpdate();
                this.cmbInvestors.Properties.Items.Clear();
                this.cmbInvestors.Properties.Items.AddRange(investors);
                this.cmbInvestors.Properties.EndUpdate();
                // Preselects the logged-in credit investor by text and then loads that investor's
                // shareholders.
                this.cmbInvestors.Text = Global.LoginedCreditInvestorID;
                continsMoreInverst = true;
                InitShareHolderByInvertId(cmbInvestors.Text);
            }
            else
            {
                continsMoreInverst = false;
                lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                InitShareHolderByInvertId(Global.LoginedCreditInvestorID);
            }

            if (!this.continsMoreShareHolder)
            {
                lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        ///  已知投资者账号查询股东列表
        /// </summary>
        /// <param name="inverId"></param>
        private void InitShareHolderByInvertId(string inverId)
        {
            if (!this.continsMoreShareHolder)
                return;

            // Loads the shareholders for every exchange and selects the first one, with no
            // saved-default lookup and no change to the row's visibility.
            List<string> sharelist = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit,inverId);
            this.cmbShareHolder.Properties.BeginUpdate();
            this.cmbShareHolder.Properties.Items.Clear();
            this.cmbShareHolder.Properties.Items.AddRange(sharelist);
            this.cmbShareHolder.Properties.EndUpdate();
            this.cmbShareHolder.SelectedIndex = 0;
        }

        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!this.continsMoreShareHolder)
                return;

            // ALL falls back to the overload for every exchange, so neither the saved default nor
            // the visibility logic below runs.
            if (exchangeType == ToraExchangeType.ALL)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }

            // The exchange enum value is cast to a char, which this call takes as the exchange
            // code.
            List<string> sharelist = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Credit, inverId, (char)exchangeType);
            this.cmbShareHolder.Properties.BeginUpdate();
            this.cmbShareHolder.Properties.Items.Clear();
            this.cmbShareHolder.Properties.Items.AddRange(sharelist);
            this.cmbShareHolder.Properties.EndUpdate();
            this.cmbShareHolder.SelectedIndex = 0;

            // 加载上次默认的信用交易账户
            {
                string creditAccount = Global.LoginedCreditUserIdAll;
                string NodeID = CurrentNodeID;
                // A saved default is looked up only when both the credit account and the node ID
                // are non-empty; otherwise the first shareholder stays selected.
                if (!string.IsNullOrEmpty(creditAccount) && !string.IsNullOrEmpty(NodeID))
                {
                    // The key joins asset type, account, investor, node and exchange with
                    // underscores; for account A, investor I, node N and exchange char X it reads
                    // "{asset}_A_I_N_X".
                    string key = string.Format("{0}_{1}_{2}_{3}_{4}", AppAssetType.Credit, creditAccount, inverId, NodeID, (char)exchangeType);

                    // 优先找当前使用的账户
                    string shareholder = string.Empty;
                    if (Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict.ContainsKey(key))
                    {
                        shareholder = Jallazo.Common.MetaData.PrivateSettingConfigManager.PrivateSetting.DefaultShareholder.ShareholderDict[key];
                    }

                    // 上次默认的账户
                    if (!string.IsNullOrEmpty(shareholder) && sharelist.Contains(shareholder))
                    {
                        this.cmbShareHolder.EditValue = shareholder;
                    }
                    else
                    {
                        this.cmbShareHolder.SelectedIndex = 0;
                    }
                }
            }

            // 在特殊的市场是，股东账户存在多个时，选择股东账户
            if (sharelist.Count > 1)
            {
                this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }
    }
}
