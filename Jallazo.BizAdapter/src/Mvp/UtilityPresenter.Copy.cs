/*
 * Serves a UI layer with lists and actions built from several cache models: basket names and
 * basket contents, running strategy records of several kinds, and requests that stop them, each
 * split by stock or credit asset type. Most methods create a model, read from it, filter the
 * records and then dispose it, so no state is kept between calls. Each Get…PolicyByAsset method
 * returns the records that its matching Stop…PolicyByAsset method turns into requests through
 * AppProxyHandler.Instance. Any asset type other than Stock or Credit yields an empty list from
 * the getters and sends nothing from the stop methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Holds no fields, so an instance can be shared or created per call; every method builds and
    /// releases its own models.
    /// </summary>
    public class UtilityPresenter
    {
        public UtilityPresenter()
        { }

        /// <summary>
        /// Returns a name list that always contains the reserved literal, followed by every basket
        /// name from the basket model. The HashSet removes duplicates, so a basket carrying the
        /// reserved name appears only once, and the list order is whatever the set enumerates.
        /// </summary>
        public List<String> GenLatestNetBasketNameListWithStockPositions()
        {
            var rst = new HashSet<String>();
            // Added first so the list holds at least this one entry even when the model returns no
            // baskets.
            rst.Add("我的持仓");

            var m = new GBasketModel();
            var baskets = m.GetGBasketData(true).ToArray();
            if (null != baskets && 0 != baskets.Length)
            {
                for (var i = 0; i < baskets.Length; i++)
                    rst.Add(baskets[i].BasketName);
            }

            // Disposed only after the names are copied into the set, because the baskets are read
            // from this model.
            m.Dispose();
            return rst.ToList();
        }

        /// <summary>
        /// Builds its list in the same way as the stock variant: the reserved literal plus the
        /// basket model's names, with duplicates removed by the set.
        /// </summary>
        public List<String> GenLatestNetBasketNameListWithCreditPositions()
        {
            var rst = new HashSet<String>();
            rst.Add("我的持仓");

            var m = new GBasketModel();
            var baskets = m.GetGBasketData(true).ToArray();
            if (null != baskets && 0 != baskets.Length)
            {
                for (var i = 0; i < baskets.Length; i++)
                    rst.Add(baskets[i].BasketName);
            }

            m.Dispose();
            return rst.ToList();
        }

        /// <summary>
        /// Resolves a basket by name. The reserved literal gets a basket built on the fly from
        /// current positions, and any other name is looked up among the stored baskets. Returns
        /// null when there are no positions or when no stored basket has that name.
        /// </summary>
        public GBasketData GetBasketByName(string name)
        {
            GBasketData rst = null;

            // This exact string is the only name that reads positions instead of baskets; the
            // comparison is case- and character-exact.
            if (name == "我的持仓")
            {
                var m = new PositionModel();
                var positions = m.GetToraPositions(true).ToArray();
                // With no positions, rst stays null rather than becoming an empty basket, so
                // callers must handle null here as well as for unknown names.
                if (null != positions && 0 != positions.Length)
                {
                    rst = new GBasketData(name);
                    // Sized to the position count because at most one item per position can be
                    // kept.
                    var items = new List<GBasketItemData>(positions.Length);
                    for (var i = 0; i < positions.Length; i++)
                    {
                        var item = positions[i].ToBasketItem(true);
                        // Positions whose converted volume is zero or negative are skipped, so a
                        // fully closed position gives no basket line.
                        if (item.Volume > 0)
                            items.Add(item);
                    }
                    rst.AddItems(items);
                }
                m.Dispose();
            }
            else
            {
                var m = new GBasketModel();
                var baskets = m.GetGBasketData(true);
                // List.Find returns the first basket whose name matches exactly, or null if none
                // does.
                rst = baskets.Find(
                            x => x.BasketName == name
                            );
            }
            return rst;
        }

        /// <summary>
        /// Same resolution as GetBasketByName, except that the reserved name reads credit positions
        /// from PositionModel.GetCreditPositions.
        /// </summary>
        public GBasketData GetBasketByName_Credit(string name)
        {
            GBasketData rst = null;

            if (name == "我的持仓")
            {
                var m = new PositionModel();
                var positions = m.GetCreditPositions(true).ToArray();
                if (null != positions && 0 != positions.Length)
                {
                    rst = new GBasketData(name);
                    var items = new List<GBasketItemData>(positions.Length);
                    for (var i = 0; i < positions.Length; i++)
                    {
                        var item = positions[i].ToBasketItem(true);
                        // Keeps only credit positions with a positive volume, matching the stock
                        // variant.
                        if (item.Volume > 0)
                            items.Add(item);
                    }
                    rst.AddItems(items);
                }
                m.Dispose();
            }
            else
            {
                var m = new GBasketModel();
                var baskets = m.GetGBasketData(true);
                rst = baskets.Find(
                            x => x.BasketName == name
                            );
            }
            return rst;
        }

        /// <summary>
        /// Returns true as soon as any record in status 'R' from the S15 model has a security key
        /// equal to any trade's SecurityKey. The record's type is not checked. An empty trades
        /// list, or no 'R' records, gives false.
        /// </summary>
        public bool ExistsRunningGridTradeBySecurity(List<BelsaRioSumData> trades)
        {
            bool rst = false;

            var m = new S15Model();
            // Filtering first lets the loop skip all work when nothing is in status 'R'.
            var fld05s = m.GetCurSkBelsaRios().FindAll(x => x.cStatus == 'R');
            if (fld05s.Count > 0)
            {
                for (int i = 0, count = trades.Count; i < count; i++)
                {
                    var trade = trades[i];

                    // The key is security ID, a dot, then the exchange string; for example "A1"
                    // and "X" give "A1.X", which must equal trade.SecurityKey character for
                    // character.
                    var exist = fld05s.Find(y => (y.szSecurityID + "." + y.ExchangeIdStr) == trade.SecurityKey);
                    if (null != exist)
                    {
                        rst = true;
                        // Stops at the first match, because one running record is enough for the
                        // answer.
                        break;
                    }
                }
            }
            m.Dispose();

            return rst;
        }

        /// <summary>
        /// Same test as the stock variant, but against S16 model records.
        /// </summary>
        public bool ExistsRunningGridTradeBySecurity_Credit(List<BelsaRioSumData> trades)
        {
            bool rst = false;

            var m = new S16Model();
            var fld05s = m.GetCurSkBelsaRios().FindAll(x => x.cStatus == 'R');
            if (fld05s.Count > 0)
            {
                for (int i = 0, count = trades.Count; i < count; i++)
                {
                    var trade = trades[i];

                    var exist = fld05s.Find(y => (y.szSecurityID + "." + y.ExchangeIdStr) == trade.SecurityKey);
                    if (null != exist)
                    {
                        rst = true;
                        break;
                    }
                }
            }
            m.Dispose();

            return rst;
        }

        /// <summary>
        /// Finds the order whose OrderSysID equals the fill's OrderSysId and returns its SInfo.
        /// Returns an empty string for a null trade, a null ID or no matching order; it can still
        /// return null if the order's SInfo is null.
        /// </summary>
        public string GetSinfoForTrade(AppCommonFillData trade)
        {
            if (null == trade || null == trade.OrderSysId)
                return "";

            var m = new TradeUpdateModel();
            var order = m.GetToraOrders().Find(x => x.OrderSysID == trade.OrderSysId);
            // The model is released before the order is read; only the order reference found by
            // Find is used afterwards.
            m.Dispose();
            if (null == order)
                return "";
            return order.SInfo;
        }

        /// <summary>
        /// Credit counterpart: searches GetCreditOrders(true) by OrderSysID, with the same
        /// empty-string results.
        /// </summary>
        public string GetSinfoForTrade_Credit(AppCreditTradeData trade)
        {
            if (null == trade || null == trade.OrderSysID)
                return "";

            var m = new TradeUpdateModel();
            var order = m.GetCreditOrders(true).Find(x => x.OrderSysID == trade.OrderSysID);
            m.Dispose();
            if (null == order)
                return "";
            return order.SInfo;
        }

        /// <summary>
        /// Collects position-management records for the asset type, wrapping only those whose
        /// Stoppable() is true, so the result can be passed straight to StopPMPolicyByAsset.
        /// </summary>
        public List<AppSkPosManData> GetPMPolicyByAsset(AppAssetType assetType)
        {
            var rst = new List<AppSkPosManData>();

            if (assetType == AppAssetType.Stock)
            {
                // Stock reads from S11Model and credit from S12Model; StopPMPolicyByAsset casts to
                // the matching S11 or S12 data type, so the two sides must stay paired.
                var m = new S11Model();
                var data = m.GetCurSkPosManOrders(true);
                data.ForEach(x =>
                {
                    if (x.Stoppable())
                    {
                        rst.Add(new AppSkPosManData(x));
                    }
                });
                m.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                var m = new S12Model();
                var data = m.GetCurSkPosManOrders(true);
                data.ForEach(x =>
                {
                    if (x.Stoppable())
                    {
                        rst.Add(new AppSkPosManData(x));
                    }
                });
                m.Dispose();
            }

            return rst;
        }
        /// <summary>
        /// Sends one close request per entry, then pauses the calling thread for about a
        /// millisecond or more, so stopping N entries blocks the caller for at least N sleeps.
        /// </summary>
        public void StopPMPolicyByAsset(AppAssetType assetType, List<AppSkPosManData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x =>
                {
                    var requ = new ManageSKS11Request(AppWorkingFlowType.CloseSK);
                    // The explicit cast throws InvalidCastException if the wrapped data is not
                    // S11PosManData, so a stock call must only get entries built from S11 records.
                    requ.PosManFld = (S11PosManData)x.GetPosManData();
                    AppProxyHandler.Instance.ManageSkS11(requ);
                    System.Threading.Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x =>
                {
                    var requ = new ManageSKS12Request(AppWorkingFlowType.CloseSKCrt);
                    // Credit entries must wrap S12PosManData, or the cast throws.
                    requ.PosManFld = (S12PosManData)x.GetPosManData();
                    AppProxyHandler.Instance.ManageSkS12(requ);
                    System.Threading.Thread.Sleep(1);
                });
            }
        }

        /// <summary>
        /// Returns combined orders whose IsStopAllowed() is true. The S05Model flag is true for
        /// stock and false for credit, and it selects which set of combined orders GetS05CombOrders
        /// reads.
        /// </summary>
        public List<S05CombOrderData> GetSkPolicyByAsset(AppAssetType assetType)
        {
            var rst = new List<S05CombOrderData>();

            if (assetType == AppAssetType.Stock)
            {
                var m = new S05Model(true);
                rst.AddRange(
                    m.GetS05CombOrders(true).Where(x => x.IsStopAllowed())
                    );
                m.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                var m = new S05Model(false);
                rst.AddRange(
                    m.GetS05CombOrders(true).Where(x => x.IsStopAllowed())
                    );
                m.Dispose();
            }
            return rst;
        }

        /// <summary>
        /// Stock orders go out as S05 requests and credit orders as S07 requests, each carrying the
        /// order object unchanged in mCombOrderToOprt.
        /// </summary>
        public void StopSkPolicyByAsset(AppAssetType assetType, List<S05CombOrderData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x =>
                {
                    var requ = new ManageSkS05Request(AppWorkingFlowType.OprtComb);
                    requ.mCombOrderToOprt = x;
                    AppProxyHandler.Instance.ManageSkS05(requ);
                    System.Threading.Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x =>
                {
                    var requ = new ManageSkS07Request(AppWorkingFlowType.OprtCombCrt);
                    requ.mCombOrderToOprt = x;
                    AppProxyHandler.Instance.ManageSkS07(requ);
                    System.Threading.Thread.Sleep(1);
                });
            }
        }

        /// <summary>
        /// Returns conditional orders whose status is Wait, from S09Model for stock or S10Model for
        /// credit. A null or empty source list gives an empty result.
        /// </summary>
        public List<AppConditionalOrderData> GetCondPolicyByAsset(AppAssetType assetType)
        {
            var rst = new List<AppConditionalOrderData>();

            if (assetType == AppAssetType.Stock)
            {
                var m = new S09Model();
                var data = m.GetCurSkCondOrders();
                if (null != data && data.Count > 0)
                {
                    data.ForEach(x =>
                    {
                        if (x.cStatus == SKCondOrder_Status.Wait)
                        {
                            rst.Add(new AppConditionalOrderData(x));
                        }
                    }
                        );
                }
                m.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                var m = new S10Model();
                var data = m.GetCurSkCondOrders();
                if (null != data && data.Count > 0)
                {
                    data.ForEach(x =>
                    {
                        if (x.cStatus == SKCondOrder_Status.Wait)
                        {
                            rst.Add(new AppConditionalOrderData(x));
                        }
                    }
                        );
                }
                m.Dispose();
            }

            return rst;
        }

        /// <summary>
        /// Cancels each conditional order by its PrmKey. Only the stock request also carries the
        /// market level; the credit request sets the ID alone.
        /// </summary>
        public void StopCondPolicyByAsset(AppAssetType assetType, List<AppConditionalOrderData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x =>
                {
                    var requ = new ManageSKS09Request(AppWorkingFlowType.S09Cancel);
                    // Only the ID and market level are filled; the other fields of the request
                    // structure keep their default values.
                    requ.CondOrderFld2 = new stCondOrder2()
                    {
                        szCondOrderID = x.PrmKey,
                        cMarketLevel = x.MarketLevel,
                    };
                    AppProxyHandler.Instance.ManageSkS09(requ);
                    System.Threading.Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x =>
                {
                    var requ = new ManageSKS10Request(AppWorkingFlowType.S10Cancel);
                    requ.CondOrderFld2 = new stCondOrder2()
                    {
                        szCondOrderID = x.PrmKey,
                    };
                    AppProxyHandler.Instance.ManageSkS10(requ);
                    System.Threading.Thread.Sleep(1);
                });
            }
        }

        /// <summary>
        /// Returns grid records that belong to the current node and logged-in user and are
        /// stoppable. A record must match both the current stock node ID and the stock user ID;
        /// when the node ID is empty, nothing is returned.
        /// </summary>
        public List<BelsaRioRecordData> GetGtPolicyByAsset(AppAssetType assetType)
        {
            var rst = new List<BelsaRioRecordData>();

            if (assetType == AppAssetType.Stock)
            {
                var m = new S15Model();
                rst.AddRange(
                    m.GetCurSkBelsaRios().FindAll(
                        x => MtpNodeManger.Dft.CurSTKNodeId != "" && x.ServerId == MtpNodeManger.Dft.CurSTKNodeId
                            && x.szUserID == Global.LoginedStockUserIdAll && x.Stoppable()
                        )
                    );
                m.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                var m = new S16Model();
                rst.AddRange(
                    m.GetCurSkBelsaRios().FindAll(
                        x => MtpNodeManger.Dft.CurCRTNodeId != "" && x.ServerId == MtpNodeManger.Dft.CurCRTNodeId
                            && x.szUserID == Global.LoginedCreditUserIdAll && x.Stoppable()
                        )
                    );
                m.Dispose();
            }
            return rst;
        }

        /// <summary>
        /// Picks the request type from each record's BelsaRioType: Grid records use S15 for stock
        /// or S16 for credit, and Iceberg records use S19 or S20. Records of any other type send
        /// nothing but still cause the one-millisecond pause.
        /// </summary>
        public void StopGtPolicyByAsset(AppAssetType assetType, List<BelsaRioRecordData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x =>
                {
                    if (x.BelsaRioType == BelsaRioType.Grid)
                    {
                        var requ = new ManageSkS15Request(AppWorkingFlowType.OprtGt);
                        requ.mCombOrderToOprt = x;
                        AppProxyHandler.Instance.ManageSkS15(requ);
                    }
                    else if (x.BelsaRioType == BelsaRioType.Iceberg)
                    {
                        var requ = new ManageSkS19Request(AppWorkingFlowType.OprtGtIceberg);
                        requ.mCombOrderToOprt = x;
                        AppProxyHandler.Instance.ManageSkS19(requ);
                    }

                    System.Threading.Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x =>
                {
                    if (x.BelsaRioType == BelsaRioType.Grid)
                    {
                        var requ = new ManageSkS16Request(AppWorkingFlowType.OprtGtCrt);
                        requ.mCombOrderToOprt = x;
                        AppProxyHandler.Instance.ManageSkS16(requ);
                    }
                    else if (x.BelsaRioType == BelsaRioType.Iceberg)
                    {
                        var requ = new ManageSkS20Request(AppWorkingFlowType.OprtGtIcebergCrt);
                        requ.mCombOrderToOprt = x;
                        AppProxyHandler.Instance.ManageSkS20(requ);
                    }
                    System.Threading.Thread.Sleep(1);
                });
            }
        }

        /// <summary>
        /// Both branches use SUserDefMsgModel; only the getter differs, current stock or current
        /// credit combined conditional orders.
        /// </summary>
        public List<AppCombCondOrderData> GetCombCondPolicyByAsset(AppAssetType assetType)
        {
            var rst = new List<AppCombCondOrderData>();

            if (assetType == AppAssetType.Stock)
            {
                var m = new SUserDefMsgModel();
                rst.AddRange(
                    m.GetCurStkCombCondOrders()
                    );
                m.Dispose();
            }
            else if (assetType == AppAssetType.Credit)
            {
                var m = new SUserDefMsgModel();
                rst.AddRange(
                    m.GetCurCrtCombCondOrders()
                    );
                m.Dispose();
            }

            return rst;
        }
        /// <summary>
        /// Stops each combined conditional order by rebuilding its user-defined message with status
        /// '3' and sending it as a UserDef request. Stock and credit differ only in the message
        /// builder used.
        /// </summary>
        public void StopCombCondPolicyByAsset(AppAssetType assetType, List<AppCombCondOrderData> data)
        {
            if (assetType == AppAssetType.Stock)
            {
                data.ForEach(x =>
                {
                    // The status character goes into the payload, and the builder compares it with
                    // BelsaRioRecordStatus.Pending and Deactivated to choose whether the insert
                    // and trigger times become the current time or stay as stored.
                    var msg = MakeupUserDefMsgFld_Stk(x, '3');
                    var requ = new ManageSKUserDefRequest(AppWorkingFlowType.UserDef);
                    requ.UserMsgFld = msg;
                    AppProxyHandler.Instance.ManageSkUserDefMsg(requ);
                    System.Threading.Thread.Sleep(1);
                });
            }
            else if (assetType == AppAssetType.Credit)
            {
                data.ForEach(x =>
                {
                    var msg = MakeupUserDefMsgFld_Crt(x, '3');
                    var requ = new ManageSKUserDefRequest(AppWorkingFlowType.UserDef);
                    requ.UserMsgFld = msg;
                    AppProxyHandler.Instance.ManageSkUserDefMsg(requ);
                    System.Threading.Thread.Sleep(1);
                });
            }
        }

        /// <summary>
        /// Builds a stock message with key "stkcomb", the order's condition ID as szID and a
        /// pipe-separated szValue of 21 fields: instrument, investor, shareholder, direction, order
        /// type, price, volume, condition param, condition logic, status, node, trade date, insert
        /// time, price tick, MACD param, KDJ param, product ID, trigger price type, price ticks,
        /// trigger time and user ID. Positions are fixed, so a '|' inside any field shifts every
        /// later field.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld_Stk(AppCombCondOrderData orderData, char status)
        {
            var msg = new stUserDefineMsg();
            msg.szKey = "stkcomb";
            msg.szID = orderData.SzCondOrderID;

            var inst = string.Format("{0}.{1}", orderData.SecurityID, orderData.ExchangeID);
            string investorID = orderData.InvestorID;
            string shareholderID = orderData.ShareholderID;
            // A missing investor ID falls back to the logged-in stock investor, and that result is
            // then used for the shareholder lookup below.
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedStockInvestorID;
            }
            if (string.IsNullOrEmpty(shareholderID))
            {
                // The exchange ID is cast through int to ToraExchangeType, so the two enums must
                // share numeric values for the lookup to find the right exchange.
                shareholderID = Jallazo.Common.LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, investorID, (ToraExchangeType)(int)orderData.ExchangeID);
            }
            var direction = orderData.Direction.ToString();
            // Three codes are joined with no separator; for example, values '1', '2' and '3' give
            // "123", so each code must be exactly one character wide to be split back apart.
            var orderType = string.Format("{0}{1}{2}", orderData.OrderPriceType, orderData.VolumeCondition, orderData.TimeCondition);
            var price = orderData.LimitPrice.ToString();
            var volume = orderData.VolumeTotalOriginal.ToString();

            var nodeID = MtpNodeManger.Dft.CurSTKNodeId;
            // Uses the session trading date when set, otherwise today's local date as eight
            // digits, year, month and day.
            var tradeDate = string.IsNullOrEmpty(Global.TradingDate) ? System.DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            // Only a Pending status stamps the current time, in HHmmss form (9:05:07 becomes
            // "090507"); any other status keeps the order's stored insert time.
            var insertTime = (status == BelsaRioRecordStatus.Pending) ? System.DateTime.Now.ToString("HHmmss") : orderData.InsertTime;
            // Only a Deactivated status stamps the current time as the trigger time; otherwise the
            // stored RunTime is kept.
            var triggerTime = (status == BelsaRioRecordStatus.Deactivated) ? System.DateTime.Now.ToString("HHmmss") : orderData.RunTime;
            var priceTick = orderData.PriceTick.ToString();
            var macdStr = orderData.MACDParam;
            var kdjStr = orderData.KDJParam;
            var productid = orderData.ProductId;

            var userID = Global.LoginedStockUserIdAll;

            // The first format ends in a pipe and the second format also ends in one, so
            // triggerTime directly follows PriceTicks and a final pipe sets off the user ID.
            var value = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|", inst, investorID, shareholderID, direction, orderType, price, volume
                , orderData.CondParam, orderData.CondLogic, status
                )
                +
                string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|", nodeID, tradeDate, insertTime, priceTick, macdStr, kdjStr, productid
                    , orderData.TriggerOrderPriceType, orderData.PriceTicks
                    ) + triggerTime
                    + "|" + userID;
            msg.szValue = value;

            return msg;
        }

        /// <summary>
        /// Credit counterpart with key "crtcomb". It keeps the same 21-field layout but uses the
        /// credit investor, credit node and credit user, and passes AppAssetType.Credit to the
        /// shareholder lookup.
        /// </summary>
        private stUserDefineMsg MakeupUserDefMsgFld_Crt(AppCombCondOrderData orderData, char status)
        {
            var msg = new stUserDefineMsg();
            msg.szKey = "crtcomb";
            msg.szID = orderData.SzCondOrderID;
            var inst = string.Format("{0}.{1}", orderData.SecurityID, orderData.ExchangeID);
            string investorID = orderData.InvestorID;
            string shareholderID = orderData.ShareholderID;
            if (string.IsNullOrEmpty(investorID))
            {
                investorID = Global.LoginedCreditInvestorID;
            }
            if (string.IsNullOrEmpty(shareholderID))
            {
                // The lookup method is the same one the stock builder uses; the asset type
                // argument is what selects the credit account.
                shareholderID = Jallazo.Common.LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, investorID, (ToraExchangeType)(int)orderData.ExchangeID);
            }
            var direction = orderData.Direction.ToString();
            var orderType = string.Format("{0}{1}{2}", orderData.OrderPriceType, orderData.VolumeCondition, orderData.TimeCondition);
            var price = orderData.LimitPrice.ToString();
            var volume = orderData.VolumeTotalOriginal.ToString();

            var nodeID = MtpNodeManger.Dft.CurCRTNodeId;
            var tradeDate = string.IsNullOrEmpty(Global.TradingDate) ? System.DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            var insertTime = (status == BelsaRioRecordStatus.Pending) ? System.DateTime.Now.ToString("HHmmss") : orderData.InsertTime;
            var triggerTime = (status == BelsaRioRecordStatus.Deactivated) ? System.DateTime.Now.ToString("HHmmss") : orderData.RunTime;
            var priceTick = orderData.PriceTick.ToString();
            var macdStr = orderData.MACDParam;
            var kdjStr = orderData.KDJParam;
            var productid = orderData.ProductId;

            var userID = Global.LoginedCreditUserIdAll;

            var value = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|", inst, investorID, shareholderID, direction, orderType, price, volume
                , orderData.CondParam, orderData.CondLogic, status
                )
                +
                string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|", nodeID, tradeDate, insertTime, priceTick, macdStr, kdjStr, productid
                    , orderData.TriggerOrderPriceType, orderData.PriceTicks
                    ) + triggerTime
                    + "|" + userID;
            msg.szValue = value;

            return msg;
        }

        /// <summary>
        /// Returns the model's standard baskets; the list is read before the model is disposed.
        /// </summary>
        public List<GBasketData> GetStdETFBaskets()
        {
            var m = new GBasketModel();
            var rst = m.GetStdBaskets();
            m.Dispose();

            return rst;
        }

        /// <summary>
        /// Looks up the main futures contract for a product ID in the base data's main-contract
        /// table, then resolves "instrumentId.exchangeId" to instrument data. Returns null when the
        /// product has no main-contract entry or the resolver finds nothing.
        /// </summary>
        public AppInstrumentData FindMainInst_Fut(String cffexID)
        {
            AppInstrumentData mi = null;
            var sw = new SwBaseModel();
            var basedatalack = sw.GetSwBaseData();

            var gbm = new GBasketModel();
            var baskets = gbm.GetStdBaskets();

            // Find takes the first row whose productId matches exactly, so duplicate rows for one
            // product resolve to the first.
            var mainInstData = basedatalack.t_instrument_futures_main.Find(x => x.productId == cffexID);
            if (null != mainInstData)
            {
                mi = PresenterHelper.FindFutureSecurity(
                            mainInstData.instrumentId + "." + mainInstData.exchangeId
                            );
            }

            return mi;
        }

        /// <summary>
        /// Searches the stock instrument list in a linear pass and returns the first entry whose
        /// SecurityId equals indexID exactly, or null if none does.
        /// </summary>
        public AppInstrumentData FindIndexInst_Stk(String indexID)
        {
            AppInstrumentData rst = null;
            var stkUnits = PresenterHelper.GetLkSecurity(AppAssetType.Stock).ToList();
            rst = stkUnits.Find(x => x.SecurityId == indexID);
            return rst;
        }


    }
}
