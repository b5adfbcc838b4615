/*
 * Groups the profit-return callback into one struct holding a single delegate field for S01.
 */
using Jallazo.Common;

namespace Jallazo.API
{
    #region  风控系统定义的回报处理结构体 -------
    /// <summary>
    /// 风控系统定义的回报处理结构体--[内部数据结构体 不对外公开]
    /// </summary>
    struct DC_ProfitCallbacks
    {
        public APIDirectConnUtility.Profit_RtnS01 cbProfit_RtnS01;       //{RtnS01}
    }
    #endregion
}
