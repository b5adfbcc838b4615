using System.Collections.Generic;

namespace Jallazo.Common.Utility
{
    #region 本地配置
    //--------------------------------------------配置数据定义--------------------------------------

    /// <summary>
    /// 配置数据模型
    /// </summary>
    public class JxConfigData
    {
        public string Version { get; set; }

        /// <summary>
        /// 沪港通配置
        /// </summary>
        public JxHkConnectConfig HkConnect { get; set; }

        /// <summary>
        /// 担保品同节点配置
        /// </summary>
        public JxCollateralSameNodeConfig CollateralSameNode { get; set; }

        /// <summary>
        /// StockDeepOrder drives node assignment, transfer auto-select, submit validation and query
        /// accounts. CreditDeepOrder is read only for credit node assignment and credit query
        /// accounts.
        /// </summary>
        public JxDeepOrderConfig StockDeepOrder { get; set; }
        public JxDeepOrderConfig CreditDeepOrder { get; set; }
        /// <summary>
        /// A null section makes cross-market confirmation pass without asking, while
        /// EtfCrossMarketConfirmDefaultNo returns true for null.
        /// </summary>
        public JxEtfNoCrossMarketConfig EtfNoCrossMarket { get; set; }
    }

    /// <summary>
    /// 沪港通配置
    /// </summary>
    public class JxHkConnectConfig
    {
        /// <summary>
        /// 是否启用沪港通按交易单元类型限制。
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 分页交易买入构造时，当前节点不支持沪股通、港股通时是否过滤沪股通合约。
        /// </summary>
        public bool BuyOnlySzHkInPagedTrade { get; set; } = true;

        /// <summary>
        /// 支持沪股通、港股通的交易单元（节点）列表，如 12、18 等。
        /// </summary>
        public List<string> ShHkSupportNodes { get; set; }

        /// <summary>
        /// 沪股通→深股通转换确认提示文案，默认：沪港通不是全节点支持，是否通过深港通买入？
        /// </summary>
        public string PromptConvertShToSz { get; set; }
    }

    /// <summary>
    /// 担保品同节点校验配置
    /// </summary>
    public class JxCollateralSameNodeConfig
    {
        /// <summary>
        /// 是否启用两融/普通担保品同节点校验。
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 校验不通过时的提示文案。
        /// </summary>
        public string Message { get; set; }
    }
    #endregion
}
