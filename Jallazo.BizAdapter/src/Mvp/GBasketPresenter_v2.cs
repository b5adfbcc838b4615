/*
 * Supplies a basket view with two lists. One is the user's local baskets, read from GBasketModel.
 * The other is "standard" baskets, assembled per asset type from positions, credit debts,
 * convertible bonds, ETF baskets or futures products, with each section switched on by a
 * BasketShowConfig.Cfg flag. InitGBasket runs both loads on a thread-pool task, local first, and
 * each load ends by pushing its list to the view. InitSecurity picks its candidate-security source
 * from the asset type given to the constructor, while InitGBasket and getStandBasketFromCache take
 * their own asset type argument. Add and delete requests go to the AppProxy singleton, and edited
 * local baskets are written back through the model.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 股票一篮子展示器 
    /// </summary>
    public class GBasketPresenter_v2 : IDisposable
    {

        /// <summary>
        /// Fixed at construction and read only by InitSecurity.
        /// </summary>
        private AppAssetType asset_type;
        private IGBasketView_v2<GBasketPresenter_v2> basket_view = null;
        private GBasketModel basket_model = null;

        /// <summary>
        /// The constructor attaches no model or proxy events, so lists reach the view only when
        /// InitGBasket, getStandBasketFromCache or InitSecurity is called.
        /// </summary>
        public GBasketPresenter_v2(IGBasketView_v2<GBasketPresenter_v2> view, AppAssetType assetType)
        {
            basket_view = view;
            this.asset_type = assetType;
            basket_model = new GBasketModel();
        }

        private void Basket_model_evtQryBasket(object sender, EventArgs e)
        {
            this.getBasketFromCache();
        }

        /// <summary>
        /// 初始化一篮子
        /// </summary>
        public async void InitGBasket(AppAssetType assetType, bool InitUserBasket = true)
        {
            // The view's UpdateGBasketData and UpdateStandBasketData are called from the
            // thread-pool thread. Passing false for InitUserBasket refreshes only the standard
            // list.
            await Task.Run(() =>
            {
                if(InitUserBasket)
                this.getBasketFromCache(); //本地一篮子

                this.getStandBasketFromCache(assetType); //标准ETF一篮子
            });
        }

        #region 标准一篮子,股票交易、本地计算
        /// <summary>
        /// 获取股票一篮子数据
        /// </summary>
        public void getStandBasketFromCache(AppAssetType assetType)
        {
            // Each enabled section appends one or more baskets here. If every flag is off, the
            // view still receives this empty list for STOCK, CREDIT and FUTURE; any other asset
            // type matches no case, and the view is not updated.
            List<GBasketData> standBasketData = new List<GBasketData>();
            
            switch (assetType)
            {
            
                case AppAssetType.STOCK:
                    //①持仓
                    if (BasketShowConfig.Cfg.ShowSTKHolding)
                    {
                        // Each holding becomes one item whose volume is its AvailablePosition; a
                        // null or empty result adds no 我的持仓 basket.
                        List<AppCommonPositionData> holdings = new PositionModel().GetToraPositions(true);
                        if (holdings != null && holdings.Count > 0)
                        {
                            GBasketData holding_basket = new GBasketData("我的持仓"); //展示持仓数据
                            holdings.ForEach(x =>
                            {
                                GBasketItemData item = new GBasketItemData();
                                item.SecurityName = x.SecurityName;
                                item.SetGbasketData(x.ExchangeIdStr, x.SecurityID, x.AvailablePosition);
                                holding_basket.BasketItems.Add(item);
                            });
                            standBasketData.Add(holding_basket);
                        }
                    }

                    if (BasketShowConfig.Cfg.ShowSTKArg)
                    {
                        //②可转债
                        List<AppInstrumentData> pastData = new MvpInstrumentModel().GetWholeInstruments().FindAll(x => x.IsBondConversion());
                        // The full instrument list is filtered to convertible bonds, and each one
                        // becomes an item with a fixed volume of 100.
                        if (pastData != null && pastData.Count > 0)
                        {
                            GBasketData arg_basket = new GBasketData("可转债"); //展示可转债数据

                            foreach (var past in pastData)
                            {
                                GBasketItemData item = new GBasketItemData();
                                item.SetGbasketData(past.ExchangeId, past.SecurityId, 100);
                                item.SecurityName = past.SecurityName;
                                arg_basket.BasketItems.Add(item);
                            }
                            standBasketData.Add(arg_basket);
                        }
                    }
                    

                    if (BasketShowConfig.Cfg.ShowSTKETF)
                    {
                        //③ETF一篮子
                        List<GBasketData> std_data = this.basket_model.GetStdBaskets();
                        // ETF baskets come from the model as ready-made GBasketData objects and
                        // are appended unchanged.
                        if (std_data != null)
                        {
                            GBasketData[] send_data = std_data.ToArray();
                            standBasketData.AddRange(std_data);
                        }
                    }

                    //排序
                    standBasketData.Sort((x, y) => x.BasketName.CompareTo(y.BasketName));
                    // After the ascending sort by BasketName with string.CompareTo, a ShowSTKSort
                    // of 1 reverses the list to descending order. For example, names B, A, C
                    // become A, B, C, then C, B, A; any other value keeps ascending order.
                    if (BasketShowConfig.Cfg.ShowSTKSort == 1)
                    {
                        standBasketData.Reverse();
                    }
                    this.basket_view.UpdateStandBasketData(standBasketData);
                    break;

                case AppAssetType.CREDIT:
                    if (BasketShowConfig.Cfg.ShowCRTHolding)
                    {
                        // Credit holdings follow the same pattern as stock holdings but read
                        // ExchangeIDStr from the credit position type.
                        List<AppCreditPositionData> holdings = new PositionModel().GetCreditPositions(true);
                        if (holdings != null && holdings.Count > 0)
                        {
                            GBasketData holding_basket = new GBasketData("我的持仓"); //展示持仓数据
                            holdings.ForEach(x =>
                            {
                                GBasketItemData item = new GBasketItemData();
                                item.SecurityName = x.SecurityName;
                                item.SetGbasketData(x.ExchangeIDStr, x.SecurityID, x.AvailablePosition);
                                holding_basket.BasketItems.Add(item);
                            });
                            standBasketData.Add(holding_basket);
                        }
                    }

                    // Debts are fetched once, outside both debt flags, because the 我的融资负债 and
                    // 我的融券负债 sections below both filter this same list.
                    List<AppCreditCreditDebtData> debs = new PositionModel().GetCreditDebts(true); //融资负债
                    if (BasketShowConfig.Cfg.ShowCRTRZFZ)
                    {

                        if (debs != null && debs.Count > 0)
                        {
                            // Entries with CreditDebtType '0' form the 我的融资负债 basket; '1' entries
                            // are taken for 我的融券负债 further down.
                            List<AppCreditCreditDebtData> rzfz = debs.FindAll(x => x.CreditDebtType == '0');

                            if (rzfz != null && rzfz.Count > 0)
                            {
                                GBasketData rzfz_basket = new GBasketData("我的融资负债"); //展示融资负债数据
                                foreach (var rz in rzfz)
                                {
                                    GBasketItemData item = new GBasketItemData();

                                    // The still-open volume is UnpaidVolume minus
                                    // RepayUntradeVolume. For example, 1000 unpaid with 300
                                    // pending repayment gives 700, while 300 and 300 give 0 and
                                    // that entry is skipped.
                                    int countOfDR = rz.UnpaidVolume - rz.RepayUntradeVolume;

                                    if (countOfDR <= 0) continue;

                                    item.SecurityName = rz.SecurityName;

                                    rzfz_basket.SetGbasketData(rz.ExchangeIDStr, rz.SecurityID, countOfDR);
                                }

                                standBasketData.Add(rzfz_basket);
                            }
                        }
                    }

                    if (BasketShowConfig.Cfg.ShowCRTRQFZ)
                    {
                        // The null-conditional call lets a null debt list skip this section
                        // instead of throwing.
                        List<AppCreditCreditDebtData> rqfz = debs?.FindAll(x => x.CreditDebtType == '1');
                        if (rqfz != null && rqfz.Count > 0)
                        {
                            GBasketData rqfz_basket = new GBasketData("我的融券负债"); //展示融券负债数据
                            foreach (var rq in rqfz)
                            {
                                GBasketItemData item = new GBasketItemData();

                                // Same remaining-volume rule as the financing section: zero or
                                // negative results are skipped.
                                int countOfDR = rq.UnpaidVolume - rq.RepayUntradeVolume;

                                if (countOfDR <= 0) continue;

                                item.SecurityName = rq.SecurityName;

                                rqfz_basket.SetGbasketData(rq.ExchangeIDStr, rq.SecurityID, countOfDR);
                            }

                            standBasketData.Add(rqfz_basket);
                        }
                    }

                    if (BasketShowConfig.Cfg.ShowCRTArg)
                    {
                        // Identical to the stock convertible-bond section, but controlled by its
                        // own credit flag.
                        List<AppInstrumentData> pastData = new MvpInstrumentModel().GetWholeInstruments().FindAll(x => x.IsBondConversion());
                        if (pastData != null && pastData.Count > 0)
                        {
                            GBasketData arg_basket = new GBasketData("可转债"); //展示可转债数据

                            foreach (var past in pastData)
                            {
                                GBasketItemData item = new GBasketItemData();
                                item.SetGbasketData(past.ExchangeId, past.SecurityId, 100);
                                item.SecurityName = past.SecurityName;
                                arg_basket.BasketItems.Add(item);
                            }
                            standBasketData.Add(arg_basket);
                        }
                    }

                    if (BasketShowConfig.Cfg.ShowCRTETF)
                    {
                        List<GBasketData> std_datas = this.basket_model.GetStdBaskets();

                        if (std_datas != null)
                        {
                            GBasketData[] send_data = std_datas.ToArray();
                            standBasketData.AddRange(std_datas);
                        }

                        if (standBasketData != null)
                        {
                            // This name fill walks every basket collected so far, including
                            // holdings, debts and convertible bonds, not only the ETF baskets. It
                            // runs only when ShowCRTETF is on.
                            standBasketData.ForEach(x =>
                            {
                                x.BasketItems.ForEach(y =>
                                {
                                    if (string.IsNullOrEmpty(y.SecurityName))
                                    {
                                        // The lookup key joins StockID and ExchangeID with a dot,
                                        // so StockID X and ExchangeID Y give "X.Y"; items with no
                                        // match keep their empty name.
                                        AppCreditSecurityData asset = PresenterHelper.FindCreditSecurity(y.StockID + "." + y.ExchangeID);
                                        if (asset != null)
                                        {
                                            y.SecurityName = asset.SecurityName;
                                        }
                                    }
                                });
                            });
                        }
                        
                    }
                    //排序
                    standBasketData.Sort((x, y) => x.BasketName.CompareTo(y.BasketName));
                    // Same ascending-then-optional-reverse ordering as the stock case, here driven
                    // by ShowCRTSort.
                    if (BasketShowConfig.Cfg.ShowCRTSort == 1)
                    {
                        standBasketData.Reverse();
                    }
                    this.basket_view.UpdateStandBasketData(standBasketData);
                    break;

                case AppAssetType.FUTURE:
                    // The futures branch applies no sort, so the final list keeps holdings first,
                    // then product baskets in product-list order.
                    if (BasketShowConfig.Cfg.ShowCTPHolding)
                    {
                        //①持仓
                        List<AppCommonPositionData> holdings = new PositionModel().GetCtpPositions();
                        if (holdings != null && holdings.Count > 0)
                        {
                            GBasketData holding_basket = new GBasketData("我的持仓"); //展示持仓数据

                            // Items are gathered first and added in one AddRange. Holdings whose
                            // CtpDirectionStr is 义务仓 or 权利仓 are left out, as are items whose
                            // Volume from ToBasketItem(true) is 0 or less.
                            List<GBasketItemData> items = new List<GBasketItemData>(holdings.Count);
                            holdings.ForEach(x =>
                            {
                                if (!x.CtpDirectionStr.Equals("义务仓") && !x.CtpDirectionStr.Equals("权利仓"))
                                {
                                    GBasketItemData item = x.ToBasketItem(true);
                                    if (item.Volume > 0)
                                    {
                                        items.Add(item);
                                    }
                                }
                            });

                            holding_basket.BasketItems.AddRange(items);
                            standBasketData.Add(holding_basket);
                        }

                    }

                    if (BasketShowConfig.Cfg.ShowCTPETF)
                    {
                        //②ETF展示
                        var jallazo_data = PresenterHelper.GetJallazoBaseData();
                        // Products for which IsForCTP holds are extended with combination products
                        // whose productType is "21", and each product becomes one basket named by
                        // its productName.
                        List<BaseData_product> product_list = jallazo_data.t_product.Where(x => x.IsForCTP()).ToList();

                        List<BaseData_product> combine_product_list = null;
                        List<BaseData_instrument> combine_instrument_list;
                        PresenterHelper.GetFutureCombinationData(out combine_product_list, out combine_instrument_list);
                        product_list.AddRange(combine_product_list.FindAll(x => x.productType == "21"));

                        // The full instrument list is read once and then searched per product,
                        // rather than reloaded inside the loop.
                        List<AppInstrumentData> InstumentIdLst = new MvpInstrumentModel().GetWholeInstruments();

                        if (product_list != null)
                        {
                            product_list.ForEach(x =>
                            {
                                //先产品后才展示合约
                                GBasketData basket = new GBasketData(x.productName);
                                if (InstumentIdLst != null)
                                {
                                    // An instrument belongs to product P only when its SecurityId
                                    // starts with P's productId, its ProductId char is '1' and its
                                    // FutProductID equals P's productId. Each such instrument
                                    // becomes an item with volume 1.
                                    var instruments = InstumentIdLst.FindAll(y => y.SecurityId.StartsWith(x.productId) && y.ProductId == '1' && y.FutProductID == x.productId);
                                    foreach (var ins in instruments)
                                    {
                                        GBasketItemData data = new GBasketItemData();
                                        data.SetGbasketData(ins.ExchangeId, ins.SecurityId, 1);
                                        basket.BasketItems.Add(data);
                                    }
                                }
                                // The basket is added even when no instrument matched, so a
                                // product can appear as an empty basket.
                                standBasketData.Add(basket);
                            });
                        }
                    }
                    
                    this.basket_view.UpdateStandBasketData(standBasketData);
                    break;
            }
        }
        #endregion

        #region 本地一篮子
        /// <summary>
        /// 获取一篮子数据
        /// </summary>
        private void getBasketFromCache()
        {
            // Reads the user's local baskets from the model and hands them to the view without any
            // filtering.
            List<GBasketData> datas = this.basket_model.GetLocalBaskets();
            this.basket_view.UpdateGBasketData(datas);
        }
        #endregion

        public List<GBasketData> GetStandardETFBasket()
        {
            // Returns the model's ETF baskets directly, without the BasketShowConfig filters or
            // sorting that getStandBasketFromCache applies.
            return this.basket_model.GetStdBaskets();
        }

        /// <summary>
        /// 展示可用于输入篮子的证券
        /// </summary>
        public async void InitSecurity()
        {
            await Task.Run(() =>
            {
                // Only STOCK and CREDIT load candidates. For any other asset type, and for a null
                // lookup result, the view gets no UpdateSecurity call.
                switch (this.asset_type)
                {
                    case AppAssetType.STOCK:
                        AppInstrumentData[] securitys = PresenterHelper.GetLkSecurity(AppAssetType.STOCK);
                        if (securitys != null)
                        {
                            this.basket_view.UpdateSecurity(securitys.ToList());
                        }
                        break;

                    case AppAssetType.CREDIT:
                        AppCreditSecurityData[] creditSecuritys = PresenterHelper.GetLkCreditSecurity();
                        if (creditSecuritys != null)
                        {
                            this.basket_view.UpdateSecurity(creditSecuritys.ToList());
                        }
                        break;
                }
            });
        }

        /// <summary>
        /// 编辑或添加一篮子
        /// <remarks>编辑或添加一篮子</remarks>
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = true)
        {
            ManageGBasketRequest request = null;
            // WRITE becomes an add request and DELETE becomes a delete request carrying bDelAll;
            // other operation types send nothing.
            switch (oprtType)
            {
                case SKOperationType.SK_PARAMETER_WRITE:
                    request = new ManageGBasketRequest(AppWorkingFlowType.WF_MANAGE_GBASKET_ADD);
                    request.mTargetBasket = pBasket;
                    break;

                case SKOperationType.SK_PARAMETER_DELETE:
                    request = new ManageGBasketRequest(AppWorkingFlowType.WF_MANAGE_GBASKET_DEL);
                    request.mTargetBasket = pBasket;
                    request.isDelAll = bDelAll;
                    break;
            }
            if (request != null)
                ((AppProxy)AppProxyHandler.Instance).ManageGBasket(request);

        }

        public void SaveBasketsToLocal(List<GBasketData> data)
        {
            // Hands the whole edited list to the model's DumpLocalBaskets; the presenter keeps no
            // copy of its own.
            basket_model.DumpLocalBaskets(data);
        }

        /// <summary>
        /// Keeps the same login-and-private-name check as GBasketPresenter.CanbeDelByStrage.
        /// </summary>
        [Obsolete]
        public bool CanbeDelByStrage(string bskName, bool isStk)
        {
            if (isStk)
            {
                if (Global.SkStockLogined())
                {
                    List<GBasketData> list = basket_model.GetGBasketData(isStk);
                    if (list != null)
                    {
                        var find = list.Find(x => x.BasketName == bskName && x.BasketType == "private");
                        if (find != null)
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                if (Global.SkCreditLogined())
                {
                    List<GBasketData> list = basket_model.GetGBasketData(isStk);
                    if (list != null)
                    {
                        var find = list.Find(x => x.BasketName == bskName && x.BasketType == "private");
                        if (find != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        [Obsolete]
        public int GBasketsCount()
        {
            // Counts stock-side baskets typed "private", as GBasketPresenter does.
            return basket_model.GetGBasketData(true).FindAll(x => x.BasketType == "private").Count;
        }

        /// <summary>
        /// 处理对一篮子的为服务请求的应答
        /// </summary>
        /// <param name="rsp"></param>
        [Obsolete]
        private void Instance_RspManageGBasket(AppResponse rsp)
        {
        }

        public void Dispose()
        {
            // The constructor subscribes to no events, so disposing the model is the only cleanup.
            basket_model.Dispose();
        }
    }
}
