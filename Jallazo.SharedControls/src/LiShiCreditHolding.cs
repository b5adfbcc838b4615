/*
 * Shows historical credit holdings in the shared grid. The credit presenter, created with this
 * view, delivers pages through UpdateLiShiHolding, and failures arrive through UpdateErrMsg, which
 * shows a message box. Both paths raise RspAction.
 */
using System.Collections.Generic;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 历史信用持仓
    /// </summary>
    public class LiShiCreditHolding : LiShiGridView, ILiShiCreditHoldingView<LiShiCreditPresenter>
    {
        public LiShiCreditPresenter presenter { get; set; }

        public LiShiCreditHolding() : base("tradingDay", "日期", "securityId", "代码", "instrumentName", "名称", "volume", "持仓数量",
            "holdCostStr", "持仓成本", "openAvgStr", "开仓均价", "totalProfitStr", "累计盈亏", "shareholderId", "股东代码", "exchangeName", "市场")
        {
            presenter = new LiShiCreditPresenter(this);
        }

        public void UpdateLiShiHolding(List<AppLiShiCreditHoldingDataItem> data, bool isTotalEnd, int pageLocate)
        {
            ShowPage(data, pageLocate);
        }

        public void UpdateErrMsg(string mes)
        {
            ShowError(mes);
        }
    }
}
