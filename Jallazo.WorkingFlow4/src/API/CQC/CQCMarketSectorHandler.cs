/*
 * Bridges the native value-add market data API and the rest of the application. Public methods
 * build request fields and send them with the next id from SequenceManager. The overridden
 * callbacks wrap each reply or push in one JSON envelope and pass it to MarketSectorHandler:
 * HandleRsp for replies, HandleRtn for pushes, keyed by the numeric action id as a string. Connect
 * stores the credentials, parses the server string and, on first use, creates and runs the API;
 * login then follows each front connection. A login reply for the user-id account type starts the
 * startup queries: A/H pairs, then fund tracking index pages, plus advance/decline counts copied
 * into Global. AbortConnection tears the API down, so the next Connect builds a new one.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API.CQC
{
    /// <summary>
    /// Connects to the value-add service and turns every reply or push into a JSON envelope for
    /// MarketSectorHandler. Most public methods do nothing until the API instance exists.
    /// </summary>
    public class CQCMarketSectorHandler : PELBELIX.CQCValueAddProSpi
    {
        /// <summary>
        /// Assigned inside the Task.Run started by the first Connect and set back to null by
        /// doExit. A request made before that task assigns it is dropped by the null checks in the
        /// public methods.
        /// </summary>
        private PELBELIX.CPelbeLix cqcPromoter;
        /// <summary>
        /// Holds the account, password, login type and parsed front addresses. doLogin reads it on
        /// each front connection, so the credentials stay in memory until doExit swaps in a fresh
        /// instance.
        /// </summary>
        private CQCSectorLoginInfo loginInfo;
        /// <summary>
        /// Buffers pushed rank records by reply id until 10 have arrived. It is only touched from
        /// the push callbacks.
        /// </summary>
        private Dictionary<string, List<string>> temp_data_coll = new Dictionary<string, List<string>>();
        /// <summary>
        /// The current page of the fund tracking index query. It starts at 1 and goes back to 1
        /// when the result ends.
        /// </summary>
        int QryChinaMutualFundTrackingIndex_PageLocate = 1;


        /// <summary>
        /// No setup happens here. The API is created in Connect, so constructing the handler opens
        /// no connection and sends nothing.
        /// </summary>
        public CQCMarketSectorHandler()
        {
        }

        #region 功能函数
        /// <summary>
        /// Only the stock login type passes the guard below. Credit and option sessions are
        /// therefore never started through this method, even though doLogin has branches for them.
        /// </summary>
        public void Connect(string server, string account, string password, ApiLoginType loginType)
        {
            //仅接受沪深极速行情
            if (loginType != ApiLoginType.UP_Stock) return;

            // Each accepted call replaces the stored login info, so addresses parsed by an earlier
            // Connect are gone before explainServer runs on the new server string.
            loginInfo = new CQCSectorLoginInfo();
            loginInfo.OriginalServer = server;
            loginInfo.AccountID = account;
            loginInfo.Password = password;
            loginInfo.LoginType = loginType;

            //地址处理
            explainServer(server);

            // The first Connect creates the API instance on a background task. From then on, login
            // happens from OnFrontConnected. If an instance already exists, it is reused and login
            // is sent directly.
            if (cqcPromoter == null)
            {
                //异步登录
                Task.Run(() =>
                {
                    // RegisterSpi has to come before Run so that this handler gets
                    // OnFrontConnected and all later callbacks.
                    this.cqcPromoter = PELBELIX.CPelbeLix.CreateInfoQryApi();
                    this.cqcPromoter.RegisterSpi(this);
                    // The first front is registered in all cases with whatever loginInfo holds. If
                    // explainServer failed, those are the values a new CQCSectorLoginInfo carries.
                    this.cqcPromoter.RegisterFront(loginInfo.FirstIpAddress, loginInfo.FirstPort);
                    // The second front is registered only when explainServer parsed a second
                    // entry.
                    if (loginInfo.SecondPort != int.MinValue)
                    {
                        this.cqcPromoter.RegisterFront(loginInfo.SecondIpAddress, loginInfo.SecondPort); 
                    }
                    // Run is the last step, so both fronts are registered before the API starts.
                    // The login itself is sent later, from OnFrontConnected.
                    this.cqcPromoter.Run();
                });
            }
            else
            {
                // On this path no front is registered again. The addresses just parsed into
                // loginInfo are not used, and only the new credentials take effect.
                doLogin();
            }
        }
        /// <summary>
        /// Picks the login request from the type stored at Connect. A type outside these three
        /// sends no login.
        /// </summary>
        private void doLogin()
        {
            switch (loginInfo.LoginType)
            {
                case ApiLoginType.UP_Stock:
                    doLogin_Stock();
                    break;
                case ApiLoginType.UP_Credit:
                    doLogin_Credit();
                    break;
                case ApiLoginType.UP_Option:
                    doLogin_Option();
                    break;
            }
        }
        /// <summary>
        /// Stock login fills UserProductInfo. The credit and option logins fill
        /// InterfaceProductInfo instead.
        /// </summary>
        private void doLogin_Stock()
        {
            TraceHelper.Default.Info("增值服务(行情板块)-正在登录服务器:" + loginInfo.OriginalServer + ">>" + loginInfo.AccountID);
            PELBELIX.CQCVDReqUserLoginField reqField = new PELBELIX.CQCVDReqUserLoginField();
            reqField.LogInAccount = this.loginInfo.AccountID;
            reqField.Password = this.loginInfo.Password;
            // The account goes out as a user id with password authentication. OnRspUserLogin
            // branches on this same account type to decide whether to start the startup queries.
            reqField.LogInAccountType = PELBELIX.pelbelix.QCVD_LACT_UserID;
            reqField.AuthMode = PELBELIX.pelbelix.QCVD_AM_Password;
            reqField.UserProductInfo = "Jallazo-PC";
            // The dynamic password comes from application configuration, not from Connect, so the
            // stock, credit and option logins all send the same value.
            reqField.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
            // Each request takes the next id from SequenceManager. No reply handler in this class
            // reads nRequestID, so replies are routed only by their callback type.
            this.cqcPromoter.ReqUserLogin(reqField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        private void doLogin_Credit()
        {
            TraceHelper.Default.Info("增值服务(行情板块)-正在登录服务器（两融）:" + loginInfo.OriginalServer + ">>" + loginInfo.AccountID);
            PELBELIX.CQCVDReqUserLoginField reqField = new PELBELIX.CQCVDReqUserLoginField();
            reqField.LogInAccount = this.loginInfo.AccountID;
            // For the credit account type, OnRspUserLogin only writes a log line and starts no
            // follow-up queries.
            reqField.LogInAccountType = PELBELIX.pelbelix.QCVD_LACT_CreditInvestorID;
            reqField.Password = this.loginInfo.Password;
            reqField.AuthMode = PELBELIX.pelbelix.QCVD_AM_Password;
            reqField.InterfaceProductInfo = "Jallazo-PC";
            reqField.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
            this.cqcPromoter.ReqUserLogin(reqField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        private void doLogin_Option()
        {
            TraceHelper.Default.Info("增值服务(行情板块)-正在登录服务器（期权）:" + loginInfo.OriginalServer + ">>" + loginInfo.AccountID);
            PELBELIX.CQCVDReqUserLoginField reqField = new PELBELIX.CQCVDReqUserLoginField();
            reqField.LogInAccount = this.loginInfo.AccountID;
            // The option account type is also only logged in OnRspUserLogin, with no follow-up
            // queries.
            reqField.LogInAccountType = PELBELIX.pelbelix.QCVD_LACT_SecurityOptionInvestorID;
            reqField.Password = this.loginInfo.Password;
            reqField.AuthMode = PELBELIX.pelbelix.QCVD_AM_Password;
            reqField.InterfaceProductInfo = "Jallazo-PC";
            reqField.DynamicPassword = AppConfig.Instance.JX_Tora_DynamicPassword;
            this.cqcPromoter.ReqUserLogin(reqField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Delegates to doExit. Calling it before any Connect, or a second time, finds cqcPromoter
        /// null and does nothing.
        /// </summary>
        public void AbortConnection()
        {
            doExit();
        }
        /// <summary>
        /// Does nothing. Logout goes through AbortConnection.
        /// </summary>
        public void Exit(string account, AppAssetType assetType)
        {
        }
        /// <summary>
        /// Does nothing before the first connect. Otherwise it sends a logout, then releases and
        /// disposes the API, and resets loginInfo so a later Connect has to create a new instance.
        /// </summary>
        private void doExit()
        {
            if (this.cqcPromoter != null)
            {
                // The logout names the account stored in loginInfo. Release follows straight away,
                // without waiting for a logout reply.
                PELBELIX.CQCVDUserLogoutField logoutField = new PELBELIX.CQCVDUserLogoutField();
                logoutField.UserID = loginInfo.AccountID;
                this.cqcPromoter.ReqUserLogout(logoutField, SequenceManager.Instance.NextToraCQCRequestId);
                // Once the field is null below, the public request methods return early, and the
                // next Connect takes the Task.Run path to build and register a new instance.
                this.cqcPromoter.Release();
                this.cqcPromoter.Dispose();
                this.cqcPromoter = null;
                // temp_data_coll and the fund paging counter are not touched here, so their values
                // carry over into the next session.
                this.loginInfo = new CQCSectorLoginInfo();
            }
        }
        #endregion



        #region 登录
        /// <summary>
        /// Login runs on every front connection, so after a reconnect the session signs in again
        /// without any other call.
        /// </summary>
        public override void OnFrontConnected()
        {
            TraceHelper.Default.Info("增值服务(行情板块)-服务器已连接");

            doLogin();
        }

        /// <summary>
        /// Only logs here. Reconnecting is left to the API, and login is then repeated through
        /// OnFrontConnected.
        /// </summary>
        public override void OnFrontDisconnected(int nReason)
        {
            TraceHelper.Default.Info("增值服务(行情板块)-服务器连接已中断，正在重连");
        }

        public override void OnRspUserLogin(PELBELIX.CQCVDRspUserLoginField pRspUserLoginField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            // The status is worked out before the branches. The login result is forwarded, and the
            // per-type logging runs, whether the login succeeded or failed.
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            // The login result is forwarded whether or not it failed. It is sent as one complete
            // message, with both the page-end and the total-end flags set to true. Only the
            // account and account type go into the payload.
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspUserLogin).ToString(), makeUpJson(new Tuple<string, char>(pRspUserLoginField.LogInAccount, pRspUserLoginField.LogInAccountType), errPara.Item2, errPara.Item1, true, true));

            //登录查询AH
            if (pRspUserLoginField.LogInAccountType == PELBELIX.pelbelix.QCVD_LACT_UserID)
            {
                TraceHelper.Default.Info("增值服务(行情板块)-登录结果：ErrorMsg=" + pRspInfo.ErrorMsg);
                // Only the user-id account type reaches this call, and it runs whatever the error
                // status was. The last A/H reply then starts the fund tracking index query in
                // OnRspQryAHRelatedSecurities.
                ReqQryAHRelatedSecurities();
                //登录查询Fqiang
                ReqQryAShareMDStat();
            }
            else if (pRspUserLoginField.LogInAccountType == PELBELIX.pelbelix.QCVD_LACT_SecurityInvestorID)
            {
                // None of the login methods here sends this account type, so this branch only logs
                // a reply that carries it.
                TraceHelper.Default.Info("增值服务(行情板块)-登录结果：ErrorMsg=" + pRspInfo.ErrorMsg);
            }
            else if (pRspUserLoginField.LogInAccountType == PELBELIX.pelbelix.QCVD_LACT_CreditInvestorID)
            {
                TraceHelper.Default.Info("板块行情CQC（行情两融），登录结果：ErrorMsg=" + pRspInfo.ErrorMsg);
            }
            else if (pRspUserLoginField.LogInAccountType == PELBELIX.pelbelix.QCVD_LACT_SecurityOptionInvestorID)
            {
                TraceHelper.Default.Info("板块行情CQC（行情期权），登录结果：ErrorMsg=" + pRspInfo.ErrorMsg);
            }
        }
        #endregion


        #region 地区板块
        /// <summary>
        /// Unlike the concept and industry code list queries, the caller builds this field, so page
        /// size and filters are whatever the caller set. The field is passed through unchanged.
        /// </summary>
        public void QryRegionCodeList(PELBELIX.CQCVDQryRegionCodeListField fld)
        {
            if (cqcPromoter == null) return;

            this.cqcPromoter.ReqQryRegionCodeList(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Passes the caller's field straight through with a new request id. The reply comes back
        /// in OnRspInquiryRegionData.
        /// </summary>
        public void QryRegionInfo(PELBELIX.CQCVDQryRegionInfoField fld)
        {
            if (cqcPromoter == null) return;

            this.cqcPromoter.ReqQryRegionInfo(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void QryRegionConstituents(PELBELIX.CQCVDQryRegionConstituentsInfoField fld)
        {
            if (cqcPromoter == null) return;

            this.cqcPromoter.ReqQryRegionConstituentsInfo(fld, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// The codes are passed as an array together with their count. An empty list sends a
        /// request with count 0.
        /// </summary>
        public void SubRegionIndexMarket(List<string> codes)
        {
            if (cqcPromoter == null) return;

            // Subscribe calls take no request id. Acknowledgements return through
            // OnRspSubRegionIndexData and data through OnRtnRegionIndexData. A null list throws at
            // ToArray before anything is sent.
            this.cqcPromoter.SubscribeRegionIndexData(codes.ToArray(), codes.Count);
        }
        public void UnsubRegionIndexMarket(List<string> codes)
        {
            if (cqcPromoter == null) return;

            // Mirrors SubRegionIndexMarket. Its acknowledgement is forwarded under the unsubscribe
            // action id, not the subscribe one.
            this.cqcPromoter.UnSubscribeRegionIndexData(codes.ToArray(), codes.Count);
        }
        public override void OnRspInquiryRegionCodeListData(PELBELIX.CQCVDRegionCodeListDataField pRegionCodeListData, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            // Paged replies pass both end flags through unchanged, so receivers can tell the end
            // of a page from the end of the whole result.
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryRegionCodeList).ToString(), makeUpJson(pRegionCodeListData, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        public override void OnRspInquiryRegionData(PELBELIX.CQCVDRegionDataField pRegionData, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryRegionInfo).ToString(), makeUpJson(pRegionData, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        public override void OnRspInquiryRegionConstituentsData(PELBELIX.CQCVDRegionConstituentsDataField pRegionConstituentsInfo, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryRegionConstituents).ToString(), makeUpJson(pRegionConstituentsInfo, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        public override void OnRspSubRegionIndexData(PELBELIX.CQCVDSpecificSecurityField pSpecificSecurity, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            // The acknowledgement has a single bIsLast, so it fills both the page-end and the
            // total-end flag of the envelope.
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspSubRegionIndexData).ToString(), makeUpJson(pSpecificSecurity, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRspUnSubRegionIndexData(PELBELIX.CQCVDSpecificSecurityField pSpecificSecurity, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspUnSubRegionIndexData).ToString(), makeUpJson(pSpecificSecurity, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        /// <summary>
        /// Pushed index data is tagged with the subscribe reply id, so receivers match it to the
        /// subscription. It carries no error and both end flags are false.
        /// </summary>
        public override void OnRtnRegionIndexData(PELBELIX.CQCVDRegionIndexDataField pRegionIndexData)
        {
            MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RspSubRegionIndexData).ToString(), makeUpJson(pRegionIndexData, "", false, false, false));
        }
        #endregion



        #region 概念板块
        /// <summary>
        /// Takes no arguments. The query field is built here with only the page size set, so the
        /// server returns the full concept code list page by page.
        /// </summary>
        public void QryConceptionCodeList()
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryConceptionCodeListField qryField = new PELBELIX.CQCVDQryConceptionCodeListField();
            // PageCount sets how many records the server returns per page. The code lists use
            // 2500, and constituent queries use 2000.
            qryField.PageCount = 2500;
            this.cqcPromoter.ReqQryConceptionCodeList(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Looks up one concept sector by security id and exchange. No page size is set on this
        /// field.
        /// </summary>
        public void QryConceptionInfo(string securityID, char exchangeID)
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryConceptionInfoField qryField = new PELBELIX.CQCVDQryConceptionInfoField();
            qryField.SecurityID = securityID;
            qryField.ExchangeID = exchangeID;
            this.cqcPromoter.ReqQryConceptionInfo(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Asks for the members of one concept index in pages of 2000. Each record comes back
        /// through OnRspInquiryConceptionConstituentsData.
        /// </summary>
        public void QryConceptionConstituents(string indexID)
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryConceptionConstituentsInfoField qryField = new PELBELIX.CQCVDQryConceptionConstituentsInfoField();
            qryField.IndexID = indexID;
            qryField.PageCount = 2000;
            this.cqcPromoter.ReqQryConceptionConstituentsInfo(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Same shape as the region subscription: the code list becomes an array plus its count,
        /// and a null list throws before the call.
        /// </summary>
        public void SubConceptionIndexMarket(List<string> codes)
        {
            if (cqcPromoter == null) return;

            this.cqcPromoter.SubscribeConceptionIndexData(codes.ToArray(), codes.Count);
        }
        public void UnsubConceptionIndexMarket(List<string> codes)
        {
            if (cqcPromoter == null) return;

            this.cqcPromoter.UnSubscribeConceptionIndexData(codes.ToArray(), codes.Count);
        }
        public override void OnRspInquiryConceptionCodeListData(PELBELIX.CQCVDConceptionCodeListDataField pConceptionCodeListData, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryConceptionCodeList).ToString(), makeUpJson(pConceptionCodeListData, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        public override void OnRspInquiryConceptionData(PELBELIX.CQCVDConceptionDataField pConceptionData, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryConceptionData).ToString(), makeUpJson(pConceptionData, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        public override void OnRspInquiryConceptionConstituentsData(PELBELIX.CQCVDConceptionConstituentsDataField pConceptionConstituentsData, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryConceptionConstituents).ToString(), makeUpJson(pConceptionConstituentsData, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        /// <summary>
        /// Single-flag acknowledgement handled as in the region section: bIsLast feeds both end
        /// flags.
        /// </summary>
        public override void OnRspSubConceptionIndexData(PELBELIX.CQCVDSpecificSecurityField pSpecificSecurity, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspSubConceptionIndexData).ToString(), makeUpJson(pSpecificSecurity, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRspUnSubConceptionIndexData(PELBELIX.CQCVDSpecificSecurityField pSpecificSecurity, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspUnSubConceptionIndexData).ToString(), makeUpJson(pSpecificSecurity, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRtnConceptionIndexData(PELBELIX.CQCVDConceptionIndexDataField pConceptionIndexData)
        {
            // This push is tagged with the subscribe reply id, as the region and industry pushes
            // are.
            MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RspSubConceptionIndexData).ToString(), makeUpJson(pConceptionIndexData, "", false, false, false));
        }
        #endregion



        #region 行业板块
        /// <summary>
        /// Built the same way as QryConceptionCodeList, with 2500 records per page sent to the
        /// industry variant.
        /// </summary>
        public void QryIndustryCodeList()
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryIndustryCodeListField qryField = new PELBELIX.CQCVDQryIndustryCodeListField();
            qryField.PageCount = 2500;
            this.cqcPromoter.ReqQryIndustryCodeList(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// One industry sector by security id and exchange, with no page size set.
        /// </summary>
        public void QryIndustryInfo(string securityID, char exchangeID)
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryIndustryInfoField qryField = new PELBELIX.CQCVDQryIndustryInfoField();
            qryField.SecurityID = securityID;
            qryField.ExchangeID = exchangeID;
            this.cqcPromoter.ReqQryIndustryInfo(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Industry members come in pages of 2000, the same as the concept constituents query.
        /// </summary>
        public void QryIndustryConstituents(string indexID)
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryIndustryConstituentsInfoField qryField = new PELBELIX.CQCVDQryIndustryConstituentsInfoField();
            qryField.IndexID = indexID;
            qryField.PageCount = 2000;
            this.cqcPromoter.ReqQryIndustryConstituentsInfo(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Industry subscription follows the region and concept pattern. A null list throws at
        /// ToArray.
        /// </summary>
        public void SubIndustryIndexMarket(List<string> codes)
        {
            if (cqcPromoter == null) return;

            this.cqcPromoter.SubscribeIndustryIndexData(codes.ToArray(), codes.Count);
        }
        public void UnsubIndustryIndexMarket(List<string> codes)
        {
            if (cqcPromoter == null) return;

            this.cqcPromoter.UnSubscribeIndustryIndexData(codes.ToArray(), codes.Count);
        }
        public override void OnRspInquiryIndustryCodeListData(PELBELIX.CQCVDIndustryCodeListDataField pIndustryCodeListData, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryIndustryCodeList).ToString(), makeUpJson(pIndustryCodeListData, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        public override void OnRspInquiryIndustryData(PELBELIX.CQCVDIndustryDataField pIndustryData, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryIndustryInfo).ToString(), makeUpJson(pIndustryData, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        public override void OnRspInquiryIndustryConstituentsData(PELBELIX.CQCVDIndustryConstituentsDataField pIndustryConstituentsData, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryIndustryConstituents).ToString(), makeUpJson(pIndustryConstituentsData, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        public override void OnRspSubIndustryIndexData(PELBELIX.CQCVDSpecificSecurityField pSpecificSecurity, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspSubIndustryIndexData).ToString(), makeUpJson(pSpecificSecurity, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRspUnSubIndustryIndexData(PELBELIX.CQCVDSpecificSecurityField pSpecificSecurity, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspUnSubIndustryIndexData).ToString(), makeUpJson(pSpecificSecurity, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRtnIndustryIndexData(PELBELIX.CQCVDIndustryIndexDataField pIndustryIndexData)
        {
            // Industry pushes go out under the industry subscribe action id, with no error and
            // both end flags false.
            MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RspSubIndustryIndexData).ToString(), makeUpJson(pIndustryIndexData, "", false, false, false));
        }
        #endregion

        #region 股票头部指标
        /// <summary>
        /// Unlike the sector subscriptions, this one takes no code list, only a request id. Records
        /// arrive one at a time in OnRtnStockHeaderData.
        /// </summary>
        public void SubscribeStockHeader()
        {
            if (cqcPromoter == null) return;

            cqcPromoter.SubscribeStockHeaderData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// The unsubscribe acknowledgement is forwarded under its own action id with a null
        /// payload.
        /// </summary>
        public void UnSubscribeStockHeader()
        {
            if (cqcPromoter == null) return;

            cqcPromoter.UnSubscribeStockHeaderData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// These replies have no data record, so the payload is null and only the status and end
        /// flags are forwarded.
        /// </summary>
        public override void OnRspSubStockHeaderData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspSubStockHeaderData).ToString(), makeUpJson(null, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRspUnSubStockHeaderData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspUnSubStockHeaderData).ToString(), makeUpJson(null, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRtnStockHeaderData(PELBELIX.CQCVDStockHeaderDataField pStockHeaderData)
        {
            // Each header record is forwarded on its own under the subscribe action id, with no
            // batching.
            MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RspSubStockHeaderData).ToString(), makeUpJson(pStockHeaderData, "", false, false, false));
        }
        #endregion


        #region 热点数据
        /// <summary>
        /// paras must be a Dictionary&lt;string, string&gt;, otherwise the cast throws. Keys that
        /// are missing, or a null paras, leave the dates as empty strings, except that TryGetValue
        /// sets a missing key to null.
        /// </summary>
        public void ReqQryIndustryIndexUpTopNData(object paras)
        {
            if (cqcPromoter == null) return;

            string tempBegDate = "";
            string tempEndDate = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras; 
                // A missing key makes TryGetValue write null over the empty-string default.
                dicPara.TryGetValue("BeginDate", out tempBegDate);
                dicPara.TryGetValue("EndDate", out tempEndDate); 
            }
            PELBELIX.CQCVDQryIndexUpDownTopNDataField qryField = new PELBELIX.CQCVDQryIndexUpDownTopNDataField();
            qryField.BeginDate = tempBegDate;
            qryField.EndDate = tempEndDate;

            // All four up/down queries share the same field type. Only the API method chosen
            // differs.
            cqcPromoter.ReqQryIndustryIndexUpTopNData(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Works like the industry up query but calls the down variant. The cast and missing-key
        /// rules are the same.
        /// </summary>
        public void ReqQryIndustryIndexDownTopNData(object paras)
        {
            if (cqcPromoter == null) return;

            string tempBegDate = "";
            string tempEndDate = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                dicPara.TryGetValue("BeginDate", out tempBegDate);
                dicPara.TryGetValue("EndDate", out tempEndDate);
            }
            PELBELIX.CQCVDQryIndexUpDownTopNDataField qryField = new PELBELIX.CQCVDQryIndexUpDownTopNDataField();
            qryField.BeginDate = tempBegDate;
            qryField.EndDate = tempEndDate;

            cqcPromoter.ReqQryIndustryIndexDownTopNData(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Concept up query, built like the industry ones. A paras of any other type than
        /// Dictionary&lt;string, string&gt; throws before a request is sent.
        /// </summary>
        public void ReqQryConceptionIndexUpTopNData(object paras)
        {
            if (cqcPromoter == null) return;

            string tempBegDate = "";
            string tempEndDate = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                dicPara.TryGetValue("BeginDate", out tempBegDate);
                dicPara.TryGetValue("EndDate", out tempEndDate);
            }
            PELBELIX.CQCVDQryIndexUpDownTopNDataField qryField = new PELBELIX.CQCVDQryIndexUpDownTopNDataField();
            qryField.BeginDate = tempBegDate;
            qryField.EndDate = tempEndDate;

            cqcPromoter.ReqQryConceptionIndexUpTopNData(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Concept down query, built like the other three up/down queries.
        /// </summary>
        public void ReqQryConceptionIndexDownTopNData(object paras)
        {
            if (cqcPromoter == null) return;

            string tempBegDate = "";
            string tempEndDate = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                dicPara.TryGetValue("BeginDate", out tempBegDate);
                dicPara.TryGetValue("EndDate", out tempEndDate);
            }
            PELBELIX.CQCVDQryIndexUpDownTopNDataField qryField = new PELBELIX.CQCVDQryIndexUpDownTopNDataField();
            qryField.BeginDate = tempBegDate;
            qryField.EndDate = tempEndDate;

            cqcPromoter.ReqQryConceptionIndexDownTopNData(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }

        /// <summary>
        /// The hottest lists take no parameters, only a request id.
        /// </summary>
        public void ReqQryIndustryIndexHottestTopNData()
        {
            if (cqcPromoter == null) return;

            cqcPromoter.ReqQryIndustryIndexHottestTopNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void ReqQryConceptionIndexHottestTopNData()
        {
            if (cqcPromoter == null) return;
            
            cqcPromoter.ReqQryConceptionIndexHottestTopNData(SequenceManager.Instance.NextToraCQCRequestId);
        }

        /// <summary>
        /// Top-N replies have a single bIsLast that fills both end flags. Each record is forwarded
        /// as soon as it arrives.
        /// </summary>
        public override void OnRspQryIndustryIndexUpTopNData(PELBELIX.CQCVDIndexUpDownTopNDataField pIndexUpDownTopNDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryIndustryIndexUpTopNData).ToString(), makeUpJson(pIndexUpDownTopNDataField, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRspQryIndustryIndexDownTopNData(PELBELIX.CQCVDIndexUpDownTopNDataField pIndexUpDownTopNDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryIndustryIndexDownTopNData).ToString(), makeUpJson(pIndexUpDownTopNDataField, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRspQryConceptionIndexUpTopNData(PELBELIX.CQCVDIndexUpDownTopNDataField pIndexUpDownTopNDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryConceptionIndexUpTopNData).ToString(), makeUpJson(pIndexUpDownTopNDataField, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRspQryConceptionIndexDownTopNData(PELBELIX.CQCVDIndexUpDownTopNDataField pIndexUpDownTopNDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryConceptionIndexDownTopNData).ToString(), makeUpJson(pIndexUpDownTopNDataField, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        /// <summary>
        /// Handled like the up/down top-N replies: one bIsLast for both end flags.
        /// </summary>
        public override void OnRspQryIndustryIndexHottestTopNData(PELBELIX.CQCVDIndexHottestTopNDataField pIndexHottestTopNDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryIndustryIndexHottestTopNData).ToString(), makeUpJson(pIndexHottestTopNDataField, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        public override void OnRspQryConceptionIndexHottestTopNData(PELBELIX.CQCVDIndexHottestTopNDataField pIndexHottestTopNDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryConceptionIndexHottestTopNData).ToString(), makeUpJson(pIndexHottestTopNDataField, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }
        #endregion


        #region WIND全A历史走势图
        /// <summary>
        /// 查询WIND全A历史走势图
        /// </summary>
        /// <param name="paras"></param>
        public void ReqQryWINDIndexDayQuotation(object paras)
        {
            if (cqcPromoter == null) return;

            // Empty strings are kept only when paras is null. Once a dictionary is given, each
            // missing key leaves its value null.
            string tempBegDate = "";
            string tempEndDate = "";
            string tempIndexCode = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                dicPara.TryGetValue("BeginDate", out tempBegDate);
                dicPara.TryGetValue("EndDate", out tempEndDate);
                // This key is spelt "IndexCode" with a capital I, while the stock candle and fund
                // queries below read "indexCode". A caller using the wrong case gets a null code.
                dicPara.TryGetValue("IndexCode", out tempIndexCode);
            }
            PELBELIX.CQCVDReqQryIndexDayQuotationField qryField = new PELBELIX.CQCVDReqQryIndexDayQuotationField();
            // The request field is named BegDate, but the dictionary key read for it is BeginDate,
            // the same key the minute candle queries use.
            qryField.BegDate = tempBegDate;
            qryField.EndDate = tempEndDate;
            qryField.IndexCode = tempIndexCode;


            cqcPromoter.ReqQryWINDIndexDayQuotation(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Forwarded page by page with both end flags as received.
        /// </summary>
        public override void OnRspQryWINDIndexDayQuotation(PELBELIX.CQCVDIndexDayQuotationField pIndexDayQuotationField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryWINDIndexDayQuotation).ToString(), makeUpJson(pIndexDayQuotationField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }

        #endregion




        #region 行业/概念指数K线数据
        /// <summary>
        /// 请求查询行业指数Ｋ线
        /// </summary>
        /// <param name="paras"></param>
        public void QryIndustryIndexMinKData(object paras)
        {
            if (cqcPromoter == null) return;

            string indexID = "";
            string beginDate = "";
            string endDate = "";
            string beginTime = "";
            string endTime = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                // The index is read from the key "IndexID". All five keys are optional, and a
                // missing one is sent as null.
                dicPara.TryGetValue("IndexID", out indexID);
                dicPara.TryGetValue("BeginDate", out beginDate);
                dicPara.TryGetValue("EndDate", out endDate);
                dicPara.TryGetValue("BeginTime", out beginTime);
                dicPara.TryGetValue("EndTime", out endTime); 
            }
            PELBELIX.CQCVDQryIndustryIndexMinKDataField qryField = new PELBELIX.CQCVDQryIndustryIndexMinKDataField();
            qryField.IndexID = indexID;
            qryField.BeginDate = beginDate;
            qryField.EndDate = endDate;
            qryField.BeginTime = beginTime; 
            qryField.EndTime = endTime;
            // Minute candles are asked for 250 to a page.
            qryField.PageCount = 250;

            // The page count limits the size of each reply page. Whether the server continues with
            // further pages is shown by the end flags in OnRspQryIndustryIndexMinKData.
            cqcPromoter.ReqQryIndustryIndexMinKData(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Minute candle records are forwarded one by one, with the page and total flags passed
        /// through unchanged.
        /// </summary>
        public override void OnRspQryIndustryIndexMinKData(PELBELIX.CQCVDIndustryIndexMinKDataField pIndustryIndexMinKDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspIndustryIndexMinK).ToString(), makeUpJson(pIndustryIndexMinKDataField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }

        /// <summary>
        /// 请求查询概念指数Ｋ线
        /// </summary>
        /// <param name="paras"></param>
        public void QryConceptionIndexMinKData(object paras)
        {
            // Same parameters and 250-record pages as the industry minute query, sent to the
            // concept variant.
            if (cqcPromoter == null) return;

            string indexID = "";
            string beginDate = "";
            string endDate = "";
            string beginTime = "";
            string endTime = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                dicPara.TryGetValue("IndexID", out indexID);
                dicPara.TryGetValue("BeginDate", out beginDate);
                dicPara.TryGetValue("EndDate", out endDate);
                dicPara.TryGetValue("BeginTime", out beginTime);
                dicPara.TryGetValue("EndTime", out endTime);
            }
            PELBELIX.CQCVDQryConceptionIndexMinKDataField qryField = new PELBELIX.CQCVDQryConceptionIndexMinKDataField();
            qryField.IndexID = indexID;
            qryField.BeginDate = beginDate;
            qryField.EndDate = endDate;
            qryField.BeginTime = beginTime;
            qryField.EndTime = endTime;
            qryField.PageCount = 250;

            cqcPromoter.ReqQryConceptionIndexMinKData(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public override void OnRspQryConceptionIndexMinKData(PELBELIX.CQCVDConceptionIndexMinKDataField pConceptionIndexMinKDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspConceptionIndexMinK).ToString(), makeUpJson(pConceptionIndexMinKDataField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        #endregion


        #region 行情排名
        /// <summary>
        /// Rank subscriptions take only a request id. Their acknowledgements reach the empty OnRsp
        /// handlers below, and the records arrive through the matching OnRtn handler.
        /// </summary>
        public void SubscribeIndustryIndexUpRankNData()
        {
            if (cqcPromoter == null) return;
            
            cqcPromoter.SubscribeIndustryIndexUpRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Unsubscribing does not clear the matching buffer in temp_data_coll. Up to nine buffered
        /// records can stay there and be sent with the first records after a later subscription.
        /// </summary>
        public void UnSubscribeIndustryIndexUpRankNData()
        {
            if (cqcPromoter == null) return;

            cqcPromoter.UnSubscribeIndustryIndexUpRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        
        /// <summary>
        /// Concept counterpart of the industry up-rank subscription. Its pushes are batched under
        /// their own key.
        /// </summary>
        public void SubscribeConceptionIndexUpRankNData()
        {
            if (cqcPromoter == null) return;
            
            cqcPromoter.SubscribeConceptionIndexUpRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void UnSubscribeConceptionIndexUpRankNData()
        {
            if (cqcPromoter == null) return;

            cqcPromoter.UnSubscribeConceptionIndexUpRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        
        /// <summary>
        /// Industry down-rank subscription. Its records are batched separately from the up list.
        /// </summary>
        public void SubscribeIndustryIndexDownRankNData()
        {
            if (cqcPromoter == null) return;
            
            cqcPromoter.SubscribeIndustryIndexDownRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void UnSubscribeIndustryIndexDownRankNData()
        {
            if (cqcPromoter == null) return;

            cqcPromoter.UnSubscribeIndustryIndexDownRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }

        /// <summary>
        /// Concept down-rank subscription with its own batch buffer.
        /// </summary>
        public void SubscribeConceptionIndexDownRankNData()
        {
            if (cqcPromoter == null) return;
            
            cqcPromoter.SubscribeConceptionIndexDownRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void UnSubscribeConceptionIndexDownRankNData()
        {
            if (cqcPromoter == null) return;

            cqcPromoter.UnSubscribeConceptionIndexDownRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        
        /// <summary>
        /// Industry upper-limit rank subscription, batched in tens like the other rank lists.
        /// </summary>
        public void SubscribeIndustryIndexUpperLimitRankNData()
        {
            if (cqcPromoter == null) return;
            
            cqcPromoter.SubscribeIndustryIndexUpperLimitRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void UnSubscribeIndustryIndexUpperLimitRankNData()
        {
            if (cqcPromoter == null) return;

            cqcPromoter.UnSubscribeIndustryIndexUpperLimitRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }

        /// <summary>
        /// Concept upper-limit rank subscription, batched in tens under its own key.
        /// </summary>
        public void SubscribeConceptionIndexUpperLimitRankNData()
        {
            if (cqcPromoter == null) return;
            
            cqcPromoter.SubscribeConceptionIndexUpperLimitRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }
        public void UnSubscribeConceptionIndexUpperLimitRankNData()
        {
            if (cqcPromoter == null) return;
            
            cqcPromoter.UnSubscribeConceptionIndexUpperLimitRankNData(SequenceManager.Instance.NextToraCQCRequestId);
        }



        /// <summary>
        /// Sub and unsub acknowledgements for the rank lists are not forwarded. Only the pushed
        /// rank records reach the receivers.
        /// </summary>
        public override void OnRspSubIndustryIndexUpRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspUnSubIndustryIndexUpRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspSubConceptionIndexUpRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspUnSubConceptionIndexUpRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspSubIndustryIndexDownRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspUnSubIndustryIndexDownRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspSubConceptionIndexDownRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspUnSubConceptionIndexDownRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspSubIndustryIndexUpperLimitRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspUnSubIndustryIndexUpperLimitRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspSubConceptionIndexUpperLimitRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspUnSubConceptionIndexUpperLimitRankNData(PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }

        /// <summary>
        /// Rank pushes arrive one record at a time. They are buffered per reply id in
        /// temp_data_coll, and after exactly 10 records the batch goes out as one message and the
        /// buffer is dropped. If fewer than 10 records arrive, they stay buffered and are merged
        /// with the next push.
        /// </summary>
        public override void OnRtnIndustryIndexUpRankNData(PELBELIX.CQCVDIndexRankNDataField pIndexRankNData)
        {
            string tempID = ((int)PELBELIX.pelbelix.QCVD_RA_RtnIndustryIndexUpRankNData).ToString();
            List<string> temp_arr = null;
            // The key is the numeric reply id as a string. Each rank type therefore has its own
            // buffer and up and down lists never mix.
            if (!temp_data_coll.TryGetValue(tempID, out temp_arr))
            { 
                // The initial capacity of 10 matches the batch size, and the list is removed once
                // it reaches 10, so it never has to grow.
                temp_arr = new List<string>(10);
                temp_data_coll[tempID] = temp_arr; 
            }
            temp_arr.Add(JsonHelper.SerializeAppData<PELBELIX.CQCVDIndexRankNDataField>(pIndexRankNData));
            // The check is for exactly 10 records. The buffer is removed right after the send, so
            // the count starts again at zero for the next batch.
            if (temp_arr.Count == 10)
            {
                // makeUpJson gets the list of already-serialized records, so each element of
                // dataTx is a JSON string rather than a nested object.
                MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RtnIndustryIndexUpRankNData).ToString(), makeUpJson(temp_arr, "", false, false, false));
                // With the key removed, the next push misses in TryGetValue and starts a new list.
                // Records 1 to 9 accumulate, record 10 sends the batch, and record 11 begins a
                // batch of one.
                temp_data_coll.Remove(tempID);
            }
        }
        /// <summary>
        /// Same ten-record batching as the industry up list, under the concept up push id.
        /// </summary>
        public override void OnRtnConceptionIndexUpRankNData(PELBELIX.CQCVDIndexRankNDataField pIndexRankNData)
        {
            string tempID = ((int)PELBELIX.pelbelix.QCVD_RA_RtnConceptionIndexUpRankNData).ToString();
            List<string> temp_arr = null;
            if (!temp_data_coll.TryGetValue(tempID, out temp_arr))
            {
                temp_arr = new List<string>(10);
                temp_data_coll[tempID] = temp_arr;
            }
            temp_arr.Add(JsonHelper.SerializeAppData<PELBELIX.CQCVDIndexRankNDataField>(pIndexRankNData));
            if (temp_arr.Count == 10)
            {
                MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RtnConceptionIndexUpRankNData).ToString(), makeUpJson(temp_arr, "", false, false, false));
                temp_data_coll.Remove(tempID);
            }
        } 
        /// <summary>
        /// Same batching, keyed by the industry down push id.
        /// </summary>
        public override void OnRtnIndustryIndexDownRankNData(PELBELIX.CQCVDIndexRankNDataField pIndexRankNData)
        {
            string tempID = ((int)PELBELIX.pelbelix.QCVD_RA_RtnIndustryIndexDownRankNData).ToString();
            List<string> temp_arr = null;
            if (!temp_data_coll.TryGetValue(tempID, out temp_arr))
            {
                temp_arr = new List<string>(10);
                temp_data_coll[tempID] = temp_arr;
            }
            temp_arr.Add(JsonHelper.SerializeAppData<PELBELIX.CQCVDIndexRankNDataField>(pIndexRankNData));
            if (temp_arr.Count == 10)
            {
                MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RtnIndustryIndexDownRankNData).ToString(), makeUpJson(temp_arr, "", false, false, false));
                temp_data_coll.Remove(tempID);
            }
        }
        /// <summary>
        /// Same batching, keyed by the concept down push id.
        /// </summary>
        public override void OnRtnConceptionIndexDownRankNData(PELBELIX.CQCVDIndexRankNDataField pIndexRankNData)
        {
            string tempID = ((int)PELBELIX.pelbelix.QCVD_RA_RtnConceptionIndexDownRankNData).ToString();
            List<string> temp_arr = null;
            if (!temp_data_coll.TryGetValue(tempID, out temp_arr))
            {
                temp_arr = new List<string>(10);
                temp_data_coll[tempID] = temp_arr;
            }
            temp_arr.Add(JsonHelper.SerializeAppData<PELBELIX.CQCVDIndexRankNDataField>(pIndexRankNData));
            if (temp_arr.Count == 10)
            {
                MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RtnConceptionIndexDownRankNData).ToString(), makeUpJson(temp_arr, "", false, false, false));
                temp_data_coll.Remove(tempID);
            }
        }
        /// <summary>
        /// Same batching, keyed by the industry upper-limit push id.
        /// </summary>
        public override void OnRtnIndustryIndexUpperLimitRankNData(PELBELIX.CQCVDIndexRankNDataField pIndexRankNData)
        {
            string tempID = ((int)PELBELIX.pelbelix.QCVD_RA_RtnIndustryIndexUpperLimitRankNData).ToString();
            List<string> temp_arr = null;
            if (!temp_data_coll.TryGetValue(tempID, out temp_arr))
            {
                temp_arr = new List<string>(10);
                temp_data_coll[tempID] = temp_arr;
            }
            temp_arr.Add(JsonHelper.SerializeAppData<PELBELIX.CQCVDIndexRankNDataField>(pIndexRankNData));
            if (temp_arr.Count == 10)
            {
                MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RtnIndustryIndexUpperLimitRankNData).ToString(), makeUpJson(temp_arr, "", false, false, false));
                temp_data_coll.Remove(tempID);
            }
        }
        /// <summary>
        /// Same batching, keyed by the concept upper-limit push id.
        /// </summary>
        public override void OnRtnConceptionIndexUpperLimitRankNData(PELBELIX.CQCVDIndexRankNDataField pIndexRankNData)
        {
            string tempID = ((int)PELBELIX.pelbelix.QCVD_RA_RtnConceptionIndexUpperLimitRankNData).ToString();
            List<string> temp_arr = null;
            if (!temp_data_coll.TryGetValue(tempID, out temp_arr))
            {
                temp_arr = new List<string>(10);
                temp_data_coll[tempID] = temp_arr;
            }
            temp_arr.Add(JsonHelper.SerializeAppData<PELBELIX.CQCVDIndexRankNDataField>(pIndexRankNData));
            if (temp_arr.Count == 10)
            {
                MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RtnConceptionIndexUpperLimitRankNData).ToString(), makeUpJson(temp_arr, "", false, false, false));
                temp_data_coll.Remove(tempID);
            }
        }

        #endregion







        #region 指数
        /// <summary>
        /// Subscribes one index by code and exchange. Unlike the sector subscriptions, no list or
        /// request id is passed, and a null tuple throws at Item2.
        /// </summary>
        public void SubscribeStockIndexData(Tuple<string, char> para)
        {
            if (cqcPromoter == null) return;

            // The tuple is read as (security id, exchange), and the API takes the exchange first.
            cqcPromoter.SubscribeStockIndexData(para.Item2, para.Item1);
        }
        /// <summary>
        /// Unsubscribes with the same argument swap as SubscribeStockIndexData.
        /// </summary>
        public void UnSubscribeStockIndexData(Tuple<string, char> para)
        {
            if (cqcPromoter == null) return;

            cqcPromoter.UnSubscribeStockIndexData(para.Item2, para.Item1);
        }
        public void ReqQryStockIndexMinK(object paras)
        {
            if (cqcPromoter == null) return;

            string beginDate = "";
            string endDate = "";
            string beginTime = "";
            string endTime = "";
            string indexCode = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                dicPara.TryGetValue("BeginDate", out beginDate);
                dicPara.TryGetValue("EndDate", out endDate);
                dicPara.TryGetValue("BeginTime", out beginTime);
                dicPara.TryGetValue("EndTime", out endTime);
                // This method reads the key "indexCode" in lower case, while the industry and
                // concept candle queries read "IndexID".
                dicPara.TryGetValue("indexCode", out indexCode);
            }
            // No index id is set on this field. SecurityID and ExchangeID come only from splitting
            // the code below.
            PELBELIX.CQCVDQryStockIndexMinKDataField qryField = new PELBELIX.CQCVDQryStockIndexMinKDataField();
            qryField.BeginDate = beginDate;
            qryField.EndDate = endDate;
            qryField.BeginTime = beginTime;
            qryField.EndTime = endTime;

            qryField.PageCount = 250;

            // The code is expected as "ID.SUFFIX". A suffix containing SH maps to '1', SZ to '2'
            // and BJ to '4'. Any other suffix, or a code that is not in two parts, leaves
            // ExchangeID unset. Example: "000001.SH" gives SecurityID 000001 and exchange '1'.
            if (!string.IsNullOrEmpty(indexCode))
            {
                // The split must give exactly two parts. A code such as "A.B.SH", or one with no
                // dot, leaves both SecurityID and ExchangeID at their defaults.
                string[] tempStock = indexCode.Split('.');
                if (tempStock != null && tempStock.Length == 2)
                {
                    qryField.SecurityID = tempStock[0];
                    // The suffix is tested with a case-sensitive Contains in this order. A
                    // lower-case "sh" matches nothing, and a suffix holding both SH and SZ maps to
                    // '1'.
                    if (tempStock[1].Contains("SH"))
                    {
                        qryField.ExchangeID = '1';
                    }
                    else if (tempStock[1].Contains("SZ"))
                    {
                        qryField.ExchangeID = '2';
                    }
                    else if (tempStock[1].Contains("BJ"))
                    {
                        qryField.ExchangeID = '4';
                    }
                }
            } 

            // The request is sent even when indexCode was empty or did not parse. SecurityID and
            // ExchangeID then keep the field's defaults.
            cqcPromoter.ReqQryStockIndexMinKData(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Acknowledgements for single index subscriptions are not forwarded. Only the pushed
        /// records in OnRtnStockIndexData reach the receivers.
        /// </summary>
        public override void OnRspSubStockIndexData(PELBELIX.CQCVDSpecificSecurityField pSpecificSecurity, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        public override void OnRspUnSubStockIndexData(PELBELIX.CQCVDSpecificSecurityField pSpecificSecurity, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
        }
        /// <summary>
        /// Each pushed index record is forwarded at once under its own push id, not under a
        /// subscribe action id as the sector pushes are.
        /// </summary>
        public override void OnRtnStockIndexData(PELBELIX.CQCVDStockIndexDataField pStockIndexData)
        {
            MarketSectorHandler.HandleRtn(((int)PELBELIX.pelbelix.QCVD_RA_RtnStockIndexData).ToString(), makeUpJson(pStockIndexData, "", false, false, false));
        }
        public override void OnRspQryStockIndexMinKData(PELBELIX.CQCVDStockIndexMinKDataField pStockIndexMinKDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryStockIndexMinKData).ToString(), makeUpJson(pStockIndexMinKDataField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        #endregion



        #region AH对照
        /// <summary>
        /// Private, and called only from OnRspUserLogin for the user-id account type. It sends the
        /// first page of the A/H pair list.
        /// </summary>
        private void ReqQryAHRelatedSecurities()
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryAHRelatedSecuritiesField qryField = new PELBELIX.CQCVDQryAHRelatedSecuritiesField();
            // Both of these startup queries ask for 3000 records per page.
            qryField.PageCount = 3000;

            this.cqcPromoter.ReqQryAHRelatedSecurities(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Defaults to page 1 for the request started by the last A/H reply. Later pages pass the
        /// counter kept by the reply handler.
        /// </summary>
        private void ReqQryChinaMutualFundTrackingIndex(int pgLocate=1)
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryChinaMutualFundTrackingIndexField qryField = new PELBELIX.CQCVDQryChinaMutualFundTrackingIndexField();
            qryField.PageLocate = pgLocate;
            qryField.PageCount = 3000;

            this.cqcPromoter.ReqQryChinaMutualFundTrackingIndex(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public override void OnRspQryAHRelatedSecurities(PELBELIX.CQCVDAHRelatedSecuritiesField pAHRelatedSecuritiesField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            // Each A/H record is forwarded as it arrives, with the page and total flags unchanged,
            // before the chain check below.
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryAHRelatedSecurities).ToString(), makeUpJson(pAHRelatedSecuritiesField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));

            // The fund tracking index query is started only after the whole A/H pair result has
            // arrived, so the two paged queries run one after the other rather than side by side.
            if (bIsTotalLast)
            {
                ReqQryChinaMutualFundTrackingIndex();
            }
        } 
        public override void OnRspQryChinaMutualFundTrackingIndex(PELBELIX.CQCVDChinaMutualFundTrackingIndexField pChinaMutualFundTrackingIndexField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            // The status is computed once and used for both the per-record message and the closing
            // message.
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);

            if (pChinaMutualFundTrackingIndexField != null)
            {
                // The page number is taken from the server's record rather than counted locally,
                // so the next request follows on from the page the server says it just sent.
                QryChinaMutualFundTrackingIndex_PageLocate = pChinaMutualFundTrackingIndexField.PageLocate;

                // Records with ExchangeID 0 are not forwarded. The closing HandleRsp below still
                // sends the final record together with the end-of-result flags, so the receiver
                // always gets a terminating message, and the last record may reach it a second
                // time.
                if (pChinaMutualFundTrackingIndexField.ExchangeID != 0)
                {
                    MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryChinaMutualFundTrackingIndex).ToString(), makeUpJson(pChinaMutualFundTrackingIndexField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
                }
            }


            // Paging for the fund tracking index is driven by the replies. When a page ends but
            // the whole result has not, the next page is requested from PageLocate plus one. When
            // the whole result ends, the counter goes back to 1 so the next login starts from the
            // first page again. Example: a reply on page 3 with bIsPageLast true and bIsTotalLast
            // false leads to a request for page 4.
            if (bIsPageLast)
            {
                if (!bIsTotalLast)
                {
                    QryChinaMutualFundTrackingIndex_PageLocate++;

                    // The next request goes out from inside the callback, so the loop runs until a
                    // reply arrives with bIsTotalLast true. A reply with bIsPageLast false starts
                    // nothing.
                    ReqQryChinaMutualFundTrackingIndex(QryChinaMutualFundTrackingIndex_PageLocate);
                }
                else
                {
                    // Resetting here makes a later chain, started after the next user-id login
                    // reply, begin from the first page.
                    QryChinaMutualFundTrackingIndex_PageLocate = 1;

                    // This extra message carries bIsTotalLast true so listeners can tell the paged
                    // result is complete, even when the last record was filtered out above.
                    MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryChinaMutualFundTrackingIndex).ToString(), makeUpJson(pChinaMutualFundTrackingIndexField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
                }
            }
        }

        #endregion


        #region Fqiang
        /// <summary>
        /// Public, but also sent on its own after a user-id login reply, alongside the A/H chain.
        /// </summary>
        public void ReqQryAShareMDStat()
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryAShareMDStatField qryField = new PELBELIX.CQCVDQryAShareMDStatField();
            qryField.PageCount = 3000;

            this.cqcPromoter.ReqQryAShareMDStat(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        public override void OnRspQryAShareMDStat(PELBELIX.CQCVDAShareMDStatField pAShareMDStat, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);

            // A null record leaves the Global counts as they were. It is still forwarded below as
            // a null payload.
            if (pAShareMDStat != null)
            {
                //保存到全局变量
                if (pAShareMDStat.TradingDay == Global.TradingDate)
                {
                    // The counts are kept only when the record's trading day equals
                    // Global.TradingDate. A record for any other day sets UpNum, EqualNum and
                    // DownNum to 0.
                    Global.UpNum = pAShareMDStat.UpNum;
                    Global.EqualNum = pAShareMDStat.EqualNum;
                    Global.DownNum = pAShareMDStat.DownNum;
                }
                else
                {
                    Global.UpNum = 0;
                    Global.EqualNum = 0;
                    Global.DownNum = 0;
                }
            }

            // The reply is forwarded even when the record is null or is for another day.
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryAShareMDStat).ToString(), makeUpJson(pAShareMDStat, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        } 
        public void ReqQryAShareByUpDownSection(int para)
        {
            if (cqcPromoter == null) return;

            PELBELIX.CQCVDQryAShareByUpDownSectionField qryField = new PELBELIX.CQCVDQryAShareByUpDownSectionField();
            // The section value is passed through unchecked.
            qryField.StatUpDownSection = para;

            this.cqcPromoter.ReqQryAShareByUpDownSection(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Forwarded per record, with bIsLast filling both end flags.
        /// </summary>
        public override void OnRspQryAShareByUpDownSection(PELBELIX.CQCVDAShareByUpDownSectionField pAShareByUpDownSection, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryAShareByUpDownSection).ToString(), makeUpJson(pAShareByUpDownSection, errPara.Item2, errPara.Item1, bIsLast, bIsLast));
        }

        #region 股票日K线
        /// <summary>
        /// Daily candles for one stock. The code is read from the lower-case key "indexCode", as in
        /// the index minute query.
        /// </summary>
        public void ReqQryStockDayQuotation(object paras)
        {
            if (cqcPromoter == null) return;

            string tempBegDate = "";
            string tempEndDate = "";
            string tempIndexCode = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                dicPara.TryGetValue("BeginDate", out tempBegDate);
                dicPara.TryGetValue("EndDate", out tempEndDate);
                dicPara.TryGetValue("indexCode", out tempIndexCode);
            }
            PELBELIX.CQCVDReqQryStockDayQuotationField qryField = new PELBELIX.CQCVDReqQryStockDayQuotationField();
            qryField.BegDate = tempBegDate;
            qryField.EndDate = tempEndDate;
            // Daily candles come 1000 to a page, with OrderType '1'.
            qryField.PageCount = 1000;
            qryField.OrderType = '1';
            // The same suffix mapping as the index candle query, with HK added as '3'. Example:
            // "00700.HK" gives SecurityID 00700 and exchange '3'.
            if (!string.IsNullOrEmpty(tempIndexCode))
            {
                // The split rules match the index minute query: exactly two parts are needed, and
                // the suffix test is case-sensitive and follows the order shown.
                string[] tempStock = tempIndexCode.Split('.');
                if (tempStock != null && tempStock.Length == 2)
                {
                    qryField.SecurityID = tempStock[0];
                    if (tempStock[1].Contains("SH"))
                    {
                        qryField.ExchangeID = '1';
                    }
                    else if (tempStock[1].Contains("SZ"))
                    {
                        qryField.ExchangeID = '2';
                    }
                    else if (tempStock[1].Contains("HK"))
                    {
                        qryField.ExchangeID = '3';
                    }
                    else if (tempStock[1].Contains("BJ"))
                    {
                        qryField.ExchangeID = '4';
                    }
                } 
            }
            // The request is sent even when the code is missing or does not parse. SecurityID and
            // ExchangeID then keep the field's defaults.
            cqcPromoter.ReqReqQryStockDayQuotation(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Daily candle records are forwarded page by page with both end flags as received.
        /// </summary>
        public override void OnRspInquiryStockDayQuotation(PELBELIX.CQCVDStockDayQuotationField pStockDayQuotationDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspInquiryStockDayQuotation).ToString(), makeUpJson(pStockDayQuotationDataField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        }
        #endregion
        #region 中国封闭式基金日K线
        /// <summary>
        /// Takes the same dictionary keys, page size and order type as the stock daily query. The
        /// code is not split.
        /// </summary>
        public void ReqQryChinaClosedFund(object paras)
        {
            if (cqcPromoter == null) return;

            string tempBegDate = "";
            string tempEndDate = "";
            string tempIndexCode = "";
            if (paras != null)
            {
                Dictionary<string, string> dicPara = (Dictionary<string, string>)paras;
                dicPara.TryGetValue("BeginDate", out tempBegDate);
                dicPara.TryGetValue("EndDate", out tempEndDate);
                dicPara.TryGetValue("indexCode", out tempIndexCode);
            }
            PELBELIX.CQCVDQryChinaClosedFundField qryField = new PELBELIX.CQCVDQryChinaClosedFundField();
            qryField.BegDate = tempBegDate;
            qryField.EndDate = tempEndDate;
            qryField.PageCount = 1000;
            qryField.OrderType = '1';
            // The code is used as the fund id directly, without splitting off a suffix.
            qryField.FundID = tempIndexCode;


            cqcPromoter.ReqQryChinaClosedFund(qryField, SequenceManager.Instance.NextToraCQCRequestId);
        }
        /// <summary>
        /// Closed fund records are forwarded page by page with both end flags as received.
        /// </summary>
        public override void OnRspQryChinaClosedFund(PELBELIX.CQCVDChinaClosedFundField pChinaClosedFundDataField, PELBELIX.CQCVDRspInfoField pRspInfo, int nRequestID, bool bIsPageLast, bool bIsTotalLast)
        {
            Tuple<bool, string> errPara = isErrHappened(pRspInfo);
            MarketSectorHandler.HandleRsp(((int)PELBELIX.pelbelix.QCVD_RA_RspQryChinaClosedFund).ToString(), makeUpJson(pChinaClosedFundDataField, errPara.Item2, errPara.Item1, bIsPageLast, bIsTotalLast));
        } 
        #endregion
        #endregion






        #region 行情板块功能性函数
        /// <summary>
        /// 地址解析
        /// </summary>
        /// <param name="server"></param>
        private void explainServer(string server)
        {
            // Expects "host:port" or "host:port;host:port". "hostA:9000;hostB:9001" gives first
            // hostA, 9000 and second hostB, 9001, unless the provider swap below applies.
            string firstIp = string.Empty;
            string secondIp = string.Empty;
            // int.MinValue marks a port that was not set. Connect checks SecondPort against it to
            // decide whether to register a second front.
            int firstPort = int.MinValue;
            int secondPort = int.MinValue; 
            // A null or empty server returns before loginInfo is touched, so Connect registers
            // whatever first front loginInfo already holds.
            if (string.IsNullOrEmpty(server))
            {
                return;
            }
            // A malformed entry, such as one with no ':' or a port that is not a number, is logged
            // and stops the parse. If the first entry was bad, the fields in loginInfo keep their
            // defaults.
            try
            {
                string[] servers = server.Split(';');
                // The split is at the last colon, so only the text after it is the port. With no
                // colon, LastIndexOf returns -1 and Substring throws, which the catch below logs.
                firstIp = servers[0].Substring(0, servers[0].LastIndexOf(':'));
                // int.Parse throws FormatException for a non-numeric port and OverflowException
                // for a value outside the int range. Both are logged below.
                firstPort = int.Parse(servers[0].Substring(servers[0].LastIndexOf(':') + 1));
                // A second entry is used only when there are exactly two parts. With three or more
                // entries, everything after the first is ignored.
                if (servers.Length == 2)
                {
                    // A trailing semicolon, as in "hostA:9000;", makes an empty second entry.
                    // Substring then throws, and neither front is stored in loginInfo.
                    secondIp = servers[1].Substring(0, servers[1].LastIndexOf(':'));
                    secondPort = int.Parse(servers[1].Substring(servers[1].LastIndexOf(':') + 1));
                    //若本机网络时电信，调换连接前置顺序
                    if (PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider != null && PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider.ispCode == "2")
                    {
                        // The two entries swap when the configured provider code is "2", so the
                        // second address becomes the first front registered.
                        string temp_1 = firstIp;
                        int temp_2 = firstPort;
                        firstIp = secondIp;
                        firstPort = secondPort;
                        secondIp = temp_1;
                        secondPort = temp_2;
                    }
                }
                // These fields are assigned only once both entries have parsed, so a failure on
                // the second entry leaves the first one unset as well.
                loginInfo.FirstIpAddress = firstIp;
                loginInfo.FirstPort = firstPort;
                loginInfo.SecondIpAddress = secondIp;
                loginInfo.SecondPort = secondPort;
            }
            catch (Exception ex)
            {
                // Errors are only logged. Connect carries on, creates the API and registers the
                // first front from whatever loginInfo holds.
                TraceHelper.Default.Error("板块行情CQC：解析登录地址出错：" + ex.ToString());
            }
        }
        /// <summary>
        /// A null reply info and ErrorID 0 both count as success with an empty message. Any other
        /// ErrorID is returned as an error carrying the server's message.
        /// </summary>
        private Tuple<bool, string> isErrHappened(PELBELIX.CQCVDRspInfoField pRspInfo)
        {
            // Success is the default, so a reply with no info is never reported as an error.
            bool isErr = false; //是否抛错
            string errMsg = "";  //错误信息 

            if (pRspInfo == null)
            {
                return Tuple.Create(isErr, errMsg);
            }

            if (pRspInfo.ErrorID == 0)
            {
                return Tuple.Create(isErr, errMsg);
            }

            // The server's message is passed as it came. A null ErrorMsg stays null in the
            // envelope's errInfo, while code is still "-1".
            return Tuple.Create(true, pRspInfo.ErrorMsg);
        }
        /// <summary>
        /// Every reply is wrapped in the same envelope. code is "-1" on error and "0" otherwise,
        /// and both flags are written as the strings "true" or "false" rather than as JSON
        /// booleans.
        /// </summary>
        private string makeUpJson(object data, string errMsg, bool isErr, bool isPageLast, bool isTotalLast)
        {
            // data goes into dataTx as given, so a null payload, a single record or a list of JSON
            // strings all share the same outer shape. Push handlers pass an empty message and no
            // error, which gives code "0".
            return JsonHelper.SerializeAppData(new MarketSectorMessageData()
            {
                code = isErr ? "-1" : "0",
                isPageLast =isPageLast ? "true" : "false",
                isLast = isTotalLast ? "true" : "false",
                errInfo = errMsg,
                dataTx = data
            });
        }
        #endregion
    }
}
