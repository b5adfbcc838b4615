/*
 * Models a deep order basket as a parent record holding a list of child records, one per security,
 * each carrying an integer DeepStatus. The parent's count properties and GetDeepOrderStatus are
 * computed on demand by filtering that list by status code, so they follow the current children. A
 * record is built empty with a time-based CustomId, from the service's submit response, or from a
 * query row, and each path fills CustomId, AccountId and status differently. Child records also
 * derive a numeric market code, an exchange suffix and a security key from MarketType.
 */
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class BasketDeepOrderRecordData
    {
        public string FileName { get; set; }
        public string LoadTime { get; set; }
        public bool ExeSelected { get; set; }
        public string AccountId { get; set; }
        public string TimeStart { get; set; }
        public string TimeEnd { get; set; }
        public int DeepStatus { get; set; }
        public string Status
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((DeepOrderStatuseType)(DeepStatus));
            }
        }
        public string NodeInfo { get; set; }
        public string CustomId { get; set; }
        public string ParentId { get; set; }
        public string EroMsgID { get; set; }
        public string EroMsg { get; set; }
        /// <summary>
        /// Every constructor here creates this list, yet each count getter still returns 0 if it
        /// has been set to null.
        /// </summary>
        public List<BasketDeepOrderChildRecordData> deepOrderData;
        public int RecordFileCount
        {
            get
            {
                return GetRecordFileCount();
            }
        }
        public int RecordFileWaitCount
        {
            get
            {
                return GetRecordFileWaitCount();
            }
        }
        public int RecordFileRunCount
        {
            get
            {
                return GetRecordFileRunCount();
            }
        }
        public int RecordFileEndCount
        {
            get
            {
                return GetRecordFileEndCount();
            }
        }
        public int RecordFileFaildCount
        {
            get
            {
                return GetRecordFileFaildCount();
            }
        }

        public int RecordFileSuccCount
        {
            get
            {
                return GetRecordFileSuccCount();
            }
        }

        /// <summary>
        /// Summarizes the children: 0 when at least one is waiting (7) and at least one is running
        /// (0 or 1), 1 when only waiting ones exist, 2 when only running ones exist, and 3 when
        /// neither exists or the list is null. Children [7, 1, 5] give 0, and [5, 3] give 3.
        /// </summary>
        public int GetDeepOrderStatus()
        {
            if (deepOrderData == null)
            {
                return 3;
            }
            else
            {
                var waitdata = deepOrderData.Find(x => x.DeepStatus == 7);
                var doingdata = deepOrderData.Find(x => x.DeepStatus == 0 || x.DeepStatus == 1);
                if (waitdata != null && doingdata != null)
                {
                    return 0;
                }
                else if (waitdata != null && doingdata == null)
                {
                    return 1;
                }
                else if (waitdata == null && doingdata != null)
                {
                    return 2;
                }
                else
                    return 3;
            }
        }

        public DeepChildOrderData qryOrderData = null;

        /// <summary>
        /// Builds an empty waiting record (status 7) with dash placeholders for the times and ids.
        /// </summary>
        public BasketDeepOrderRecordData()
        {
            int ts = TimeToIDUtility.GetCurrentTimeID();
            // CustomId keeps the first six digits of the current time ID; an ID with fewer than
            // six digits makes Substring throw.
            ts = int.Parse(ts.ToString().Substring(0, 6));
            CustomId = ts.ToString();
            DeepStatus = 7;
            TimeStart = TimeEnd = "--";
            ParentId = "--";
            EroMsgID = "--";
            DeepStatus = 7;
            deepOrderData = new List<BasketDeepOrderChildRecordData>();
        }
        /// <summary>
        /// CustomId starts null, so it takes the first item whose customId, or failing that taskId,
        /// is non-empty, and later items don't change it. A null item list yields an empty record,
        /// and DeepStatus stays 0 here rather than the default constructor's 7.
        /// </summary>
        public BasketDeepOrderRecordData(DeepOrderPostData data)
        {
            deepOrderData = new List<BasketDeepOrderChildRecordData>();
            if (data.data != null)
                for (int idx = 0; idx < data.data.Count; idx++)
                {
                    var itm = data.data[idx];
                    if (string.IsNullOrEmpty(CustomId))
                    {
                        CustomId = string.IsNullOrEmpty(data.data[idx].customId) ? data.data[idx].taskId : data.data[idx].customId;
                    }
                    var c1 = new BasketDeepOrderChildRecordData(itm);
                    deepOrderData.Add(c1);
                }
        }

        /// <summary>
        /// Wraps one query row as a one-child record and copies the row's times, status and parent
        /// id onto the parent; a null row leaves an empty list and every other field unset.
        /// </summary>
        public BasketDeepOrderRecordData(DeepOrderQryPost data)
        {
            deepOrderData = new List<BasketDeepOrderChildRecordData>();
            if (data != null)
            {
                var c1 = new BasketDeepOrderChildRecordData(data);
                // CustomId is still null at this point, so it comes from customId when present and
                // otherwise from taskId.
                if (string.IsNullOrEmpty(CustomId) && !string.IsNullOrEmpty(data.customId))
                {
                    CustomId = data.customId;
                }
                if (string.IsNullOrEmpty(CustomId))
                {
                    CustomId = data.taskId;
                }
                if (string.IsNullOrEmpty(AccountId))
                {
                    AccountId = data.fundAccount;
                }
                TimeStart = data.startTime;
                TimeEnd = data.endTime;
                DeepStatus = data.orderStatus;
                ParentId = data.parentOrderId;
                deepOrderData.Add(c1);
            }
        }

        /// <summary>
        /// A child whose code is outside 0, 1, 2, 3, 5, 7 and 8 falls into none of the bucket
        /// counts below, so they need not add up to this total.
        /// </summary>
        int GetRecordFileCount()
        {
            if (deepOrderData != null)
                return deepOrderData.Count;
            else
                return 0;
        }
        int GetRecordFileWaitCount()
        {
            if (deepOrderData != null)
                return deepOrderData.FindAll(x => x.DeepStatus == 7).Count;
            else
                return 0;
        }
        int GetRecordFileRunCount()
        {
            if (deepOrderData != null)
                return deepOrderData.FindAll(x => x.DeepStatus == 0 || x.DeepStatus == 1).Count;
            else
                return 0;
        }
        /// <summary>
        /// Code 5 counts both here and in RecordFileSuccCount, so successes are a subset of ended
        /// children.
        /// </summary>
        int GetRecordFileEndCount()
        {
            if (deepOrderData != null)
                return deepOrderData.FindAll(x => x.DeepStatus == 2 || x.DeepStatus == 5).Count;
            else
                return 0;
        }
        /// <summary>
        /// Code 8 is what the child's submit-response constructor assigns when the service's
        /// message does not report success.
        /// </summary>
        int GetRecordFileFaildCount()
        {
            if (deepOrderData != null)
                return deepOrderData.FindAll(x => x.DeepStatus == 3 || x.DeepStatus == 8).Count;
            else
                return 0;
        }
        int GetRecordFileSuccCount()
        {
            if (deepOrderData != null)
                return deepOrderData.FindAll(x => x.DeepStatus == 5).Count;
            else
                return 0;
        }
    }

    /// <summary>
    /// One security inside a deep order basket. DeepStatus holds the parent-level status code and
    /// Status holds a child-level code, and each is shown through its own enum description.
    /// </summary>
    public class BasketDeepOrderChildRecordData
    {
        public string Node;
        public string CustomId { get; set; }
        public string AccountId { get; set; }
        public string StockId { get; set; }
        public string StockName { get; set; }
        public string Collateral { get; set; }
        public string BuyType { get; set; }
        public string SellType { get; set; }
        public int DeepStatus { get; set; }
        public string ParentStatus
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((DeepOrderStatuseType)(DeepStatus));
            }
        }
        public int Status { get; set; }
        public string DeepOrderStatus
        {
            get
            {
                return DescriptionHelper.GetEnumFieldDescription((DeepOrderChildStatuseType)(Status));
            }
        }
        public string MarketType { get; set; }
        /// <summary>
        /// MarketType holds the service's integer code as text, so "1" maps back to 1, "2" to 2,
        /// and anything else, including null, to 0.
        /// </summary>
        public int IMarketType
        {
            get
            {
                if (MarketType == "1")
                {
                    return (1);
                }
                else if (MarketType == "2")
                {
                    return (2);
                }
                else
                {
                    return (0);
                }
            }
        }

        public string MarketTypeStr
        {
            get
            {
                if (MarketType == "1")
                {
                    return ("上海");
                }
                else if (MarketType == "2")
                {
                    return ("深圳");
                }
                else
                {
                    return ("未知");
                }
            }
        }
        public int OrderVl { get; set; }
        public double AccessAmount { get; set; }
        public int TradeBuyVl { get; set; }
        public int TradeSellVl { get; set; }
        public string TaskId { get; set; }
        public string ParentId { get; set; }
        public string EroMsgID { get; set; }
        public string EroMsg { get; set; }
        /// <summary>
        /// Both stay -1 until set; DeepOrderItemPost copies them as they stand into isCollateral
        /// and isCreditBuy.
        /// </summary>
        public int bCollateral { get; set; } = -1;
        public int bCreditBuy { get; set; } = -1;
        public string ExchangeIdStr
        {
            get
            {
                if (MarketType == "1")
                {
                    return ("SSE");
                }
                else if (MarketType == "2")
                {
                    return ("SZSE");
                }
                else
                {
                    return ("");
                }
            }
        }
        public string TimeStart { get; set; }
        public string TimeEnd { get; set; }

        /// <summary>
        /// Applies the parent's rule to a single status, so both conditions can't hold at once and
        /// 0 never comes back: 7 gives 1, 0 or 1 gives 2, and anything else gives 3.
        /// </summary>
        public int GetDeepOrderStatus()
        {
            var waitdata = DeepStatus == 7;
            var doingdata = DeepStatus == 0 || DeepStatus == 1;
            if (waitdata & doingdata)
            {
                return 0;
            }
            else if (waitdata && !doingdata)
            {
                return 1;
            }
            else if (!waitdata & doingdata)
            {
                return 2;
            }
            else
                return 3;
        }
        /// <summary>
        /// StockId plus the exchange suffix: 600000 with MarketType "1" gives 600000.SSE, while an
        /// unknown market leaves a trailing dot, as in 600000.
        /// </summary>
        public string PrmKey { get { return StockId + "." + ExchangeIdStr; } }

        /// <summary>
        /// Only this constructor creates ParamData; the other constructors leave it null.
        /// </summary>
        public BasketDeepOrderChildRecordData()
        {
            Status = 0;
            ParamData = new List<DeepChildOrderData>();
        }
        public BasketDeepOrderChildRecordData(DeepOrderQryPost postData)
        {
            ParentId = postData.parentOrderId;
            TaskId = postData.taskId;
            AccountId = postData.fundAccount;
            StockId = postData.securityId;
            StockName = postData.securityName;
            OrderVl = postData.orderQty;
            MarketType = postData.marketType.ToString();
            DeepStatus = postData.orderStatus;
            TradeBuyVl = postData.buyTradeQty;
            TradeSellVl = postData.sellTradeQty;
            TimeStart = postData.startTime;
            TimeEnd = postData.endTime;
            CustomId = postData.customId;
            // Status is fixed at 11 for children built from a parent-level query row, whatever the
            // row contains.
            Status = 11;
            EroMsg = postData.errorMessage;
        }
        public BasketDeepOrderChildRecordData(DeepChildOrderQryPost postData)
        {
            ParentId = postData.parentOrderId;
            TaskId = postData.taskId;
            AccountId = postData.fundAccount;
            StockId = postData.securityId;
            StockName = postData.securityName;
            OrderVl = postData.orderQty;
            MarketType = postData.marketType.ToString();
            Status = postData.status;
            CustomId = postData.customId;
            EroMsg = postData.errorMessage;
            // When the row has no customId, the parent order id stands in for it.
            if (string.IsNullOrEmpty(CustomId))
            {
                CustomId = ParentId;
            }
        }
        public BasketDeepOrderChildRecordData(DeepOrderPostDataItem data)
        {
            AccountId = data.fundAccount;
            StockId = data.securityId;
            TaskId = data.taskId.ToString();
            ParentId = data.prOrderId;
            EroMsgID = data.errorCode.ToString();
            EroMsg = data.errorMessage;
            MarketType = data.marketType.ToString();
            // A non-empty message without the text 成功 marks the child failed (8); an empty
            // message, or one containing that text, leaves DeepStatus at 0, which the parent
            // counts as running.
            if (!string.IsNullOrEmpty(data.errorMessage) && !data.errorMessage.Contains("成功"))
            {
                DeepStatus = 8;
            }
        }
        public List<DeepChildOrderData> ParamData { get; set; }
    }

}
