/*
 * Holds one cross-account fund transfer as up to two leg records, one for the account the money
 * leaves and one for the account it enters, plus an optional rollback record, and derives text
 * values and a rollback check from them. DepositeType decides which fields act as the out leg and
 * the in leg. Stock legs live in ToraDepData, Credit legs in CreditDepData, Future legs in
 * CtpDepData and Option legs in OptionDepData, which uses the separate AppOptionDepositeData
 * shape. The constructor fixes the type and the initial legs, and SetInDespoiteData and
 * SetRoolBackDespoiteData fill in later results. The properties and CanRoolBackDespite reread
 * these fields on every call, and a static counter shared by all instances hands out apply serial
 * numbers under a lock.
 */
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData {
    public class AppDepositeCrossData {
        /// <summary>
        /// Next serial to hand out. Because the field is static, the count is shared by the whole
        /// process and grows by one on each GetNexApplySerialId call.
        /// </summary>
        public static int LockApplySerialId = 689000;
        /// <summary>
        /// Shared lock that makes the read-and-increment in GetNexApplySerialId a single step
        /// across threads, so two callers cannot receive the same serial.
        /// </summary>
        public static object LockObj = new object();
        public static int GetNexApplySerialId() {
            lock(LockObj) {
                // Post-increment returns the current value and then advances it. With no other
                // writes to the field, the first call returns 689000 and leaves 689001 for the
                // next call.
                return LockApplySerialId++;
            }
        }
        /// <summary>
        /// Stock leg. It is the out leg for Stock* types and the in leg for *ToStock types, and it
        /// stays null until supplied.
        /// </summary>
        public AppDepositeData ToraDepData = null;
        /// <summary>
        /// Credit leg. It is the out leg for Credit* types and the in leg for *ToCredit types.
        /// </summary>
        public AppDepositeData CreditDepData = null;
        /// <summary>
        /// Future leg. It is the out leg for Future* types and the in leg for *ToFuture types.
        /// </summary>
        public AppDepositeData CtpDepData = null;
        /// <summary>
        /// Option leg. Its record type exposes AccountID, AmountTx and TransferSuccess instead of
        /// AccountId, TransferAmountStr and TransSuccess.
        /// </summary>
        public AppOptionDepositeData OptionDepData = null;
        /// <summary>
        /// Rollback result for transfers whose source is Stock, Credit or Future. Null means no
        /// rollback has been recorded, which CanRoolBackDespite treats differently from a failed
        /// rollback.
        /// </summary>
        public AppDepositeData RoolBackDepData = null;
        /// <summary>
        /// Rollback result used only for Option-source transfers.
        /// </summary>
        public AppOptionDepositeData RoolBackOptDepData = null;
        /// <summary>
        /// Defaults to None, which matches no branch below, so every derived value falls back to
        /// "NA", the unknown-status text or false.
        /// </summary>
        public DepositeAcrossEnum DepositeType = DepositeAcrossEnum.None;
        /// <summary>
        /// Recomputed on every read through DescriptionHelper, so it follows any later change to
        /// DepositeType.
        /// </summary>
        public string DepositeTypeStr =>DescriptionHelper.GetEnumFieldDescription(DepositeType);
        /// <summary>
        /// 划款类型：
        /// 1、托管-》信用：信用账号
        /// 2、信用-》托管：托管账号
        /// 3、托管-》ctp：ctp账号
        /// 4、信用-》ctp：ctp账号
        /// 5、ctp-》托管：托管账号
        /// 6、ctp-》信用：信用账号
        /// 
        /// </summary>
        public string InAccountId {
            // Picks the in leg by destination: *ToCredit reads CreditDepData, *ToStock reads
            // ToraDepData, *ToFuture reads CtpDepData and *ToOption reads OptionDepData. For
            // example, FutureToCredit returns CreditDepData.AccountId, while a missing leg or an
            // unlisted type such as None gives "NA".
            get {
                if(DepositeType == DepositeAcrossEnum.StockToCredit || DepositeType == DepositeAcrossEnum.FutureToCredit ||DepositeType == DepositeAcrossEnum.OptionToCredit) {
                    return CreditDepData != null ? CreditDepData.AccountId : "NA";
                } else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.FutureToStock ||DepositeType==DepositeAcrossEnum.OptionToStock) {
                    return ToraDepData != null ? ToraDepData.AccountId : "NA";
                } else if(DepositeType == DepositeAcrossEnum.StockToFuture || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.OptionToFuture) {
                    return CtpDepData != null ? CtpDepData.AccountId : "NA";
                } else if(DepositeType == DepositeAcrossEnum.FutureToOption || DepositeType == DepositeAcrossEnum.StockToOption||DepositeType==DepositeAcrossEnum.CreditToOption) {
                    // Option records spell the property AccountID.
                    return OptionDepData != null ? OptionDepData.AccountID : "NA";
                }
                return "NA";
            }
        }
        public string OutAccountId {
            // Mirror of InAccountId keyed on the source rather than the destination. For example,
            // StockToOption returns ToraDepData.AccountId and CreditToFuture returns
            // CreditDepData.AccountId.
            get {
                if(DepositeType == DepositeAcrossEnum.StockToCredit || DepositeType == DepositeAcrossEnum.StockToFuture ||DepositeType==DepositeAcrossEnum.StockToOption) {
                    return ToraDepData != null ? ToraDepData.AccountId : "NA";
                } else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.CreditToOption) {
                    return CreditDepData != null ? CreditDepData.AccountId : "NA";
                } else if(DepositeType == DepositeAcrossEnum.FutureToStock || DepositeType == DepositeAcrossEnum.FutureToCredit||DepositeType==DepositeAcrossEnum.FutureToOption) {
                    return CtpDepData != null ? CtpDepData.AccountId : "NA";
                } else if(DepositeType == DepositeAcrossEnum.OptionToFuture || DepositeType == DepositeAcrossEnum.OptionToStock||DepositeType==DepositeAcrossEnum.OptionToCredit) {
                    return OptionDepData != null ? OptionDepData.AccountID : "NA";
                }
                return "NA";
            }
        }
        /// <summary>
        /// 转账操作时间
        /// </summary>
        public string DepositeTime {
            // Taken from the out leg only, so the in leg's time is never shown. A null leg and a
            // null or empty OperateTime both yield "NA".
            get {
                if(DepositeType == DepositeAcrossEnum.StockToCredit || DepositeType == DepositeAcrossEnum.StockToFuture ||DepositeType==DepositeAcrossEnum.StockToOption) {
                    if(ToraDepData != null && !string.IsNullOrEmpty(ToraDepData.OperateTime)) {
                        return ToraDepData.OperateTime;
                    }
                    return "NA";
                } else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.CreditToOption) {
                    if(CreditDepData != null && !string.IsNullOrEmpty(CreditDepData.OperateTime)) {
                        return CreditDepData.OperateTime;
                    }
                    return "NA";
                } else if(DepositeType == DepositeAcrossEnum.FutureToStock || DepositeType == DepositeAcrossEnum.FutureToCredit||DepositeType==DepositeAcrossEnum.FutureToOption) {
                    if(CtpDepData != null && !string.IsNullOrEmpty(CtpDepData.OperateTime)) {
                        return CtpDepData.OperateTime;
                    }
                    return "NA";
                } else if(DepositeType == DepositeAcrossEnum.OptionToFuture || DepositeType == DepositeAcrossEnum.OptionToStock||DepositeType==DepositeAcrossEnum.OptionToCredit) {
                    if(OptionDepData != null && !string.IsNullOrEmpty(OptionDepData.OperateTime)) {
                        return OptionDepData.OperateTime;
                    }
                    return "NA";
                }
                return "NA";
            }
        }
        /// <summary>
        /// 转账金额
        /// </summary>
        public string DepositeMoney {
            // Amount from the out leg, returned as text with no numeric parsing. Stock, credit and
            // future legs supply TransferAmountStr, while an option out leg supplies AmountTx.
            get {
                if(DepositeType==DepositeAcrossEnum.StockToCredit || DepositeType==DepositeAcrossEnum.StockToFuture ||DepositeType==DepositeAcrossEnum.StockToOption) {
                    return ToraDepData == null? "NA" : ToraDepData.TransferAmountStr;
                } else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.CreditToOption) {
                    return CreditDepData == null ? "NA" : CreditDepData.TransferAmountStr;
                } else if(DepositeType == DepositeAcrossEnum.FutureToStock || DepositeType == DepositeAcrossEnum.FutureToCredit||DepositeType==DepositeAcrossEnum.FutureToOption) {
                    return CtpDepData == null ? "NA":CtpDepData.TransferAmountStr;
                } else if(DepositeType == DepositeAcrossEnum.OptionToFuture || DepositeType == DepositeAcrossEnum.OptionToStock||DepositeType==DepositeAcrossEnum.OptionToCredit) {
                    return OptionDepData == null ? "NA" : OptionDepData.AmountTx;
                }
                return "NA";
            }
        }
        /// <summary>
        /// 转账出账状态
        /// </summary>
        public string DepositeOutStats {
            get {
                // Starts as the unknown-status text and keeps it when the out leg is still null,
                // meaning no result was recorded for that leg. Otherwise it becomes the success
                // text, or the failure text with the leg's ErrorMsg appended after the colon.
                string outStatsStr = "未知";
                if(DepositeType==DepositeAcrossEnum.StockToCredit || DepositeType==DepositeAcrossEnum.StockToFuture ||DepositeType==DepositeAcrossEnum.StockToOption) {
                    if(ToraDepData != null) {
                        if(ToraDepData.TransSuccess) {
                            outStatsStr = "出金成功";
                        } else {
                            outStatsStr = "出金失败,原因:" + ToraDepData.ErrorMsg;
                        }
                    }
                    return outStatsStr;
                }else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.CreditToOption) {
                    if(CreditDepData != null) {
                        if(CreditDepData.TransSuccess) {
                            outStatsStr = "出金成功";
                        } else {
                            outStatsStr = "出金失败,原因:" + CreditDepData.ErrorMsg;
                        }
                    }
                    return outStatsStr;
                }else if(DepositeType == DepositeAcrossEnum.FutureToStock || DepositeType == DepositeAcrossEnum.FutureToCredit||DepositeType==DepositeAcrossEnum.FutureToOption) {
                    if(CtpDepData != null) {
                        if(CtpDepData.TransSuccess) {
                            outStatsStr = "出金成功";
                        } else {
                            outStatsStr = "出金失败,原因:" + CtpDepData.ErrorMsg;
                        }
                    }
                    return outStatsStr;
                }else if(DepositeType == DepositeAcrossEnum.OptionToFuture || DepositeType == DepositeAcrossEnum.OptionToStock||DepositeType==DepositeAcrossEnum.OptionToCredit) {
                    // Option legs report their outcome through TransferSuccess rather than
                    // TransSuccess.
                    if(OptionDepData != null) {
                        if(OptionDepData.TransferSuccess) {
                            outStatsStr = "出金成功";
                        } else {
                            outStatsStr = "出金失败,原因:" + OptionDepData.ErrorMsg;
                        }
                    }
                    return outStatsStr;
                }
                return outStatsStr;
            }
        }
        /// <summary>
        /// 转账入账状态
        /// </summary>
        public string DepositeInStats {
            get {
                // Same pattern as DepositeOutStats, but it checks the in leg chosen by
                // destination, as in InAccountId. A null in leg leaves the unknown-status text
                // even when the out leg has already failed.
                string outStatsStr = "未知";
                if(DepositeType == DepositeAcrossEnum.StockToCredit || DepositeType == DepositeAcrossEnum.FutureToCredit||DepositeType==DepositeAcrossEnum.OptionToCredit) {
                    if(CreditDepData != null) {
                        if(CreditDepData.TransSuccess) {
                            outStatsStr = "入金成功";
                        } else {
                            outStatsStr = "入金失败,原因:" + CreditDepData.ErrorMsg;
                        }
                    }
                    return outStatsStr;
                } else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.FutureToStock ||DepositeType==DepositeAcrossEnum.OptionToStock) {
                    if(ToraDepData != null) {
                        if(ToraDepData.TransSuccess) {
                            outStatsStr = "入金成功";
                        } else {
                            outStatsStr = "入金失败,原因:" + ToraDepData.ErrorMsg;
                        }
                    }
                    return outStatsStr;
                }
                else if(DepositeType == DepositeAcrossEnum.StockToFuture || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.OptionToFuture) {
                    if(CtpDepData != null) {
                        if(CtpDepData.TransSuccess) {
                            outStatsStr = "入金成功";
                        } else {
                            outStatsStr = "入金失败,原因:" + CtpDepData.ErrorMsg;
                        }
                    }
                    return outStatsStr;
                }
                else if(DepositeType == DepositeAcrossEnum.FutureToOption || DepositeType == DepositeAcrossEnum.StockToOption||DepositeType==DepositeAcrossEnum.CreditToOption) {
                    if(OptionDepData != null) {
                        if(OptionDepData.TransferSuccess) {
                            outStatsStr = "入金成功";
                        } else {
                            outStatsStr = "入金失败,原因:" + OptionDepData.ErrorMsg;
                        }
                    }
                    return outStatsStr;
                }
                return outStatsStr;
            }
        }
        /// <summary>
        /// 回滚状态
        /// </summary>
        public string RollBackStr {
            // Only the source family matters here. The message names the source account kind,
            // option-source transfers read RoolBackOptDepData and all others read RoolBackDepData.
            // It returns "NA" when no rollback record exists or the type matches no branch.
            get {
                if(DepositeType == DepositeAcrossEnum.StockToCredit || DepositeType == DepositeAcrossEnum.StockToFuture||DepositeType==DepositeAcrossEnum.StockToOption) {
                    if(RoolBackDepData != null) {
                        if(RoolBackDepData.TransSuccess)
                            return "回滚操作:银行转证券成功";
                        return "回滚操作:银行转证券失败,原因:" + RoolBackDepData.ErrorMsg;
                    }
                }else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.CreditToOption) {
                    if(RoolBackDepData != null) {
                        if(RoolBackDepData.TransSuccess)
                            return "回滚操作:银行转两融成功";
                        return "回滚操作:银行转两融失败,原因"+RoolBackDepData.ErrorMsg;
                    }
                }
                else if(DepositeType == DepositeAcrossEnum.FutureToStock || DepositeType == DepositeAcrossEnum.FutureToCredit||DepositeType==DepositeAcrossEnum.FutureToOption) {
                    if(RoolBackDepData != null) {
                        if(RoolBackDepData.TransSuccess)
                            return "回滚操作:银行转期货成功";
                        return "回滚操作:银行转期货失败,原因"+RoolBackDepData.ErrorMsg;
                    }
                }else if(DepositeType == DepositeAcrossEnum.OptionToFuture || DepositeType == DepositeAcrossEnum.OptionToStock||DepositeType==DepositeAcrossEnum.OptionToCredit) {
                    if(RoolBackOptDepData != null) {
                        if(RoolBackOptDepData.TransferSuccess)
                            return "回滚操作:银行转期权成功";
                        return "回滚操作:银行转期权失败,原因"+RoolBackOptDepData.ErrorMsg;
                    }
                }
                return "NA";
            }
        }

        /// <summary>
        /// 是否可以回滚
        /// </summary>
        public bool CanRoolBackDespite() {
            // Rollback is allowed only when both legs exist, the out leg succeeded, the in leg
            // failed, and either no rollback has been recorded or the recorded one failed. For
            // example, StockToCredit with ToraDepData succeeded, CreditDepData failed and
            // RoolBackDepData null returns true. Once a successful rollback record is stored, the
            // same data returns false.
            switch(DepositeType) {
                case DepositeAcrossEnum.StockToCredit:
                    if(ToraDepData != null && CreditDepData != null) {
                        if(RoolBackDepData == null) {
                            //必须是银证转账成功，划款两融失败
                            if(ToraDepData.TransSuccess && !CreditDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是银证转账成功，划款两融失败,回滚失败
                            if(ToraDepData.TransSuccess && !CreditDepData.TransSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.CreditToStock:
                    // The out leg is CreditDepData here, so success is required on credit and
                    // failure on stock, the reverse of the StockToCredit case.
                    if(CreditDepData != null && ToraDepData != null) {
                        if(RoolBackDepData == null) {
                            //必须是银证转账失败，划款两融成功
                            if(!ToraDepData.TransSuccess && CreditDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是银证转账失败，划款两融成功,回滚失败
                            if(!ToraDepData.TransSuccess && CreditDepData.TransSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.StockToFuture:
                    if(ToraDepData != null && CtpDepData != null) {
                        if(RoolBackDepData == null) {
                            //必须是银证转账成功，划款期货失败
                            if(ToraDepData.TransSuccess && !CtpDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是银证转账成功，划款期货失败,回滚失败
                            if(ToraDepData.TransSuccess && !CtpDepData.TransSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.FutureToStock:
                    if(ToraDepData != null && CtpDepData != null) {
                        if(RoolBackDepData == null) {
                            //必须是银证转账失败，划款期货成功
                            if(CtpDepData.TransSuccess && !ToraDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是银证转账失败，划款期货成功,回滚失败
                            if(CtpDepData.TransSuccess && !ToraDepData.TransSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.CreditToFuture:
                    if(CreditDepData != null && CtpDepData != null) {
                        if(RoolBackDepData == null) {
                            //必须是划款两融成功，划款期货失败
                            if(CreditDepData.TransSuccess && !CtpDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是划款两融成功，划款期货失败,回滚失败
                            if(CreditDepData.TransSuccess && !CtpDepData.TransSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.FutureToCredit:
                    if(CreditDepData != null && CtpDepData != null) {
                        if(RoolBackDepData == null) {
                            //必须是划款两融失败，划款期货成功
                            if(CtpDepData.TransSuccess && !CreditDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是划款两融失败，划款期货成功,回滚失败
                            if(CtpDepData.TransSuccess && !CreditDepData.TransSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.FutureToOption:
                    if(OptionDepData != null && CtpDepData != null) {
                        // Option-destination cases check RoolBackDepData, which matches the field
                        // RollBackStr reads for the same types.
                        if(RoolBackDepData == null) {
                            //必须是划款期权失败，划款期货成功
                            if(CtpDepData.TransSuccess && !OptionDepData.TransferSuccess) {
                                return true;
                            }
                        } else {
                            //必须是划款期权失败，划款期货成功,回滚失败
                            if(CtpDepData.TransSuccess && !OptionDepData.TransferSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.StockToOption:
                    if(ToraDepData != null && OptionDepData != null) {
                        if(RoolBackDepData == null) {
                            //必须是银证转账成功，划款期权失败
                            if(ToraDepData.TransSuccess && !OptionDepData.TransferSuccess) {
                                return true;
                            }
                        } else {
                            //必须是银证转账成功，划款期权失败,回滚失败
                            if(ToraDepData.TransSuccess && !OptionDepData.TransferSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.CreditToOption:
                    if(CreditDepData != null && OptionDepData != null) {
                        if(RoolBackDepData == null) {
                            //必须是划款两融成功，划款期权失败
                            if(CreditDepData.TransSuccess && !OptionDepData.TransferSuccess) {
                                return true;
                            }
                        } else {
                            //必须是划款两融成功，划款期权失败,回滚失败
                            if(CreditDepData.TransSuccess && !OptionDepData.TransferSuccess && !RoolBackDepData.TransSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.OptionToFuture:
                    if(OptionDepData != null && CtpDepData != null) {
                        // Option-source cases check RoolBackOptDepData, since only the
                        // AppOptionDepositeData overload of SetRoolBackDespoiteData sets that
                        // field.
                        if(RoolBackOptDepData == null) {
                            //必须是划款期权成功，划款期货失败
                            if(OptionDepData.TransferSuccess && !CtpDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是划款期权成功，划款期货失败,回滚失败
                            if(OptionDepData.TransferSuccess && !CtpDepData.TransSuccess && !RoolBackOptDepData.TransferSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.OptionToStock:
                    if(OptionDepData != null && ToraDepData != null) {
                        if(RoolBackOptDepData == null) {
                            //必须是划款期权成功，银证转账失败
                            if(OptionDepData.TransferSuccess && !ToraDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是划款期权成功，银证转账失败,回滚失败
                            if(OptionDepData.TransferSuccess && !ToraDepData.TransSuccess && !RoolBackOptDepData.TransferSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
                case DepositeAcrossEnum.OptionToCredit:
                    if(OptionDepData != null && CreditDepData != null) {
                        if(RoolBackOptDepData == null) {
                            //必须是划款期权成功，划款两融失败
                            if(OptionDepData.TransferSuccess && !CreditDepData.TransSuccess) {
                                return true;
                            }
                        } else {
                            //必须是划款期权成功，划款两融失败,回滚失败
                            if(OptionDepData.TransferSuccess && !CreditDepData.TransSuccess && !RoolBackOptDepData.TransferSuccess) {
                                return true;
                            }
                        }
                    }
                    break;
            }
            // Reached by None, by any unlisted type and by any case whose conditions fail,
            // including a missing leg.
            return false;
        }

        /// <summary>
        /// 判断是否为和划款申请序号相同的划款数据
        /// </summary>
        public bool GenSameDepositeDataByApplySerialId(string ApplySerialId) {
            // Compares the out leg's ApplySerial using string equality, so only Stock-, Credit- or
            // Future-source transfers can match. Option-source transfers always give false here
            // and are matched by the int overload, and a null leg also gives false.
            if(DepositeType == DepositeAcrossEnum.StockToCredit||DepositeType==DepositeAcrossEnum.StockToFuture ||DepositeType==DepositeAcrossEnum.StockToOption) {
                if(ToraDepData!=null && ToraDepData.ApplySerial==ApplySerialId) {
                    return true;
                }
            }
            else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.CreditToOption) {
                if(CreditDepData != null && CreditDepData.ApplySerial == ApplySerialId) {
                    return true;
                }
            }
            else if(DepositeType == DepositeAcrossEnum.FutureToStock || DepositeType == DepositeAcrossEnum.FutureToCredit||DepositeType==DepositeAcrossEnum.FutureToOption) {
                if(CtpDepData != null && CtpDepData.ApplySerial == ApplySerialId) {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 判断是否为和划款申请序号相同的期权划款数据
        /// </summary>
        public bool GenSameDepositeDataByApplySerialId(int ApplySerialId) {
            // Compares OptionDepData.ApplySerial as an int, but only for option-source types,
            // where OptionDepData is the out leg. A StockToOption record never matches here, even
            // with OptionDepData set.
            if(DepositeType == DepositeAcrossEnum.OptionToFuture || DepositeType == DepositeAcrossEnum.OptionToStock||DepositeType==DepositeAcrossEnum.OptionToCredit) {
                if(OptionDepData!=null && OptionDepData.ApplySerial==ApplySerialId) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 设置入金类型join数据
        /// </summary>
        public void SetInDespoiteData(AppDepositeData data) {
            // Stores an in-leg result in the field chosen by destination, replacing whatever the
            // constructor set there. DepositeType must already be set. *ToOption types and None
            // match no branch, so for them the call changes nothing.
            if(DepositeType == DepositeAcrossEnum.StockToCredit || DepositeType == DepositeAcrossEnum.FutureToCredit||DepositeType==DepositeAcrossEnum.OptionToCredit) {
                CreditDepData=data;
            }else if(DepositeType == DepositeAcrossEnum.CreditToStock || DepositeType == DepositeAcrossEnum.FutureToStock ||DepositeType==DepositeAcrossEnum.OptionToStock) {
                ToraDepData=data;
            }
            else if(DepositeType == DepositeAcrossEnum.StockToFuture || DepositeType == DepositeAcrossEnum.CreditToFuture||DepositeType==DepositeAcrossEnum.OptionToFuture) {
                CtpDepData=data;
            }
        }
        /// <summary>
        /// 设置期权入金类型join数据
        /// </summary>
        public void SetInDespoiteData(AppOptionDepositeData data) {
            // Counterpart for option destinations. For any other type the data is dropped without
            // error.
            if(DepositeType == DepositeAcrossEnum.FutureToOption || DepositeType == DepositeAcrossEnum.StockToOption||DepositeType==DepositeAcrossEnum.CreditToOption) {
                OptionDepData=data;
            }
        }

        /// <summary>
        /// 设置回滚操作数据
        /// </summary>
        public void SetRoolBackDespoiteData(AppDepositeData data) {
            // Overwrites the field whatever the type. CanRoolBackDespite and RollBackStr read it
            // only for Stock-, Credit- and Future-source types, so storing it for an option-source
            // transfer has no visible effect.
            RoolBackDepData = data;
        }
        /// <summary>
        /// 设置回滚期权操作数据
        /// </summary>
        public void SetRoolBackDespoiteData(AppOptionDepositeData data) {
            // Read by CanRoolBackDespite and RollBackStr only when the transfer's source is
            // Option.
            RoolBackOptDepData = data;
        }
        /// <summary>
        /// The rollback fields are not parameters and start null, so a new instance reports "NA"
        /// for RollBackStr and CanRoolBackDespite applies its first-attempt checks.
        /// </summary>
        public AppDepositeCrossData(AppDepositeData toraData, AppDepositeData creditData, AppDepositeData ctpData, AppOptionDepositeData optData, DepositeAcrossEnum type) {
            // The type is stored with the legs, and every later setter and property dispatches on
            // it.
            DepositeType = type;
            ToraDepData = toraData;
            CreditDepData = creditData;
            CtpDepData = ctpData;
            OptionDepData = optData;
        }
    }
}
