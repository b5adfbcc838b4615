/*
 * Hosts the asset-analysis views for stock, credit and option accounts as three tab pages, shown
 * only for account types that are logged in. Each time visibility changes, the matching views are
 * loaded for logged-in types and released for the others. A shared logout event releases and hides
 * the affected tab, and closes the whole page through the layout manager once no account type is
 * logged in. SetUpShowPage selects a tab by posting the change to the control's UI thread.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework.Layout;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;

namespace Jallazo.MyAsset
{
    public partial class ZCFXMainView : XtraUserControl
    {
        /// <summary>
        /// The layout manager is used here only to close this page after the last logout.
        /// </summary>
        IAppLayoutManager layoutManager;
        ZCFXView stockZCFX;
        ZCFXView creditZCFX;
        ZCFXView optionZCFX;

        public ZCFXMainView(IAppLayoutManager lytManager)
        {
            InitializeComponent();
            this.layoutManager = lytManager;
            this.stockZCFX = new ZCFXView(AppAssetType.Tora);
            this.creditZCFX = new ZCFXView(AppAssetType.Credit);
            this.optionZCFX = new ZCFXView(AppAssetType.Option);
            // All pages start hidden, and only the visibility handler or logout handler changes
            // that.
            this.tabStock.PageVisible = false;
            this.tabCredit.PageVisible = false;
            this.tabOption.PageVisible = false;
            this.tabStock.Controls.Add(this.stockZCFX);
            this.tabCredit.Controls.Add(this.creditZCFX);
            this.tabOption.Controls.Add(this.optionZCFX);

            this.creditZCFX.Dock = DockStyle.Fill;
            this.stockZCFX.Dock = DockStyle.Fill;
            this.optionZCFX.Dock = DockStyle.Fill;

            VisibleChanged += ZCFXMainView_VisibleChanged;
            // This subscribes to a shared handler and Dispose unsubscribes. Until then the handler
            // keeps a reference to this control.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        /// <summary>
        /// The handler does not check Visible, so it runs both when the control is shown and when
        /// it is hidden.
        /// </summary>
        private void ZCFXMainView_VisibleChanged(object sender, EventArgs e)
        {
            if (!Global.StockLogined() && !Global.CreditLogined() && !Global.OptionLogined())
            {
                // When nothing is logged in, the tabs keep their current state.
                return;
            }

            // Each logged-in block selects its own page in turn, so the last one wins. For
            // example, with stock and credit logged in, the credit tab ends up selected.
            if (Global.StockLogined())
            {
                this.tabPane1.SelectedPage = tabStock;
                this.tabStock.PageVisible = true;
                this.stockZCFX.LoadZCFX();
            }
            else
            {
                // Logged-out types have their tab hidden and their view's data released.
                this.tabStock.PageVisible = false;
                if (this.stockZCFX != null)
                {
                    this.stockZCFX.DisposedZCFX();
                }
            }
            if (Global.CreditLogined())
            {
                this.tabPane1.SelectedPage = tabCredit;
                this.tabCredit.PageVisible = true;
                this.creditZCFX.LoadZCFX();
            }
            else
            {
                this.tabCredit.PageVisible = false;
                if (this.creditZCFX != null)
                {
                    this.creditZCFX.DisposedZCFX();
                }
            }
            if (Global.OptionLogined())
            {
                this.tabPane1.SelectedPage = tabOption;
                this.tabOption.PageVisible = true;
                this.optionZCFX.LoadZCFX();
            }
            else
            {
                this.tabOption.PageVisible = false;
                if (this.optionZCFX != null)
                {
                    this.optionZCFX.DisposedZCFX();
                }
            }
        }

        /// <summary>
        /// A logout of any other asset type changes no tab.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Tora)
            {
                this.stockZCFX.DisposedZCFX();
                this.tabStock.PageVisible = false;
            }
            else if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                this.creditZCFX.DisposedZCFX();
                this.tabCredit.PageVisible = false;
            }
            else if (e.LogoutedAccountType == AppAssetType.Option)
            {
                this.optionZCFX.DisposedZCFX();
                this.tabOption.PageVisible = false;
            }

            if (!Global.StockLogined() && !Global.CreditLogined() && !Global.OptionLogined())
            {
                // The page is closed by its menu and title strings, which must match the ones it
                // was opened with.
                layoutManager.ClosePage("资产", "资产分析");
            }
        }

        public void SetUpShowPage(AppAssetType mAssetType)
        {
            // BeginInvoke queues the selection on the UI thread and returns without waiting. An
            // asset type outside the three cases selects nothing.
            this.BeginInvoke(new Action(() =>
            {
                switch (mAssetType)
                {
                    case AppAssetType.Tora:
                        {
                            this.tabPane1.SelectedPage = this.tabStock;
                            break;
                        }
                    case AppAssetType.Credit:
                        {
                            this.tabPane1.SelectedPage = this.tabCredit;
                            break;
                        }
                    case AppAssetType.Option:
                        {
                            this.tabPane1.SelectedPage = this.tabOption;
                            break;
                        }
                }
            }));
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private IContainer components = null;

        /// <summary>
        /// Designer layout: a tab pane fills the control and holds the stock, credit and option
        /// pages, with the stock page selected first.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPane1 = new TabPane();
            this.tabStock = new TabNavigationPage();
            this.tabCredit = new TabNavigationPage();
            this.tabOption = new TabNavigationPage();
            ((ISupportInitialize)(this.tabPane1)).BeginInit();
            this.tabPane1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabStock);
            this.tabPane1.Controls.Add(this.tabCredit);
            this.tabPane1.Controls.Add(this.tabOption);
            this.tabPane1.Dock = DockStyle.Fill;
            this.tabPane1.Location = new Point(0, 0);
            this.tabPane1.Margin = new Padding(4);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new NavigationPageBase[] {
            this.tabStock,
            this.tabCredit,
            this.tabOption});
            this.tabPane1.RegularSize = new Size(870, 565);
            this.tabPane1.SelectedPage = this.tabStock;
            this.tabPane1.Size = new Size(870, 565);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabStock
            // 
            this.tabStock.Caption = "股票";
            this.tabStock.Margin = new Padding(4);
            this.tabStock.Name = "tabStock";
            this.tabStock.Size = new Size(870, 523);
            // 
            // tabCredit
            // 
            this.tabCredit.Caption = "两融";
            this.tabCredit.Margin = new Padding(4);
            this.tabCredit.Name = "tabCredit";
            this.tabCredit.RightToLeft = RightToLeft.No;
            this.tabCredit.Size = new Size(870, 565);
            // 
            // tabOption
            // 
            this.tabOption.Caption = "期权";
            this.tabOption.Name = "tabOption";
            this.tabOption.Size = new Size(870, 565);
            // 
            // ZCFXMainView
            // 
            this.AutoScaleDimensions = new SizeF(10F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabPane1);
            this.Margin = new Padding(4);
            this.Name = "ZCFXMainView";
            this.Size = new Size(870, 565);
            ((ISupportInitialize)(this.tabPane1)).EndInit();
            this.tabPane1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// These fields are assigned in InitializeComponent, so the constructor must call it before
        /// touching the tabs.
        /// </summary>
        private TabPane tabPane1;
        private TabNavigationPage tabStock;
        private TabNavigationPage tabCredit;
        private TabNavigationPage tabOption;
    }
}
