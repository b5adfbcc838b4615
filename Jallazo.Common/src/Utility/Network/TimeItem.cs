/*
 * Holds one point of trend data as public fields: a time string, trade price, previous close,
 * previous settlement and average prices, two volume counts and a state. The default constructor
 * sets the text to empty, the numbers to zero and the state to Init. The copy constructor and Copy
 * assign the same eight fields one by one, so a field added to the class must be added to all
 * three.
 */
using System;
using System.Net.Sockets;
namespace Jallazo.Common.Utility.Network
{
    /// <summary>
    /// 走势数据
    /// </summary>
    [Serializable]
    public class TimeItem
    {
        /// <summary>
        /// 生成初始化的Item
        /// </summary>
        public TimeItem()
        {
            sTime = "";
            dPrice = 0;
            dPreCloseProce = 0;
            dPreSettlementPrice = 0;
            dAvgPrice = 0;
            lVolumeChange = 0;
            lVolume = 0;
            state = eState.Init;
        }
        /// <summary>
        /// Throws NullReferenceException when copy is null, since no check is made.
        /// </summary>
        public TimeItem(TimeItem copy)
        {
            sTime = copy.sTime;
            dPrice = copy.dPrice;
            dPreCloseProce = copy.dPreCloseProce;
            dPreSettlementPrice = copy.dPreSettlementPrice;
            dAvgPrice = copy.dAvgPrice;
            lVolumeChange = copy.lVolumeChange;
            lVolume = copy.lVolume;
            state = copy.state;
        }
        /// <summary>
        /// Overwrites this instance in place rather than making a new one, so existing references
        /// to it see the new values.
        /// </summary>
        public void Copy(TimeItem copy)
        {
            sTime = copy.sTime;
            dPrice = copy.dPrice;
            dPreCloseProce = copy.dPreCloseProce;
            dPreSettlementPrice = copy.dPreSettlementPrice;
            dAvgPrice = copy.dAvgPrice;
            lVolumeChange = copy.lVolumeChange;
            lVolume = copy.lVolume;
            state = copy.state;
        }
        /// <summary>
        /// 时间
        /// </summary>
        public string sTime;
        /// <summary>
        /// 成交价
        /// </summary>
        public double dPrice;
        /// <summary>
        /// 昨收价
        /// </summary>
        public double dPreCloseProce;
        /// <summary>
        /// 昨结算价
        /// </summary>
        public double dPreSettlementPrice;
        /// <summary>
        /// 均价
        /// </summary>
        public double dAvgPrice;
        /// <summary>
        /// 匹配量
        /// </summary>
        public long lVolumeChange;
        /// <summary>
        /// 现手
        /// </summary>
        public long lVolume;
        /// <summary>
        /// 状态
        /// </summary>
        public eState state;
        /// <summary>
        /// 初始化状态，开盘前询价状态，开盘后盘口行情状态，入库时调价状态，盘口巨异动状态
        /// </summary>
        public enum eState
        {
            /// <summary>
            /// Init is the first member and so has value 0, the default for any eState field that
            /// is not otherwise set.
            /// </summary>
            Init,
            Query,
            Market,
            Adjust,
            MarketInvalid
        }
    }
}
