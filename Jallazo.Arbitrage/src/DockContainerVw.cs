/*
 * Shows each pair view as a closable tab that fills this control, using the view's
 * ArbCouple.CoupleName both as the tab caption and as the key for finding an existing tab.
 * AddOrOpenDockDynamicly either focuses the existing tab and disposes the incoming view, or puts
 * the view on a new page. The page's Tag keeps the view so it can be disposed when the page is
 * closed.
 */
using DevExpress.XtraTab;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Arbitrage
{
    /// <summary>
    /// 套利主界面右侧的停靠区: 每个套利对一个可关闭的页签(ArbDkPageVw)
    /// </summary>
    public class DockContainerVw : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly XtraTabControl tabDocks;

        public DockContainerVw()
        {
            tabDocks = new XtraTabControl() { Dock = DockStyle.Fill };
            tabDocks.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPageHeaders;
            // The page removed is whichever one is selected when a close button is clicked.
            tabDocks.CloseButtonClick += (s, e) => removeDock(tabDocks.SelectedTabPage);
            this.Controls.Add(tabDocks);
        }

        /// <summary>
        /// 该套利对已有页签时选中它并释放新建的页面, 否则新加一个页签
        /// </summary>
        public void AddOrOpenDockDynamicly(ArbDkPageVw view)
        {
            string caption = view.ArbCouple.CoupleName;
            // Captions are compared exactly, so two pairs with the same CoupleName share one tab.
            XtraTabPage page = tabDocks.TabPages.FirstOrDefault(x => x.Text == caption);
            if (page != null)
            {
                tabDocks.SelectedTabPage = page;
                view.Dispose();
                return;
            }

            page = new XtraTabPage(caption) { Tag = view };
            view.Dock = DockStyle.Fill;
            page.Controls.Add(view);
            tabDocks.TabPages.Add(page);
            tabDocks.SelectedTabPage = page;
        }

        private void removeDock(XtraTabPage page)
        {
            if (page == null)
                return;
            tabDocks.TabPages.Remove(page);
            (page.Tag as Control)?.Dispose();
            page.Dispose();
        }
    }
}
