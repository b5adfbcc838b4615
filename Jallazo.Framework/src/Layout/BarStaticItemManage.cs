/*
 * Creates status-bar items for three indices, for the advance, flat and decline counts, and for
 * trade, market, strategy and warning status, and wires their clicks. Index clicks raise
 * evtSecuritySelected with a fixed exchange and code. The trade, market and warning items open the
 * shared message window, and the strategy item opens the auto-trade window. A background thread
 * polls the login state every two seconds and marshals caption changes onto the owner form's
 * thread until isStop is set.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using System.Threading;

namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// 底部状态栏: 指数、涨平跌家数、交易/行情/策略状态及告警。
    /// 点击指数通知选中该指数，点击交易、行情、告警打开连接消息窗口，点击策略打开自动交易窗口；
    /// 后台线程每2秒刷新交易登录状态，直到isStop
    /// </summary>
    public class BarStaticItemManage
    {
        public BarStaticItem Market_Root_SZZS_Info;
        public BarStaticItem Market_Root_SZCZ_Info;
        public BarStaticItem Market_Root_CYBZ_Info;
        public BarStaticItem Market_Root_RedCount;
        public BarStaticItem Market_Root_MutualCount;
        public BarStaticItem Market_Root_GreenCount;
        public BarStaticItem Market_Root_Trade;
        public BarStaticItem Market_Root_Market;
        public BarStaticItem Market_Root_Strategy;
        public BarStaticItem Root_Warning;

        /// <summary>
        /// 停止状态刷新线程
        /// </summary>
        public bool isStop = false;

        /// <summary>
        /// 点击指数
        /// </summary>
        public event DlgOnSecuritySelected evtSecuritySelected;

        private readonly JallaZoMessageFrm messageFrm;
        private readonly AutoTradeFrm autoTradeFrm;
        private readonly XtraTabLayoutManager layoutManager;

        public BarStaticItemManage(ImageCollection icons, Bar statusBar, JallaZoMessageFrm messageFrm, AutoTradeFrm atFrm, XtraTabLayoutManager manager)
        {
            this.messageFrm = messageFrm;
            this.autoTradeFrm = atFrm;
            this.layoutManager = manager;

            Market_Root_SZZS_Info = NewIndexItem("上证指数", "SSE", "000001");
            Market_Root_SZCZ_Info = NewIndexItem("深证成指", "SZSE", "399001");
            Market_Root_CYBZ_Info = NewIndexItem("创业板指", "SZSE", "399006");
            // The count captions start with a dash placeholder.
            Market_Root_RedCount = NewItem("涨 -");
            Market_Root_MutualCount = NewItem("平 -");
            Market_Root_GreenCount = NewItem("跌 -");

            Market_Root_Trade = NewItem("交易:未登录");
            // Right-aligned items sit at the right end of the status bar.
            Market_Root_Trade.Alignment = BarItemLinkAlignment.Right;
            Market_Root_Trade.ItemClick += (s, e) => ShowMessageForm();
            Market_Root_Market = NewItem("行情");
            Market_Root_Market.Alignment = BarItemLinkAlignment.Right;
            Market_Root_Market.ItemClick += (s, e) => ShowMessageForm();
            Market_Root_Strategy = NewItem("策略");
            Market_Root_Strategy.Alignment = BarItemLinkAlignment.Right;
            Market_Root_Strategy.ItemClick += (s, e) =>
            {
                autoTradeFrm.Show();
                autoTradeFrm.BringToFront();
            };
            Root_Warning = NewItem("告警");
            Root_Warning.Alignment = BarItemLinkAlignment.Right;
            Root_Warning.ItemClick += (s, e) => ShowMessageForm();

            // As a background thread it does not keep the process alive on exit; it runs
            // RefreshStatus until isStop becomes true.
            Thread thread = new Thread(RefreshStatus);
            thread.IsBackground = true;
            thread.Start();
        }

        private static BarStaticItem NewItem(string caption)
        {
            BarStaticItem item = new BarStaticItem();
            item.Caption = caption;
            return item;
        }

        private BarStaticItem NewIndexItem(string caption, string exchangeId, string securityId)
        {
            BarStaticItem item = NewItem(caption);
            // Each lambda captures its own exchangeId, securityId and caption, so every index
            // reports its own instrument; nothing is raised when no handler is attached.
            item.ItemClick += (s, e) => evtSecuritySelected?.Invoke(new SwInstrumentSmpInfo()
            {
                sExchangeId = exchangeId,
                sSecurityId = securityId,
                sSecurityName = caption
            });
            return item;
        }

        private void ShowMessageForm()
        {
            messageFrm.IsClick = true;
            messageFrm.Show();
            messageFrm.BringToFront();
        }

        private void RefreshStatus()
        {
            while (!isStop)
            {
                // Any one of the stock, credit, futures or option sessions counts as logged in;
                // only when all four are down does the caption show not logged in.
                string caption = (Global.StockLogined() || Global.CreditLogined() || Global.FutureLogined() || Global.OptionLogined())
                    ? "交易:已登录" : "交易:未登录";
                var owner = layoutManager.OwnerForm;
                // Comparing captions first means an unchanged state makes no UI-thread call, and
                // the handle and disposal checks keep BeginInvoke off a form that cannot accept
                // it.
                if (owner != null && owner.IsHandleCreated && !owner.IsDisposed && Market_Root_Trade.Caption != caption)
                {
                    owner.BeginInvoke(new System.Action(() => Market_Root_Trade.Caption = caption));
                }
                // isStop is read once per cycle, so stopping can take up to two seconds.
                Thread.Sleep(2000);
            }
        }
    }
}
