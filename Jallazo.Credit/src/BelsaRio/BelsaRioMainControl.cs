using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using System.Windows.Forms;

namespace Jallazo.Credit.BelsaRio
{
    /// <summary>
    /// 网格交易(两融)页面: 承载网格交易控件BelsaRioControl
    /// </summary>
    public class BelsaRioMainControl : XtraUserControl
    {
        private readonly XtraTabControl tabMain;
        private readonly BelsaRioControl gtControl;

        public BelsaRioMainControl(IAppLayoutManager pLayoutManager)
        {
            XtraGridHelper.InitUserControlGUI(this);
            tabMain = new XtraTabControl() { Dock = DockStyle.Fill };
            XtraTabPage pageGT = new XtraTabPage() { Text = "网格交易" };
            gtControl = new BelsaRioControl() { Dock = DockStyle.Fill };
            gtControl.LayoutManager = pLayoutManager;
            gtControl.InitMainGTControl(this);
            pageGT.Controls.Add(gtControl);
            tabMain.TabPages.Add(pageGT);
            this.Controls.Add(tabMain);
        }

        /// <summary>
        /// 切换到指定页, 没有该页时不变
        /// </summary>
        public void ChangeSelPageIndex(int index)
        {
            if (index >= 0 && index < tabMain.TabPages.Count)
                tabMain.SelectedTabPageIndex = index;
        }
    }
}
