/*
 * Model contract that raises events when conditional orders or stock and credit combination
 * conditional orders change, or when a conditional order operation fails. It returns the current
 * lists of those orders on request. Every event uses EventHandler with SKUserDefMsgModelEventArgs.
 */
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;

namespace Jallazo.Common.Mvp
{
    public interface IUserDefMsgModel
    {
        /// <summary>
        /// 飞创条件单委托更新事件
        /// </summary>
        event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderChanged;
        /// <summary>
        /// Failures use their own event, separate from the change event above.
        /// </summary>
        event EventHandler<SKUserDefMsgModelEventArgs> SkStockCondOrderOprtFailed;
        /// <summary>
        /// 股票组合条件单委托更新事件
        /// </summary>
        event EventHandler<SKUserDefMsgModelEventArgs> SkStockCombCondOrderChanged;
        /// <summary>
        /// Credit combination conditional orders have their own event, even though their list has
        /// the same AppCombCondOrderData type as the stock one.
        /// </summary>
        event EventHandler<SKUserDefMsgModelEventArgs> SkCreditCombCondOrderChanged;

        // 获取飞创条件单
        List<S09CondOrderData> GetCurSkCondOrders();
        // 获取股票组合条件单
        List<AppCombCondOrderData> GetCurStkCombCondOrders();
        // 获取信用组合条件单
        List<AppCombCondOrderData> GetCurCrtCombCondOrders();
    }
}
