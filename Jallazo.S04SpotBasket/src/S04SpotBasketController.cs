/*
 * Adds a basket page to the application layout, keeps that page sized to its host, and registers a
 * hidden menu entry for it. AddService creates the view first because both AddPageView and the
 * resize handler use the View field. The layout manager raises size events with a caption, and
 * only events carrying this page's caption reach the view.
 */
using Jallazo.Framework.Layout;
using Jallazo.ModuleController;

namespace Jallazo.S04SpotBasket
{
    public class S04SpotBasketController : AppModuleController
    {
        private XtraS04SpotBasketView View;
        public override void AddService()
        {
            // Must run before the subscription and AddPageView, or both would see a null View.
            CreateS04View();
            AppLayoutManager.OnControlSizeSettled += new DlgControlSizeSettled(AppLayoutManager_OnControlSizeSettled);
            AppLayoutManager.AddPageView("股票篮子", View);

            ModuleMenuItemData menuData = new ModuleMenuItemData()
            {
                MenuRootCaption = "组合",
                MenuSecondRootCaption = "",
                MenuItemCaption = "股票篮子",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                MenuBtnClick = null,
                UserControlCaption = "股票篮子"
            };
            AppLayoutManager.InitModuleMenuItm(menuData);
        }

        private void AppLayoutManager_OnControlSizeSettled(string caption, int width, int height)
        {
            // The caption must equal the one given to AddPageView, or this page never resizes.
            if (string.Compare(caption, "股票篮子") == 0)
                View.ResizeControl(width, height);
        }
        private void CreateS04View()
        {
            View = new XtraS04SpotBasketView();
        }
    }
}
