using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Order and trade store for each asset type; it raises change events and answers queries.
    /// </summary>
    public interface ITradeUpdater
    {
        /// <summary>
        /// Futures order change.
        /// </summary>
        event DlgCtpOrderUpdated evtCtpOrderUpdated;
        /// <summary>
        /// Stock order change.
        /// </summary>
        event DlgToraOrderUpdated evtToraOrderUpdated;
        /// <summary>
        /// Futures fill change.
        /// </summary>
        event DlgCtpTradeUpdated evtCtpTradeUpdated;
        /// <summary>
        /// Stock fill change.
        /// </summary>
        event DlgToraTradeUpdated evtToraTradeUpdated;
        /// <summary>
        /// 报单请求表异动
        /// </summary>
        event DlgRequestMapUpdated evtRequestMapUpdate;
        /// <summary>
        /// TORA条件单异动
        /// </summary>
        event DlgToraCondOrderUpdated evtToraCondOrderUpdated;
        /// <summary>
        /// Credit订单异动
        /// </summary>
        event DlgCreditOrderUpdated evtCreditOrderUpdated;
        /// <summary>
        /// Credit成交异动
        /// </summary>
        event DlgCreditTradeUpdated evtCreditTradeUpdated;
        /// <summary>
        /// Credit条件单异动
        /// </summary>
        event DlgCreditCondOrderUpdated evtCreditCondOrderUpdated;
        /// <summary>
        /// Credit转帐异动
        /// </summary>
        event DlgCreditTransferUpdated evtCreditTransferUpdated;
        /// <summary>
        /// Credit展期异动
        /// </summary>
        event DlgCreditDebtExtendUpdated evtCreditDebtExtendUpdated;
        /// <summary>
        /// 期权报单异动
        /// </summary>
        event EventHandler<TradeUpdateEventArgs> OnOptionOrderUpdated;
        /// <summary>
        /// 期权成交异动
        /// </summary>
        event EventHandler<TradeUpdateEventArgs> OnOptionTradeUpdated;
        /// <summary>
        /// 期权行权异动
        /// </summary>
        event EventHandler<TradeUpdateEventArgs> OnOptionExerciseUpdated;
        /// <summary>
        /// 期权锁定异动
        /// </summary>
        event EventHandler<TradeUpdateEventArgs> OnOptionLockUpdated;
        /// <summary>
        /// 期权组合报单异动
        /// </summary>
        event EventHandler<TradeUpdateEventArgs> OnOptionCombOrderUpdated;

        /// <summary>
        /// Fills both futures and stock initial order lists in one call; isCurNode limits the
        /// result to the current node.
        /// </summary>
        void GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppToraOrderData> toraOrders, bool isCurNode);

        /// <summary>
        /// All stock orders.
        /// </summary>
        List<AppToraOrderData> GetToraOrders();

        /// <summary>
        /// Initial fills; isCurNode limits the result to the current node.
        /// </summary>
        List<AppCommonFillData> GetInitTradeData(bool isCurNode);
        /// <summary>
        /// 得到TORA委托按买卖方向分类下的委托
        /// </summary>
        /// <param name="pDirection"></param>
        /// <returns></returns>
        List<AppToraOrderData> GetToraOrdersByDirection(char pDirection);
        /// <summary>
        /// 得到TORA委托按价格类型下面的委托
        /// </summary>
        /// <param name="pPriceType"></param>
        /// <returns></returns>
        List<AppToraOrderData> GetToraOrdersByPriceType(char pPriceType);
        /// <summary>
        /// 条件单查询
        /// </summary>
        /// <param name="isCurNode"></param>
        /// <returns></returns>
        List<AppToraCondOrderData> GetToraCondOrders(bool isCurNode);
        /// <summary>
        /// TORA大表委托按策略分类
        /// </summary>
        /// <param name="pPolicy"></param>
        /// <returns></returns>
        List<AppToraOrderData> GetToraOrdersByPolicy(params char[] pPolicy);
        /// <summary>
        /// 获取指定的m_binfo客户委托
        /// </summary>
        /// <param name="binfo"></param>
        /// <returns></returns>
        List<AppToraOrderData> GetToraOrdersByBinfo(string binfo);
        /// <summary>
        /// TORA成交按策略分类
        /// </summary>
        /// <param name="pPolicy"></param>
        /// <returns></returns>
        List<AppCommonFillData> GetToraTradesByPolicy(params char[] pPolicy);
        /// <summary>
        /// CTP委托按策略分类
        /// </summary>
        /// <param name="pPolicy"></param>
        /// <returns></returns>
        List<AppCtpOrderData> GetCtpOrdersByPolicy(params char[] pPolicy);
        /// <summary>
        /// Credit委托查询
        /// </summary>
        /// <param name="isCurNode"></param>
        /// <returns></returns>
        List<AppCreditOrderData> GetCreditOrders(bool isCurNode);
        /// <summary>
        /// Credit成交查询
        /// </summary>
        /// <param name="isCurNode"></param>
        /// <returns></returns>
        List<AppCreditTradeData> GetCreditTrades(bool isCurNode);
        /// <summary>
        /// Credit委托回报按开平方向分类
        /// </summary>
        /// <param name="pDirection"></param>
        /// <returns></returns>
        List<AppCreditOrderData> GetCreditOrdersByDirection(char pDirection);
        /// <summary>
        /// 条件单查询
        /// </summary>
        /// <param name="isCurNode"></param>
        /// <returns></returns>
        List<AppCreditCondOrderData> GetCreditCondOrders(bool isCurNode);
        /// <summary>
        /// Credit大表委托按策略分类
        /// </summary>
        /// <param name="pPolicy"></param>
        /// <returns></returns>
        List<AppCreditOrderData> GetCreditOrdersByPolicy(params char[] pPolicy);
        /// <summary>
        /// Credit转帐明细
        /// </summary>
        /// <returns></returns>
        List<AppCreditTransferData> GetIniCreditTransfer();
        /// <summary>
        /// 展期明细
        /// </summary>
        /// <returns></returns>
        List<AppCreditDebtExtendData> GetIniCreditDebtExtend();
        /// <summary>
        /// 所有的Option委托
        /// </summary>
        /// <returns></returns>
        List<AppOptionOrderData> GetOptionOrders();
        /// <summary>
        /// 所有的Option成交
        /// </summary>
        /// <returns></returns>
        List<AppOptionTradeData> GetOptionTrades();
        /// <summary>
        /// 所有的Option行权
        /// </summary>
        /// <returns></returns>
        List<AppOptionExerciseData> GetOptionExercises();
        /// <summary>
        /// 所有的Option锁定表
        /// </summary>
        /// <returns></returns>
        List<AppOptionLockData> GetOptionLocks();
        /// <summary>
        /// 所有的期权组合委托
        /// </summary>
        /// <returns></returns>
        List<AppOptionCombOrderData> GetOptionCombOrders();

        /// <summary>
        /// 根据key查找订单数据
        /// </summary>
        /// <param name="pKey"></param>
        /// <param name="assetType"></param>
        /// <returns></returns>
        object FindOrderByKey(string pKey, AppAssetType assetType);
        /// <summary>
        /// 根据系统编号查找订单数据
        /// </summary>
        /// <param name="syscode"></param>
        /// <param name="assetType"></param>
        /// <returns></returns>
        object FindOrderBySysCode(string syscode, AppAssetType assetType);

        /// <summary>
        /// 根据客户子订单号查找订单数据
        /// </summary>
        /// <param name="syscode"></param>
        /// <param name="assetType"></param>
        /// <returns></returns>
        object FindOrderBySysID(string syscode, AppAssetType assetType);
    }
}
