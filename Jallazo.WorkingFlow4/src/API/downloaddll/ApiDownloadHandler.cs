/*
 * Parses the instrument reference files kept under nativ/jxbasedata, publishes them as
 * instrument-management events and refreshes them from a native download library.
 * InitSecurityByLocal loads the seven local files at once. On a pool thread it then initializes
 * the library, requests seven downloads and polls a shared counter that the response callbacks
 * raise. Each callback stores a success flag and path in a fixed slot, and every successful slot
 * is then re-parsed through handleFiles and copied back into the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API.downloaddll
{
    /// <summary>
    /// One instance holds the native init state, the per-round download bookkeeping and the
    /// callbacks that fill it, so requests and their results meet in the same object's fields.
    /// </summary>
    class ApiDownloadHandler : IDisposable
    {
        /// <summary>
        /// Each member is an explicit ApiDownloadEventDlg delegate; keeping the set in a field
        /// keeps those delegates reachable for as long as the handler lives, while native code may
        /// call them.
        /// </summary>
        private DL_Callbacks mDlCallbacks;
        /// <summary>
        /// Set after the first DL_Init that reports success and never cleared in this class.
        /// </summary>
        private bool mDllInited;
        /// <summary>
        /// Public QrySuccess flags, one per data kind, go true when handleFiles or the option
        /// callback publishes at least one record; only TryDownload sets them back to false.
        /// </summary>
        public bool mCtpInstrument_QrySuccess = false;
        public bool mToraSecurity_QrySuccess = false;
        public bool mToraEtfFile_QrySuccess = false;
        public bool mToraEtfBasket_QrySuccess = false;
        public bool mToraOptionSecurity_QrySuccess = false;
        public bool mCreditSecurity_QrySuccess = false;
        public bool mCreditBrokerSecurity_QrySuccess = false;

        /// <summary>
        /// Wraps each handler method in the matching ApiDownloadEventDlg delegate; the set reaches
        /// the library only through DL_Init inside TryInit.
        /// </summary>
        public ApiDownloadHandler()
        {
            this.mDlCallbacks = new DL_Callbacks
            {
                cbStock_RspQrySecurity = new ApiDownloadEventDlg.DL_Stock_RspQrySecurity(DL_Stock_RspQrySecurity),
                cbStock_RspQryETFFile = new ApiDownloadEventDlg.DL_Stock_RspQryETFFile(DL_Stock_RspQryETFFile),
                cbStock_RspQryETFBasket = new ApiDownloadEventDlg.DL_Stock_RspQryETFBasket(DL_Stock_RspQryETFBasket),
                cbCTP_RspQryInstrument = new ApiDownloadEventDlg.DL_CTP_RspQryInstrument(DL_CTP_RspQryInstrument),
                cbCredit_RspQrySecurity = new ApiDownloadEventDlg.DL_Credit_RspQrySecurity(DL_Credit_RspQrySecurity),
                cbCredit_RspQryBrokerCreditSecurity = new ApiDownloadEventDlg.DL_Credit_RspQryBrokerCreditSecurity(DL_Credit_RspQryBrokerSecurity),
                cbStock_RspStockETFBasketDiff = new ApiDownloadEventDlg.DL_Stock_RspStockETFBasketDiff(DL_Stock_RspETFBasketDiff),
                cbOption_RspQrySecurity = new ApiDownloadEventDlg.DL_Option_RspQrySecurity(DL_Option_RspQrySecurity)
            };
        }

        /// <summary>
        /// Fires requests and returns without waiting for results. QrySuccess flags are cleared,
        /// progress messages go out between stages, and six queries are sent in the order futures,
        /// stock, ETF file, ETF basket, basket diff, credit, broker credit. Files are not read
        /// here; callbacks report later.
        /// </summary>
        public void TryDownload()
        {
            mCtpInstrument_QrySuccess = false;
            mToraSecurity_QrySuccess = false;
            mToraEtfFile_QrySuccess = false;
            mToraEtfBasket_QrySuccess = false;
            mToraOptionSecurity_QrySuccess = false;
            mCreditSecurity_QrySuccess = false;
            mCreditBrokerSecurity_QrySuccess = false;

            // Built once and mutated between sends, so each progress event reuses this instance
            // with a new message and InitCompleted false.
            var rsp = new ManageJallazoResponse
            {
                wfType = AppWorkingFlowType.none,
                ResponseStatus = AppResponseStatus.normal,
                ResponseMessage = "正在下载当日合约",
                InitCompleted = false
            };
            DoSendEvent(AppWorkingFlowEventType.None, rsp);

            // Without the library file only the opening message is sent and no query is issued.
            if (DllExist())
            {
                this.DL_CTP_ReqQryInstrument();
                rsp.ResponseStatus = AppResponseStatus.normal;
                rsp.ResponseMessage = "下载期货合约中...";
                rsp.InitCompleted = false;
                DoSendEvent(AppWorkingFlowEventType.None, rsp);

                this.DL_Stock_ReqQrySecurity();
                rsp.ResponseStatus = AppResponseStatus.normal;
                rsp.ResponseMessage = "下载现货合约中...";
                rsp.InitCompleted = false;
                DoSendEvent(AppWorkingFlowEventType.None, rsp);
                this.DL_Stock_ReqQryETFFile();
                this.DL_Stock_ReqQryETFBasket();
                this.DL_Stock_ReqQryETFBasketDiff();

                this.DL_Credit_ReqQrySecurity();
                rsp.ResponseStatus = AppResponseStatus.normal;
                rsp.ResponseMessage = "下载两融合约中...";
                rsp.InitCompleted = false;
                DoSendEvent(AppWorkingFlowEventType.None, rsp);
                this.DL_Credit_ReqQryBrokerSecurity();
            }

        }

        private void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType, response);
        }

        //判断必须文件是否存在
        private bool DllExist()
        {
            // Relative path, so File.Exists looks under the current directory; a missing file is
            // logged and gates off every request in both download paths.
            bool flag = File.Exists(ApiDownloadUtility.DllName);
            if (!flag)
            {
                TraceHelper.Default.Info($"{ApiDownloadUtility.DllName}文件被删除.");
            }
            return flag;
        }

        private bool DL_Init()
        {
            // The same configured server path fills both path arguments, and the callback set is
            // passed alongside.
            return ApiDownloadUtility.DL_Init(AppConfig.Instance.DownloadDll_ServerPath, AppConfig.Instance.DownloadDll_ServerPath, this.mDlCallbacks);
        }

        /// <summary>
        /// The first success is cached; a failure returns false without caching, so each later
        /// request calls DL_Init again until one succeeds.
        /// </summary>
        private bool TryInit()
        {
            if (this.mDllInited)
            {
                return true;
            }
            if (DL_Init())
            {
                this.mDllInited = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Every request wrapper follows this shape: query only after TryInit, native Boolean
        /// result ignored, outcome known only from the callback.
        /// </summary>
        public void DL_Option_ReqQrySecurity()
        {
            if (TryInit())
            {
                ApiDownloadUtility.DL_Option_ReqQrySecurity();
            }
        }

        public void DL_Stock_ReqQryETFBasketDiff()
        {
            if (TryInit())
            {
                ApiDownloadUtility.DL_Stock_ReqStockETFBasketDiff();
            }
        }

        public void DL_Stock_ReqQrySecurity()
        {
            if (TryInit())
            {
                ApiDownloadUtility.DL_Stock_ReqQrySecurity();
            }
        }

        public  void DL_Stock_ReqQryETFFile()
        {
            if (TryInit())
            {
                ApiDownloadUtility.DL_Stock_ReqQryETFFile();
            }
        }

        public void DL_Stock_ReqQryETFBasket()
        {
            if (TryInit())
            {
                ApiDownloadUtility.DL_Stock_ReqQryETFBasket();
            }
        }

        public void DL_CTP_ReqQryInstrument()
        {
            if (TryInit())
            {
                ApiDownloadUtility.DL_CTP_ReqQryInstrument();
            }
        }

        public void DL_Credit_ReqQrySecurity()
        {
            if (TryInit())
            {
                ApiDownloadUtility.DL_Credit_ReqQrySecurity();
            }
        }

        public void DL_Credit_ReqQryBrokerSecurity()
        {
            if (TryInit())
            {
                ApiDownloadUtility.DL_Credit_ReqBrokerCreditSecurity();
            }
        }

        /// <summary>
        /// Calls the native exit directly; mDllInited is left unchanged, so a later request will
        /// not initialize again.
        /// </summary>
        public void DL_Exit()
        {
            ApiDownloadUtility.DL_Exit();
        }

        //文件转列表
        private List<string> ReadRawBaseData(string pFilePath)
        {
            // A missing file gives an empty list, which every caller treats as no data.
            var data_lst = new List<string>();

            if (!File.Exists(pFilePath))
            {
                return data_lst;
            }

            using (var fs = new FileStream(pFilePath, FileMode.Open))
            {
                // Encoding is detected on the open stream before reading, and the reader decodes
                // with it.
                Encoding encoding = EncodingHelper.DetectEncodingByUDE(fs);
                using (var sr = new StreamReader(fs, encoding))
                {
                    string line = String.Empty;
                    // Each line, including blank ones, is kept in file order.
                    while ((line = sr.ReadLine()) != null)
                    {
                        data_lst.Add(line);
                    }
                }
            }
            return data_lst;
        }

        /// <summary>
        /// Slot 4, credit securities. bSuccess must be exactly 1; on any other value the failure is
        /// logged and the counter still rises before the early return, so the wait in
        /// InitSecurityByLocal does not depend on success.
        /// </summary>
        void DL_Credit_RspQrySecurity(IntPtr pRspInfo)
        {
            var rsp = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (rsp.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info($"下载，两融证券合约，失败.");
                download_rsp_count++;
                return;
            }
            download_suscess_flags[4] = true;
            download_paths[4] = rsp.Value.sFilePath;
            download_rsp_count++;
        }

        /// <summary>
        /// Slot 5, broker credit securities, counted on both paths.
        /// </summary>
        void DL_Credit_RspQryBrokerSecurity(IntPtr pRspInfo)
        {
            var rsp = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (rsp.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info($"下载，两融资格证券合约，失败.");
                download_rsp_count++;
                return;
            }
            download_suscess_flags[5] = true;
            download_paths[5] = rsp.Value.sFilePath;
            download_rsp_count++;
        }

        /// <summary>
        /// Slot 0, stock securities; success stores the reported path for the reload loop.
        /// </summary>
        void DL_Stock_RspQrySecurity(IntPtr pRspInfo)
        {
            var rsp = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (rsp.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info($"下载，证券合约，失败.");
                download_rsp_count++;
                return;
            }

            download_suscess_flags[0] = true;
            download_paths[0] = rsp.Value.sFilePath;
            download_rsp_count++;
        }

        /// <summary>
        /// Slot 1, ETF file, counted on both paths.
        /// </summary>
        void DL_Stock_RspQryETFFile(IntPtr pRspInfo)
        {
            RspInfo? rsp = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (rsp.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info($"下载，证券基金，失败.");
                download_rsp_count++;
                return;

            }

            download_suscess_flags[1] = true;
            download_paths[1] = rsp.Value.sFilePath;
            download_rsp_count++;
        }

        /// <summary>
        /// Slot 2, ETF basket, counted on both paths.
        /// </summary>
        void DL_Stock_RspQryETFBasket(IntPtr pRspInfo)
        {
            RspInfo? rsp = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (rsp.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info($"下载，证券基金成分股，失败.");
                download_rsp_count++;
                return;
            }

            download_suscess_flags[2] = true;
            download_paths[2] = rsp.Value.sFilePath;
            download_rsp_count++;
        }

        /// <summary>
        /// Slot 3, ETF basket diff, counted on both paths.
        /// </summary>
        void DL_Stock_RspETFBasketDiff(IntPtr pRspInfo)
        {
            RspInfo? rsp = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (rsp.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info($"下载，证券基金成分股差分，失败.");
                download_rsp_count++;
                return;
            }

            download_suscess_flags[3] = true;
            download_paths[3] = rsp.Value.sFilePath;
            download_rsp_count++;
        }

        /// <summary>
        /// Slot 6, CTP instruments, the last of the seven counted responses to be requested.
        /// </summary>
        void DL_CTP_RspQryInstrument(IntPtr pRspInfo)
        {
            RspInfo? rsp = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (rsp.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info($"下载，期货合约，失败.");
                download_rsp_count++;
                return;
            }

            download_suscess_flags[6] = true;
            download_paths[6] = rsp.Value.sFilePath;
            download_rsp_count++;
        }

        /// <summary>
        /// Unlike the seven counted callbacks, this one writes no slot and leaves
        /// download_rsp_count alone; it parses and publishes the reported file itself under
        /// ToraExecOptionInstrumentQry.
        /// </summary>
        void DL_Option_RspQrySecurity(IntPtr pRspInfo)
        {
            RspInfo? rsp = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (rsp.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info($"下载，期权合约，失败.");
                return;
            }

            //处理数据
            var src_data = ReadRawBaseData(rsp.Value.sFilePath);
            if (src_data.Count <= 0)
            {
                TraceHelper.Default.Info("下载，期权合约，数据为空.");
                return;
            }

            var dataColl = new List<AppOptionSecurityData>();
            foreach (var item in src_data)
            {
                // No ID filter here: each line is passed to the constructor and added.
                var src = new AppOptionSecurityData(item);
                dataColl.Add(src);
            }
            // Reaching this point means the file had lines and each was added, so the count is
            // positive.
            if (dataColl.Count > 0)
            {
                this.mToraOptionSecurity_QrySuccess = true;
                var manage = new ManageInstrumentResponse(AppWorkingFlowType.ToraExecOptionInstrumentQry);
                manage.optionSecurityDatas = dataColl;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Response, manage);
                TraceHelper.Default.Info(String.Format("下载，期权合约，{0}条", dataColl.Count));
            }
        }

        /// <summary>
        /// Round bookkeeping shared between InitSecurityByLocal's task and the callbacks. Slots are
        /// 0 stock, 1 ETF file, 2 ETF basket, 3 basket diff, 4 credit, 5 broker credit and 6 CTP,
        /// the same order as the tags array. The arrays are created only in that task.
        /// </summary>
        int download_rsp_count = 0;
        bool[] download_suscess_flags;
        string[] download_paths;

        /// <summary>
        /// Runs in two phases. The seven local files are parsed synchronously on the caller's
        /// thread. A pool task then downloads fresh files, waits for all seven responses, and
        /// reloads and saves the ones that succeeded.
        /// </summary>
        public void InitSecurityByLocal()
        {
            // Tag i names the parser for slot i, which the reload loop relies on when it pairs
            // tags[i] with download_paths[i].
            string[] tags = new string[] { "stk1", "stk2", "stk3", "stk4", "crt1", "crt2", "fut1" };
            //证券合约
            string fullName1 = "nativ/jxbasedata/VIPStock_QrySecurity.csv";
            //证券基金
            string fullName2 = "nativ/jxbasedata/VIPStock_QryETFFile.csv";
            //证券基金成分股
            string fullName3 = "nativ/jxbasedata/VIPStock_QryETFBasket.csv";
            //证券基金差分
            string fullName4 = "nativ/jxbasedata/VIPStock_StockETFBasketDiff.csv";
            //杠杆交易标的
            string fullName5 = "nativ/jxbasedata/VIPMargin_QrySecurity.csv";
            //融资融券证券明细
            string fullName6 = "nativ/jxbasedata/VIPMargin_QryBrokerCreditSecurity.csv";

            string fullName7 = "nativ/jxbasedata/CTP_QryInstrument.csv";

            //local 处理

            handleFiles(tags[0], fullName1);
            handleFiles(tags[1], fullName2);
            handleFiles(tags[2], fullName3);
            handleFiles(tags[3], fullName4);
            handleFiles(tags[4], fullName5);
            handleFiles(tags[5], fullName6);
            handleFiles(tags[6], fullName7);


            // Returns to the caller as soon as the task is queued; the counter and arrays are
            // reset on the pool thread before any request is made.
            Task.Run(()=> 
            {
                download_rsp_count = 0;
                download_suscess_flags = new bool[7] { false, false, false, false, false, false,false };
                // Every slot starts with an empty path and gets a real one only from a successful
                // callback.
                download_paths = new string[] { "", "", "", "", "", "","" };

                // Both checks must pass before anything is requested; when either fails, the task
                // ends with the arrays reset and local data left in place.
                if (DllExist() && TryInit())
                {
                    this.DL_Stock_ReqQrySecurity();
                    this.DL_Stock_ReqQryETFFile();
                    this.DL_Stock_ReqQryETFBasket();
                    this.DL_Stock_ReqQryETFBasketDiff();
                    this.DL_Credit_ReqQrySecurity();
                    this.DL_Credit_ReqQryBrokerSecurity();

                    // Futures go last of the seven requests, issued back to back; the wait below
                    // covers all of them.
                    this.DL_CTP_ReqQryInstrument();
                    //下载七个文件，失败可以导入本地文件
                    while (download_rsp_count < 7)
                    {
                        // Polls every 100 ms; the loop exits only once the counted callbacks have
                        // reported seven times, failures included.
                        System.Threading.Thread.Sleep(100);
                    }


                    // When this holds, the data from the local phase remains the published data
                    // and no file is saved.
                    if (download_suscess_flags.All(x => !x))
                    {
                        //没有下载一个文件，失败，直接退出
                        return;
                    }

                    // The folder is created only when needed, before the first save.
                    if (!Directory.Exists("nativ/jxbasedata/"))
                        {
                            Directory.CreateDirectory("nativ/jxbasedata/");
                        }
                    //处理数据
                    for (int i = 0; i < download_paths.Length; ++i)
                    {
                        // Failed slots keep their local data. If only slots 1 and 4 succeeded,
                        // stk2 and crt1 are re-parsed and those two files saved, while the other
                        // five stay as loaded from disk.
                        if (!download_suscess_flags[i])
                        {
                            continue;
                        }
                        handleFiles(tags[i], download_paths[i]);
                        //保存文件备用
                        var file_name = Path.GetFileName(download_paths[i]);
                        // Overwrite is on, and the saved name is the downloaded file's own name,
                        // so the next local pass reads it only if it equals one of the fixed names
                        // listed above.
                        File.Copy(download_paths[i], "nativ/jxbasedata/" + file_name,true);
                    }
                }
            });
        }

        /// <summary>
        /// Dispatches on tag to one parser, and an unrecognized tag does nothing. Each branch
        /// returns on an empty or missing file, leaving previous data and QrySuccess flags
        /// untouched, and publishes only records that passed its checks.
        /// </summary>
        private void handleFiles(string tag,string path)
        {
            if(tag == "stk1")
            {
                
                //处理数据
                var src_data = ReadRawBaseData(path);
                if (src_data.Count <= 0)
                {
                    TraceHelper.Default.Info("下载，证券合约，数据为空.");
                    return;
                }
                var dataColl = new List<AppInstrumentData>();
                foreach (var item in src_data)
                {
                    // Rows parse as AppAssetType.MarketStock; an empty SecurityId drops the row,
                    // and an empty name is filled with the ID after the row is added.
                    var src = new AppInstrumentData(item, AppAssetType.MarketStock);
                    if (string.IsNullOrEmpty(src.SecurityId))
                    {
                        continue;
                    }
                    dataColl.Add(src);
                    if (string.IsNullOrEmpty(src.SecurityName))
                    {
                        src.SecurityName = src.SecurityId;
                    }
                }
                // The event and the flag depend on at least one row surviving the ID filter.
                if (dataColl.Count > 0)
                {
                    mToraSecurity_QrySuccess = true;
                    ManageInstrumentResponse manage = new ManageInstrumentResponse(AppWorkingFlowType.ToraMarketSecurityQry);
                    manage.mStockSecuritySrc = dataColl;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Response, manage);
                    TraceHelper.Default.Info(String.Format("下载，证券合约，{0}条.", dataColl.Count));
                }

            }
            else if(tag == "stk2")
            {
                //处理数据
                var src_data = ReadRawBaseData(path);
                if (src_data.Count <= 0)
                {
                    TraceHelper.Default.Info("下载，证券基金，数据为空.");
                    return;
                }
                var dataColl = new List<AppEtfInstrumentData>();
                foreach (var item in src_data)
                {
                    // ETF rows are kept only with a non-empty ETFSecurityID.
                    var src = new AppEtfInstrumentData(item);
                    if (string.IsNullOrEmpty(src.ETFSecurityID))
                    {
                        continue;
                    }
                    dataColl.Add(src);
                }
                if (dataColl.Count > 0)
                {
                    mToraEtfFile_QrySuccess = true;
                    var manage = new ManageInstrumentResponse(AppWorkingFlowType.ToraMarketETFFileQry);
                    manage.toraEtfInst = dataColl;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Response, manage);
                    TraceHelper.Default.Info(String.Format("下载，证券基金，{0}条", dataColl.Count));
                }

            }
            else if(tag == "stk3")
            {
                //处理数据
                var src_data = ReadRawBaseData(path);
                if (src_data.Count <= 0)
                {
                    TraceHelper.Default.Info("下载，证券基金成分股，数据为空.");
                    return;
                }
                var dataColl = new List<AppEtfBasketData>();
                foreach (var item in src_data)
                {
                    // Basket rows need a SecurityID and fall back to it for the name.
                    var src = new AppEtfBasketData(item);
                    if (string.IsNullOrEmpty(src.SecurityID))
                    {
                        continue;
                    }
                    dataColl.Add(src);


                    if (string.IsNullOrEmpty(src.SecurityName))
                    {
                        src.SecurityName = src.SecurityID;
                    }
                }
                if (dataColl.Count > 0)
                {
                    mToraEtfBasket_QrySuccess = true;
                    var manage = new ManageInstrumentResponse(AppWorkingFlowType.ToraMarketETFBasketQry);
                    manage.toraEtfBasketInst = dataColl;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Response, manage);
                    TraceHelper.Default.Info(String.Format("下载，证券基金成分股，{0}条", dataColl.Count));
                }
            }
            else if(tag == "stk4")
            {
                //处理数据
                var src_data = ReadRawBaseData(path);
                if (src_data.Count <= 0)
                {
                    TraceHelper.Default.Info("下载，证券基金成分股差分，数据为空.");
                    return;
                }
                // Diff rows are all kept without checks, no QrySuccess flag is set, and the event
                // is sent without a count test. Because the file had lines, it carries one record
                // per line, at least one.
                var dataColl = new List<AppETFBasketDiffData>();
                foreach (var item in src_data)
                {
                    var src = new AppETFBasketDiffData(item);
                    dataColl.Add(src);
                }

                {
                    ManageInstrumentResponse manage = new ManageInstrumentResponse(AppWorkingFlowType.ToraMarketETFBasketDiffQry);
                    manage.toraEtfBasketDiff = dataColl;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Response, manage);
                    TraceHelper.Default.Info(String.Format("下载，证券基金成分股差分，{0}条", dataColl.Count));
                }
            }
            else if(tag == "crt1")
            {
                //处理数据
                var src_data = ReadRawBaseData(path);
                if (src_data.Count <= 0)
                {
                    TraceHelper.Default.Info("下载，两融证券合约，数据为空.");
                    return;
                }
                var dataColl = new List<AppCreditSecurityData>();
                foreach (var item in src_data)
                {
                    // Credit rows without a SecurityID are skipped; the rest go out under
                    // FrmMarginCreditMarginTrading.
                    var src = new AppCreditSecurityData(item);
                    if (string.IsNullOrEmpty(src.SecurityID))
                    {
                        continue;
                    }
                    dataColl.Add(src);
                }
                if (dataColl.Count > 0)
                {
                    mCreditSecurity_QrySuccess = true;
                    var manage = new ManageInstrumentResponse(AppWorkingFlowType.FrmMarginCreditMarginTrading);
                    manage.mCreditSecuritySrc = dataColl;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Response, manage);
                    TraceHelper.Default.Info(String.Format("下载，两融证券合约，{0}条", dataColl.Count));
                }

            }
            else if(tag == "crt2")
            {
                //处理数据
                var src_data = ReadRawBaseData(path);
                if (src_data.Count <= 0)
                {
                    TraceHelper.Default.Info("下载，两融资格证券合约，数据为空.");
                    return;
                }
                var dataColl = new List<AppCreditBrokerCreditSecurity>();
                foreach (var item in src_data)
                {
                    // Broker rows without a SecurityID are skipped; the rest go out under
                    // FrmMarginCreditBrokerTrading.
                    var src = new AppCreditBrokerCreditSecurity(item);
                    if (string.IsNullOrEmpty(src.SecurityID))
                    {
                        continue;
                    }
                    dataColl.Add(src);
                }
                if (dataColl.Count > 0)
                {
                    mCreditBrokerSecurity_QrySuccess = true;
                    var manage = new ManageInstrumentResponse(AppWorkingFlowType.FrmMarginCreditBrokerTrading);
                    manage.mCreditBrokerSecuritySrc = dataColl;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Response, manage);
                    TraceHelper.Default.Info(String.Format("下载，两融资格证券合约，{0}条", dataColl.Count));
                }
            }
            else if(tag == "fut1")
            {
                //处理数据
                var src_data = ReadRawBaseData(path);
                if (src_data.Count <= 0)
                {
                    TraceHelper.Default.Info("下载，期货合约，数据为空.");
                    return;
                }
                var dataColl = new List<AppInstrumentData>();
                foreach (var item in src_data)
                {
                    // Rows parse as AppAssetType.MarketFutures, then pass an ID check and a
                    // ProductId filter.
                    var src = new AppInstrumentData(item, AppAssetType.MarketFutures);
                    if (string.IsNullOrEmpty(src.SecurityId))
                    {
                        continue;
                    }
                    // '3' rows get AddSpaceToSecurity before being kept, '1', '2' and '6' rows are
                    // kept as they are, and any other ProductId is dropped.
                    if (src.ProductId == '3')
                    {
                        //期权
                        src.AddSpaceToSecurity();
                        dataColl.Add(src);
                    }
                    else if (src.ProductId == '1' || src.ProductId == '2' || src.ProductId == '6')
                    {
                        //期货
                        dataColl.Add(src);
                    }
                }
                if (dataColl.Count > 0)
                {
                    mCtpInstrument_QrySuccess = true;
                    var manage = new ManageInstrumentResponse(AppWorkingFlowType.CtpMarketInstrumentQry);
                    manage.ctpInstColl = dataColl;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.Response, manage);
                    TraceHelper.Default.Info(String.Format("下载，期货合约，{0}条", dataColl.Count));
                }
               
            }


        }

        /// <summary>
        /// Nothing is released here; the native library is shut down only through DL_Exit.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
