/*
 * Sets up a credit combination-order control when it loads and unhooks it from its presenter when
 * the form closes. The load handler registers the view, sets ranges and defaults on the spin
 * editors, then fills the investor and shareholder pickers and asks the presenter for securities
 * and credit position quota. InitInvestors must run before any shareholder fill because it sets
 * continsMoreShareHolder, and both InitShareHolderByInvertId overloads do nothing while that flag
 * is false. The two-argument overload narrows shareholders by exchange and hands off to the
 * one-argument form when the exchange is None.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;

using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;
using Jallazo.Framework.Controls;

using Google.Protobuf;
using Google.Protobuf.Collections;

namespace Jallazo.S07.separate_make
{
    public partial class S07CombOrderSettingForm : DevExpress.XtraEditors.XtraUserControl, IS07CreditEditView<S07CreditPresenter>, IViewDisposeGuiDataSource, ICreditStockMaxOrderQueryView<CreditStockMaxOrderQueryPresenter>
    {
        private void S05NewCombOrderForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Passing null to RegisterView undoes the registration made in the load handler.
            presenter.RegisterView(null);
        }
        private void S07NewCombOrderForm_Load(object sender, EventArgs e)
        {
            this.presenter.RegisterView(this);
            // Volume starts at 100 and steps by 100, so one up-step from 100 gives 200; values
            // below 100 are refused.
            spinVolume.Properties.MinValue = 100;
            spinVolume.Properties.MaxValue = int.MaxValue;
            spinVolume.Properties.Increment = 100;
            spinVolume.Value = 100;

            // Each frequency editor runs from 0 to int.MaxValue in steps of 1, starting at 30.
            spinTPOVFreq.Properties.MinValue = 0;
            spinTPOVFreq.Properties.MaxValue = int.MaxValue;
            spinTPOVFreq.Properties.Increment = 1;
            spinTPOVFreq.Value = 30;

            spinTWAPPLUSFreq.Properties.MinValue = 0;
            spinTWAPPLUSFreq.Properties.MaxValue = int.MaxValue;
            spinTWAPPLUSFreq.Properties.Increment = 1;
            spinTWAPPLUSFreq.Value = 30;

            spinVWAPFreq.Properties.MinValue = 0;
            spinVWAPFreq.Properties.MaxValue = int.MaxValue;
            spinVWAPFreq.Properties.Increment = 1;
            spinVWAPFreq.Value = 30;

            spinVWAPPLUSFreq.Properties.MinValue = 0;
            spinVWAPPLUSFreq.Properties.MaxValue = int.MaxValue;
            spinVWAPPLUSFreq.Properties.Increment = 1;
            spinVWAPPLUSFreq.Value = 30;

            // Calling the direction handler with null sender and arguments applies the initial
            // direction state, so that handler must not read either argument.
            rdDirection_SelectedIndexChanged(null, null);
            // A basket order skips loading the securities list.
            if (!BasketOrder)
            {
                presenter.LoadSecurities();
            }
            InitTime();
            // This has to run before any shareholder fill, because it sets continsMoreShareHolder,
            // which those fills check first.
            InitInvestors();
            presenter.QueryCreditPositionQuota();

            //*==============设置限价类型加载==============*
            SetPriceLimitType("TWAP", true);
           
            SetPriceLimitType("TPOV", true);
            
            SetPriceLimitType("VWAP", true);

            SetPriceLimitType("TWAPAdd", true);

            S05NewCombOrderForm_Shown();
            LoadS05ComborderCfg();

            InitBasketData();
        }
        private void InitInvestors()
        {
            List<string> investors = LoginAccountManager.Default.GetInvestors(AppAssetType.CREDIT, true);
            continsMoreShareHolder = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.CREDIT);
            // The investor picker is filled only when there are at least two investors; a null or
            // one-item list hides its layout item and falls back to Global.LoginedStockInvestorID.
            if (investors != null && investors.Count > 1)
            {
                cmbInvestors.Properties.BeginUpdate();
                cmbInvestors.Properties.Items.Clear();
                cmbInvestors.Properties.Items.AddRange(investors);
                cmbInvestors.Properties.EndUpdate();
                // When the current account asset is credit, its investor is preselected; otherwise
                // the logged-in stock investor is used.
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.CREDIT)
                {
                    cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    cmbInvestors.Text = Global.LoginedStockInvestorID;
                }
                continsMoreInverst = true;
                // The shareholder list follows the investor just placed in the combo text.
                this.InitShareHolderByInvertId(cmbInvestors.Text);
            }
            else
            {
                continsMoreInverst = false;
                layoutControlItem41.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }

            // Without several shareholders, the shareholder layout item is hidden and later fills
            // return early.
            if (!continsMoreShareHolder)
            {
                layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 根据账户信息获取股东账户信息
        /// </summary>
        /// <param name="inverId">账户编号</param>
        private void InitShareHolderByInvertId(string inverId)
        {
            // When the flag is false, the combo keeps whatever items it already holds.
            if (!continsMoreShareHolder)
            {
                return;
            }

            // Shareholders come from the normal-credit asset type for the given investor, across
            // all exchanges.
            List<string> shareHolders = LoginAccountManager.Default.GetStockShareholder(AppAssetType.NORMAL_CREDIT, inverId);

            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(shareHolders);
            cmbShareHolder.Properties.EndUpdate();
            // The first shareholder in the refreshed list becomes the selection.
            cmbShareHolder.SelectedIndex = 0;
        }

        /// <summary>
        /// 根据账户信息和交易所获取股东账户信息
        /// </summary>
        /// <param name="inverId">账户编号</param>
        /// <param name="exchangeType">交易所类型</param>
        private void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }

            // None means no exchange filter, so the unfiltered overload is used instead.
            if (exchangeType == ToraExchangeType.None)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }

            List<string> shareHolders = LoginAccountManager.Default
                .GetStockShareholderAll(AppAssetType.NORMAL_CREDIT, inverId, (char)exchangeType);

            cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(shareHolders);
            cmbShareHolder.Properties.EndUpdate();
            cmbShareHolder.SelectedIndex = 0;
        }
    }
}
