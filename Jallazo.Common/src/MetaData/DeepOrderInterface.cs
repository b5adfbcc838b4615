/*
 * Plain data shapes exchanged with the deep order service: request bodies built from a
 * BasketDeepOrderRecordData, a paging query, the rows a query returns, the submit response and two
 * cancel requests. DeepOrderPost and DeepOrderItemPost read the parent and child records and copy
 * what the service needs. DeepOrderQryPost, DeepChildOrderQryPost and DeepOrderPostData flow back
 * into those records through their constructors, and DeepChildOrderData is a display copy of a
 * child order query row.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{

    #region 请求类Request
    public class DeepOrderPost
    {
        public string fundAccount;
        public List<DeepOrderItemPost> orders = new List<DeepOrderItemPost>();
        public double accessAmount;
        /// <summary>
        /// Both constructors assign these values again, so every request carries the 09:30 to 14:57
        /// window.
        /// </summary>
        public string startTime = "09:30";
        public string endTime = "14:57";
        public string terminalInfo;
        public string customId;
        public DeepOrderPost(BasketDeepOrderRecordData data)
        {
            this.fundAccount = data.AccountId;
            // accessAmount is the largest AccessAmount among the children, not their sum: children
            // with 1000, 2500 and 0 send 2500, and no children or a null list sends 0.
            double Amount = 0;
            if (data.deepOrderData != null)
            {
                data.deepOrderData.ForEach(x =>
                {
                    var itm = new DeepOrderItemPost(x);
                    this.orders.Add(itm);
                    if (x.AccessAmount > Amount)
                    {
                        Amount = x.AccessAmount;
                    }
                });
            }
            this.accessAmount = Amount;
            this.endTime = "14:57";
            this.startTime = "09:30";
            terminalInfo = "";
            customId = data.CustomId;
        }
        /// <summary>
        /// Builds a request for the single child at index, keeping the parent's account and
        /// CustomId.
        /// </summary>
        public DeepOrderPost(BasketDeepOrderRecordData data, int index)
        {
            this.fundAccount = data.AccountId;
            // index + 1 <= Count is the same as index < Count. An index past the end still
            // produces a request, with no orders and accessAmount 0, while a negative index passes
            // this test and makes the list indexer throw.
            if (data.deepOrderData != null && (index + 1 <= data.deepOrderData.Count))
            {
                var itm = new DeepOrderItemPost(data.deepOrderData[index]);
                this.orders.Add(itm);
                this.accessAmount = data.deepOrderData[index].AccessAmount;
            }
            else
            {
                this.accessAmount = 0;
            }
            this.endTime = "14:57";
            this.startTime = "09:30";
            terminalInfo = "";
            customId = data.CustomId;
        }
    }

    public class DeepOrderItemPost
    {
        public string securityId;
        public int marketType;
        public int orderQty;
        public int isCollateral;
        public int isCreditBuy;
        public DeepOrderItemPost(BasketDeepOrderChildRecordData data)
        {
            this.securityId = data.StockId;
            // IMarketType turns the market text back into 1, 2 or 0, so a child with an
            // unrecognized market is sent as 0.
            this.marketType = data.IMarketType;
            this.orderQty = data.OrderVl;
            this.isCollateral = data.bCollateral;
            this.isCreditBuy = data.bCreditBuy;
        }
    }
    public class DeepOrderQry
    {
        public int page { set; get; }
        public int pageSize { set; get; }
        public string fundAccount { set; get; }

        /// <summary>
        /// Always asks for page 1 with a page size of 10000 for the record's account, so rows
        /// beyond the first 10000 are not fetched by this request.
        /// </summary>
        public DeepOrderQry( BasketDeepOrderRecordData data)
        {
            this.page = 1;
            this.pageSize = 10000;
            this.fundAccount = data.AccountId;
        }
    }
    /// <summary>
    /// One parent-level query row; BasketDeepOrderRecordData and BasketDeepOrderChildRecordData
    /// each have a constructor that reads it. orderNum and cancelNum are nullable, unlike the other
    /// counts.
    /// </summary>
    public class DeepOrderQryPost
    {
        public string username { get; set; }
        public string parentOrderId { get; set; }
        public string taskId { get; set; }
        public string prodName { get; set; }
        public string fundAccount { get; set; }
        public string securityId { get; set; }
        public int orderQty { get; set; }
        public int marketType { get; set; }
        public int orderStatus { get; set; }
        public int buyTradeQty { get; set; }
        public int sellTradeQty { get; set; }
        public string customId { get; set; }
        public string startTime { get; set; }
        public string endTime { get; set; }
        public string errorMessage { get; set; }
        public double accessAmount { get; set; }
        public string createAt { get; set; }
        public int? orderNum { get; set; }
        public int? cancelNum { get; set; }
        public string securityName { get; set; }
    }
    public class DeepChildOrderData
    {
        public string id { set; get; }
        public string subOrderId { set; get; }
        public string counterOrderId { set; get; }
        public string exchangeOrderId { set; get; }
        public string parentOrderId { set; get; }
        public string taskId { set; get; }
        public string customId { set; get; }
        public string fundAccount { set; get; }
        public string securityId { set; get; }
        public int marketType { set; get; }
        public int side { set; get; }
        /// <summary>
        /// side 1 and side 2 map to buy and sell labels, and any other value shows as unknown.
        /// </summary>
        public string SideStr
        {
            get
            {
                if (side == 1)
                {
                    return "买入";
                }
                else if (side == 2)
                {
                    return "卖出";
                }
                else
                {
                    return "未知";
                }
            }
        }
        public int status { set; get; }
        public string DeepOrderStatus
        {
            get
            {
                return Jallazo.Common.Utility.DescriptionHelper.GetEnumFieldDescription((DeepOrderChildStatuseType)(status));
            }
        }
        public int orderQty { set; get; }
        public int priceType { set; get; }
        public double price { set; get; }
        public string tradeQty { set; get; }
        public string errorMessage { set; get; }
        public string orderCreateTime { set; get; }
        public string securityName { set; get; }
        public string username { get; set; }
        /// <summary>
        /// Copies only the ids, status, quantity, price, side, security and market; fundAccount,
        /// the exchange and counter order ids, tradeQty, errorMessage, securityName and the
        /// remaining members stay at their defaults.
        /// </summary>
        public DeepChildOrderData(DeepChildOrderQryPost itm)
        {
            id = itm.id;
            customId = itm.customId;
            parentOrderId = itm.parentOrderId;
            taskId = itm.taskId;
            status = itm.status;
            orderQty = itm.orderQty;
            price = itm.price;
            side = itm.side;
            securityId =itm.securityId;
            marketType = itm.marketType;
            // An empty customId falls back to taskId, whereas BasketDeepOrderChildRecordData falls
            // back to parentOrderId.
            if (string.IsNullOrEmpty(customId))
            {
                customId = itm.taskId;
            }
        }
    }
    public class DeepChildOrderQryPost
    {
        public string id { set; get; }
        public string subOrderId { set; get; }
        public string counterOrderId { set; get; }
        public string exchangeOrderId { set; get; }
        public string parentOrderId { set; get; }
        public string taskId { set; get; }
        public string customId { set; get; }
        public string fundAccount { set; get; }
        public string securityId { set; get; }
        public int marketType { set; get; }
        public int side { set; get; }
        public int status { set; get; }
        public int orderQty { set; get; }
        public int priceType { set; get; }
        public double price { set; get; }
        public string tradeQty { set; get; }
        public string errorMessage { set; get; }
        public string orderCreateTime { set; get; }
        public string securityName { set; get; }
        public string username { get; set; }
    }
    #endregion
    #region 返回类Data
    public class DeepOrderEroData
    {
        public bool success { set; get; }
        public int errorCode { set; get; }
        public string errorMessage { set; get; }
        public int showType { set; get; }
    }

    /// <summary>
    /// A null data list is tolerated by the BasketDeepOrderRecordData constructor, which then
    /// builds a record with no children.
    /// </summary>
    public class DeepOrderPostData//请求之后的反馈
    {
        public bool success { set; get; }
        public List<DeepOrderPostDataItem> data { set; get; }
    }
    /// <summary>
    /// One entry per submitted security; the child record constructor turns errorMessage into a
    /// failed or running status and stores taskId and errorCode as text.
    /// </summary>
    public class DeepOrderPostDataItem
    {
        public string customId { set; get; }
        public string taskId { set; get; }
        public string prOrderId { set; get; }
        public string fundAccount { set; get; }
        public string securityId { set; get; }
        public int marketType { set; get; }
        public int errorCode { set; get; }
        public string errorMessage { set; get; }
    }
    #endregion
    #region 下单请求类Cancle
    /// <summary>
    /// Two cancel request shapes that differ only in the identifier they carry, a taskId here and a
    /// prOrderId in DeepCancleOrder2; operateType travels as a plain integer.
    /// </summary>
    public class DeepCancleOrder
    {
        public string taskId { get; set; }
        public int operateType { get; set; }
    }
    public class DeepCancleOrder2
    {
        public string prOrderId { set; get; }
        public int operateType { set; get; }
    }
    #endregion
}
