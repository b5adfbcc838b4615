/*
 * Keeps stock conditional orders plus stock and credit combined conditional orders, each keyed by
 * PrmKey, and reports changes through four events. Each writer fills the security name from
 * MvpInstrumentModel before storing, but raises the change event only for the record flagged as
 * last. Operation responses are matched to a message key through Global.StUserDefineMsgMap. A
 * failure raises SkStockCondOrderOprtFailed, a successful cancel removes the combined order, and
 * another successful operation queues a new query of the combined orders. A stock logout clears
 * the stock maps and a credit logout clears the credit combined map.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.Cache
{
    public class SUserDefCache : IWriteSUserDefMsgModel, IUserDefMsgModel
    {
        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderOprtFailed;

        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderChanged;

        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCombCondOrderChanged;

        public event EventHandler<SKUserDefMsgModelEventArgs> SkCreditCombCondOrderChanged;

        private MvpInstrumentModel securityModel = null;

        private readonly ConcurrentDictionary<string, S09CondOrderData> stockSkCondOrders = new ConcurrentDictionary<string, S09CondOrderData>();

        private readonly ConcurrentDictionary<string, AppCombCondOrderData> stockCombCondOrders = new ConcurrentDictionary<string, AppCombCondOrderData>();

        private readonly ConcurrentDictionary<string, AppCombCondOrderData> creditCombCondOrders = new ConcurrentDictionary<string, AppCombCondOrderData>();

        private readonly ConcurrentDictionary<string, bool> qryMsgStatus = new ConcurrentDictionary<string, bool>();

        private Task qryMsgTask;

        public SUserDefCache()
        {
            securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {
                DoClearCache();
            }
            else if (e.LogoutedAccountType == AppAssetType.CD)
            {
                creditCombCondOrders.Clear();
            }
        }

        public void WriteSkUserDefMsgOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // Fallback key for a sequence id with no entry in the message map. No case below
            // matches it, so a successful response with this key changes nothing.
            var key = "skcondition";
            if (Global.StUserDefineMsgMap.ContainsKey(seqId))
            {
                key = Global.StUserDefineMsgMap[seqId];
                // Each map entry is used once, so a second response for the same seqId falls back
                // to the default key.
                Global.StUserDefineMsgMap.TryRemove(seqId, out string tmp);
            }

            if (!success)
            {
                // Every failure, whatever the key or asset type, goes out through the stock
                // failure event and leaves the caches untouched.
                var args = new SKUserDefMsgModelEventArgs { key = key, errMsg = errMsg, operationType = optType };
                SkStockCondOrderOprtFailed?.Invoke(this, args);
                return;
            }
            switch (key)
            {
                case "stkcomb":
                    if (optType == SKOperationType.eCancelSKOrder)
                    {
                        // If id is not cached, orderData is null and the event still fires with a
                        // null combCondOrderData.
                        stockCombCondOrders.TryRemove(id, out AppCombCondOrderData orderData);
                        var args = new SKUserDefMsgModelEventArgs { combCondOrderData = orderData, operationType = SKOperationType.eCancelSKOrder };
                        SkStockCombCondOrderChanged?.Invoke(null, args);
                    }
                    else
                    {
                        // A successful non-cancel operation does not patch the cache; instead it
                        // queues a query of the stock combined orders, flagged as needed.
                        Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                        {
                            AssetType = AppAssetType.Stock,
                            Func = QryExternalSystemFunc.QrySKCombCondOrders,
                            isNeedQry = true
                        });
                    }
                    break;
                case "crtcomb":
                    if (optType == SKOperationType.eCancelSKOrder)
                    {
                        // As in the stock case, a missing id yields a null order in the cancel
                        // event.
                        creditCombCondOrders.TryRemove(id, out var orderData);
                        var args = new SKUserDefMsgModelEventArgs { combCondOrderData = orderData, operationType = SKOperationType.eCancelSKOrder };
                        SkCreditCombCondOrderChanged?.Invoke(null, args);
                    }
                    else
                    {
                        // Credit counterpart of the query above, tagged with asset type CD.
                        Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                        {
                            AssetType = AppAssetType.CD,
                            Func = QryExternalSystemFunc.QryCrtCombCondOrders,
                            isNeedQry = true
                        });
                    }
                    break;
            }
        }

        private void DoClearCache()
        {
            stockSkCondOrders.Clear();
            stockCombCondOrders.Clear();
        }

        public void WriteS09CondOrder(S09CondOrderData data,string key, bool isLast)
        {
            if (data == null) return;
            AssignSecurityName(data);
            // Every record is stored, but only the one with isLast raises SkStockCondOrderChanged,
            // and its args carry just that record. Subscribers learn of the others only by reading
            // GetCurSkCondOrders.
            stockSkCondOrders[data.PrmKey] = data;
            var args = new SKUserDefMsgModelEventArgs { condOrderData = data, operationType = SKOperationType.eChangeSKUserDef };
            if (isLast)
            {
                SkStockCondOrderChanged?.Invoke(null, args);
            }
        }

        private void AssignSecurityName(S09CondOrderData data)
        {
            // The key is the security id and sEngExchangeID joined by a dot. Without a match, the
            // name falls back to the id, and tick and previous close are left as received.
            var instrumentData = securityModel.FindSecurity(data.szSecurityID + "." + data.sEngExchangeID);
            if (instrumentData != null)
            {
                data.szSecurityName = instrumentData.SecurityName;
                data.PriceTick = (double)instrumentData.PriceTick;
                data.PreClosePrice = instrumentData.PreClosePrice;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        public List<S09CondOrderData> GetCurSkCondOrders()
        {
            // Unlike S09Cache, this applies no node or user filter.
            return stockSkCondOrders.Values.ToList();
        }

        public void WriteStkCombCondOrder(AppCombCondOrderData data, bool isLast)
        {
            if (data == null) return;
            AssignSecurityName(data);
            // When the cached record satisfies ShouldRemove and the incoming one reports
            // IsRunning, the cached Status is carried onto the new record.
            if (stockCombCondOrders.ContainsKey(data.PrmKey) && stockCombCondOrders[data.PrmKey].ShouldRemove() && data.IsRunning())
            {
                data.Status = stockCombCondOrders[data.PrmKey].Status;
            }
            if (stockCombCondOrders.ContainsKey(data.PrmKey))
            {
                // Runs after the status step and before the replace, so UpdateCondValue can still
                // read the previous record for the same PrmKey.
                data.UpdateCondValue(stockCombCondOrders[data.PrmKey]);
            }
            stockCombCondOrders[data.PrmKey] = data;
            var args = new SKUserDefMsgModelEventArgs { combCondOrderData = data, operationType = SKOperationType.eChangeSKUserDef };
            if (isLast)
            {
                SkStockCombCondOrderChanged?.Invoke(null, args);
            }
        }

        private void AssignSecurityName(AppCombCondOrderData data)
        {
            // Stock lookup by SecurityID and ExchangeIDStr joined by a dot. Only the name is set,
            // falling back to the id.
            var instrumentData = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            if (instrumentData != null)
            {
                data.SecurityName = instrumentData.SecurityName;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
        }

        public List<AppCombCondOrderData> GetCurStkCombCondOrders()
        {
            // Uses Global.TradingDate when set, otherwise today's local date as yyyyMMdd. Only
            // orders inserted on that date by the logged-in stock user are returned, so older ones
            // stay cached but are not listed.
            var tradingDate = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            return stockCombCondOrders.Values.ToList().FindAll(x => x.InsertDate == tradingDate && x.UserId == Global.LoginedStockUserIdAll);
        }

        public void WriteCrtCombCondOrder(AppCombCondOrderData data, bool isLast)
        {
            if (data == null) return;
            AssignCreditSecurityName(data);
            // Applies the same status and condition-value merge as WriteStkCombCondOrder, but to
            // the credit map.
            if (creditCombCondOrders.ContainsKey(data.PrmKey) && creditCombCondOrders[data.PrmKey].ShouldRemove() && data.IsRunning())
            {
                data.Status = creditCombCondOrders[data.PrmKey].Status;
            }
            if (creditCombCondOrders.ContainsKey(data.PrmKey))
            {
                data.UpdateCondValue(creditCombCondOrders[data.PrmKey]);
            }
            creditCombCondOrders[data.PrmKey] = data;
            var args = new SKUserDefMsgModelEventArgs { combCondOrderData = data, operationType = SKOperationType.eChangeSKUserDef };
            if (isLast)
            {
                SkCreditCombCondOrderChanged?.Invoke(null, args);
            }
        }

        private void AssignCreditSecurityName(AppCombCondOrderData data)
        {
            // Uses the credit instrument lookup instead of FindSecurity; the name falls back to
            // the id.
            var instrumentData = securityModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            if (instrumentData != null)
            {
                data.SecurityName = instrumentData.SecurityName;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
        }

        public List<AppCombCondOrderData> GetCurCrtCombCondOrders()
        {
            var tradingDate = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            // Same trading-date rule as the stock version, matched against the logged-in credit
            // user.
            return creditCombCondOrders.Values.ToList().FindAll(x => x.InsertDate == tradingDate && x.UserId == Global.LoginedCreditUserIdAll);
        }
    }
}
