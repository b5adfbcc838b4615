/*
 * Hosts an ETFBasketDiffView filling a single shared window. The view is created in the Load
 * handler from the presenter, so Init must be called before the form is first shown. SetFocusedETF
 * forwards to that view and so only works after Load has run. The window closes on Escape or when
 * the stock account logs out.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 成分股变动明细
    /// </summary>
    public partial class ETFMemberChangeForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// With the constructor private, Instance is the only way to obtain the form; a disposed
        /// form is replaced, and the replacement builds a new view on its own Load.
        /// </summary>
        private static ETFMemberChangeForm instance;
        public static ETFMemberChangeForm Instance
        {
            get
            {
                if (instance == null || instance.IsDisposed)
                {
                    instance = new ETFMemberChangeForm();
                }
                return instance;
            }
        }
        public DockFundHedgePresenter presenter { get; set; }

        private ETFBasketDiffView etfBasketDiffView;
        private ETFMemberChangeForm()
        {
            InitializeComponent();
            InitGui();
            this.KeyPreview = true;
            this.KeyUp += ETFMemberChangeForm_KeyUp;
            this.Load += ETFMemberChangeForm_Load;
            this.FormClosing += ETFMemberChangeForm_FormClosing;
            // Removed again in FormClosing so the closed form is no longer called on logout.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void ETFMemberChangeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
        }
        public void Init(DockFundHedgePresenter presenter)
        {
            this.presenter = presenter;
        }
   
        private void ETFMemberChangeForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                this.Close();
            }
        }
        private void ETFMemberChangeForm_Load(object sender, EventArgs e)
        {
            // Reads presenter here, so it must already have been supplied through Init.
            etfBasketDiffView = new ETFBasketDiffView(presenter);
            etfBasketDiffView.Dock = DockStyle.Fill;
            this.Controls.Add(etfBasketDiffView);
        }

        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
        }

        public void SetFocusedETF(string etfKey)
        {
            // etfBasketDiffView is null until Load runs, so this is only valid once the form has
            // been shown.
            etfBasketDiffView.SetFocusedETF(etfKey);
        }
    }
}
