/*
 * Describes one auto-trade setting; PrmKey joins ServerId and the autoTradeType enum name with a
 * dot, e.g. ServerId "2" gives "2." followed by the enum name.
 */
using System.Collections.Generic;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class AppAutoTradeData
    {
        /// <summary>
        /// 是否使用的标志
        /// </summary>
        public bool IsSelected { get; set; } = true;
        /// <summary>
        /// 操作类型
        /// </summary>
        public AutoTradeType autoTradeType { get; set; }

        /// <summary>
        /// Display text for autoTradeType, looked up through the enum description helper.
        /// </summary>
        public string AutoType { get { return autoTradeType.GetEnumFieldDescription(); } }

        /// <summary>
        /// 授权服务器ID
        /// </summary>
        public string ServerId { get; set; }

        /// <summary>
        /// 提示消息
        /// </summary>
        public string OptionMsg { get; set; }
        /// <summary>
        /// 唯一键
        /// </summary>
        public string PrmKey { get { return string.Format("{0}.{1}", this.ServerId, this.autoTradeType); } }
        /// <summary>
        /// 自动交易模块
        /// </summary>
        public AppAssetType asstType { get; set; }

        /// <summary>
        /// Display text for asstType, looked up the same way.
        /// </summary>
        public string AssetTx { get { return asstType.GetEnumFieldDescription(); } }
        /// <summary>
        /// 投顾 交易ID
        /// </summary>
        public System.Collections.Generic.List<string> szGridTradeID = new System.Collections.Generic.List<string>();
    }
}
