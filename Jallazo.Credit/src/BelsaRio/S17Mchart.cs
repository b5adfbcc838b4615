using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.OrderMark;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio
{
    /// <summary>
    /// 网格交易(两融)分时图: 由行情库(WebMarketHandler的S16图)绘制, 选中网格单时切换到该证券及其价格区间
    /// </summary>
    public class S17Mchart : XtraUserControl
    {
        public static readonly S17Mchart Instance = new S17Mchart();

        public GTCreditTradePresenter presenter { get; set; }

        private cS17Order m_OrderMark;
        private Control chart;

        public void Init(GTCreditTradePresenter presenter, cS17Order orderMark)
        {
            this.presenter = presenter;
            this.m_OrderMark = orderMark;
        }

        /// <summary>
        /// 第一次设置时建立行情库的图, 之后只更新参数
        /// </summary>
        public void S17SetPara(MarketDll_StS16Para para)
        {
            if (chart == null)
            {
                chart = WebMarketHandler.Instance.S16_InitUserControl(para);
                if (chart != null)
                {
                    chart.Dock = DockStyle.Fill;
                    this.Controls.Add(chart);
                }
            }
            else
            {
                WebMarketHandler.Instance.S16_SetPara(para);
            }
        }
    }
}
