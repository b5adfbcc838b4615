/*
 * Hosts a tab pane that, on Load, gets a flag array from the presenter and adds one tab page per
 * flag set to 1, each page holding a view built on the same presenter. CalculateAutoTrade runs
 * three presenter queries, with arguments 0, 2 and 3, on a background thread.
 * UpdateAutomaticvsInfo replaces the flags and counts calls; on the third call it sends a
 * cross-DLL message if any flag is 1. A stock-A account logout, or closing the form, disposes the
 * presenter.
 */
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Stock.Automatic;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;

namespace Jallazo.Stock
{
    public class AutomaticTradeForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every tab view receives this same instance, so disposing it affects all pages at once.
        /// </summary>
        public AutomaticTradePresenter presenter { get; set; }
        private readonly Dictionary<string, TodayXinGuData> mTodayXinguSrc = new Dictionary<string, TodayXinGuData>();
        private List<AppIpoQuotaData> IpoQuoDataSrc = new List<AppIpoQuotaData>();
        private List<TodayXinGuData> mYXinguSrc = new List<TodayXinGuData>();
        /// <summary>
        /// Indexed by AutomaticTradeVariable values cast to int; an entry of 1 enables the matching
        /// tab. It is set on Load and replaced by each UpdateAutomaticvsInfo call.
        /// </summary>
        int[] automaticIndex;
        int automticCount;//计数器,用于判断是否是第一次进行数据计算
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Navigation.TabPane tbAuto;

        /// <summary>
        /// The logout subscription is made before the form is shown, so a logout can close the form
        /// at any point after construction.
        /// </summary>
        public AutomaticTradeForm(AutomaticTradePresenter pre)
        {
            InitializeComponent();
            InitGui();
            presenter = pre;
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            Load += AutomaticTradeForm_Load;
        }

        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
        }

        public void CalculateAutoTrade()
        {
            // The queries run off the UI thread so the form stays responsive. IsBackground lets
            // the process exit without waiting for them.
            var th = new Thread(InitData) { IsBackground = true };
            th.Start();
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Logouts of other asset types leave the form open.
            if (e.LogoutedAccountType == AppAssetType.StockA)
            {
                presenter.Dispose();
                Close();
            }
        }

        private void AutomaticTradeForm_Load(object sender, EventArgs e)
        {
            // The array must reach the largest AutomaticTradeVariable index read below, or
            // InitDetailData throws IndexOutOfRangeException.
            automaticIndex = presenter.GetAutoMatinIndex();
            InitDetailData();
        }

        public void InitData()
        {
            // These three calls run one after another on the worker thread, with arguments 0, 2
            // and 3.
            presenter.GetXinguShengouVisable(0);
            presenter.GetXinguShengouVisable(2);
            presenter.GetXinguShengouVisable(3);
        }
        private void InitDetailData()
        {
            //新股申购
            if (automaticIndex[(int)AutomaticTradeVariable.AutoIpo] == 1)
            {
                var ipoView = new XinGuShenGouView(presenter);
                var ipoTabPage = new DevExpress.XtraBars.Navigation.TabNavigationPage { Caption = "新股申购" };
                ipoTabPage.Controls.Add(ipoView);
                ipoView.Dock = DockStyle.Fill;
                // BeginInvoke queues the add on the UI message loop, so pages join the pane after
                // Load returns. They are added in the order queued: IPO, conversion bond, PGPZ,
                // then BSE IPO.
                BeginInvoke(new EventHandler((a, b) =>
                {
                    tbAuto.Pages.Add(ipoTabPage);
                }));
            }
            //可转债
            if (automaticIndex[(int)AutomaticTradeVariable.AutoConversionBond] == 1)
            {
                var ConvertView = new ConversionBondView(presenter);
                var ipoTabPage = new DevExpress.XtraBars.Navigation.TabNavigationPage { Caption = "债券转股" };
                ipoTabPage.Controls.Add(ConvertView);
                ConvertView.Dock = DockStyle.Fill;
                BeginInvoke(new EventHandler((a, b) =>
                {
                    tbAuto.Pages.Add(ipoTabPage);
                }));
            }
            //配股配债
            if (automaticIndex[(int)AutomaticTradeVariable.AutoPGPZ] == 1)
            {
                var ConvertView = new PGPZView(presenter);
                var ipoTabPage = new DevExpress.XtraBars.Navigation.TabNavigationPage { Caption = "配股" };
                ipoTabPage.Controls.Add(ConvertView);
                ConvertView.Dock = DockStyle.Fill;
                BeginInvoke(new EventHandler((a, b) =>
                {
                    tbAuto.Pages.Add(ipoTabPage);
                }));
            }
            //京市新股
            if (automaticIndex[(int)AutomaticTradeVariable.AutoJSXinGu] == 1)
            {
                //京市新股
                var jsIpoView = new BseIPOView(presenter);
                var jsIpoTabPage = new DevExpress.XtraBars.Navigation.TabNavigationPage { Caption = "京市发行" };
                jsIpoTabPage.Controls.Add(jsIpoView);
                jsIpoView.Dock = DockStyle.Fill;
                BeginInvoke(new EventHandler((a, b) =>
                {
                    tbAuto.Pages.Add(jsIpoTabPage);
                }));
            }
        }

        private void UpdateAutomaticvsInfo(int[] autoIndex, int type)
        {
            // Returns early when called after the form has been closed, without touching the
            // state.
            if (IsDisposed)
                return;
            automaticIndex = autoIndex;
            automticCount++;
            // The count reaches 3 only once. For example, a third call with flags {0,1,0,0} sends
            // AutoInitData. A third call with all zeros sends nothing, and the fourth and later
            // calls never send.
            if (automticCount == 3 && automaticIndex.Contains(1))
            {//表示第一次计算,回调自动交易页面进行自动交易界面初始化
                var trade = new CrossDllMessage(CrossDllMessageType.AutoInitData);
                CrossDllMessageHandler.Instance.SendMessage(trade);
            }
        }

        private void AutomaticTradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for any close, including the Close issued by the logout handler.
            presenter.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tbAuto = new DevExpress.XtraBars.Navigation.TabPane();
            ((System.ComponentModel.ISupportInitialize)(this.tbAuto)).BeginInit();
            this.SuspendLayout();
            // 
            // tbAuto
            // 
            this.tbAuto.Dock = DockStyle.Fill;
            this.tbAuto.Location = new System.Drawing.Point(0, 0);
            this.tbAuto.Name = "tbAuto";
            this.tbAuto.RegularSize = new System.Drawing.Size(913, 497);
            this.tbAuto.SelectedPage = null;
            this.tbAuto.Size = new System.Drawing.Size(913, 497);
            this.tbAuto.TabIndex = 0;
            this.tbAuto.Text = "tabPane1";
            // 
            // AutomaticTradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 497);
            this.Controls.Add(this.tbAuto);
            this.Name = "AutomaticTradeForm";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "业务处理";
            this.FormClosing += new FormClosingEventHandler(this.AutomaticTradeForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tbAuto)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
