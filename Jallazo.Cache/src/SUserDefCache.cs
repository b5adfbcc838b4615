/*
 * Caches user-defined conditional-order messages: single stock conditional orders, and combined
 * conditional orders for stock and credit accounts, each keyed by PrmKey. Writes fill in an
 * instrument name, merge a combined order with the stored one of the same key, and store the
 * result. They raise the matching changed event only when isLast is set, so a batch yields one
 * notification. Operation responses look up their kind in a sequence-id map held by Global. A
 * failure raises the failure event, and a successful combined set queues a re-query instead of
 * editing the cache.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Jallazo.Common;
using System.Linq;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;

namespace Jallazo.Cache
{
    public class SUserDefCache : IWriteSUserDefMsgModel, IUserDefMsgModel
    {
        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderOprtFailed;

        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderChanged;

        public event EventHandler<SKUserDefMsgModelEventArgs> SkStockCombCondOrderChanged;

        public event EventHandler<SKUserDefMsgModelEventArgs> SkCreditCombCondOrderChanged;

        private MvpInstrumentModel securityModel = null;

        private Task qryMsgTask = null;

        /// <summary>
        /// Stock single conditional orders by PrmKey, kept apart from the dictionary in S09Cache.
        /// </summary>
        private readonly ConcurrentDictionary<string, S09CondOrderData> stockSkCondOrders = new ConcurrentDictionary<string, S09CondOrderData>();

        /// <summary>
        /// Combined orders are kept per asset type, so a logout can clear one side without touching
        /// the other.
        /// </summary>
        private readonly ConcurrentDictionary<string, AppCombCondOrderData> stockCombCondOrders = new ConcurrentDictionary<string, AppCombCondOrderData>();

        private readonly ConcurrentDictionary<string, AppCombCondOrderData> creditCombCondOrders = new ConcurrentDictionary<string, AppCombCondOrderData>();

        private readonly ConcurrentDictionary<string, bool> qryMsgStatus = new ConcurrentDictionary<string, bool>();

        public SUserDefCache()
        {
            securityModel = new MvpInstrumentModel();
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // A stock logout clears both stock dictionaries through DoClearCache. A credit logout
            // clears only the credit combined orders.
            if (e.LogoutedAccountType == AppAssetType.StockAsset)
            {
                DoClearCache();
            } else if (e.LogoutedAccountType == AppAssetType.CreditAsset) {
                creditCombCondOrders.Clear();
            }
        }

        public void WriteSkUserDefMsgOprtRsp(string id, int seqId, bool success, string errMsg, SKOperationType optType)
        {
            // This default applies when the seq id has no entry in Global.StUserDefineMsgMap. It
            // matches neither switch case, so a successful response with it changes nothing.
            string key = "skcondition";
            // The mapping is consumed: it is read and then removed, so a second response with the
            // same seq id falls back to the default key.
            if (Global.StUserDefineMsgMap.ContainsKey(seqId))
            {
                key = Global.StUserDefineMsgMap[seqId];
                Global.StUserDefineMsgMap.TryRemove(seqId, out string _);
            }

            // Every failure, whatever its kind, goes through SkStockCondOrderOprtFailed, carrying
            // the resolved key and the operation type.
            if (!success)
            {
                var args = new SKUserDefMsgModelEventArgs()
                {
                    key = key,
                    errMsg = errMsg,
                    operationType = optType
                };
                SkStockCondOrderOprtFailed?.Invoke(this, args);
            } else
            {
                switch (key)
                {
                    case "stkcomb":
                        // A delete removes the order by id and raises the changed event. If the id
                        // was not cached, data is null and the event is still raised with it.
                        if (optType == SKOperationType.Del)
                        {
                            stockCombCondOrders.TryRemove(id, out AppCombCondOrderData data);
                            var args = new SKUserDefMsgModelEventArgs()
                            {
                                combCondOrderData = data,
                                operationType = SKOperationType.Del
                            };
                            SkStockCombCondOrderChanged?.Invoke(null, args);
                        } else
                        {
                            // Any other successful operation leaves the cache alone and instead
                            // queues a query of stock combined orders through Global.
                            Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                            {
                                AssetType = AppAssetType.StockAsset,
                                Func = QryExternalSystemFunc.QryStkComb,
                                isNeedQry = true
                            });
                        }
                        break;
                    // Credit combined orders are handled the same way, using the credit
                    // dictionary, event and query function.
                    case "crtcomb":
                        if (optType == SKOperationType.Del)
                        {
                            creditCombCondOrders.TryRemove(id, out AppCombCondOrderData data);
                            var args = new SKUserDefMsgModelEventArgs()
                            {
                                combCondOrderData = data,
                                operationType = SKOperationType.Del
                            };
                            SkCreditCombCondOrderChanged?.Invoke(null, args);
                        } else
                        {
                            Global.AddQryExternalSystemParam(new AppQryExternalSystemParam
                            {
                                AssetType = AppAssetType.CreditAsset,
                                Func = QryExternalSystemFunc.QryCrtComb,
                                isNeedQry = true
                            });
                        }
                        break;
                }
            }
        }

        private void DoClearCache()
        {
            this.stockSkCondOrders.Clear();
            this.stockCombCondOrders.Clear();
        }

        /// <summary>
        /// Every record is stored, but the event fires only for the one flagged isLast and carries
        /// that record, so listeners hear once per batch.
        /// </summary>
        public void WriteS09CondOrder(S09CondOrderData data, string key, bool isLast)
        {
            if (data is null) { return; }
            AssignSecurityName(data);
            this.stockSkCondOrders[data.PrmKey] = data;
            SKUserDefMsgModelEventArgs eventArgs = new SKUserDefMsgModelEventArgs
            {
                condOrderData = data,
                operationType = SKOperationType.Set
            };
            if (isLast)
            {
                SkStockCondOrderChanged?.Invoke(null, eventArgs);
            }
        }

        private void AssignSecurityName(S09CondOrderData data)
        {
            // The lookup key is the security id and English exchange id joined by a dot. Without a
            // match, the security id stands in for the name and the price fields are left as they
            // were.
            AppInstrumentData security = securityModel.FindSecurity($"{data.szSecurityID}.{data.sEngExchangeID}");
            if (!(security is null))
            {
                data.szSecurityName = security.SecurityName;
                data.PriceTick = (double)security.PriceTick;
                data.PreClosePrice = security.PreClosePrice;
            }
            else
            {
                data.szSecurityName = data.szSecurityID;
            }
        }

        public List<S09CondOrderData> GetCurSkCondOrders()
        {
            // Unlike S09Cache, no node or user filter is applied: every cached stock conditional
            // order is returned.
            List<S09CondOrderData> list = this.stockSkCondOrders.Values.ToList();
            return list;
        }

        public void WriteStkCombCondOrder(AppCombCondOrderData data, bool isLast)
        {
            if (data is null) { return; }
            AssignSecurityName(data);
            // If the stored order ShouldRemove and the incoming one IsRunning, the stored Status
            // is carried over. For example, an order already marked for removal keeps that status
            // when a running update for the same key arrives.
            if (stockCombCondOrders.ContainsKey(data.PrmKey) && stockCombCondOrders[data.PrmKey].ShouldRemove() && data.IsRunning())
            {
                data.Status = stockCombCondOrders[data.PrmKey].Status;
            }
            // The merge through UpdateCondValue runs only when a previous record exists, and it
            // runs before that record is replaced.
            if (stockCombCondOrders.ContainsKey(data.PrmKey))
            {
                data.UpdateCondValue(stockCombCondOrders[data.PrmKey]);
            }
            stockCombCondOrders[data.PrmKey] = data;
            SKUserDefMsgModelEventArgs eventArgs = new SKUserDefMsgModelEventArgs
            {
                combCondOrderData = data,
                operationType = SKOperationType.Set
            };
            if (isLast)
            {
                SkStockCombCondOrderChanged?.Invoke(null, eventArgs);
            }
        }

        private void AssignSecurityName(AppCombCondOrderData data)
        {
            // For combined orders only the name is filled, looked up by SecurityID and
            // ExchangeIDStr, with the security id as fallback.
            AppInstrumentData security = securityModel.FindSecurity($"{data.SecurityID}.{data.ExchangeIDStr}");
            if (!(security is null))
            {
                data.SecurityName = security.SecurityName;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
        }

        public List<AppCombCondOrderData> GetCurStkCombCondOrders()
        {
            // The trading date comes from Global.TradingDate, or from today's local date in
            // yyyyMMdd form when that is null or empty. Only orders inserted on that date by the
            // logged-in stock user are returned.
            string tradingDate = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            var list = stockCombCondOrders.Values.ToList<AppCombCondOrderData>().FindAll(x => x.InsertDate == tradingDate && x.UserId == Global.LoginedStockUserIdAll);
            return list;
        }

        public void WriteCrtCombCondOrder(AppCombCondOrderData data, bool isLast)
        {
            if (data is null) { return; }
            // Credit combined orders resolve names through FindCreditSecurity rather than the
            // stock lookup, with the same fallback to the security id.
            AssignCreditSecurityName(data);
            // The status carry-over and value merge are the same as on the stock path, applied
            // against the credit dictionary.
            if (creditCombCondOrders.ContainsKey(data.PrmKey) && creditCombCondOrders[data.PrmKey].ShouldRemove() && data.IsRunning())
            {
                data.Status = creditCombCondOrders[data.PrmKey].Status;
            }
            if (creditCombCondOrders.ContainsKey(data.PrmKey))
            {
                data.UpdateCondValue(creditCombCondOrders[data.PrmKey]);
            }
            creditCombCondOrders[data.PrmKey] = data;
            SKUserDefMsgModelEventArgs eventArgs = new SKUserDefMsgModelEventArgs
            {
                combCondOrderData = data,
                operationType = SKOperationType.Set
            };
            if (isLast)
            {
                SkCreditCombCondOrderChanged?.Invoke(null, eventArgs);
            }
        }

        private void AssignCreditSecurityName(AppCombCondOrderData data)
        {
            AppCreditSecurityData security = securityModel.FindCreditSecurity($"{data.SecurityID}.{data.ExchangeIDStr}");
            if (!(security is null))
            {
                data.SecurityName = security.SecurityName;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
        }

        public List<AppCombCondOrderData> GetCurCrtCombCondOrders()
        {
            string tradingDate = string.IsNullOrEmpty(Global.TradingDate) ? DateTime.Now.ToString("yyyyMMdd") : Global.TradingDate;
            // Uses the same date rule as the stock list, filtered by the logged-in credit user.
            var list = creditCombCondOrders.Values.ToList<AppCombCondOrderData>().FindAll(x => x.InsertDate == tradingDate && x.UserId == Global.LoginedCreditUserIdAll);
            return list;
        }
    }
}
