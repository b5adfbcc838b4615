/*
 * Presents market base data to a view by wrapping four models: a base-settings model, a login
 * model, an instrument model and an asset model. All four are created in the constructor and
 * disposed together. When the base-settings model raises its update notification, the presenter
 * pulls the fresh data and forwards it to the view. Query methods pass straight through to the
 * matching model, except the ETF query, which groups basket members into one text line per ETF.
 * LoginMd sends futures and securities market-data logins, then a sector request, through the
 * shared AppProxyHandler singleton.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;



namespace Jallazo.BizAdapter.Mvp
{
    public class MarketBasePresenter : IMarketBasePresenter, IDisposable
    {
        #region 私有属性
        private SwBaseModel swModel;
        private XtraLoginModel loginModel;
        private XtraMyAssetModel assetModel;
        /// <summary>
        /// Receives base-data updates; the update call goes through the null-conditional operator,
        /// so a missing view is tolerated.
        /// </summary>
        IMarketBaseView<IMarketBasePresenter> baseView;
        /// <summary>
        /// Source of the instrument lists and ETF basket members returned by the data API.
        /// </summary>
        private MvpInstrumentModel instModel;
        #endregion
        #region 构造函数
        public MarketBasePresenter(IMarketBaseView<IMarketBasePresenter> pView)
        {
            this.swModel= new SwBaseModel();  
            // The handler is subscribed before baseView is assigned; a notification arriving in
            // that gap is dropped by the null-conditional call instead of throwing.
            this.swModel.evtNtfyBasedataUpdated += new DlgOnNtfyBasedataUpdated(this.SwModel_evtNtfyBasedataUpdated);
            this.baseView = pView;
            // 登录系统
            this.loginModel = new XtraLoginModel();
            instModel = new MvpInstrumentModel();
            //申购菜单保留代码
            this.assetModel = new XtraMyAssetModel();
 
        }

        #endregion
        private void LoginModel_evtSglUdSecurityUpdated(JallazoApiUdSecurityData data, SKOperationType optType)
        {
        }
        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
        }
        private void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
        }

        #region  证券数据加工

        private void LoginModel_evtUdSecurityUpdated()
        {
        }
        #endregion


        private void SwModel_evtNtfyBasedataUpdated()
        {

            // The event carries no payload, so the current data is read back from the model; a
            // null result never reaches the view.
            var e = this.swModel.GetSwBaseData();
            if (e!= null)
                this.baseView?.UpdateBaseData(e);
        }
        public void LoadSwMarketIp(out string ip,out int port)
        {
            // Both values come from the base-settings model through out parameters; the presenter
            // adds nothing.
            this.swModel.GetSwMarketIp( out ip, out port);
        }





        #region 数据API
        /// <summary>
        /// 从缓存获取数据
        /// </summary>
        /// <returns></returns>

        public List<AppInstrumentData> GetAllMarketData()
        {
            // Returns the same Tora instrument list as GetAllAppInstrumentData.
            return this.instModel.GetToraInstrumentsDone();

        }
        /// <summary>
        /// 获取CTP市场行情数据供业务订阅
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetAllCTPMarketDataDone()
        {
            return this.instModel.GetCtpInstrumentsDone();
        }
        public List<string> GetETFData()
        {
            // Groups basket members by EtfPmKey into one string per ETF: the first member writes
            // "key|member.name" and each later member appends "_member.name". For members (E, A,
            // n1) and (E, B, n2) the result holds "E|A.n1_B.n2". A null member list yields an
            // empty list.
            List<AppEtfBasketData> e = this.instModel.GetEtfMembers();
            Dictionary<string, string> _dic = new Dictionary<string, string>();
            if (e != null)
            {
                foreach (AppEtfBasketData item in e)
                {
                    if (!_dic.ContainsKey(item.EtfPmKey))
                    {
                        _dic.Add(item.EtfPmKey, item.EtfPmKey+ "|" + item.ETFSecurityIDPmKey + "." + item.SecurityName);
                    }
                    else
                    {
                        _dic[item.EtfPmKey] = _dic[item.EtfPmKey] + "_" + item.ETFSecurityIDPmKey + "." + item.SecurityName;
                    }
                }
            }
            // Only the joined strings are returned; each already starts with its ETF key.
            return _dic.Values.ToList();
        }

        ///获取CTP账户
        public AppAssetData GetCtpAsset()
        {
            return this.assetModel.GetCtpAsset();
        }
        ///获取信用账户
        public AppCreditTradingAccountData GetCreditAsset()
        {
            return this.assetModel.GetCreditAsset(); 
        }

        ///获取设置
        public BaseData LoadSwBaseData()
        {
            return this.swModel.GetSwBaseData();

        }
        public AppMarketData GetEmptyMarketBySysCode(string sysCode)
        {
            // The lookup by system code is done entirely by the base-settings model.
            return this.swModel.GetEmptyMarketBySysCode(sysCode);
        }


        public List<JallazoApiUdSecurityData> LoadUdSecurity()
        {
            return null;
        }
        #endregion


        /// <summary>
        /// 行情及登陆行为
        /// </summary>
        /// 
        public void LoginMd()
        {
            //方便不同代码的订阅，份开编码
            ManageLoginRequest mLRerq = new ManageLoginRequest(AppWorkingFlowType.LoginMarketFuture);
            // The payload is an object array holding the environment first, then the front taken
            // from the login model's futures entry.
            mLRerq .reqLoginAppData= new object[]
            {
                AppLoginEnvironment.Product,
                this.loginModel.GetFutureMDFront().PrdMDFront
            };
            AppProxyHandler.Instance.ManageLogin(mLRerq);
            // The variable is reassigned to a fresh request after the futures login is sent, so
            // the securities login does not alter the request already handed off.
            mLRerq = new ManageLoginRequest(AppWorkingFlowType.LoginMarketSecurity);
            mLRerq.reqLoginAppData = new object[]
            {
                AppLoginEnvironment.Product,
                this.loginModel.GetStockMDFront().PrdMDFront
            };
            // 自有行情登录
            AppProxyHandler.Instance.ManageLogin(mLRerq);
            // 行情上传
            ManageCQCMarketSectorRequest sqReq = new ManageCQCMarketSectorRequest(AppWorkingFlowType.LoginMarketSector);
            // Sector login parameters travel as a three-part tuple: endpoint, user name and
            // password.
            sqReq.LoginPara = Tuple.Create
            (
                "203.0.113.10:15556",
                "mdsectoruser",
                "<password>"
            );
            AppProxyHandler.Instance.ManageCQCMarketSector(sqReq);

        }
        public JallazoApiUdSecurityData GetUdSecurity(string pInstId)
        {
            return null;
        }

        public void RegisterUdView(IUdMarketView<IMarketBasePresenter> pView)
        {
        }
        /// <summary>
        /// 注册证券view
        /// </summary>
        /// <param name="pView"></param>
        public void RegisterSecurityView(IMarketView<IMarketBasePresenter> pView)
        {
        }

        public void RegisterFutureView(IMarketView<IMarketBasePresenter> pView)
        {
        }

        public void RegisterFutureControl(IFutureMarketControlView<IMarketBasePresenter> pView)
        {
        }

        public AppMarketData GetMarket(string pSecurityId, bool bCtp)
        {
            return null;
        }





        public List<AppInstrumentData> GetAllAppInstrumentData()
        {
            // Same source as GetAllMarketData.
            return this.instModel.GetToraInstrumentsDone();
        }

        #region IDisposable Support

        public void Dispose()
        {
            // Unsubscribing before the model is disposed stops a late notification from reaching
            // this presenter. Removing with a new delegate instance works because delegates
            // compare equal by target and method.
            this.swModel.evtNtfyBasedataUpdated -= new DlgOnNtfyBasedataUpdated(this.SwModel_evtNtfyBasedataUpdated);
            this.swModel.Dispose();
            this.loginModel.Dispose();
            this.instModel.Dispose();
            this.assetModel.Dispose();
        }

        #endregion
    }
}
