/*
 * Runs the local-cache load on a background task through one ApiDownloadHandler. Static checks
 * read that handler's per-category success flags through the most recently started instance.
 */
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API.downloaddll
{
    /// <summary>
    /// 吉星基础数据管理: 启动时先发布本地缓存的基础数据文件(nativ/jxbasedata), 再后台下载当日文件;
    /// 各交易处理者登录后据此判断是否还需向柜台查询合约、ETF 与两融标的。
    /// </summary>
    class JxBaseDataManager
    {
        /// <summary>
        /// 最近一次启动加载的实例, 供静态的加载结果查询
        /// </summary>
        private static JxBaseDataManager current;

        private readonly ApiDownloadHandler dlHandler = new ApiDownloadHandler();

        /// <summary>
        /// Returns at once. The static checks below can be called right away and report whatever
        /// the handler's flags hold at that moment.
        /// </summary>
        public void StartLoading()
        {
            // Assigned before the task is queued, so the static checks already point at this
            // instance's handler while loading is still running.
            current = this;
            Task.Run(() => dlHandler.InitSecurityByLocal());
        }

        public void StopLoading()
        {
            dlHandler.Dispose();
        }

        public static bool IsStockSecurityLoadSuccess()
        {
            // A null current means StartLoading never ran. Every check then returns false, the
            // same answer a failed load gives.
            return current != null && current.dlHandler.mToraSecurity_QrySuccess;
        }

        public static bool IsStockETFFileLoadSuccess()
        {
            return current != null && current.dlHandler.mToraEtfFile_QrySuccess;
        }

        public static bool IsStockETFBasketLoadSuccess()
        {
            return current != null && current.dlHandler.mToraEtfBasket_QrySuccess;
        }

        /// <summary>
        /// 基础数据文件中没有港股价差信息, 总由柜台查询
        /// </summary>
        public static bool IsHKPriceTickInfoLoadSuccess()
        {
            return false;
        }

        public static bool IsCreditSecurityLoadSuccess()
        {
            return current != null && current.dlHandler.mCreditSecurity_QrySuccess;
        }

        public static bool IsCreditBrokerSecurityLoadSuccess()
        {
            return current != null && current.dlHandler.mCreditBrokerSecurity_QrySuccess;
        }
    }
}
