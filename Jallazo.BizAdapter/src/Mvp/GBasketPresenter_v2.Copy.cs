/*
 * Feeds a version-two basket view from two sources: user baskets from local storage, and standard
 * basket groups built per asset type. Those groups are assembled from positions, credit debts,
 * convertible-bond instruments, the model's standard baskets and futures product data. Flags in
 * BasketShowConfig.Cfg, read on every call, decide which groups are built and how they are
 * ordered. No events are subscribed, so the view receives data only when InitGBasket,
 * getStandBasketFromCache or InitSecurity is called. InitGBasket and InitSecurity do their work on
 * a pool thread. Saving goes to the model's local store, while add and delete are sent to
 * AppProxyHandler as requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Jallazo.Common.Logging;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter.Mvp
{
    public class GBasketPresenter_v2 : IDisposable
    {
        /// <summary>
        /// Fixed at construction and read only by InitSecurity; InitGBasket and
        /// getStandBasketFromCache take their own asset type argument instead.
        /// </summary>
        private AppAssetType asset_type;
        private IGBasketView_v2<GBasketPresenter_v2> basket_view = null;
        private GBasketModel basket_model = null;

        public GBasketPresenter_v2(IGBasketView_v2<GBasketPresenter_v2> view, AppAssetType assetType)
        {
            basket_view = view;
            asset_type = assetType;
            basket_model = new GBasketModel();
        }

        private void Basket_model_evtQryBasket(object sender, EventArgs e)
        {
            getBasketFromCache();
        }

        /// <summary>
        /// This is async void, so callers cannot await it. Passing false for InitUserBasket skips
        /// the local user baskets and refreshes only the standard groups. Otherwise user baskets
        /// reach the view before the standard ones, and both updates run on a pool thread.
        /// </summary>
        public async void InitGBasket(AppAssetType assetType, bool InitUserBasket = true)
        {
            await Task.Run(() =>
            {
                if (InitUserBasket)
                    getBasketFromCache();
                getStandBasketFromCache(assetType);
            });
        }

        /// <summary>
        /// Builds a fresh list on every call and sends it with UpdateStandBasketData for the three
        /// handled asset types. Any other AppAssetType matches no case, and the view receives
        /// nothing.
        /// </summary>
        public void getStandBasketFromCache(AppAssetType assetType)
        {
            List<GBasketData> standBasketData = new List<GBasketData>();
            switch (assetType)
            {
                case AppAssetType.TORA_BASED_ASSET:
                    if (BasketShowConfig.Cfg.ShowSTKHolding)
                    {
                        
                        // Positions come from a new PositionModel on each call; each position
                        // becomes one item whose volume is its available position.
                        List<AppCommonPositionData> stkPositions = new PositionModel().GetToraPositions(true);
                        if (stkPositions != null && stkPositions.Count>0)
                        {
                            // The holdings group is added only when at least one position exists,
                            // so an account with no positions shows no such group.
                            GBasketData bskHolding = new GBasketData("我的持仓");
                            stkPositions.ForEach(x => {
                                GBasketItemData gItem = new GBasketItemData();
                                gItem.SecurityName = x.SecurityName;
                                gItem.SetGbasketData(x.ExchangeIdStr, x.SecurityID, x.AvailablePosition);
                                bskHolding.BasketItems.Add(gItem);
                            });
                            standBasketData.Add(bskHolding);
                        }                       
                    }

                    if (BasketShowConfig.Cfg.ShowSTKArg)
                    {
                        // Convertible-bond instruments are picked from the whole instrument list
                        // with IsBondConversion, and each gets a fixed volume of 100.
                        List<AppInstrumentData> insData = new MvpInstrumentModel().GetWholeInstruments().FindAll(x => x.IsBondConversion());
                        if (insData != null && insData.Count > 0)
                        {
                            GBasketData bsk = new GBasketData("可转债");
                            AppInstrumentData[] insArry = insData.ToArray();
                            foreach(var inst in insArry)
                            {
                                GBasketItemData gItem = new GBasketItemData();
                                gItem.SetGbasketData(inst.ExchangeId, inst.SecurityId, 100);
                                gItem.SecurityName = inst.SecurityName;

                                bsk.BasketItems.Add(gItem);
                            }

                            standBasketData.Add(bsk);
                        }
                    }

                    if (BasketShowConfig.Cfg.ShowSTKETF)
                    {
                        //其他组合
                        List<GBasketData> stdBasket = basket_model.GetStdBaskets();
                        // A null list from the model adds no groups; otherwise every standard
                        // basket is appended unchanged.
                        if (stdBasket != null)
                        {
                            GBasketData[] bskArry = stdBasket.ToArray();
                            standBasketData.AddRange(stdBasket);
                        }
                    }
                    // Groups are ordered by BasketName with string.CompareTo, which compares by
                    // the current culture. ShowSTKSort equal to 1 reverses the order. Example:
                    // "B", "A" becomes "A", "B", or "B", "A" when reversed.
                    standBasketData.Sort((x, y) => x.BasketName.CompareTo(y.BasketName));
                    if (BasketShowConfig.Cfg.ShowSTKSort == 1)
                    {
                        standBasketData.Reverse();
                    }

                    basket_view.UpdateStandBasketData(standBasketData);
                    break;

                case AppAssetType.CREDIT_ASSET:
                    if (BasketShowConfig.Cfg.ShowCRTHolding)
                    {                     
                        List<AppCreditPositionData> crdPositions = new PositionModel().GetCreditPositions(true);
                        if (crdPositions != null && crdPositions.Count > 0)
                        {
                            GBasketData bskHolding = new GBasketData("我的持仓");
                            crdPositions.ForEach(x => {
                                GBasketItemData gItem = new GBasketItemData();
                                gItem.SecurityName = x.SecurityName;
                                gItem.SetGbasketData(x.ExchangeIDStr, x.SecurityID, x.AvailablePosition);
                                bskHolding.BasketItems.Add(gItem);
                            });
                            standBasketData.Add(bskHolding);
                        }
                    }

                    // Debts are fetched once whenever the credit case runs, even if both debt
                    // flags are off, and the financing and lending blocks below share them.
                    var debts = new PositionModel().GetCreditDebts(true);
                    if (BasketShowConfig.Cfg.ShowCRTRZFZ)
                    {
                        //个股融资负债
                        if (debts != null && debts.Count > 0)
                        {
                            // Debts with CreditDebtType '0' are selected here; those with '1' are
                            // handled in the next block.
                            var buydebts = debts.FindAll(x => x.CreditDebtType == '0');
                            if (buydebts != null && buydebts.Count>0)
                            {
                                GBasketData bskBuyDebt = new GBasketData("我的融资负债");
                                foreach (var debt in buydebts)
                                {
                                    GBasketItemData gItem = new GBasketItemData();                                    
                                    // The volume is the unpaid volume minus the volume already
                                    // under repayment, and entries at zero or below are skipped.
                                    // Example: UnpaidVolume 500 and RepayUntradeVolume 200 give
                                    // 300; 200 and 200 give 0, and that debt is skipped.
                                    int nVolume = debt.UnpaidVolume - debt.RepayUntradeVolume;
                                    if (nVolume <= 0)
                                        continue;

                                    gItem.SecurityName = debt.SecurityName;
                                    bskBuyDebt.SetGbasketData(debt.ExchangeIDStr, debt.SecurityID, nVolume);
                                }

                                standBasketData.Add(bskBuyDebt);
                            }

                        }
                    }

                    if (BasketShowConfig.Cfg.ShowCRTRQFZ)
                    {

                        // Uses debts?.FindAll, so a null debt list produces no group here, whereas
                        // the financing block guards with its own null check.
                        var selldebts = debts?.FindAll(x => x.CreditDebtType == '1');
                        if (selldebts != null && selldebts.Count > 0)
                        {
                            GBasketData bskSellDebt = new GBasketData("我的融券负债");
                            foreach (var debt in selldebts)
                            {
                                GBasketItemData gItem = new GBasketItemData();
                                int nVolume = debt.UnpaidVolume - debt.RepayUntradeVolume;
                                if (nVolume <= 0)
                                    continue;

                                gItem.SecurityName = debt.SecurityName;
                                bskSellDebt.SetGbasketData(debt.ExchangeIDStr, debt.SecurityID, nVolume);
                            }

                            standBasketData.Add(bskSellDebt);
                        }
                    }

                    if (BasketShowConfig.Cfg.ShowCRTArg)
                    {
                        List<AppInstrumentData> insData = new MvpInstrumentModel().GetWholeInstruments().FindAll(x => x.IsBondConversion());
                        if (insData != null && insData.Count > 0)
                        {
                            GBasketData bsk = new GBasketData("可转债");
                            AppInstrumentData[] insArry = insData.ToArray();
                            foreach (var inst in insArry)
                            {
                                GBasketItemData gItem = new GBasketItemData();
                                gItem.SetGbasketData(inst.ExchangeId, inst.SecurityId, 100);
                                gItem.SecurityName = inst.SecurityName;

                                bsk.BasketItems.Add(gItem);
                            }

                            standBasketData.Add(bsk);
                        }
                    }

                    if (BasketShowConfig.Cfg.ShowCRTETF)
                    {
                        //其他组合
                        List<GBasketData> stdBasket = basket_model.GetStdBaskets();
                        if (stdBasket != null)
                        {
                            GBasketData[] bskArry = stdBasket.ToArray();
                            standBasketData.AddRange(stdBasket);
                        }

                        // Fills in missing item names from PresenterHelper.FindCreditSecurity,
                        // keyed as StockID, a dot, then ExchangeID (StockID "X" with ExchangeID
                        // "Y" gives "X.Y"). This runs over every group built so far in the credit
                        // case, not only the standard baskets, and only when ShowCRTETF is on.
                        if (standBasketData != null)
                        {
                            standBasketData.ForEach(x => {
                                x.BasketItems.ForEach(y => {
                                    if (string.IsNullOrEmpty(y.SecurityName))
                                    {
                                        var secInfo = PresenterHelper.FindCreditSecurity(y.StockID + "." + y.ExchangeID);
                                        if (secInfo != null)
                                        {
                                            y.SecurityName = secInfo.SecurityName;
                                        }
                                    }
                                });
                            });
                        }
                    }

                    // Same ordering rule as the stock case, with ShowCRTSort equal to 1 reversing
                    // it.
                    standBasketData.Sort((x, y) => x.BasketName.CompareTo(y.BasketName));
                    if (BasketShowConfig.Cfg.ShowCRTSort == 1)
                    {
                        standBasketData.Reverse();
                    }

                    basket_view.UpdateStandBasketData(standBasketData);
                    break;

                case AppAssetType.CTP_ASSET:
                    if (BasketShowConfig.Cfg.ShowCTPHolding)
                    {
                        List<AppCommonPositionData> items = new PositionModel().GetCtpPositions();
                        if (items != null && items.Count > 0)
                        {

                            // Positions whose CtpDirectionStr equals either of the two fixed
                            // direction texts are left out. Of the rest, only items whose
                            // ToBasketItem volume is positive are kept.
                            GBasketData cad = new GBasketData("我的持仓");
                            List<GBasketItemData> positionscopy = new List<GBasketItemData>(items.Count);
                            items.ForEach(x =>
                            {
                                if (!x.CtpDirectionStr.Equals("义务仓") && !x.CtpDirectionStr.Equals("权利仓"))
                                {
                                    GBasketItemData itm = x.ToBasketItem(true);
                                    if (itm.Volume > 0)
                                    {
                                        positionscopy.Add(itm);
                                    }
                                }
                            });

                            // Once any position exists, the holdings group is added even when
                            // every position was filtered out, leaving it empty.
                            cad.BasketItems.AddRange(positionscopy);
                            standBasketData.Add(cad);
                        }
                    }

                    if (BasketShowConfig.Cfg.ShowCTPETF)
                    {
                        // Products are those in the base data accepted by IsForCTP, plus
                        // combination products from GetFutureCombinationData whose productType is
                        // "21".
                        BaseData baseData = PresenterHelper.GetJallazoBaseData();

                        List<BaseData_product> data = baseData.t_product.Where(x => x.IsForCTP()).ToList();
                        List<BaseData_product> data1;
                        List<BaseData_instrument> instumentArry;

                        PresenterHelper.GetFutureCombinationData(out data1, out instumentArry);                        
                        data.AddRange(data1.FindAll(x => x.productType == "21"));

                        List<AppInstrumentData> InstumentIdLst = new MvpInstrumentModel().GetWholeInstruments();
                        if (data != null)
                        {

                            data.ForEach(x =>
                            {
                                // Builds one group per product, named by productName. An
                                // instrument is included when its SecurityId starts with the
                                // productId, its ProductId is '1' and its FutProductID equals the
                                // productId; each gets volume 1. Example: productId "ab" matches
                                // SecurityId "ab01" only if FutProductID is also "ab". A product
                                // with no matching instruments still adds an empty group.
                                GBasketData o = new GBasketData(x.productName);
                                if (InstumentIdLst != null)
                                {
                                    var instlst = InstumentIdLst.FindAll(y => y.SecurityId.StartsWith(x.productId)
                                    && y.ProductId == '1' && y.FutProductID == x.productId);
                                    foreach (var inst in instlst)
                                    {
                                        GBasketItemData itm = new GBasketItemData();
                                        itm.SetGbasketData(inst.ExchangeId, inst.SecurityId, 1);
                                        o.BasketItems.Add(itm);
                                    }
                                }

                                standBasketData.Add(o);
                            });
                        }
                    }

                    // Unlike the stock and credit cases, the CTP groups are sent unsorted, in the
                    // order they were added.
                    basket_view.UpdateStandBasketData(standBasketData);
                    break;
            }
        }

        /// <summary>
        /// Reads the user baskets from the model's local store and passes them to the view
        /// unchanged. InitGBasket calls it on a pool thread.
        /// </summary>
        private void getBasketFromCache()
        {
            List<GBasketData> gbasketData = basket_model.GetLocalBaskets();

            basket_view.UpdateGBasketData(gbasketData);
        }

        public List<GBasketData> GetStandardETFBasket()
        {
            return basket_model.GetStdBaskets();
        }

        /// <summary>
        /// Only the stock and credit asset types load a security list; for CTP_ASSET or any other
        /// value the view is not updated. A null result from the helper is skipped.
        /// </summary>
        public async void InitSecurity()
        {
            await Task.Run(() =>
            {
                switch (asset_type)
                {
                    case AppAssetType.TORA_BASED_ASSET:
                        var res = PresenterHelper.GetLkSecurity(AppAssetType.TORA_BASED_ASSET);
                        if (res != null)
                        {
                            basket_view.UpdateSecurity(res.ToList());
                        }
                        break;
                    case AppAssetType.CREDIT_ASSET:
                        var creRes = PresenterHelper.GetLkCreditSecurity();
                        if (creRes != null)
                        {
                            basket_view.UpdateSecurity(creRes.ToList());
                        }
                        break;
                }

            });
        }

        /// <summary>
        /// Returns true only when the matching account kind is logged in and its cached baskets
        /// hold a basket of exactly this name with BasketType "private"; every other path returns
        /// false.
        /// </summary>
        [Obsolete]
        public bool CanbeDelByStrage(string bskName, bool isStk)
        {
            if (isStk)
            {
                if (Global.SkStockLogined())
                {
                    var bskCache = basket_model.GetGBasketData(isStk);
                    if (bskCache != null)
                    {
                        var tItem = bskCache.Find(x => x.BasketName == bskName && x.BasketType == "private");
                        if (tItem != null)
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
                    var bskCache = basket_model.GetGBasketData(isStk);
                    if (bskCache != null)
                    {
                        var tItem = bskCache.Find(x => x.BasketName == bskName && x.BasketType == "private");
                        if (tItem != null)
                        {
                            return true;
                        }
                    }
                }

            }

            return false;
        }

        /// <summary>
        /// Sends ADD or DELETE through the proxy, and any other operation type sends nothing. No
        /// response handler is subscribed in this class, so this presenter does not show the
        /// outcome.
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = true)
        {
            ManageGBasketRequest mgbRequest = null;
            switch (oprtType)
            {
                case SKOperationType.ADD:
                    {
                        mgbRequest = new ManageGBasketRequest(AppWorkingFlowType.GBASKET_ADD);
                        mgbRequest.mTargetBasket = pBasket;
                    }
                    break;
                case SKOperationType.DELETE:
                    {
                        mgbRequest = new ManageGBasketRequest(AppWorkingFlowType.GBASKET_DELETE);
                        mgbRequest.mTargetBasket = pBasket;
                        mgbRequest.isDelAll = bDelAll;
                    }
                    break;
            }
            if (mgbRequest != null)
                AppProxyHandler.Instance.ManageGBasket(mgbRequest);
        }

        /// <summary>
        /// Persists the whole list given by the view through DumpLocalBaskets; getBasketFromCache
        /// reads it back later through GetLocalBaskets.
        /// </summary>
        public void SaveBasketsToLocal(List<GBasketData> data)
        {
            basket_model.DumpLocalBaskets(data);
        }

        [Obsolete]
        public int GBasketsCount()
        {
            // Counts the stock baskets whose BasketType equals "private" exactly.
            return basket_model.GetGBasketData(true).FindAll(x => x.BasketType == "private").Count;
        }

        [Obsolete]
        private void Instance_RspManageGBasket(AppResponse rsp)
        {
        }

        /// <summary>
        /// Disposes the single model this presenter holds; there are no event subscriptions to
        /// remove.
        /// </summary>
        public void Dispose()
        {
            basket_model.Dispose();
        }
    }
}
