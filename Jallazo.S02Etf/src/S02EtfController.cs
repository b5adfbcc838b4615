/*
 * Registers an ETF page view with the shared layout manager, adds a hidden menu entry for it, and
 * binds two popup-menu captions to the view's order handlers. Size-settled events reach the view
 * only when their caption equals the page caption.
 */
using Jallazo.Framework.Layout;
using Jallazo.ModuleController;

namespace Jallazo.S02Etf
{
    public class S02EtfController : AppModuleController
    {
        private XtraS02EtfView View;

        public override void AddService()
        {
            // The view must exist before CreatePopupMenu runs, because that method reads View's
            // popup menu and handlers and would throw on a null View.
            CreateEtfView();
            CreatePopupMenu();
        }

        private void AppLayoutManager_OnControlSizeSettled(string caption, int width, int height)
        {
            if (string.Compare(caption, "ETF市场套利") == 0)
                View.ResizeControl(width, height);
        }

        private void CreateEtfView()
        {
            View = new XtraS02EtfView();
            AppLayoutManager.OnControlSizeSettled += AppLayoutManager_OnControlSizeSettled;
            AppLayoutManager.AddPageView("ETF市场套利", View);

            // UserControlCaption repeats the page caption passed to AddPageView, and the item is
            // created hidden with no click handler.
            ModuleMenuItemData data = new ModuleMenuItemData()
            {
                MenuRootCaption = "组合",
                MenuSecondRootCaption = "",
                MenuItemCaption = "ETF市场套利",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = null,
                UserControlCaption = "ETF市场套利",
            };
            AppLayoutManager.InitModuleMenuItm(data);
        }

        private void CreatePopupMenu()
        {
            var dict = new System.Collections.Generic.Dictionary<string, OnPopupMenuItemClick>
            {
                { "重发", View.OnReplaceCommanded },
                { "撤单", View.OnCancelCommanded },
            };
            AppLayoutManager.AddPopupMenu(View.orderPopupMenu, dict);
        }
    }
}
