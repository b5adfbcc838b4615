/*
 * Registers the calendar-spread page, its menu item under the combination menu, and the replace
 * and cancel right-click items of its order grid. Layout size notifications are passed to the view
 * only for this page's caption.
 */
using System.Collections.Generic;
using Jallazo.Framework.Layout;
using Jallazo.ModuleController;

namespace Jallazo.S03CalendarSpread
{
    /// <summary>
    /// 跨期套利模块Controller: 注册跨期套利页面、组合菜单项与委托右键菜单
    /// </summary>
    public class S03CalendarSpreadController : AppModuleController
    {
        private XtraS03SpreadView View;

        public override void AddService()
        {
            View = new XtraS03SpreadView();
            // The handler compares against the same caption given to AddPageView, so both strings
            // must change together.
            AppLayoutManager.OnControlSizeSettled += new DlgControlSizeSettled(AppLayoutManager_OnControlSizeSettled);
            AppLayoutManager.AddPageView("跨期套利", View);

            ModuleMenuItemData menuData = new ModuleMenuItemData()
            {
                MenuRootCaption = "组合",
                MenuSecondRootCaption = "",
                MenuItemCaption = "跨期套利",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = null,
                UserControlCaption = "跨期套利"
            };
            AppLayoutManager.InitModuleMenuItm(menuData);

            Dictionary<string, OnPopupMenuItemClick> orderItemPopClicks = new Dictionary<string, OnPopupMenuItemClick>()
            {
                { "重发", new OnPopupMenuItemClick(View.OnReplaceCommanded) },
                { "撤单", new OnPopupMenuItemClick(View.OnCancelCommanded) }
            };
            AppLayoutManager.AddPopupMenu(View.orderPopupMenu, orderItemPopClicks);
        }

        private void AppLayoutManager_OnControlSizeSettled(string caption, int width, int height)
        {
            // string.Compare returns 0 only for equal captions; other pages' resize events are
            // ignored.
            if (string.Compare(caption, "跨期套利") == 0)
                View.ResizeControl(width, height);
        }
    }
}
