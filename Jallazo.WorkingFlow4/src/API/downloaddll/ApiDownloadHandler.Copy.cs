/*
 * Loads the day's instrument reference data and publishes it to the app. Seven local CSV files
 * under nativ/jxbasedata are parsed first. A background task then asks the native download library
 * for fresh files and waits until all seven counted callbacks have reported. It re-parses each
 * successful download and copies it into that folder for the next start. Callbacks record a
 * success flag and file path per slot and bump a shared counter, while handleFiles turns lines
 * into typed records and sends them through AppProxyHandler.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API.downloaddll
{
    /// <summary>
    /// Callbacks bound in the constructor write into this instance's fields, so a download round's
    /// results are collected by the same object that issued its requests.
    /// </summary>
    class ApiDownloadHandler : IDisposable
    {
        /// <summary>
        /// Held in a field for the handler's lifetime, which keeps the delegates inside it
        /// reachable while the native library may still call them after DL_Init.
        /// </summary>
        DL_Callbacks mDlCallbacks;
        /// <summary>
        /// Becomes true only after DL_Init reports success; once set, TryInit skips initialization
        /// from then on, and nothing in this class clears it, DL_Exit included.
        /// </summary>
        bool mDllInited;

        /// <summary>
        /// Each public QrySuccess flag turns true when the matching file yields at least one record
        /// and is published. TryDownload clears all seven and nothing else resets them, so they
        /// reflect any load since the last TryDownload, local or downloaded.
        /// </summary>
        public bool mCtpInstrument_QrySuccess = false;
        public bool mToraSecurity_QrySuccess = false;
        public bool mToraEtfFile_QrySuccess = false;
        public bool mToraEtfBasket_QrySuccess = false; 
        public bool mToraOptionSecurity_QrySuccess = false;
        public bool mCreditSecurity_QrySuccess = false;
        public bool mCreditBrokerSecurity_QrySuccess = false;

        /// <summary>
        /// Number of responses received from the seven counted callbacks in the current round;
        /// InitSecurityByLocal zeroes it and polls until it reaches 7. The option callback leaves
        /// it alone.
        /// </summary>
        int download_rsp_count;
        /// <summary>
        /// Per-slot success marks: 0 stock securities, 1 ETF file, 2 ETF basket, 3 basket diff, 4
        /// credit securities, 5 broker credit securities, 6 CTP instruments. This matches the tag
        /// order in InitSecurityByLocal, and the array is created only inside that method's
        /// background task.
        /// </summary>
        bool[] download_suscess_flags;
        /// <summary>
        /// File path reported by each successful callback, indexed like the success marks; a slot
        /// stays an empty string when its download failed.
        /// </summary>
        string[] download_paths;

        /// <summary>
        /// Binds every native response slot to its handler method. Nothing reaches the library yet;
        /// the callbacks are handed over on the first successful TryInit.
        /// </summary>
        public ApiDownloadHandler()
        {
            mDlCallbacks = new DL_Callbacks()
            {
                cbStock_RspQrySecurity = DL_Stock_RspQrySecurity,
                cbStock_RspQryETFFile = DL_Stock_RspQryETFFile,
                cbStock_RspQryETFBasket = DL_Stock_RspQryETFBasket,
                cbCTP_RspQryInstrument = DL_CTP_RspQryInstrument,
                cbCredit_RspQrySecurity = DL_Credit_RspQrySecurity,
                cbCredit_RspQryBrokerCreditSecurity = DL_Credit_RspQryBrokerSecurity,
                cbStock_RspStockETFBasketDiff = DL_Stock_RspETFBasketDiff,
                cbOption_RspQrySecurity = DL_Option_RspQrySecurity
            };
        }

        /// <summary>
        /// Starts a download round without waiting for it. It clears the QrySuccess flags, sends
        /// progress messages and issues six requests: futures, stock, ETF file, ETF basket, basket
        /// diff, credit and broker credit. Results arrive later through the callbacks, and options
        /// are not requested here.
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

            // One response object is reused: each stage overwrites its message and sends the same
            // instance again, with InitCompleted left false at every step.
            ManageJallazoResponse response = new ManageJallazoResponse();
            response.wfType = default(AppWorkingFlowType);
            response.ResponseStatus = AppResponseStatus.Success;
            response.ResponseMessage = "正在下载当日合约";
            response.InitCompleted = false;
            DoSendEvent(default(AppWorkingFlowEventType), response);

            // When the library file is missing, only the opening message goes out and no request
            // is made.
            var dllExist = DllExist();
            if (dllExist)
            {
                DL_CTP_ReqQryInstrument(); // sync
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "下载期货合约中...";
                response.InitCompleted = false;
                DoSendEvent(default(AppWorkingFlowEventType), response);

                DL_Stock_ReqQrySecurity(); // sync
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "下载现货合约中...";
                response.InitCompleted = false;
                DoSendEvent(default(AppWorkingFlowEventType), response);

                DL_Stock_ReqQryETFFile(); // sync

                DL_Stock_ReqQryETFBasket(); // sync

                DL_Stock_ReqQryETFBasketDiff(); // sync

                DL_Credit_ReqQrySecurity(); // sync
                response.ResponseStatus = AppResponseStatus.Success;
                response.ResponseMessage = "下载两融合约中...";
                response.InitCompleted = false;
                DoSendEvent(default(AppWorkingFlowEventType), response);

                DL_Credit_ReqQryBrokerSecurity(); // sync
            }
        }

        void DoSendEvent(AppWorkingFlowEventType wfEventType, AppResponse response)
        {
            AppProxyHandler.Instance.SendEvent(wfEventType,
               response);
        }

        /// <summary>
        /// File.Exists resolves the relative library path against the process's current directory,
        /// so the check depends on the working directory at call time; a miss is logged before
        /// returning false.
        /// </summary>
        bool DllExist()
        {
            var existed = File.Exists(ApiDownloadUtility.DllName);
            if (!existed)
            {
                TraceHelper.Default.Info($"{ApiDownloadUtility.DllName}文件被删除.");
            }
            return existed;
        }

        /// <summary>
        /// Passes the configured server path for both path parameters, together with the callback
        /// set held by this instance.
        /// </summary>
        bool DL_Init()
        {
            return ApiDownloadUtility.DL_Init(AppConfig.Instance.DownloadDll_ServerPath,
                AppConfig.Instance.DownloadDll_ServerPath, mDlCallbacks);
        }

        /// <summary>
        /// Initializes the native library on first use. A failed DL_Init leaves mDllInited false,
        /// so the next request tries again. For example, if the first call fails the futures
        /// request is skipped, and the stock request that follows retries DL_Init.
        /// </summary>
        bool TryInit()
        {
            if (mDllInited)
                return true;

            if (DL_Init())
            {
                mDllInited = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Each request wrapper sends its query only when TryInit succeeds and discards the native
        /// Boolean result, so a failed init or rejected request shows up only as a callback that
        /// never arrives.
        /// </summary>
        public void DL_Option_ReqQrySecurity()
        {
            if (TryInit())
                ApiDownloadUtility.DL_Option_ReqQrySecurity();
        }

        public void DL_Stock_ReqQryETFBasketDiff()
        {
            if (TryInit())
                ApiDownloadUtility.DL_Stock_ReqStockETFBasketDiff();
        }

        public void DL_Stock_ReqQrySecurity()
        {
            if (TryInit())
                ApiDownloadUtility.DL_Stock_ReqQrySecurity();
        }

        public void DL_Stock_ReqQryETFFile()
        {
            if (TryInit())
                ApiDownloadUtility.DL_Stock_ReqQryETFFile();
        }

        public void DL_Stock_ReqQryETFBasket()
        {
            if (TryInit())
                ApiDownloadUtility.DL_Stock_ReqQryETFBasket();
        }

        public void DL_CTP_ReqQryInstrument()
        {
            if (TryInit())
                ApiDownloadUtility.DL_CTP_ReqQryInstrument();
        }

        public void DL_Credit_ReqQrySecurity()
        {
            if (TryInit())
                ApiDownloadUtility.DL_Credit_ReqQrySecurity();
        }

        public void DL_Credit_ReqQryBrokerSecurity()
        {
            if (TryInit())
                ApiDownloadUtility.DL_Credit_ReqBrokerCreditSecurity();
        }

        /// <summary>
        /// Calls the native exit whether or not the library was initialized; mDllInited keeps its
        /// value, so later requests go straight to the library without calling DL_Init again.
        /// </summary>
        public void DL_Exit()
        {
            ApiDownloadUtility.DL_Exit();
        }

        /// <summary>
        /// Returns the file's lines in order, or an empty list when the file does not exist; every
        /// caller treats an empty list as no data.
        /// </summary>
        List<string> ReadRawBaseData(string pFilePath)
        {
            List<string> lResult = new List<string>();
            if (!File.Exists(pFilePath))
                return lResult;

            using (FileStream stream = new FileStream(pFilePath, FileMode.Open))
            {
                // The encoding is detected from the stream itself and handed to the reader, so
                // files in different text encodings load through one path.
                var encoding = EncodingHelper.DetectEncodingByUDE(stream);
                using (var sr = new StreamReader(stream, encoding))
                {
                    string line = string.Empty;
                    // Every line is kept, blank ones included; deciding which lines are usable is
                    // left to the record constructors and the ID checks in handleFiles.
                    while ((line = sr.ReadLine()) != null)
                    {
                        lResult.Add(line);
                    }
                }
            }
            return lResult;
        }

        /// <summary>
        /// Credit securities response for slot 4. The native pointer is unpacked to RspInfo, and
        /// bSuccess must equal 1 for the path to be recorded; any other value is only logged.
        /// </summary>
        void DL_Credit_RspQrySecurity(IntPtr pRspInfo)
        {
            Nullable<RspInfo> lStruct = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);

            if (lStruct.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info("下载，两融证券合约，失败.");
            }
            else
            {
                download_suscess_flags[4] = true;
                download_paths[4] = lStruct.Value.sFilePath;
            }
            // Counted on both branches so the wait in InitSecurityByLocal still reaches 7 when
            // downloads fail: five successes and two failures also add up to 7.
            download_rsp_count++;
        }

        /// <summary>
        /// Broker credit securities response, slot 5, with the same success test and counting as
        /// the credit callback.
        /// </summary>
        void DL_Credit_RspQryBrokerSecurity(IntPtr pRspInfo)
        {
            Nullable<RspInfo> lStruct = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (lStruct.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info("下载，两融资格证券合约，失败.");
            }
            else
            {
                download_suscess_flags[5] = true;
                download_paths[5] = lStruct.Value.sFilePath;
            }
            download_rsp_count++;
        }

        /// <summary>
        /// Stock securities response, slot 0; a success stores the reported path for the reload
        /// loop.
        /// </summary>
        void DL_Stock_RspQrySecurity(IntPtr pRspInfo)
        {
            Nullable<RspInfo> lStruct = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);
            if (lStruct.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info("下载，证券合约，失败.");
            }
            else
            {
                download_suscess_flags[0] = true;
                download_paths[0] = lStruct.Value.sFilePath;
            }
            download_rsp_count++;
        }

        /// <summary>
        /// ETF file response, slot 1, counted whether or not it succeeded.
        /// </summary>
        void DL_Stock_RspQryETFFile(IntPtr pRspInfo)
        {
            Nullable<RspInfo> lStruct = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);

            if (lStruct.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info("下载，证券基金，失败.");
            }
            else
            {
                download_suscess_flags[1] = true;
                download_paths[1] = lStruct.Value.sFilePath;
            }
            download_rsp_count++;
        }

        /// <summary>
        /// ETF basket response, slot 2, counted whether or not it succeeded.
        /// </summary>
        void DL_Stock_RspQryETFBasket(IntPtr pRspInfo)
        {
            Nullable<RspInfo> lStruct = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);

            if (lStruct.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info("下载，证券基金成分股，失败.");
            }
            else
            {
                download_suscess_flags[2] = true;
                download_paths[2] = lStruct.Value.sFilePath;
            }
            download_rsp_count++;
        }

        /// <summary>
        /// ETF basket diff response, slot 3, counted whether or not it succeeded.
        /// </summary>
        void DL_Stock_RspETFBasketDiff(IntPtr pRspInfo)
        {
            Nullable<RspInfo> lStruct = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);

            if (lStruct.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info("下载，证券基金成分股差分，失败.");
            }
            else
            {
                download_suscess_flags[3] = true;
                download_paths[3] = lStruct.Value.sFilePath;
            }
            download_rsp_count++;
        }

        /// <summary>
        /// CTP instrument response, slot 6, the last one InitSecurityByLocal requests.
        /// </summary>
        void DL_CTP_RspQryInstrument(IntPtr pRspInfo)
        {
            Nullable<RspInfo> lStruct = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);

            if (lStruct.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info("下载，期货合约，失败.");
            }
            else
            {
                download_suscess_flags[6] = true;
                download_paths[6] = lStruct.Value.sFilePath;
            }
            download_rsp_count++;
        }

        /// <summary>
        /// Option response handled on its own: it touches neither the slot arrays nor the counter,
        /// and it reads and publishes the file inside the callback. Neither TryDownload nor
        /// InitSecurityByLocal requests options; only DL_Option_ReqQrySecurity does.
        /// </summary>
        void DL_Option_RspQrySecurity(IntPtr pRspInfo)
        {
            Nullable<RspInfo> lStruct = APIMarshalHelper.DePackageApiStruct<RspInfo>(pRspInfo);

            if (lStruct.Value.bSuccess != 1)
            {
                TraceHelper.Default.Info("下载，期权合约，失败.");
                return;
            }
            var lValue = ReadRawBaseData(lStruct.Value.sFilePath);
            if (lValue.Count <= 0)
            {
                TraceHelper.Default.Info("下载，期权合约，数据为空.");
                return;
            }

            var lOptInst = new List<AppOptionSecurityData>();
            foreach (var s in lValue)
            {
                // Every line becomes a record with no ID check, so the list is exactly as long as
                // the file.
                var lAppData = new AppOptionSecurityData(s);
                lOptInst.Add(lAppData);
            }
            // An empty file returned above and each line is added, so this holds whenever it is
            // reached.
            if (lOptInst.Count > 0)
            {
                mToraOptionSecurity_QrySuccess = true;
                ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.Type417_OptionSecurityReport);
                response.optionSecurityDatas = lOptInst;
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventID19_ResponseManageInstrument, response);
                TraceHelper.Default.Info($"下载，期权合约，{lOptInst.Count}条");
            }
        }

        /// <summary>
        /// Publishes whatever was saved locally, then refreshes in the background. The local pass
        /// runs on the caller's thread before Task.Run, so the app has data even when the download
        /// round never completes.
        /// </summary>
        public void InitSecurityByLocal()
        {
            // Tag order matches the slot indices used by the callbacks, which lets the reload loop
            // pair download_paths[i] with tags[i].
            var lTags = new string[] { "stk1", "stk2", "stk3", "stk4", "crt1", "crt2", "fut1" };

            var lFile1 = "nativ/jxbasedata/VIPStock_QrySecurity.csv";
            var lFile2 = "nativ/jxbasedata/VIPStock_QryETFFile.csv";
            var lFile3 = "nativ/jxbasedata/VIPStock_QryETFBasket.csv";
            var lFile4 = "nativ/jxbasedata/VIPStock_StockETFBasketDiff.csv";

            var lFile5 = "nativ/jxbasedata/VIPMargin_QrySecurity.csv";
            var lFile6 = "nativ/jxbasedata/VIPMargin_QryBrokerCreditSecurity.csv";
            var lFile7 = "nativ/jxbasedata/CTP_QryInstrument.csv";

            //首先按照本地存储的合约进行启动
            handleFiles(lTags[0], lFile1);
            handleFiles(lTags[1], lFile2);
            handleFiles(lTags[2], lFile3);
            handleFiles(lTags[3], lFile4);
            handleFiles(lTags[4], lFile5);
            handleFiles(lTags[5], lFile6);
            handleFiles(lTags[6], lFile7);

            // Counter and arrays are reset inside the task, and the requests and the wait run on a
            // pool thread, so this method returns right after the local pass.
            Task.Run(() =>
            {
                download_rsp_count = 0;
                download_suscess_flags = new bool[7];
                download_paths = new string[] { "", "", "", "", "", "", "" };
                var dllExist = DllExist();
                if (dllExist)
                {
                    // Each request goes through TryInit, so the first one here also initializes
                    // the library when no earlier call has.
                    DL_Stock_ReqQrySecurity(); // sync

                    DL_Stock_ReqQryETFFile(); // sync

                    DL_Stock_ReqQryETFBasket(); // sync

                    DL_Stock_ReqQryETFBasketDiff(); // sync

                    DL_Credit_ReqQrySecurity(); // sync

                    DL_Credit_ReqQryBrokerSecurity(); // sync

                    DL_CTP_ReqQryInstrument(); // sync

                    // Checks every 100 ms; the loop ends only once seven responses have been
                    // counted, whatever their outcome.
                    while (download_rsp_count < 7)   //持续等待所有下载过程结束
                    {
                        System.Threading.Thread.Sleep(100);
                    }

                    // With no success at all, the data loaded from local files stays published and
                    // nothing is copied.
                    if (download_suscess_flags.All((x) => !x))  //检查是否全部失败
                        return;

                    //将下载成功的重新存储到本地文件系统中
                    if (!Directory.Exists("nativ/jxbasedata/"))
                        Directory.CreateDirectory("nativ/jxbasedata/");

                    // Only successful slots are reloaded and saved. With flags true at 0 and 6
                    // only, stk1 and fut1 are parsed again and their two files copied, while the
                    // other five keep their local data.
                    for (int i = 0; i < download_paths.Length; i++)
                    {
                        if (download_suscess_flags[i])
                        {
                            //加载下载成功的文件
                            handleFiles(lTags[i], download_paths[i]);

                            //保存供下次启动使用
                            var lFileName = Path.GetFileName(download_paths[i]);
                            // Overwrites any earlier file of that name. The copy keeps the
                            // downloaded file name, so the local pass reads it on the next start
                            // only when that name matches one of the fixed names above.
                            File.Copy(download_paths[i], "nativ/jxbasedata/" + lFileName, true);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Parses one file by tag and publishes the records as an EventID19 response. An unknown
        /// tag does nothing, and a missing or empty file returns early, so earlier published data
        /// and QrySuccess flags stay as they were.
        /// </summary>
        void handleFiles(string tag, string path)
        {
            if (tag == "stk1") //2-加载证券合约数据
            {
                //从ASTOCK读取现货合约代码
                var lValue = ReadRawBaseData(path);
                if (lValue.Count <= 0) //加载现货合约文件
                {
                    TraceHelper.Default.Info("下载，证券合约，数据为空.");
                    return;
                }
                var lInst = new List<AppInstrumentData>();
                foreach (string s in lValue)
                {
                    // Rows whose parsed SecurityId is empty are dropped, and a missing name is
                    // replaced by the ID.
                    var stkInstrument = new AppInstrumentData(s, AppAssetType.Stock);
                    if (string.IsNullOrEmpty(stkInstrument.SecurityId))
                        continue;
                    lInst.Add(stkInstrument);

                    //避免因为一级市场行情带来的突然现象
                    if (string.IsNullOrEmpty(stkInstrument.SecurityName))
                        stkInstrument.SecurityName = stkInstrument.SecurityId;
                }

                // Publishing and setting the flag happen only when at least one row survived; a
                // file of only unusable rows just falls through.
                if (lInst.Count > 0)
                {
                    mToraSecurity_QrySuccess = true;
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.Type409_StockSecurityReport);
                    response.mStockSecuritySrc = lInst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventID19_ResponseManageInstrument, response);
                    TraceHelper.Default.Info($"下载，证券合约，{lInst.Count}条.");
                }
            }
            else if (tag == "stk2")//4-加载ETF基础数据(仅用于验证白名单)
            {
                var lValue = ReadRawBaseData(path);
                if (lValue.Count <= 0) //加载ETF基础数据
                {
                    TraceHelper.Default.Info("下载，证券基金，数据为空.");
                    return;
                }
                var lInst = new List<AppEtfInstrumentData>();
                foreach (var s in lValue)
                {
                    // ETF rows without an ETFSecurityID are dropped.
                    var lAppData = new AppEtfInstrumentData(s);
                    if (string.IsNullOrEmpty(lAppData.ETFSecurityID))
                        continue;
                    lInst.Add(lAppData);
                }
                if (lInst.Count > 0)
                {
                    mToraEtfFile_QrySuccess = true;
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.Type419_EtfPcfRefFileReport);
                    response.toraEtfInst = lInst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventID19_ResponseManageInstrument, response);
                    TraceHelper.Default.Info($"下载，证券基金，{lInst.Count}条");
                }
            }
            else if (tag == "stk3")//6-加载etf成份数据
            {
                var lValue = ReadRawBaseData(path);
                if (lValue.Count <= 0) //加载ETF篮子数据
                {
                    TraceHelper.Default.Info("下载，证券基金成分股，数据为空.");
                    return;
                }
                var lInst = new List<AppEtfBasketData>();
                foreach (var s in lValue)
                {
                    // Basket rows need a SecurityID and take the ID as their name when the name is
                    // empty, as stock rows do.
                    var lAppData = new AppEtfBasketData(s);
                    if (string.IsNullOrEmpty(lAppData.SecurityID))
                        continue;
                    lInst.Add(lAppData);

                    //避免因为一级市场行情带来的突然现象
                    if (string.IsNullOrEmpty(lAppData.SecurityName))
                        lAppData.SecurityName = lAppData.SecurityID;
                }
                if (lInst.Count > 0)
                {
                    mToraEtfBasket_QrySuccess = true;
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.Type420_EtfPcfBasketFileReport);
                    response.toraEtfBasketInst = lInst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventID19_ResponseManageInstrument, response);
                    TraceHelper.Default.Info($"下载，证券基金成分股，{lInst.Count}条");
                }
            }
            else if (tag == "stk4")//加载etf成份差分数据
            {
                var lValue = ReadRawBaseData(path);
                if (lValue.Count <= 0) //加载ETF篮子差分数据
                {
                    TraceHelper.Default.Info("下载，证券基金成分股差分，数据为空.");
                    return;
                }
                // Diff rows get no ID check and no QrySuccess flag, and the response is sent
                // without a count test. Because the file was not empty, it carries at least one
                // record, one per line.
                var lInst = new List<AppETFBasketDiffData>();
                foreach (var s in lValue)
                {
                    var lAppData = new AppETFBasketDiffData(s);
                    lInst.Add(lAppData);
                }

                {
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.Type421_EtfPcfBasketDiffReport);
                    response.toraEtfBasketDiff = lInst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventID19_ResponseManageInstrument, response);
                    TraceHelper.Default.Info($"下载，证券基金成分股差分，{lInst.Count}条");
                }
            }
            else if (tag == "crt1")//3-加载两融基础数据
            {
                var lValue = ReadRawBaseData(path);
                if (lValue.Count <= 0) //两融费率文件
                {
                    TraceHelper.Default.Info("下载，两融证券合约，数据为空.");
                    return;
                }
                var lInst = new List<AppCreditSecurityData>();
                foreach (var s in lValue)
                {
                    // Credit rows without a SecurityID are dropped.
                    var lAppData = new AppCreditSecurityData(s);
                    if (string.IsNullOrEmpty(lAppData.SecurityID))
                        continue;
                    lInst.Add(lAppData);
                }

                if (lInst.Count > 0)
                {
                    mCreditSecurity_QrySuccess = true;
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.Type412_CreditSecurityReport);
                    response.mCreditSecuritySrc = lInst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventID19_ResponseManageInstrument, response);
                    TraceHelper.Default.Info($"下载，两融证券合约，{lInst.Count}条");
                }
            }
            else if (tag == "crt2")//11-加载两融基础数据(仅用于验证白名单使用)
            {
                var lValue = ReadRawBaseData(path);
                if (lValue.Count <= 0) //两融资格证券文件
                {
                    TraceHelper.Default.Info("下载，两融资格证券合约，数据为空.");
                    return;
                }
                var lInst = new List<AppCreditBrokerCreditSecurity>();
                foreach (var s in lValue)
                {
                    // Broker credit rows without a SecurityID are dropped.
                    var lAppData = new AppCreditBrokerCreditSecurity(s);
                    if (string.IsNullOrEmpty(lAppData.SecurityID))
                        continue;
                    lInst.Add(lAppData);
                }
                if (lInst.Count > 0)
                {
                    mCreditBrokerSecurity_QrySuccess = true;
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.Type413_CreditBrokerSecurityReport);
                    response.mCreditBrokerSecuritySrc = lInst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventID19_ResponseManageInstrument, response);
                    TraceHelper.Default.Info($"下载，两融资格证券合约，{lInst.Count}条");
                }
            }
            else if (tag == "fut1") //3-加载合约数据
            {
                //从CTP读取期货合约数据            
                var lValue = ReadRawBaseData(path);
                if (lValue.Count <= 0) //加载期货合约文件
                {
                    TraceHelper.Default.Info("下载，期货合约，数据为空.");
                    return;
                }
                var lInst = new List<AppInstrumentData>();

                // Rows are kept by ProductId: '3' rows get AddSpaceToSecurity before being added,
                // and '1', '2' and '6' rows are added unchanged. Any other value, or an empty
                // SecurityId, drops the row.
                foreach (string s in lValue)
                {
                    var lAppInst = new AppInstrumentData(s, AppAssetType.Future);
                    if (!string.IsNullOrEmpty(lAppInst.SecurityId))
                    {
                        if (lAppInst.ProductId == '3')
                        {
                            lAppInst.AddSpaceToSecurity();
                            lInst.Add(lAppInst);
                        }else if (lAppInst.ProductId == '1' ||
                            lAppInst.ProductId == '2' ||
                            lAppInst.ProductId == '6')
                        {
                            lInst.Add(lAppInst);
                        }
                    }
                }
                if (lInst.Count > 0)
                {
                    mCtpInstrument_QrySuccess = true;                    
                    ManageInstrumentResponse response = new ManageInstrumentResponse(AppWorkingFlowType.Type407_SecurityInstDataReport);
                    response.ctpInstColl = lInst;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.EventID19_ResponseManageInstrument, response);
                    TraceHelper.Default.Info($"下载，期货合约，{lInst.Count}条");
                }
            }
        }

        #region 接口调用

        /// <summary>
        /// Releases nothing; shutting down the native library is the separate DL_Exit call.
        /// </summary>
        public void Dispose()
        {

        }
        #endregion
    }

}
