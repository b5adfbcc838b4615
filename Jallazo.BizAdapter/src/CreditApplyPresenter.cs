/*
 * Builds and sends securities-lending apply and apply-query requests as JSON over certificate
 * HTTPS POST, and fetches the user's account type and the agreement text over GET. Each call
 * serializes a request, sends it, deserializes the reply and maps an empty or unparseable reply to
 * a fixed fallback value. The instance methods use the URLs and models set up in the constructor.
 * The static methods read configuration and the logged-in credit user directly.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common;
using Jallazo.Cache.Mvp;


namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 资券申请
    /// </summary>
    public class CreditApplyPresenter
    {
        private string CreditApplyUrl;
        private string CreditApplyQryUrl;

        private string BrorderId;

        private XtraMyAssetModel Asset;
        MvpInstrumentModel m_SecurityModel = null;

        public CreditApplyPresenter()
        {
            // Both endpoint URLs are joined once here, so later changes to CreditRQ_Url do not
            // reach an existing instance.
            CreditApplyUrl = AppConfig.Instance.CreditRQ_Url + "jallazo-api/app/secLending/omc/apply";
            CreditApplyQryUrl = AppConfig.Instance.CreditRQ_Url + "jallazo-api/app/secLending/omc/applyQuery";

            Asset = new XtraMyAssetModel();
            m_SecurityModel = new MvpInstrumentModel();
        }


        public List<AppCreditSecurityData> LoadCreditSecuritySrc()
        {
            List<AppCreditSecurityData> lstContractData = m_SecurityModel.GetCreditSecurities();
            return lstContractData;
        }

        public string CreditApply(AppCreditRQ data)
        {
            // Only the first entry of reqData is examined and filled, and an empty list throws
            // here. When yyb is empty and GetCreditAsset returns null, yyb and khh keep their
            // passed values, but createUser is still overwritten.
            if (string.IsNullOrEmpty(data.reqData[0].yyb))
            {
                AppCreditTradingAccountData account = Asset.GetCreditAsset();
                if (account!=null)
                {
                    data.reqData[0].yyb = account.DepartmentID;
                    data.reqData[0].khh = account.InvestorID;
                }
                data.reqData[0].createUser = "Jallazo-PC";
            }
            string postData = JsonHelper.SerializeAppData(data);

            string res = ApiHttpRequest.HttpsPostWithCert(CreditApplyUrl, postData, "application/json", false);

            AppCreditApplyRoot ret = null;
            if (!string.IsNullOrEmpty(res))
            {
                ret = JsonHelper.DeserializeAppData<AppCreditApplyRoot>(res);
                if (ret != null)
                {
                    // A code of "200" yields the fixed success text. Any other code passes the
                    // server's message through unchanged. An empty or unparseable reply falls to
                    // the fixed retry text below.
                    if (ret.code == "200")
                    {
                        return "申请成功";
                    }
                    else
                    {
                        return ret.message;
                    }
                }
            }
            return "申请失败，请稍后重试";
        }



        public AppCreditQryApplyRoot QryCreditApply(string date)
        {
            AppCreditQryApply data = new AppCreditQryApply();

            // The query always uses the logged-in credit user id rather than a caller-supplied
            // one. The date string is sent exactly as given.
            data.rq = date;
            data.khh = Global.LoginedCreditUserIdAll;

            string postData = JsonHelper.SerializeAppData(data);

            string res = ApiHttpRequest.HttpsPostWithCert(CreditApplyQryUrl, postData, "application/json", false);

            AppCreditQryApplyRoot ret = null;
            if (!string.IsNullOrEmpty(res))
            {
                ret = JsonHelper.DeserializeAppData<AppCreditQryApplyRoot>(res);
                if (ret != null)
                {
                    return ret;
                }
            }
            // An empty or unparseable reply yields a built root with code "1111" instead of null.
            // Callers can check code the same way as for a server reply.
            ret = new AppCreditQryApplyRoot();
            ret.code = "1111";
            ret.message = "查询失败";
            return ret;
        }

        /// <summary>
        /// Returns 1 when the reply has khlb "1" and 0 for any other khlb. Returns -1 when the
        /// reply is empty, unparseable, not code "200" or lacking data, so callers should read -1
        /// as unknown, not as 0.
        /// </summary>
        public static int GetUserIsPersonal()
        {
            string url = AppConfig.Instance.CreditGetUserData_Url + Global.LoginedCreditUserIdAll;
            string res = ApiHttpRequest.HttpGetResult(url);
            UserInfoRoot ret = null;
            if (!string.IsNullOrEmpty(res))
            {
                ret = JsonHelper.DeserializeAppData<UserInfoRoot>(res);
                if (ret != null)
                {
                    if (ret.code == "200" && ret.data != null)
                    {
                        if (ret.data.khlb == "1")
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                }
            }
            return -1;
        }

        //获取信用申请协议内容
        public static string GetApplyAgreementData()
        {
            // Returns xynr only from a "200" reply that carries data. In every other case it
            // returns an empty string.
            string url = AppConfig.Instance.CreditApplyAgreement_Url;
            string res = ApiHttpRequest.HttpGetResult(url);
            CreditpplyAgreementRoot ret = null;
            if (!string.IsNullOrEmpty(res))
            {
                ret = JsonHelper.DeserializeAppData<CreditpplyAgreementRoot>(res);
                if (ret != null)
                {
                    if (ret.code == "200" && ret.data != null)
                    {
                        return ret.data.xynr;
                    }
                }
            }
            return "";
        }
    }
}
