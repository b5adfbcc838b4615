/*
 * Wraps the login, account and base-data download calls for the rest of the program, and owns
 * setup and shutdown of the API layer. The login and account methods pass their arguments straight
 * to APIJallazoUtility and hand back its result, with any error text returned through the out
 * errMsg parameter. Dl_QryBaseData issues the exchange queries through the download handler given
 * to the constructor. InitApi prepares the SequenceManager singleton and creates
 * writeModelManager. DisponsTask releases that manager together with the market-data handler and
 * the futures and stock market-data APIs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jallazo.API;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow;
using Jallazo.WorkingFlow.Models;

namespace Jallazo.API
{
    class APIManager : IDisposable
    {
        private object mLocker = new object(); // 互斥锁
        private WriteModelManager writeModelManager;
        private ApiDownloadHandler mApiDlHandler;

        /// <summary>
        /// The handler is stored for later use and is only called from Dl_QryBaseData.
        /// </summary>
        public APIManager(ApiDownloadHandler pHandler)
        {
            mApiDlHandler = pHandler;
        }

        public void InitApi()
        {
            // 回调函数初始化。
            SequenceManager.Instance.Prepare();
            // DisponsTask disposes this instance, so InitApi has to run before DisponsTask.
            writeModelManager = new WriteModelManager();
        }


        #region ------------ 登录与账号API封装 ------------
        /// <summary>
        /// 发送手机验证码
        /// </summary>
        public void ReqAuthKey(string phone, out string errMsg)
        {
            APIJallazoUtility.JallazoReqAuthKey(phone, out errMsg);
        }


        /// <summary>
        /// 登入请求
        /// </summary>
        public string ReqLogin(string phone, string authKey, out string errMsg)
        {
            return APIJallazoUtility.JallazoVerify(phone, authKey, out errMsg);
        }


        /// <summary>
        /// 登入成功之后加载交易账号。
        /// </summary>
        public List<JallazoApiAccountData> ReqLoadAccounts(string phone, string token, out string errMsg)
        {
            return APIJallazoUtility.JallazoLoadAccount(phone, token, out errMsg);
        }


        /// <summary>
        /// 加载客户信息
        /// </summary>
        public int ReqLoadUserInfo(string phone, string token, out string errMsg)
        {
            return APIJallazoUtility.JallazoInfo(phone, token, out errMsg);
        }


        /// <summary>
        /// 加载已保存的NSight账号
        /// </summary>
        public NSightAccountData ReqLoadNSightAccount(string phone)
        {
            NSightAccountData nsight;

            // The account data comes back only through the out parameter, which is the value this
            // method returns.
            APIJallazoUtility.GetNSightAccounts(phone, out nsight);
            return nsight;
        }

        /// <summary>
        /// 保存账号
        /// </summary>
        public bool ReSaveAccounts(int brokerType, string brokerCode, string phone, string account, int accountType, string key, out string errMsg)
        {
            return APIJallazoUtility.JallazoSaveAccount(brokerType, brokerCode, phone, account, accountType, key, out errMsg);
        }
        #endregion

        #region ======== 下载数据 ========

        /// <summary>
        /// 查询交易所数据
        /// </summary>
        public void Dl_QryBaseData()
        {
            // The millisecond timestamp marks the moment the download queries start, for
            // comparison with later log entries.
            TraceHelper.Default.Info("Download Start: " + DateTime.Now.ToString("HH:mm:ss.fff"));
            // future
            mApiDlHandler.DL_CTP_ReqQryInstrument();

            // 股票1：上海现货产品查询
            mApiDlHandler.DL_Stock_ReqQrySecurity();
            // 股票2：ETF申赎清单文件订阅查询（域私有）
            mApiDlHandler.DL_Stock_ReqQryETFFile();
            // 股票2：ETF成份股查询
            mApiDlHandler.DL_Stock_ReqQryETFBasket();

            // 信用交易
            // 1. 查询融资融券标的
            mApiDlHandler.DL_Credit_ReqQrySecurity();
        }


        /// <summary>
        /// SPI回调结构体释放
        /// </summary>
        public void Dispose()
        {
            try
            {
                // Dispose releases only SequenceManager, and any exception from that release is
                // caught so Dispose itself does not throw.
                SequenceManager.Instance.Dispose();
            }
            catch (Exception ex)
            {

            }
        }

        public void DisponsTask()
        {
            // Each release runs on its own task, so the five releases can run at the same time and
            // in no fixed order.
            Task[] tasks = new Task[] {
                Task.Factory.StartNew(() => SequenceManager.Instance.Dispose()),
                Task.Factory.StartNew(() => writeModelManager.Dispose()),
                Task.Factory.StartNew(() => MarketDataHandler.Instance.Dispose()),
                Task.Factory.StartNew(() => APIFutureUtility.FutureMD_Release()),
                Task.Factory.StartNew(() => ApiDcStockUtility.StockMD_Release()),
            };

            // Blocks until every release finishes; an exception thrown inside any task comes back
            // from WaitAll wrapped in an AggregateException.
            Task.WaitAll(tasks);
        }
        #endregion

    }
}
