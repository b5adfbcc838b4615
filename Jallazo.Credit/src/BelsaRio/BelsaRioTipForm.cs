using DevExpress.XtraEditors;
using Jallazo.Framework;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio
{
    /// <summary>
    /// 网格交易提示窗口
    /// </summary>
    public class BelsaRioTipForm : XtraForm
    {
        public BelsaRioTipForm()
        {
            this.Text = "网格交易提示";
            this.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(480, 260);
            XtraGridHelper.InitAppFormGUI(this);
            LabelControl lblTip = new LabelControl()
            {
                AutoSize = false,
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = "网格交易以基准价为中心，价格每下跌一格买入、每上涨一格卖出，每格数量按设置委托。\r\n" +
                       "运行中的网格单在交易时间内由后台监控并自动委托，暂停或终止后不再委托。\r\n" +
                       "行情剧烈波动时可能连续成交，请合理设置价格区间与数量。"
            };
            this.Controls.Add(lblTip);
        }
    }
}
