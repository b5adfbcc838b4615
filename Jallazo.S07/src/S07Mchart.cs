/*
 * Embeds the S07 market control from WebMarketHandler in one shared user control. The first
 * S07SetPara call creates and docks it, and later calls only push new parameters.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.OrderMark;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.S07
{
    /// <summary>
    /// 两融算法的分时图：与旧版 S07MainViewFrm 一样，显示 WebMarketHandler 的 S07 行情控件
    /// </summary>
    public class S07Mchart : XtraUserControl
    {
        public static readonly S07Mchart Instance = new S07Mchart();

        public S07CreditPresenter presenter { get; set; }
        private UserControl market_dll_control;

        public void Init(S07CreditPresenter presenter, cS07Order cS07Order)
        {
            this.presenter = presenter;
        }

        public void S07SetPara(MarketDll_StS07Para para)
        {
            if (market_dll_control == null)
            {
                // If this returns null, the field stays null, so the next S07SetPara call tries
                // creation again.
                market_dll_control = WebMarketHandler.Instance.InitS07UserControl(para);
                if (market_dll_control != null)
                {
                    market_dll_control.Dock = DockStyle.Fill;
                    market_dll_control.BackColor = Color.Transparent;
                    this.Controls.Add(market_dll_control);
                }
                // The first call's para already went into InitS07UserControl, so it is not sent
                // again.
                return;
            }
            WebMarketHandler.Instance.SetS07UserControPara(para);
        }
    }
}
