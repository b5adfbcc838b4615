/*
 * Sends the signed-in investor's requests for a cash-management account over HTTP. Each call
 * builds a URL or form body from configured addresses and the stored account id, sends it through
 * ApiHttpRequest, and parses the JSON reply with JsonHelper. Most features come in pairs: one
 * method returns the parsed reply, and the other stores it in a public field that callers read
 * afterwards. Every request catches all exceptions and leaves null, a default string or the
 * earlier value. XJB_SignStatus alone sets the flag that the paired methods read to choose between
 * V1 and V2 addresses and reply types, so it has to run first for V2 to be used.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;




namespace Jallazo.BizAdapter.Mvp
{
    // 现金宝相关类
    public class XJBManagePresenter
    {
        /// <summary>
        /// Backs LoadAsset and GetAbleCash. It is created in the constructor after Init, so Init
        /// cannot use it.
        /// </summary>
        private XtraMyAssetModel assetModel;
        /// <summary>
        /// Endpoint addresses, all copied from AppConfig by Init. Each V1/V2 pair is chosen by
        /// isV2Content in the paired methods.
        /// </summary>
        string _xjbRightUrl = "";
        string _xjbHolding = "";
        string _xjbHoldingv2 = "";
        string _xjbDetail = "";
        string _xjbDetailv2 = "";
        string _xjbProduct = "";
        string _xjbProductv2 = "";
        string _xjbSign = "";
        string _xjbUsign = "";
        string _xjbAmount = "";
        string _xjbAmountV2 = "";
        string _xjbTodayAmout = "";
        string _xjbContract = "";
        string _xjbIncomeRate = "";
        string _xjbCXYuYueQuKuan = "";
        string _xjbCXYuYueQuKuanv2 = "";
        string _xjbProfitDetail = "";
        string _xjbProductDetail = "";
        string _xjbProductDetailV2 = "";
        /// <summary>
        /// Sent as "ywzh" in every account-specific request. It starts as the logged-in stock user
        /// id and is replaced by InitInverstroId.
        /// </summary>
        string userID = "";
        /// <summary>
        /// Sent as "uid". GetBodyData_ywzh fills it from the login when it is empty and keeps the
        /// value for later bodies.
        /// </summary>
        string phoneId = "";
        /// <summary>
        /// Becomes true only in XJB_SignStatus. Nothing in this class sets it back to false, and
        /// Clear leaves it as it is.
        /// </summary>
        bool isV2Content = false;
        /// <summary>
        /// Sent as the "wth" field by the unsign body and the V1 amount body. No method in this
        /// class assigns it.
        /// </summary>
        private string _WTH = "";
        public XJB_Product XJBProduct = null;
        public XJB_ProductV2 XJBProductV2 = null;
        public Dictionary<string, XJB_Product> XJBProductList = new Dictionary<string, XJB_Product>();
        public XJBRight XJBRight = null;
        public Dictionary<string, XJBRight> XJBRightList = new Dictionary<string, XJBRight>();
        public XJB_Sign XJBSign = null;
        public Dictionary<string, XJB_Sign> XJBSignList = new Dictionary<string, XJB_Sign>();


        public XJB_USign XJBUSign = null;
        public Dictionary<string, XJB_USign> XJBUSignList = new Dictionary<string, XJB_USign>();
        public XJB_USignItem XJBUsignItem = null;
        public Dictionary<string, XJB_USignItem> XJBUsignItemList = new Dictionary<string, XJB_USignItem>();
        public XJB_AmoutSet XJBAmout = null;
        public Dictionary<string, XJB_AmoutSet> XJBAmoutList = new Dictionary<string, XJB_AmoutSet>();

        public XJB_Holding XJBHolding = null;
        public XJB_HoldingV2 XJBHoldingV2 = null;
        public Dictionary<string, XJB_Holding> XJBHoldingList = new Dictionary<string, XJB_Holding>();

        public XJB_HoldingDetail XJBHoldingDetail = null;
        public XJB_HoldingDetailV2 XJBHoldingDetailV2 = null;
        public Dictionary<string, XJB_HoldingDetail> XJBHoldingDetailList = new Dictionary<string, XJB_HoldingDetail>();
        public XJB_TodayAccount XJBTodayAccount = null;
        public Dictionary<string, XJB_TodayAccount> XJBTodayAccountList = new Dictionary<string, XJB_TodayAccount>();
        public List<XJB_Contract> XJBContractList = new List<XJB_Contract>();
        public XJBIncomeRate XJBIncomrate = null;
        /// <summary>
        /// Rate tables keyed by caption. XJB_GetIncomeRateListV2 overwrites entries, and
        /// XJB_GetIncomeRateList clears the whole dictionary.
        /// </summary>
        public Dictionary<string, List<XJBIncomeRateItem>> XJBIncomrateList = new Dictionary<string, List<XJBIncomeRateItem>>();
        /// <summary>
        /// Maps a fund code to the caption under which its rates sit in XJBIncomrateList.
        /// XJB_GetMaxIncomeRate uses it to find a code's table.
        /// </summary>
        public Dictionary<string, string> XjbProduct = new Dictionary<string, string>();
        public XJB_HoldShare XJBHoldingShare = null;
        public XJB_HoldShareV2 XJBHoldingShareV2 = null;
        public XJB_YYQKSerials XJBYYQKSerial = null;
        public XJB_YYQKSerialsV2 XJBYYQKSerialV2 = null;
        public XJBProfitData XJBprofitDatV2 = null;
        public XJBProductDetail XJBProductDetailV2 = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public XJBManagePresenter()
        {
            // Init reads the login state once, here. Logins that happen later reach this presenter
            // only through InitInverstroId.
            Init();
            assetModel = new XtraMyAssetModel();
        }
        /// <summary>
        /// 初始化基本变量
        /// </summary>
        private void Init()
        {
            // Read only at construction. phoneId can be filled again later by GetBodyData_ywzh
            // when it is empty.
            userID = Global.LoginedStockUserIdAll;
            phoneId = Global.LoginedMobileNo;
            _xjbRightUrl = AppConfig.Instance.XJB_Right_Url;
            _xjbHolding = AppConfig.Instance.XJB_Holding_Url;
            _xjbHoldingv2 = AppConfig.Instance.XJB_Holding_UrlV2;
            _xjbDetail = AppConfig.Instance.XJB_HoldingDetail_Url;
            _xjbDetailv2 = AppConfig.Instance.XJB_HoldingDetail_UrlV2;
            _xjbProduct = AppConfig.Instance.XJB_Product_Url;
            _xjbProductv2 = AppConfig.Instance.XJB_Product_UrlV2;
            _xjbSign = AppConfig.Instance.XJB_Sign_Url;
            _xjbUsign = AppConfig.Instance.XJB_USign_Url;
            _xjbAmount = AppConfig.Instance.XJB_Amount_Url;
            _xjbAmountV2 = AppConfig.Instance.XJB_Amount_UrlV2;
            _xjbTodayAmout = AppConfig.Instance.XJB_TodayAmout_Url;
            _xjbContract = AppConfig.Instance.XJB_Contract_Url;
            _xjbIncomeRate = AppConfig.Instance.XJB_IncomRate_Url;
            _xjbCXYuYueQuKuan = AppConfig.Instance.XJB_CXYYQK_Url;
            _xjbCXYuYueQuKuanv2 = AppConfig.Instance.XJB_CXYYQK_UrlV2;
            _xjbProfitDetail = AppConfig.Instance.XJB_ProfitDetail;
            _xjbProductDetail = AppConfig.Instance.XJB_ProductDetail;
            _xjbProductDetailV2 = AppConfig.Instance.XJB_ProductDetailV2;
        }
        /// <param name="inverstorId"></param>
        public void InitInverstroId(string inverstorId)
        {
            // Every request made after this call uses the given id as "ywzh" in place of the login
            // id.
            userID = inverstorId;
        }

        /// <summary>
        /// Tells callers which set of result fields (V1 or V2) the paired query methods fill.
        /// </summary>
        public bool GetCurrentContent()
        {
            return isV2Content;
        }
        /// <summary>
        /// Resets only the three sign-related result fields. Holdings, products, rate caches and
        /// the V2 flag keep their values.
        /// </summary>
        public void Clear()
        {
            this.XJBRight = null;

            XJBSign = null;

            XJBUSign = null;
        }
        private void AssetModel_OnMvpToraAssetUpdated()
        {
            AppAssetData toraasset = LoadAsset();
            if (toraasset != null)
            {

            }
        }
        #region 基础数据接口

        /// <summary>
        /// 查询现金宝签约状态
        /// </summary>
        public XJBRight CheckXJBSignStatus()
        {

            XJBRight jsonData = null;

            try
            {

                // The account id is passed to the GET helper under the parameter name "ywzh".
                string str = ApiHttpRequest.HttpGetResult(_xjbRightUrl, "ywzh", userID);
                jsonData = JsonHelper.DeserializeAppData<XJBRight>(str);
                if (jsonData != null
                    && jsonData.data != null)
                {
                }
            }
            catch
            {
            }

            // Null when the request throws or the reply does not parse. A reply with null data is
            // still returned.
            return jsonData;
        }
        /// <summary>
        /// 查询现金宝签约状态
        /// </summary>
        public void XJB_SignStatus()
        {
            // Cleared before the request, so a failed call leaves XJBRight null rather than
            // showing a stale status.
            XJBRight = null;
            XJBRight jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpGetResult(_xjbRightUrl, "ywzh", userID);
                jsonData = JsonHelper.DeserializeAppData<XJBRight>(str);
                if (jsonData != null
                    && jsonData.data != null)
                {
                    XJBRight = jsonData;
                    // Two or more data entries switch the presenter to the V2 endpoints. For
                    // example, a Count of 1 keeps V1, while a Count of 2 or 3 sets the flag, and
                    // it stays set for the rest of the object's life.
                    if (XJBRight.data.Count >= 2)
                    {
                        isV2Content = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 开通现金宝
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public XJB_Sign SignXJB(string pwd)
        {
            // Stays null and is returned as null if the POST or the parsing throws.
            XJB_Sign jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpPostResult(_xjbSign, GetBodyData_ywzh(pwd));
                jsonData = JsonHelper.DeserializeAppData<XJB_Sign>(str);
                
            }
            catch
            {
            }
            

            return jsonData;
        }
        /// <summary>
        /// 开通现金宝
        /// </summary>
        public void XJB_Sign(string pwd)
        {
            // Reset first so that a failed POST leaves null in XJBSign.
            XJBSign = null;
            XJB_Sign jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpPostResult(_xjbSign, GetBodyData_ywzh(pwd));
                jsonData = JsonHelper.DeserializeAppData<XJB_Sign>(str);
                XJBSign = jsonData;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 取消现金宝
        /// </summary>
        /// <returns></returns>
        public XJB_USign USignXJB()
        {
            // Returns the raw parsed reply. The item payload is not unpacked here, unlike in
            // XJB_USign.
            XJB_USign jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpPostResult(_xjbUsign, GetBodyData_Usign());
                jsonData = JsonHelper.DeserializeAppData<XJB_USign>(str);
                

            }
            catch
            {
            }
            

            return jsonData;
        }
        /// <summary>
        /// 取消现金宝
        /// </summary>
        public void XJB_USign()
        {
            XJBUSign = null;
            XJB_USign jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpPostResult(_xjbUsign, GetBodyData_Usign());
                jsonData = JsonHelper.DeserializeAppData<XJB_USign>(str);
                // When the code is not 200, the data payload is parsed again, from its string
                // form, as an item. On a 200 reply XJBUsignItem keeps whatever value it had
                // before.
                if (jsonData != null
                    && jsonData.code != 200)
                {
                    XJBUsignItem = JsonHelper.DeserializeAppData<XJB_USignItem>(jsonData.data.ToString());
                }
                // Stored whatever the code is. Only an exception leaves XJBUSign null.
                XJBUSign = jsonData;
            }
            catch
            {
            }
        }
        /// <summary>
        /// 查询资产
        /// </summary>
        /// <returns></returns>
        public string GetXJBAsset()
        {
            // Always uses the V1 holding address and ignores the V2 flag.
            XJB_Holding jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpGetResult(_xjbHolding, "ywzh", userID);
                jsonData = JsonHelper.DeserializeAppData<XJB_Holding>(str);
                if (jsonData == null)
                {
                    //可能还没有开通现金宝 Response Code 500
                    return "";
                }
                if (jsonData.data != null)
                {
                    // Returns the zxsz text as the server sent it. There is no numeric formatting.
                    return jsonData.data.zxsz;
                }


            }
            catch
            {
            }

            // Reached when data is null or an exception was caught. A null parse result gives ""
            // instead, so callers can tell the two cases apart.
            return "0";
        }
        /// <summary>
        /// 查询资产:持有货币转入市场货币基金的所有快照信息
        /// </summary>
        public void GetXJB_Asset()
        {
            // Both shapes are cleared, and only the one matching isV2Content is filled, so callers
            // must read the field that matches GetCurrentContent.
            XJBHolding = null;
            XJBHoldingV2 = null;
            XJB_Holding jsonData = null;
            XJB_HoldingV2 jsonDataV2 = null;

            try
            {
                string url = isV2Content ? _xjbHoldingv2 : _xjbHolding;
                string str = ApiHttpRequest.HttpGetResult(url, "ywzh", userID);
                if (isV2Content)
                {
                    jsonDataV2 = JsonHelper.DeserializeAppData<XJB_HoldingV2>(str);
                    XJBHoldingV2 = jsonDataV2;
                }
                else
                {
                    // The V1 path stores the reply even when its data is null. This differs from
                    // the detail and share queries, which require data.
                    jsonData = JsonHelper.DeserializeAppData<XJB_Holding>(str);
                    XJBHolding = jsonData;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 读取默认的股票账户信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="phone"></param>
        /// <param name="id"></param>
        public void GetstockInverstorInfo(out string name, out string phone, out string id)
        {
            // There is no try block here. A missing cache entry or a null StockInvestorInfo throws
            // to the caller.
            UserCache user = AppCacheFactory.GetCacheInstance("UserCache") as UserCache;
            AppStockInvestorData stockInfo = user.StockInvestorInfo;
            name = stockInfo.InvestorName;
            // Falls back to the login mobile number when the cached investor has no telephone.
            if (string.IsNullOrEmpty(stockInfo.Telephone))
            {
                phone = Global.LoginedMobileNo;
            }
            else
            {
                phone = stockInfo.Telephone;
            }
            id = stockInfo.IdCardNo;
        }
        /// <summary>
        /// 查询默认股票账户信息
        /// </summary>
        public void QueryInsverID()
        {
            // 查询默认股票账户信息
            PresenterHelper.QueryToraStockInvestor();
        }
        /// <summary>
        /// 查询资产:查询资产累计信息
        /// </summary>
        public string GetXJBLJProfit()
        {
            // Always uses the V1 detail address. Its return values follow the same rule as
            // GetXJBAsset: "" when parsing yields null, the ljccyk text when data exists,
            // otherwise "0".
            XJB_HoldingDetail jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpGetResult(_xjbDetail, "ywzh", userID);
                jsonData = JsonHelper.DeserializeAppData<XJB_HoldingDetail>(str);
                if (jsonData == null)
                {
                    //可能还没有开通现金宝 Response Code 500
                    return "";
                }
                if (jsonData.data != null)
                {
                    return jsonData.data.ljccyk;
                }


            }
            catch
            {
            }

            return "0";
        }
        /// <summary>
        /// 查询资产:查询资产累计信息
        /// </summary>
        public void GetXJB_LJProfit()
        {
            // Both shapes are reset, and one is filled only when its reply has non-null data. Any
            // other outcome leaves both null.
            XJBHoldingDetailV2 = null;
            XJBHoldingDetail = null;
            XJB_HoldingDetail jsonData = null;
            XJB_HoldingDetailV2 jsonDataV2 = null;

            try
            {
                string url = isV2Content ? _xjbDetailv2 : _xjbDetail;
                string str = ApiHttpRequest.HttpGetResult(url, "ywzh", userID);
                if (isV2Content)
                {
                    jsonDataV2 = JsonHelper.DeserializeAppData<XJB_HoldingDetailV2>(str);
                    if(jsonDataV2 != null && jsonDataV2.data != null)
                    {
                        XJBHoldingDetailV2 = jsonDataV2;
                    }
                }
                else
                {
                    jsonData = JsonHelper.DeserializeAppData<XJB_HoldingDetail>(str);
                    if (jsonData != null && jsonData.data != null)
                    {
                        XJBHoldingDetail = jsonData;
                    }
                }
            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// 查询资产:持有份额
        /// </summary>
        public void GetXJB_HoldShares()
        {
            XJBHoldingShareV2 = null;
            XJBHoldingShare = null;
            XJB_HoldShare jsonData = null;
            XJB_HoldShareV2 jsonDataV2 = null;

            try
            {
                // Uses the same detail address as GetXJB_LJProfit. The same reply is read as the
                // share shape, not the profit shape.
                string url = isV2Content ? _xjbDetailv2 : _xjbDetail;
                string str = ApiHttpRequest.HttpGetResult(url, "ywzh", userID);
                if (isV2Content)
                {
                    jsonDataV2 = JsonHelper.DeserializeAppData<XJB_HoldShareV2>(str);
                    if (jsonDataV2 != null && jsonDataV2.data != null)
                    {
                        XJBHoldingShareV2 = jsonDataV2;
                    }
                }
                else
                {
                    jsonData = JsonHelper.DeserializeAppData<XJB_HoldShare>(str);
                    if (jsonData != null && jsonData.data != null)
                    {
                        XJBHoldingShare = jsonData;
                    }
                }


            }
            catch(Exception)
            {
            }
        }
        /// <summary>
        /// 查询预约取款流水
        /// </summary>
        public void GetXJB_YYQK()
        {
            XJBYYQKSerial = null;
            XJBYYQKSerialV2 = null;
            XJB_YYQKSerials jsonData = null;
            XJB_YYQKSerialsV2 jsonDataV2 = null;


            try
            {
                // The withdrawal-record query follows the V2 flag for both the address and the
                // result type. A record is kept only when data is non-null.
                string url = isV2Content ? _xjbCXYuYueQuKuanv2 : _xjbCXYuYueQuKuan;
                string str = ApiHttpRequest.HttpGetResult(url, "ywzh", userID);

                if (isV2Content)
                {
                    jsonDataV2 = JsonHelper.DeserializeAppData<XJB_YYQKSerialsV2>(str);
                    if (jsonDataV2 != null && jsonDataV2.data != null)
                    {
                        XJBYYQKSerialV2 = jsonDataV2;
                    }
                }
                else
                {
                    jsonData = JsonHelper.DeserializeAppData<XJB_YYQKSerials>(str);
                    if (jsonData != null && jsonData.data != null)
                    {
                        XJBYYQKSerial = jsonData;
                    }
                }
            }
            catch(Exception)
            {
            }
        }
        #endregion

        #region 业务历史流水


        #endregion

        #region 产品相关接口
        /// <summary>
        /// 查询产品七日年化收益率表
        /// </summary>
        public void XJB_GetIncomeRateList(string beginDate, string endDate)
        {

            // Clearing the dictionary also drops the captions added by XJB_GetIncomeRateListV2,
            // but XjbProduct keeps their codes. XJB_GetMaxIncomeRate then returns 0 for those
            // codes until they are fetched again.
            XJBIncomrateList.Clear();
            XJBRight = null;

            XJBIncomeRate jsonData = null;

            try
            {
                // Dates are joined into the query string as given, without encoding. No fund code
                // is sent here.
                string url = _xjbIncomeRate + "?startDate=" + beginDate + "&endDate=" + endDate;
                string str = ApiHttpRequest.HttpGetResult(url);
                jsonData = JsonHelper.DeserializeAppData<XJBIncomeRate>(str);
                if (jsonData != null
                    && jsonData.data != null
                    && jsonData.code == 200)
                {
                    this.XJBIncomrate = jsonData;
                    // Add cannot hit a duplicate key here because the dictionary was cleared at
                    // the start of this call. The table goes under one fixed caption that no fund
                    // code maps to.
                    XJBIncomrateList.Add("鹏安盈A", jsonData.data);
                }
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// 返回最大的年化收益
        /// </summary>
        /// <param name="codeId"></param>
        /// <returns></returns>
        public double XJB_GetMaxIncomeRate(string codeId)
        {
            // Looks up the caption for the fund code, then the rate table stored under that
            // caption. Both are filled only by XJB_GetIncomeRateListV2. Returns 0 when the code or
            // caption is unknown, or when the stored list is empty.
            if (XjbProduct.ContainsKey(codeId))
            {
                // A linear scan over the captions. It matches on string equality with the code's
                // caption.
                foreach (string key in XJBIncomrateList.Keys)
                {
                    if (XjbProduct[codeId].Equals(key))
                    {
                        // Takes the largest yearlyROE in the table. For example, rates 2.1, 2.4
                        // and 2.3 give 2.4.
                        double maxv = XJBIncomrateList[key].Select(x => x.yearlyROE).DefaultIfEmpty(0).Max();
                        return maxv;
                    }
                }

            }
            return 0;
        }
        /// <summary>
        /// 查询产品七日年化收益率表
        /// </summary>
        public void XJB_GetIncomeRateListV2(string codeId, string caption, string beginDate, string endDate)
        {
            XJBIncomeRate jsonData = null;

            try
            {
                // Adds the fund code as jjdm, so each call fetches the rate table for one fund.
                string url = _xjbIncomeRate + "?jjdm=" + codeId + "&startDate=" + beginDate + "&endDate=" + endDate;
                string str = ApiHttpRequest.HttpGetResult(url);
                jsonData = JsonHelper.DeserializeAppData<XJBIncomeRate>(str);
                if (jsonData != null
                    && jsonData.data != null
                    && jsonData.code == 200)
                {
                    // Holds the last successful reply from either rate method, not one per fund.
                    this.XJBIncomrate = jsonData;

                    // Uses indexer assignment, so fetching the same caption again replaces its
                    // table, and mapping a code to a new caption leaves the old caption's table in
                    // place.
                    XJBIncomrateList[caption] = jsonData.data;
                    XjbProduct[codeId] = caption;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 返回产品详情
        /// </summary>
        /// <returns></returns>
        public XJBProductDetail GetXJBProductDetail(string code)
        {
            XJBProductDetail jsonData = null;

            try
            {
                // The product detail address follows the V2 flag, but the reply is always parsed
                // as XJBProductDetail.
                string url = isV2Content ? _xjbProductDetailV2 : _xjbProductDetail;

                // The fund code is appended as jjdm without encoding.
                string str = ApiHttpRequest.HttpGetResult(url + "?jjdm=" + code);
                jsonData = JsonHelper.DeserializeAppData<XJBProductDetail>(str);


            }
            catch
            {
            }



            return jsonData;
        }
        /// <summary>
        /// 查询产品列表
        /// </summary>
        /// <returns></returns>
        public XJB_Product GetXJBProduct()
        {
            XJB_Product jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpGetResult(_xjbProduct);
                jsonData = JsonHelper.DeserializeAppData<XJB_Product>(str);
                // A null parse result throws when data is read. That exception ends in the catch
                // below, so the method returns null.
                if(jsonData.data != null && jsonData.data != null)
                {
                    return jsonData;
                }

            }
            catch
            {
            }

            return null;
        }
        /// <summary>
        /// 查询产品列表
        /// </summary>
        public void GetXJB_Product()
        {
            XJBProduct = null;
            XJBProductV2 = null;
            XJB_Product jsonData = null;
            XJB_ProductV2 jsonDataV2 = null;

            try
            {
                // The product list follows the V2 flag. Only the matching field can end up
                // non-null.
                string url = isV2Content ? _xjbProductv2 : _xjbProduct;
                string str = ApiHttpRequest.HttpGetResult(url);
                if (isV2Content)
                {
                    jsonDataV2 = JsonHelper.DeserializeAppData<XJB_ProductV2>(str);
                    // A null parse result throws on this check and ends in the catch, so the field
                    // stays null.
                    if (jsonDataV2.data != null && jsonDataV2.data != null)
                    {
                        this.XJBProductV2 = jsonDataV2;
                    }
                }
                else
                {
                    jsonData = JsonHelper.DeserializeAppData<XJB_Product>(str);
                    if (jsonData.data != null && jsonData.data != null)
                    {
                        this.XJBProduct = jsonData;
                    }
                }
            }
            catch
            {
            }
        }

        /// <returns></returns>
        public XJB_AmoutSet SetXJBAmount(string amout)
        {
            XJB_AmoutSet jsonData = null;

            try
            {
                // Always posts the V1 body to the V1 address, whatever the V2 flag says.
                // SetXJB_Amount is the variant that follows the flag.
                string str = ApiHttpRequest.HttpPostResult(_xjbAmount, GetBodyData_Amout(amout));
                jsonData = JsonHelper.DeserializeAppData<XJB_AmoutSet>(str);
                if (jsonData.data != null && jsonData.data != null)
                {
                    return jsonData;
                }

            }
            catch
            {
            }

            return null;
        }
        public void SetXJB_Amount(string amout)
        {
            XJBAmout = null;
            XJB_AmoutSet jsonData = null;

            try
            {
                string url = isV2Content ? _xjbAmountV2 : _xjbAmount;
                // The V2 body carries only ywzh and the amount. The V1 body also sends uid and
                // wth.
                string str = ApiHttpRequest.HttpPostResult(url, isV2Content ? GetBodyData_AmoutV2(amout) : GetBodyData_Amout(amout));
                jsonData = JsonHelper.DeserializeAppData<XJB_AmoutSet>(str);
                   // Stored without any data check. Only an exception leaves XJBAmout null.
                   this.XJBAmout = jsonData;
                
            }
            catch
            {
            }
        }
        /// <returns></returns>
        public XJB_TodayAccount SetXJBTodayAmount(string amout)
        {
            XJB_TodayAccount jsonData = null;

            try
            {
                // Posts the amount under the field name "amount", unlike the "zjkzed" field of the
                // amount-limit bodies. No V2 variant exists.
                string str = ApiHttpRequest.HttpPostResult(_xjbTodayAmout, GetBodyData_TodayAmout( amout));
                jsonData = JsonHelper.DeserializeAppData<XJB_TodayAccount>(str);
                if (jsonData.data != null
                    && jsonData.data != null)
                {

                    return jsonData;
                }
            }
            catch
            {
            }
            return null;
        }
        public void SetXJB_TodayAmount(string amout)
        {
            // XJBTodayAccount is not reset before the request, so a failed call keeps the earlier
            // result.
            XJB_TodayAccount jsonData = null;

            try
            {
                string str = ApiHttpRequest.HttpPostResult(_xjbTodayAmout, GetBodyData_TodayAmout(amout));
                jsonData = JsonHelper.DeserializeAppData<XJB_TodayAccount>(str);
                if (jsonData.data != null
                    && jsonData.data != null)
                {

                    this.XJBTodayAccount = jsonData;
                }
            }
            catch
            {
            }

        }
        private string GetAbleCash()
        {
            AppAssetData assetdata = this.assetModel.GetToraAsset();
            if (assetdata != null)
            {
                return assetdata.AssetAvailable.ToString();
            }
            return "0.00";
        }
        #endregion

        #region 协议接口



        /// <summary>
        /// 批量查询协议
        /// </summary>
        public void GetXJBContract()
        {
            // Cleared first. The results are gathered in a local list and appended in one step
            // after all fetches, in request order.
            XJBContractList.Clear();

            List<XJB_Contract> cache = new List<XJB_Contract>();
            XJB_Contract xjbcontract = null;
            // An id whose request fails or has null data is skipped, so the list holds anywhere
            // from zero to three contracts.
            xjbcontract = GetXJBContract("418");
            if (xjbcontract != null)
            {
                cache.Add(xjbcontract);
            }

            XJB_Contract xjbcontract2 = null;
            xjbcontract2 = GetXJBContract("419");
            if (xjbcontract2 != null)
            {
                cache.Add(xjbcontract2);
            }

            XJB_Contract xjbcontract3 = null;
            xjbcontract3 = GetXJBContract("444");
            if (xjbcontract3 != null)
            {
                cache.Add(xjbcontract3);
            }

            XJBContractList.AddRange(cache);
        }
        /// <summary>
        /// 查询协议
        /// </summary>
        /// <returns></returns>
        public XJB_Contract GetXJBContract(string id)
        {
            XJB_Contract jsonData = null;

            try
            {


                // The contract id is passed as the "id" parameter. This is the only
                // account-independent request that uses the two-argument GET form.
                string str = ApiHttpRequest.HttpGetResult(_xjbContract, "id", id);
                jsonData = JsonHelper.DeserializeAppData<XJB_Contract>(str);
                // When parsing yields null, reading data throws, and the catch turns that into a
                // null result.
                if (jsonData.data != null
                    && jsonData.data != null)
                {
                    return jsonData;
                }
            }
            catch
            {
            }

            return null;
        }
        #endregion


        #region 收益列表

       
        /// <summary>
        /// 查询投资日期区间收益合计
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        public void GetXJBProfitDetail(string beginDate, string endDate)
        {
            // Reset first, so a failed request leaves null. Any parsed reply is kept even if its
            // code is not a success.
            XJBprofitDatV2 = null;
            try
            {
                // Unlike the other account queries, this one puts ywzh directly into the query
                // string next to the date range.
                string url = _xjbProfitDetail + "?ywzh=" + userID + "&startDate=" + beginDate + "&endDate=" + endDate;
                string str = ApiHttpRequest.HttpGetResult(url);
                XJBProfitData jsonData = JsonHelper.DeserializeAppData<XJBProfitData>(str);
                if (jsonData != null)
                {
                    XJBprofitDatV2 = jsonData;
                }
            }
            catch
            {
            }
        }
        #endregion
        /// <summary>
        /// 查询资产
        /// </summary>
        /// <returns></returns>
        public AppAssetData LoadAsset()
        {
            // Used by AssetModel_OnMvpToraAssetUpdated. It returns whatever the asset model holds,
            // which can be null.
            return this.assetModel.GetToraAsset();
        }

        #region   Body数据
        /// <summary>
        /// The body holds ywzh and uid.
        /// </summary>
        private Dictionary<string, string> GetBodyData_ywzh(string password)
        {
            Dictionary<string, string> _dic = new Dictionary<string, string>();
            _dic.Add("ywzh", userID);
            // Fills phoneId from the login when it is empty and keeps that value. Bodies built
            // later by GetBodyData_Amout or GetBodyData_TodayAmout read phoneId as it stands,
            // without this fallback.
            if (string.IsNullOrEmpty(phoneId))
            {
                phoneId = Global.LoginedMobileNo;
            }
            _dic.Add("uid", phoneId);
            return _dic;
        }
        /// <summary>
        /// The unsign body identifies the account and passes the stored wth value.
        /// </summary>
        private Dictionary<string, string> GetBodyData_Usign()
        {
            Dictionary<string, string> _dic = new Dictionary<string, string>();
            _dic.Add("ywzh", userID);
            _dic.Add("wth", _WTH);
            return _dic;
        }
        /// <summary>
        /// The V1 amount-limit body sends the account, phone, wth and the limit as zjkzed.
        /// </summary>
        private Dictionary<string, string> GetBodyData_Amout(string amout)
        {
            Dictionary<string, string> _dic = new Dictionary<string, string>();
            _dic.Add("ywzh", userID);
            _dic.Add("uid", phoneId);
            _dic.Add("wth", _WTH);
            _dic.Add("zjkzed", amout);
            return _dic;
        }
        /// <summary>
        /// The V2 amount-limit body needs only the account and the limit.
        /// </summary>
        private Dictionary<string, string> GetBodyData_AmoutV2(string amout)
        {
            Dictionary<string, string> _dic = new Dictionary<string, string>();
            _dic.Add("ywzh", userID);
            _dic.Add("zjkzed", amout);
            return _dic;
        }
        /// <summary>
        /// The same-day amount body sends the account, phone and amount.
        /// </summary>
        private Dictionary<string, string> GetBodyData_TodayAmout(string amout)
        {
            Dictionary<string, string> _dic = new Dictionary<string, string>();
            _dic.Add("ywzh", userID);
            _dic.Add("uid", phoneId);
            _dic.Add("amount", amout);
            return _dic;
        }
        #endregion
    }
}
