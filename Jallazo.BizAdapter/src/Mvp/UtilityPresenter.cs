/*
 * Reads basket, position and strategy snapshots from the cache-layer models and turns the user's
 * picks into requests sent through AppProxyHandler.Instance, mostly in parallel stock and credit
 * variants. Each method builds the models it needs during the call, reads from them, mostly
 * disposes them, and returns new lists, so nothing carries over between calls. Each Get...ByAsset
 * method keeps the records of one strategy family that pass a status or stoppable test, and the
 * matching Stop...ByAsset method takes such a list back and submits one request per item, sleeping
 * between submissions. The remaining helpers cover several lookups: baskets by name, with "我的持仓"
 * mapped to current positions; running grid records on a traded security; order info for fills;
 * and futures main contracts and index instruments. They also build the pipe-delimited message for
 * combined conditional orders.
 */
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Holds no fields, so every result depends only on the arguments and on the models and globals
    /// read inside each call.
    /// </summary>
    public class UtilityPresenter
    {
        public UtilityPresenter()
        {
        }


        /// <summary>
        /// 返回现有的网篮交易清单 + 持仓，用于网篮对话框
        /// </summary>
        /// <returns></returns>
        public List<string> GenLatestNetBasketNameListWithStockPositions()
        {
            // A HashSet drops duplicate names, so a stored basket that is also named "我的持仓" merges
            // with the fixed entry instead of appearing twice.
            HashSet<string> nameList = new HashSet<string>();
            nameList.Add("我的持仓");
            GBasketModel bot = new GBasketModel();
            // Basket data is read with the flag true and copied to an array before iterating.
            GBasketData[] baskets = bot.GetGBasketData(true).ToArray();
            if (baskets != null && baskets.Length > 0)
            {
                for (int i = 0; i < baskets.Length; i++)
                {
                    nameList.Add(baskets[i].BasketName);
                }
            }
            // The model is released only after every name has been copied into the set.
            bot.Dispose();

            // The list order follows HashSet enumeration, which .NET does not promise to match
            // insertion order, so callers should not rely on "我的持仓" coming first.
            return nameList.ToList();
        }

        /// <summary>
        /// Builds the same list as GenLatestNetBasketNameListWithStockPositions, also reading
        /// GetGBasketData(true); the credit-specific handling of "我的持仓" is in
        /// GetBasketByName_Credit.
        /// </summary>
        public List<string> GenLatestNetBasketNameListWithCreditPositions()
        {
            HashSet<string> nameList = new HashSet<string>();
            nameList.Add("我的持仓");
            GBasketModel bot = new GBasketModel();
            GBasketData[] baskets = bot.GetGBasketData(true).ToArray();
            if (baskets != null && baskets.Length > 0)
            {
                for (int i = 0; i < baskets.Length; i++)
                {
                    nameList.Add(baskets[i].BasketName);
                }
            }
            bot.Dispose();
            return nameList.ToList();
        }

        /// <summary>
        /// Resolves a name from the lists above. "我的持仓" yields a basket built from current stock
        /// positions, and any other name yields the first stored basket with exactly that name. The
        /// result is null when there are no positions or no match.
        /// </summary>
        public GBasketData GetBasketByName(string name)
        {
            GBasketData basketData = null;
            // Plain string equality, so the name must match exactly, including case and spacing.
            if (name == "我的持仓")
            {
                PositionModel posModel = new PositionModel();
                AppCommonPositionData[] pos = posModel.GetToraPositions(true).ToArray();
                if (pos != null && pos.Length > 0)
                {
                    // The basket is created only when positions exist. Zero positions therefore
                    // return null, while positions that all have zero volume return a basket with
                    // no items.
                    basketData = new GBasketData(name);
                    List<GBasketItemData> lst = new List<GBasketItemData>(pos.Length);
                    for (int i = 0; i < pos.Length; i++)
                    {
                        // Each position converts through ToBasketItem(true), and items with Volume
                        // 0 or less are dropped; positions of 300, 0 and 100 give a basket of two
                        // items.
                        GBasketItemData item = pos[i].ToBasketItem(true);
                        if (item.Volume > 0)
                        {
                            lst.Add(item);
                        }
                    }

                    basketData.AddItems(lst);
                }
                posModel.Dispose();
            }
            else
            {
                GBasketModel bot = new GBasketModel();
                List<GBasketData> list = bot.GetGBasketData(true);
                // List.Find returns the first match, so with duplicate names the earlier basket
                // wins; it returns null when none match.
                basketData = list.Find(x => x.BasketName == name);
            }


            return basketData;
        }

        /// <summary>
        /// Credit counterpart of GetBasketByName with the same null and zero-volume rules. "我的持仓"
        /// is built from GetCreditPositions instead of GetToraPositions, and other names still come
        /// from GetGBasketData(true).
        /// </summary>
        public GBasketData GetBasketByName_Credit(string name)
        {
            GBasketData basketData = null;
            if (name == "我的持仓")
            {
                PositionModel posModel = new PositionModel();
                AppCreditPositionData[] pos = posModel.GetCreditPositions(true).ToArray();
                if (pos != null && pos.Length > 0)
                {
                    basketData = new GBasketData(name);
                    List<GBasketItemData> lst = new List<GBasketItemData>(pos.Length);
                    for (int i = 0; i < pos.Length; i++)
                    {
                        // Same rule as the stock path: positions whose converted Volume is not
                        // above zero are left out.
                        GBasketItemData item = pos[i].ToBasketItem(true);
                        if (item.Volume > 0)
                        {
                            lst.Add(item);
                        }
                    }

                    basketData.AddItems(lst);
                }
                posModel.Dispose();
            }
            else
            {
                GBasketModel bot = new GBasketModel();
                List<GBasketData> list = bot.GetGBasketData(true);
                basketData = list.Find(x => x.BasketName == name);
            }
            return basketData;
        }

        /// <summary>
        /// 检测交易是否存在当前分账户底仓导致的冲突。
        /// 如果存在，需要提示用户后续行为！
        /// </summary>
        /// <param name="trades"></param>
        /// <returns>false:不冲突，true存在冲突</returns>
        public bool ExistsRunningGridTradeBySecurity(List<BelsaRioSumData> trades) // 批量交易生成时处理
        {
            // Returns true as soon as one trade's SecurityKey matches a stock grid record from
            // S15Model with cStatus 'R'. An empty trades list or no such records gives false.
            bool exists = false;
            S15Model s15model = new S15Model();
            // Only records in status 'R' take part, so records in any other status never count as
            // a conflict.
            List<BelsaRioRecordData> funList = s15model.GetCurSkBelsaRios().FindAll(x=>x.cStatus == 'R');
            if (funList.Count > 0)
            {
                int cnt = trades.Count;
                for (int i=0; i<cnt; i++)
                {
                    BelsaRioSumData dt = trades[i];
                    // The record key is rebuilt as szSecurityID + "." + ExchangeIdStr and compared
                    // exactly. For example, ID 600000 with exchange string E forms "600000.E",
                    // which must equal SecurityKey character for character.
                    BelsaRioRecordData rt = funList.Find(fdt => ((fdt.szSecurityID + "." + fdt.ExchangeIdStr) == dt.SecurityKey));
                    // Casting to object makes this a reference null test that bypasses any ==
                    // overload on the record type.
                    if ((object)rt != null)
                    {
                        exists = true;
                        // Stops at the first hit, so the work is at most trades times running
                        // records comparisons.
                        break;
                    }
                }
            }

            s15model.Dispose();

            return exists;
        }

        /// <summary>
        /// 信用账号
        /// </summary>
        /// <param name="trades"></param>
        /// <returns></returns>
        public bool ExistsRunningGridTradeBySecurity_Credit(List<BelsaRioSumData> trades) // 批量交易生成时处理
        {
            // Same check as ExistsRunningGridTradeBySecurity but against the credit grid records
            // from S16Model, with the same 'R' filter and key format.
            bool exists = false;
            S16Model s16model = new S16Model();
            List<BelsaRioRecordData> funList = s16model.GetCurSkBelsaRios().FindAll(x => x.cStatus == 'R');
            if (funList.Count > 0)
            {
                int cnt = trades.Count;
                for (int i = 0; i < cnt; i++)
                {
                    BelsaRioSumData dt = trades[i];
                    BelsaRioRecordData rt = funList.Find(fdt => ((fdt.szSecurityID + "." + fdt.ExchangeIdStr) == dt.SecurityKey));
                    if ((object)rt != null)
                    {
                        exists = true;
                        break;
                    }
                }
            }

            s16model.Dispose();

            return exists;
        }

        /// <summary>
        /// Finds the cached order whose OrderSysID equals the fill's OrderSysId and returns its
        /// SInfo. It returns "" when the fill is null, has no OrderSysId, or matches no cached
        /// order.
        /// </summary>
        public string GetSinfoForTrade(AppCommonFillData trade)
        {
            string szSinfo = "";
            // The object cast forces a reference null check, so the OrderSysId access below never
            // runs on a null fill.
            if ((object)trade == null || trade.OrderSysId == null)
            {
                return szSinfo;
            }

            TradeUpdateModel tbm = new TradeUpdateModel();
            // Linear search over GetToraOrders(true); the first order with an equal ID is used.
            AppToraOrderData order = tbm.GetToraOrders(true).Find(x => x.OrderSysID == trade.OrderSysId);
            // The model is released before the result is checked; only the found order reference
            // is used afterwards.
            tbm.Dispose();

            if ((object)order == null)
            {
                return szSinfo;
            }

            return order.SInfo;
        }

        /// <summary>
        /// Credit version: matches OrderSysID against GetCreditOrders(true) with the same ""
        /// fallbacks.
        /// </summary>
        public string GetSinfoForTrade_Credit(AppCreditTradeData trade)
        {
            string szSinfo = "";
            if ((object)trade == null || trade.OrderSysID == null)
            {
                return szSinfo;
            }

            TradeUpdateModel tbm = new TradeUpdateModel();
            AppCreditOrderData order = tbm.GetCreditOrders(true).Find(x => x.OrderSysID == trade.OrderSysID);
            tbm.Dispose();

            if ((object)order == null)
            {
                return szSinfo;
            }

            return order.SInfo;
        }

        #region 条件单

        /// <summary>
        /// Keeps the stock (S11Model) or credit (S12Model) position-management records whose
        /// Stoppable() is true and wraps each in AppSkPosManData. Any other asset type returns an
        /// empty list.
        /// </summary>
        public List<AppSkPosManData> GetPMPolicyByAsset(AppAssetType assetType)
        {
            List<AppSkPosManData> rst = new List<AppSkPosManData>();

            if (assetType == AppAssetType.Stock)
            {
                S11Model s11Model = new S11Model();
                List<S11PosManData> dt = s11Model.GetCurSkPosManOrders(true);

                dt.ForEach(x => {
                    if (x.Stoppable())
                        rst.Add(new AppSkPosManData(x));
                });

                s11Model.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                S12Model s12Model = new S12Model();
                List<S12PosManData> dt = s12Model.GetCurSkPosManOrders(true);

                dt.ForEach(x => {
                    if (x.Stoppable())
                        rst.Add(new AppSkPosManData(x));
                });

                s12Model.Dispose();
            }

            return rst;
        }

        /// <summary>
        /// For each item, submits one request built with the SkS11_AddPosMan or SkS12_AddPosMan
        /// flow type through AppProxyHandler. Asset types other than Stock and Credit submit
        /// nothing.
        /// </summary>
        public void StopPMPolicyByAsset(AppAssetType assetType, List<AppSkPosManData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x => {
                    ManageSKS11Request req = new ManageSKS11Request(AppWorkingFlowType.SkS11_AddPosMan);
                    // The cast needs each item's GetPosManData() to return an S11PosManData.
                    // Otherwise InvalidCastException ends the loop, and the earlier requests have
                    // already been submitted.
                    req.PosManFld = (S11PosManData) x.GetPosManData();

                    AppProxyHandler.Instance.ManageSkS11(req);
                    // Pauses at least about a millisecond after each submission, so n items block
                    // the caller for at least roughly n milliseconds.
                    Thread.Sleep(1);
                });
                
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x =>
                {
                    ManageSKS12Request req = new ManageSKS12Request(AppWorkingFlowType.SkS12_AddPosMan);
                    // Same cast rule as the stock branch, here for S12PosManData.
                    req.PosManFld = (S12PosManData)x.GetPosManData();
                    AppProxyHandler.Instance.ManageSkS12(req);
                    Thread.Sleep(1);
                });
            }
        }
        #endregion


        #region 组合条件单

        /// <summary>
        /// Stock reads S05Model constructed with true and credit reads it with false; both keep
        /// only orders whose IsStopAllowed() is true.
        /// </summary>
        public List<S05CombOrderData> GetSkPolicyByAsset(AppAssetType assetType)
        {
            List<S05CombOrderData> rst = new List<S05CombOrderData>();
            if (assetType == AppAssetType.Stock)
            {
                S05Model s05Model = new S05Model(true);

                rst.AddRange(s05Model.GetS05CombOrders(true).Where(x => x.IsStopAllowed()));

                s05Model.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                S05Model s05Model = new S05Model(false);

                rst.AddRange(s05Model.GetS05CombOrders(true).Where(x => x.IsStopAllowed()));

                s05Model.Dispose();
            }
            return rst;
        }

        /// <summary>
        /// Stock items go to ManageSkS05 with SkS05_Add_Stk and credit items to ManageSkS07 with
        /// SkS07_Add_Crt. Each request carries the whole order object in mCombOrderToOprt.
        /// </summary>
        public void StopSkPolicyByAsset(AppAssetType assetType, List<S05CombOrderData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x => {
                    ManageSkS05Request req = new ManageSkS05Request(AppWorkingFlowType.SkS05_Add_Stk);
                    req.mCombOrderToOprt = x;

                    AppProxyHandler.Instance.ManageSkS05(req);
                    Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x => {
                    ManageSkS07Request req = new ManageSkS07Request(AppWorkingFlowType.SkS07_Add_Crt);
                    req.mCombOrderToOprt = x;

                    AppProxyHandler.Instance.ManageSkS07(req);
                    Thread.Sleep(1);
                });
            }
        }

        #endregion


        #region 基础条件单

        /// <summary>
        /// Keeps only conditional orders whose status is SCOS_Runnig_82. A null or empty list from
        /// the model yields an empty result rather than an exception.
        /// </summary>
        public List<AppConditionalOrderData> GetCondPolicyByAsset(AppAssetType assetType)
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            if (assetType == AppAssetType.Stock)
            {
                S09Model s09Model = new S09Model();

                List<S09CondOrderData> dt = s09Model.GetCurSkCondOrders();
                if (dt != null && dt.Count > 0)
                {
                    dt.ForEach(x => {
                        if (x.cStatus == SKCondOrder_Status.SCOS_Runnig_82)
                        {
                            rst.Add(new AppConditionalOrderData(x));
                        }
                    });
                }

                s09Model.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                S10Model s10Model = new S10Model();

                List<S10CondOrderData> dt = s10Model.GetCurSkCondOrders();
                if (dt != null && dt.Count > 0)
                {
                    dt.ForEach(x => {
                        if (x.cStatus == SKCondOrder_Status.SCOS_Runnig_82)
                        {
                            rst.Add(new AppConditionalOrderData(x));
                        }
                    });
                }

                s10Model.Dispose();
            }

            return rst;
        }

        /// <summary>
        /// Each order is reduced to a stCondOrder2 holding only its ID, market level, direction,
        /// condition type, info, investor and node; no other field of the order is sent.
        /// </summary>
        public void StopCondPolicyByAsset(AppAssetType assetType, List<AppConditionalOrderData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x => {
                    ManageSKS09Request req = new ManageSKS09Request(AppWorkingFlowType.SkS09_AddCondOrder);
                    // szNode is null when ServerId is null or empty, and otherwise ServerId + "|"
                    // + InvestorID; server N1 with investor 1001 gives "N1|1001".
                    req.CondOrderFld2 = new stCondOrder2
                    {
                        szCondOrderID = x.PrmKey,
                        cMarketLevel = x.MarketLevel,
                        cDirection = x.cDirection,
                        cContingentCondition = x.cCondType,
                        szInfo = x.SZInfo,
                        szInvestorID = x.InvestorID,
                        szNode = string.IsNullOrEmpty(x.ServerId) ? null : x.ServerId + "|" + x.InvestorID
                    };

                    AppProxyHandler.Instance.ManageSkS09(req);
                    Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x => {
                    ManageSKS10Request req = new ManageSKS10Request(AppWorkingFlowType.SkS10_AddCondOrder);
                    // Same stCondOrder2 layout as the stock branch, sent through ManageSkS10 with
                    // SkS10_AddCondOrder.
                    req.CondOrderFld2 = new stCondOrder2
                    {
                        szCondOrderID = x.PrmKey,
                        cMarketLevel = x.MarketLevel,
                        cDirection = x.cDirection,
                        cContingentCondition = x.cCondType,
                        szInfo = x.SZInfo,
                        szInvestorID = x.InvestorID,
                        szNode = string.IsNullOrEmpty(x.ServerId) ? null : x.ServerId + "|" + x.InvestorID
                    };

                    AppProxyHandler.Instance.ManageSkS10(req);
                    Thread.Sleep(1);
                });
            }
        }

        #endregion

        #region 网格交易

        /// <summary>
        /// Applies four tests to each record: the current stock node id must be non-empty, the
        /// record's ServerId must equal it, szUserID must equal Global.LoginedStockUserIdAll, and
        /// Stoppable() must be true. Records from other nodes or users never appear, and while no
        /// stock node id is set the list is empty.
        /// </summary>
        public List<BelsaRioRecordData> GetGtPolicyByAsset(AppAssetType assetType)
        {
            List<BelsaRioRecordData> rst = new List<BelsaRioRecordData>();
            if (assetType == AppAssetType.Stock)
            {
                S15Model s15Model = new S15Model();

                rst.AddRange(s15Model.GetCurSkBelsaRios().FindAll(x => MtpNodeManger.Dft.CurSTKNodeId != "" && x.ServerId == MtpNodeManger.Dft.CurSTKNodeId && x.szUserID == Global.LoginedStockUserIdAll && x.Stoppable()));

                s15Model.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                S16Model s16Model = new S16Model();

                // Credit applies the same four tests with CurCRTNodeId and LoginedCreditUserIdAll.
                rst.AddRange(s16Model.GetCurSkBelsaRios().FindAll(x => MtpNodeManger.Dft.CurCRTNodeId != "" && x.ServerId == MtpNodeManger.Dft.CurCRTNodeId && x.szUserID == Global.LoginedCreditUserIdAll && x.Stoppable()));

                s16Model.Dispose();
            }
            return rst;
        }

        public void StopGtPolicyByAsset(AppAssetType assetType, List<BelsaRioRecordData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x => {
                    // ConditionalBuySell records go through ManageSkS15 with SkS15_Add_Stk and
                    // MarketBuySell records through ManageSkS19 with SkS19_Add_Stk. A record of
                    // any other type sends nothing but still pays the sleep.
                    if (x.BelsaRioType == BelsaRioType.ConditionalBuySell)
                    {
                        ManageSkS15Request req = new ManageSkS15Request(AppWorkingFlowType.SkS15_Add_Stk);
                        req.mCombOrderToOprt = x;
                        AppProxyHandler.Instance.ManageSkS15(req);
                    }
                    else if (x.BelsaRioType == BelsaRioType.MarketBuySell)
                    {
                        ManageSkS19Request req = new ManageSkS19Request(AppWorkingFlowType.SkS19_Add_Stk);
                        req.mCombOrderToOprt = x;
                        AppProxyHandler.Instance.ManageSkS19(req);
                    }
                    Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x => {
                    // Credit routing mirrors the stock branch: ConditionalBuySell goes to
                    // ManageSkS16 and MarketBuySell to ManageSkS20.
                    if (x.BelsaRioType == BelsaRioType.ConditionalBuySell)
                    {
                        ManageSkS16Request req = new ManageSkS16Request(AppWorkingFlowType.SkS16_Add_Crt);
                        req.mCombOrderToOprt = x;
                        AppProxyHandler.Instance.ManageSkS16(req);
                    }
                    else if (x.BelsaRioType == BelsaRioType.MarketBuySell)
                    {
                        ManageSkS20Request req = new ManageSkS20Request(AppWorkingFlowType.SkS20_Add_Crt);
                        req.mCombOrderToOprt = x;
                        AppProxyHandler.Instance.ManageSkS20(req);
                    }
                    Thread.Sleep(1);
                });
            }
        }
        #endregion

        #region 组合条件单
        /// <summary>
        /// Returns the model's combined conditional orders with no status or stoppable filter here,
        /// unlike the other Get...ByAsset methods. Asset types other than Stock and Credit give an
        /// empty list.
        /// </summary>
        public List<AppCombCondOrderData> GetCombCondPolicyByAsset(AppAssetType assetType)
        {
            List<AppCombCondOrderData> dt = new List<AppCombCondOrderData>();
            if (assetType == AppAssetType.Stock)
            {
                SUserDefMsgModel suModel = new SUserDefMsgModel();
                dt.AddRange(suModel.GetCurStkCombCondOrders());
                suModel.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                SUserDefMsgModel suModel = new SUserDefMsgModel();
                dt.AddRange(suModel.GetCurCrtCombCondOrders());
                suModel.Dispose();

            }
            return dt;
        }

        /// <summary>
        /// Each order becomes a user-defined message with status COST_Cancel, submitted under
        /// SkUserDef_AddTask_673. The stock and credit branches differ only in which builder
        /// formats the message.
        /// </summary>
        public void StopCombCondPolicyByAsset(AppAssetType assetType, List<AppCombCondOrderData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x => {
                    // With COST_Cancel, neither the COST_Create nor the COST_Initial test in the
                    // builder matches, so InsertTime and RunTime are copied from the order
                    // unchanged.
                    stUserDefineMsg fld = MakeupUserDefMsgFld_Stk(x, (char)CombCondOrderStatusType.COST_Cancel);
                    ManageSKUserDefRequest req = new ManageSKUserDefRequest(AppWorkingFlowType.SkUserDef_AddTask_673);
                    req.UserMsgFld = fld;
                    AppProxyHandler.Instance.ManageSkUserDefMsg(req);
                    Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x => {
                    stUserDefineMsg fld = MakeupUserDefMsgFld_Crt(x, (char)CombCondOrderStatusType.COST_Cancel);
                    ManageSKUserDefRequest req = new ManageSKUserDefRequest(AppWorkingFlowType.SkUserDef_AddTask_673);
                    req.UserMsgFld = fld;
                    AppProxyHandler.Instance.ManageSkUserDefMsg(req);
                    Thread.Sleep(1);
                });
            }
        }

        /// <summary>
        /// Builds the "stkcomb" message for one order. szValue holds 21 positional fields joined by
        /// '|': instrument, investor, shareholder, direction, price type, limit price, volume,
        /// CondParam, CondLogic, status, node, trading day, insert time, price tick, MACD and KDJ
        /// parameters, product, trigger price type, PriceTicks, run time and user id. Adding or
        /// reordering a field shifts every later position.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld_Stk(AppCombCondOrderData orderData, char status)
        {
            stUserDefineMsg fld = new stUserDefineMsg();
            fld.szKey = "stkcomb";
            fld.szID = orderData.SzCondOrderID;

            // The instrument is written as SecurityID, a dot, then ExchangeID as formatted by
            // ToString.
            string instID = string.Format("{0}.{1}", orderData.SecurityID, orderData.ExchangeID);
            string investorID = orderData.InvestorID;
            string shareholderID = orderData.ShareholderID;
            // Empty IDs are filled from the logged-in stock account. The shareholder lookup uses
            // the already-resolved investor, so the investor fallback has to come first.
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(shareholderID))
            {
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorID, (ToraExchangeType)orderData.ExchangeID);
            }
            string direction = orderData.Direction.ToString();
            // Three characters in the order OrderPriceType, VolumeCondition, TimeCondition;
            // characters a, b and c give "abc".
            string priceType = string.Format("{0}{1}{2}", (char)orderData.OrderPriceType, (char)orderData.VolumeCondition, (char)orderData.TimeCondition);
            string orderPrice = orderData.LimitPrice.ToString();
            string volume = orderData.VolumeTotalOriginal.ToString();

            string nodeID = MtpNodeManger.Dft.CurSTKNodeId;
            // Falls back to the local date as yyyyMMdd when Global.TradingDate is empty.
            string tradingDay = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            // Insert time is stamped with the current HHmmss only for COST_Create, and run time
            // only for COST_Initial; any other status reuses the order's stored values.
            string insertTime = status == (char)CombCondOrderStatusType.COST_Create ? DateTime.Now.ToString("HHmmss") : orderData.InsertTime;
            string runTime = status == (char)CombCondOrderStatusType.COST_Initial ? DateTime.Now.ToString("HHmmss") : orderData.RunTime;
            string priceTick = orderData.PriceTick.ToString();
            string macdParam = orderData.MACDParam;
            string kdjParam = orderData.KDJParam;
            char productID = orderData.ProductId;

            string userID = Global.LoginedStockUserIdAll;

            // The first ten fields end with the status character, and each field is followed by
            // '|'.
            string msg = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|", instID, investorID, shareholderID, direction, priceType, orderPrice, volume, orderData.CondParam, orderData.CondLogic, status);
            msg += string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|", nodeID, tradingDay, insertTime, priceTick, macdParam, kdjParam, productID, orderData.TriggerOrderPriceType, orderData.PriceTicks);
            // Run time and user id close the message, with no trailing separator.
            msg += runTime + "|" + userID;
            fld.szValue = msg;
            return fld;
        }

        /// <summary>
        /// Credit builder with the same 21-field layout as MakeupUserDefMsgFld_Stk. It differs in
        /// the key "crtcomb", the credit investor fallback, CurCRTNodeId and
        /// LoginedCreditUserIdAll.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld_Crt(AppCombCondOrderData orderData, char status)
        {
            stUserDefineMsg fld = new stUserDefineMsg();
            fld.szKey = "crtcomb";
            fld.szID = orderData.SzCondOrderID;

            string instID = string.Format("{0}.{1}", orderData.SecurityID, orderData.ExchangeID);
            string investorID = orderData.InvestorID;
            string shareholderID = orderData.ShareholderID;
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(shareholderID))
            {
                // The shareholder is still looked up through GetStockShareholder, but with
                // AppAssetType.Credit and the resolved credit investor.
                shareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, investorID, (ToraExchangeType)orderData.ExchangeID);
            }
            string direction = orderData.Direction.ToString();
            string priceType = string.Format("{0}{1}{2}", (char)orderData.OrderPriceType, (char)orderData.VolumeCondition, (char)orderData.TimeCondition);
            string orderPrice = orderData.LimitPrice.ToString();
            string volume = orderData.VolumeTotalOriginal.ToString();

            string nodeID = MtpNodeManger.Dft.CurCRTNodeId;
            string tradingDay = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            string insertTime = status == (char)CombCondOrderStatusType.COST_Create ? DateTime.Now.ToString("HHmmss") : orderData.InsertTime;
            string runTime = status == (char)CombCondOrderStatusType.COST_Initial ? DateTime.Now.ToString("HHmmss") : orderData.RunTime;
            string priceTick = orderData.PriceTick.ToString();
            string macdParam = orderData.MACDParam;
            string kdjParam = orderData.KDJParam;
            char productID = orderData.ProductId;

            string userID = Global.LoginedCreditUserIdAll;

            string msg = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|", instID, investorID, shareholderID, direction, priceType, orderPrice, volume, orderData.CondParam, orderData.CondLogic, status);
            msg += string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|", nodeID, tradingDay, insertTime, priceTick, macdParam, kdjParam, productID, orderData.TriggerOrderPriceType, orderData.PriceTicks);
            msg += runTime + "|" + userID;
            fld.szValue = msg;
            return fld;
        }
        #endregion


        /// <summary>
        /// Returns the list from GetStdBaskets; the model is disposed after the list is obtained.
        /// </summary>
        public List<GBasketData> GetStdETFBaskets()
        {
            GBasketModel gMsg = new GBasketModel();
            List<GBasketData> btList = gMsg.GetStdBaskets();
            gMsg.Dispose();
            return btList;
        }

        // 根据合约号，查找对应的主力合约
        public AppInstrumentData FindMainInst_Fut(string cffexID)
        {
            // Takes the first t_instrument_futures_main row whose productId equals cffexID and
            // resolves "instrumentId.exchangeId" through PresenterHelper.FindFutureSecurity. When
            // no row matches, the result is null.
            AppInstrumentData appInst = null;

            SwBaseModel baseModel = new SwBaseModel();
            BaseData baseData = baseModel.GetSwBaseData();

            GBasketModel btcModel = new GBasketModel();
            List<GBasketData> gbds = btcModel.GetStdBaskets();

            BaseData_instrument_futures_main instFutures = baseData.t_instrument_futures_main.Find(x => x.productId == cffexID);
            if ((object)instFutures != null)
            {
                appInst = PresenterHelper.FindFutureSecurity(instFutures.instrumentId + "." + instFutures.exchangeId);
            }

            return appInst;
        }

        // 根据指数，查找对应的标的
        public AppInstrumentData FindIndexInst_Stk(string indexID)
        {
            // Exact SecurityId match against the stock security list from GetLkSecurity; null when
            // no security matches.
            AppInstrumentData appInst = null;
            List<AppInstrumentData> idxs = PresenterHelper.GetLkSecurity(AppAssetType.Stock).ToList();

            appInst = idxs.Find(x => x.SecurityId == indexID);
            return appInst;
        }

        /// <summary>
        /// isSTK defaults to true and is passed straight to GetGBasketData, the same flag the
        /// name-list methods use.
        /// </summary>
        public List<GBasketData> GetExistingBaskets(bool isSTK=true)
        {
            var nbModel = new GBasketModel();
            var btList = nbModel.GetGBasketData(isSTK);
            nbModel.Dispose();
            return btList;
        }


    }
}
