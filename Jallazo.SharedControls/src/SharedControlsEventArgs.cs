/*
 * Plain event-argument classes that pass data from shared controls to their handlers as public
 * fields, with no logic of their own.
 */
using Jallazo.Common;
using System;
using System.Collections.Generic;

namespace Jallazo.SharedControls
{
    public class OptionCloseAllPositionEventArgs : EventArgs
    {
        /// <summary>
        /// Starts null, so handlers get null unless the raiser fills it.
        /// </summary>
        public List<Jallazo.Common.MetaData.AppOptionPositionData> data;
    }

    /// <summary>
    /// 选择列表行事件
    /// </summary>
    public class OptionChosePositionRowEventArgs : EventArgs
    {
        /// <summary>
        /// Typed as object, so handlers must cast it to whatever type the raiser stored.
        /// </summary>
        public object data;
        public int tag;
    }

    /// <summary>
    /// 点击交易操作事件
    /// </summary>
    public class OptionTradeDataActionClickEventArgs : EventArgs
    {
        public object data;
        public int tag;
        public TradeDataDisplayPageType pageType;
    }

    public class PostionCostChangedClickEventArgs : EventArgs
    {
        public AppAssetType type;
        public string prmKey;
        public double Costprice;
        /// <summary>
        /// Stays 0 unless the raiser sets it.
        /// </summary>
        public int optionIndex = 0;
    }



}
