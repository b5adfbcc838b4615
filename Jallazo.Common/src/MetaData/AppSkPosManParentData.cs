/*
 * Groups child position-management records (AppSkPosManData) under one parent, keyed by each
 * child's PrmKey, and shows parent-level settings taken from the latest child.
 * AddOrUpdateChildPosMan is the main entry point: it overwrites the parent fields from the child,
 * stores the child, recomputes completion and makes that child current. The pass-through
 * properties (SecurityID, Status and so on) read the current child and return "" until one has
 * been added. A child counts as complete when its AllowReplace() returns false.
 */
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.Common.MetaData
{
    public class AppSkPosManParentData
    {
        public string ParentName { get; set; }  //母单编号
        public string InsertTime { get; set; }  //插入时间
        public bool ExeSelected { get; set; }   //是否执行否执行  
        public string ParentKey { get; set; }   //关联键（ParentID）
        public string PriceType;  //价格类型
        public string Price; //委托价格
        public string BuyPriceRatio; //买入价比例
        public string SellPriceRatio; //卖出价比例
        public string SmallType;  //小申万行业
        public string TimeStart;//开始时间
        public string TimeReplace;  //第二阶段开始时间
        public string TimeFinish;  //执行完毕时间        
        /// <summary>
        /// Percentage text of the last computed rate, for example 0.25 gives "25.00%" (the symbol
        /// placement follows the current culture). RemoveChild does not recompute the rate, so
        /// after a removal this can be stale.
        /// </summary>
        public string CompleteRate { get { return completeRate.ToString("P2"); } } //进度
        public string CompleteStatus { get; set; } //完成状态
        public bool Replaced = false;   //补单标记  
        public string ServerId { get; set; }
        // 买卖跳动值
        public string BuyTick { get; set; }
        public string SellTick { get; set; }
        // 阶段一价位
        public string Phase1PriceRange { get; set; }
        // 阶段二价位
        public string Phase2PriceRange { get; set; }
        // 阶段二下单间隔
        public string Phase2InterTime { get; set; }
        // 阶段二最大次数
        public string Phase2MaxRound { get; set; }
        // 运行模式
        public PosManType PosManType { get; set; }
        // 证券代码
        public string SecurityID { get { if (CurentSkPostManData != null) { return CurentSkPostManData.SecurityID; } else return ""; }  }
        // 证券名称
        public string SecurityName { get { if (CurentSkPostManData != null) { return CurentSkPostManData.SecurityName; } else return ""; } }
        // 交易所 
        public string ExchangeID { get { if (CurentSkPostManData != null) { return CurentSkPostManData.ExchangeID; } else return ""; } }
        // 买卖方向
        public string Direction { get { if (CurentSkPostManData != null) { return CurentSkPostManData.Direction; } else return ""; } }
        // 委托数量
        public string Volume { get { if (CurentSkPostManData != null) { return CurentSkPostManData.Volume; } else return ""; } }
        // 订单状态
        public string Status { get { if (CurentSkPostManData != null) { return CurentSkPostManData.PosManOrderStatus; } else return ""; } }
        // 错误 
        public string EroMsg { get { if (CurentSkPostManData != null) { return CurentSkPostManData.ErroMsg; } else return ""; } }
        // 运行模式Str
        public string PosManTypeTx { get { return DescriptionHelper.GetEnumFieldDescription(PosManType); } }

        /// <summary>
        /// Set only at the end of AddOrUpdateChildPosMan, so it is the most recently added or
        /// updated child, not necessarily the last one in the dictionary.
        /// </summary>
        public AppSkPosManData CurentSkPostManData = null;
        /// <summary>
        /// Builds a new list on each read, so changing the returned list does not change the stored
        /// children.
        /// </summary>
        public List<AppSkPosManData> childrenLst {
            get {
                if (children != null) {
                    return children.Values.ToList();
                } else {
                    return null;
                }
            }
        }
        /// <summary>
        /// Keyed by the child's PrmKey. Adding a child whose key already exists replaces the
        /// earlier entry instead of adding a second one.
        /// </summary>
        private readonly Dictionary<string, AppSkPosManData> children = null;
        private double completeRate = 0.0;

        /// <summary>
        /// Only this constructor sets ExeSelected to true. The constructor that takes a child
        /// leaves it false.
        /// </summary>
        public AppSkPosManParentData()
        {
            children = new Dictionary<string, AppSkPosManData>();
            ExeSelected = true;
        }

        /// <summary>
        /// Copies parent settings from the child but does not store the child. A caller must still
        /// call AddOrUpdateChildPosMan, or the parent has no children and CurentSkPostManData stays
        /// null.
        /// </summary>
        public AppSkPosManParentData( AppSkPosManData posManData)
        {
            children = new Dictionary<string, AppSkPosManData>();
            ParentName = posManData.ParentName;
            InsertTime = posManData.InsertTime;
            ParentKey = posManData.ParentKey;
            TimeStart = posManData.OrderPlaceTime;
            TimeReplace = posManData.OrderRePlaceTime;
            TimeFinish = posManData.OrderFinishTime;
            PriceType = posManData.PriceType;
            Price = posManData.Price;
            ServerId = posManData.ServerId;
            // Direction is compared as display text against the buy description of either API. Any
            // other value, including empty or null, goes to the sell branch, so only one side's
            // ratio and tick is set here.
            if (new string[]{ 
                DescriptionHelper.GetEnumFieldDescription(ApiToraDirectionType.atdt_Buy),
                DescriptionHelper.GetEnumFieldDescription(ApiCreditDirectionType.Buy),
                }.Contains( posManData.Direction ))
            {
                BuyPriceRatio = posManData.PriceRatio;
                BuyTick = posManData.Tick;
            }
            else
            {
                SellPriceRatio = posManData.PriceRatio;
                SellTick = posManData.Tick;
            }
            SmallType = posManData.SmallType;
            Phase1PriceRange = posManData.Phase1PriceRange;
            Phase2PriceRange = posManData.Phase2PriceRange;
            Phase2InterTime = posManData.Phase2InterTime;
            Phase2MaxRound = posManData.Phase2MaxRound;
            PosManType = posManData.PosManType;
        }

        /// <summary>
        /// Every call overwrites all parent-level fields with this child's values, so the parent
        /// always mirrors the latest child. The one exception is that a buy child updates only the
        /// buy ratio and tick, and any other child updates only the sell ones.
        /// </summary>
        public void AddOrUpdateChildPosMan(AppSkPosManData posManData)
        {
            ParentName = posManData.ParentName;
            InsertTime = posManData.InsertTime;
            ParentKey = posManData.ParentKey;
            TimeStart = posManData.OrderPlaceTime;
            TimeReplace = posManData.OrderRePlaceTime;
            TimeFinish = posManData.OrderFinishTime;
            PriceType = posManData.PriceType;
            Price = posManData.Price;

            //for update ratio
            if (new string[]{
                DescriptionHelper.GetEnumFieldDescription(ApiToraDirectionType.atdt_Buy),
                DescriptionHelper.GetEnumFieldDescription(ApiCreditDirectionType.Buy),
                }.Contains( posManData.Direction ))
            {
                BuyPriceRatio = posManData.PriceRatio;
                BuyTick = posManData.Tick;
            }
            else
            {
                SellPriceRatio = posManData.PriceRatio;
                SellTick = posManData.Tick;
            }
            SmallType = posManData.SmallType;
            ServerId = posManData.ServerId;
            Phase1PriceRange = posManData.Phase1PriceRange;
            Phase2PriceRange = posManData.Phase2PriceRange;
            Phase2InterTime = posManData.Phase2InterTime;
            Phase2MaxRound = posManData.Phase2MaxRound;
            PosManType = posManData.PosManType;

            // Must come before updateCompleteRate so that the new or replaced child is counted.
            children[posManData.PrmKey] = posManData;
            updateCompleteRate();
            CurentSkPostManData = posManData;
        }

        /// <summary>
        /// Counts all children and those whose AllowReplace() is false. For example, 4 children
        /// with 1 such child give a rate of 0.25 and the status 部分完成. With no children, the rate
        /// keeps its previous value and the status becomes 未完成.
        /// </summary>
        private void updateCompleteRate()
        {
            int cmpNum = 0;
            int totNum = 0;
            children.Values.ToList().ForEach(
                x=>
                    {
                        ++ totNum;
                        if(!x.AllowReplace()) 
                        {
                            ++cmpNum;
                        }
                    });
            if (totNum > 0)
                completeRate = cmpNum * 1.0 / totNum;
            if (cmpNum == 0)
                CompleteStatus = "未完成";
            else if (cmpNum < totNum)
                CompleteStatus = "部分完成";
            else
                CompleteStatus = "全部完成";
        }

        /// <summary>
        /// Exact comparison is enough here: when every child is complete the rate is n*1.0/n, which
        /// is exactly 1.0 for any positive n.
        /// </summary>
        public bool IsFullyComplete()
        {
            return completeRate == 1.00;
        }

        /// <summary>
        /// Returns the children that still allow replacement, which are the ones not counted as
        /// complete.
        /// </summary>
        public List<AppSkPosManData> GetUnFilledPosManOrders()
        {
            return children.Values.ToList().Where( x => x.AllowReplace() ).ToList();
        }

        public List<AppSkPosManData> GetPosManOrders()
        {
            return children.Values.ToList();
        }

        /// <summary>
        /// Returns true while any child remains. It does not update completeRate, CompleteStatus or
        /// CurentSkPostManData.
        /// </summary>
        public bool RemoveChild(AppSkPosManData posManData)
        {
            children.Remove(posManData.PrmKey);
            return children.Count > 0;
        }

        /// <summary>
        /// Same as the overload above but takes the key directly. A key that is not present just
        /// leaves the dictionary unchanged.
        /// </summary>
        public bool RemoveChild(string key)
        {
            children.Remove(key);
            return children.Count > 0;
        }
    }
}
