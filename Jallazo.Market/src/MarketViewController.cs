/*
 * Registers the market module with the application layout. It creates one H5MarketView_v2, adds it
 * as the page captioned 全市场, and registers seven menu entries under 市场, each of whose handlers
 * asks WebMarketHandler to jump to a named web module. It then subscribes to layout-manager
 * events, forwarding search selections to the view and giving the view focus when its page is
 * selected. The view is created before these events are subscribed, so the handlers that use it
 * never see it null.
 */
using Jallazo.Framework;
using Jallazo.ModuleController;
using Jallazo.Framework.Layout;
using System.Windows.Forms;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Market
{
    public class MarketViewController : AppModuleController
    {
        /// <summary>
        /// Assigned only in AddService; the search and page-change handlers dereference it.
        /// </summary>
        H5MarketView_v2 marketView;
        /// <summary>
        /// The page caption passed to AddPageView is the same 全市场 string that every menu item's
        /// UserControlCaption holds and that the page-change handler compares against.
        /// </summary>
        public override void AddService()
        {
            marketView = new H5MarketView_v2(this.AppLayoutManager);
            AppLayoutManager.AddPageView("全市场", marketView);

            #region 创建菜单

            // Every item follows one pattern: root caption 市场, no second-level root, no group
            // separator, visible, and MenuBtnClick bound to one MenuCommand_ method.
            ModuleMenuItemData menuData_fav = new ModuleMenuItemData();
                 menuData_fav.MenuRootCaption = "市场";
                 menuData_fav.MenuSecondRootCaption = null;
                 menuData_fav.MenuItemCaption = "自定义行情";
                 menuData_fav.MenuItemBeginGroup = false;
                 menuData_fav.MenuItemVisibility = true;
                 menuData_fav.MenuBtnClick = new OnMenuBtnClick(MenuCommand_FavoriteMarket);
                 menuData_fav.UserControlCaption = "全市场";

            ModuleMenuItemData menuData_stock = new ModuleMenuItemData();
                 menuData_stock.MenuRootCaption = "市场";
                 menuData_stock.MenuSecondRootCaption = null;
                 menuData_stock.MenuItemCaption = "股票行情";
                 menuData_stock.MenuItemBeginGroup = false;
                 menuData_stock.MenuItemVisibility = true;
                 menuData_stock.MenuBtnClick = new OnMenuBtnClick(MenuCommand_StockMarket);
                 menuData_stock.UserControlCaption = "全市场";

            ModuleMenuItemData menuData_future = new ModuleMenuItemData();
                menuData_future.MenuRootCaption = "市场";
                menuData_future.MenuSecondRootCaption = null;
                menuData_future.MenuItemCaption = "期货行情";
                menuData_future.MenuItemBeginGroup = false;
                menuData_future.MenuItemVisibility = true;
                menuData_future.MenuBtnClick = new OnMenuBtnClick(MenuCommand_FutureMarket);
                menuData_future.UserControlCaption = "全市场";

            ModuleMenuItemData menuData_option = new ModuleMenuItemData();
                menuData_option.MenuRootCaption = "市场";
                menuData_option.MenuSecondRootCaption = null;
                menuData_option.MenuItemCaption = "期权行情";
                menuData_option.MenuItemBeginGroup = false;
                menuData_option.MenuItemVisibility = true;
                menuData_option.MenuBtnClick = new OnMenuBtnClick(MenuCommand_OptionMarket);
                menuData_option.UserControlCaption = "全市场";

            ModuleMenuItemData menuData_shanghai = new ModuleMenuItemData();
                menuData_shanghai.MenuRootCaption = "市场";
                menuData_shanghai.MenuSecondRootCaption = null;
                menuData_shanghai.MenuItemCaption = "贵金属行情";
                menuData_shanghai.MenuItemBeginGroup = false;
                menuData_shanghai.MenuItemVisibility = true;
                menuData_shanghai.MenuBtnClick = new OnMenuBtnClick(MenuCommand_GuiJinShuMarket);
                menuData_shanghai.UserControlCaption = "全市场";

            ModuleMenuItemData menuData_qjm = new ModuleMenuItemData();
            menuData_qjm.MenuRootCaption = "市场";
            menuData_qjm.MenuSecondRootCaption = null;
            menuData_qjm.MenuItemCaption = "全景行情";
            menuData_qjm.MenuItemBeginGroup = false;
            menuData_qjm.MenuItemVisibility = true;
            menuData_qjm.MenuBtnClick = new OnMenuBtnClick(MenuCommand_QuanJingMarket);
            menuData_qjm.UserControlCaption = "全市场";


            ModuleMenuItemData menuData_qjm_gold = new ModuleMenuItemData();
                 menuData_qjm_gold.MenuRootCaption = "市场";
                 menuData_qjm_gold.MenuSecondRootCaption = null;
                 menuData_qjm_gold.MenuItemCaption = "黄金行情";
                 menuData_qjm_gold.MenuItemBeginGroup = false;
                 menuData_qjm_gold.MenuItemVisibility = true;
                 menuData_qjm_gold.MenuBtnClick = new OnMenuBtnClick(MenuCommand_GoldQuanJingMarket);
                 menuData_qjm_gold.UserControlCaption = "全市场";

            ModuleMenuItemData menuData_qjm_profio = new ModuleMenuItemData();
                 menuData_qjm_profio.MenuRootCaption = "市场";
                 menuData_qjm_profio.MenuSecondRootCaption = null;
                 menuData_qjm_profio.MenuItemCaption = "组合行情";
                 menuData_qjm_profio.MenuItemBeginGroup = false;
                 menuData_qjm_profio.MenuItemVisibility = true;
                 menuData_qjm_profio.MenuBtnClick = new OnMenuBtnClick(MenuCommand_profioQuanJingMarket);
                 menuData_qjm_profio.UserControlCaption = "全市场";

            // Seven of the items built above are registered, in the order given here.
            AppLayoutManager.InitModuleMenuItm(menuData_fav);
            AppLayoutManager.InitModuleMenuItm(menuData_stock);
            AppLayoutManager.InitModuleMenuItm(menuData_future);
            AppLayoutManager.InitModuleMenuItm(menuData_option);
            AppLayoutManager.InitModuleMenuItm(menuData_qjm);
            AppLayoutManager.InitModuleMenuItm(menuData_qjm_gold);
            AppLayoutManager.InitModuleMenuItm(menuData_qjm_profio);

            // The subscriptions come after marketView is created, so the search and page-change
            // handlers can use it directly.
            AppLayoutManager.evtMouseRightClick += AppLayoutManager_evtMouseRightClick;
            AppLayoutManager.evtSearchSelected += AppLayoutManager_evtSearchSelected;
            AppLayoutManager.evtUserLogouted += AppLayoutManager_evtUserLogouted;
            AppLayoutManager.OnSelectedPageChanged += AppLayoutManager_OnSelectedPageChanged;

            AddPopupMenu();

            #endregion 创建菜单

        }
        /// <summary>
        /// The case-sensitive comparison against the caption given to AddPageView means only this
        /// module's page receives focus.
        /// </summary>
        private void AppLayoutManager_OnSelectedPageChanged(object sender, AppLayoutTabPageChangedEventArgs e)
        {
            //切换标签页面时!!
            if (string.Compare(e.CurrentPageText, "全市场") == 0)
            {
                marketView.SetFocus();
            }
        }
        private void AddPopupMenu()
        {
        }
        void AppLayoutManager_evtMouseRightClick(string caption)
        {
        }
        /// <summary>
        /// The selection is passed straight to the view without checking the caption argument.
        /// </summary>
        void AppLayoutManager_evtSearchSelected(string caption, SwInstrumentSmpInfo pSwInst)
        {
            this.marketView.OnSearchSelected(pSwInst);
        }
        void AppLayoutManager_evtUserLogouted(string caption)
        {
        }

        /// <summary>
        /// Each menu handler passes a fixed module key to WebMarketHandler.JumpToModule; for
        /// example, the stock item sends stocklist and the gold item sends goldlist.
        /// </summary>
        private void MenuCommand_FavoriteMarket()
        {
            WebMarketHandler.Instance.JumpToModule("portfolio");
        }
        private void MenuCommand_StockMarket()
        {
            WebMarketHandler.Instance.JumpToModule("stocklist");
        }
        private void MenuCommand_FutureMarket()
        {
            WebMarketHandler.Instance.JumpToModule("futurelist");
        }
        private void MenuCommand_OptionMarket()
        {
            WebMarketHandler.Instance.JumpToModule("optionlist");
        }
        private void MenuCommand_GuiJinShuMarket()
        {
        }
        private void MenuCommand_QuanJingMarket()
        {
            WebMarketHandler.Instance.JumpToModule("index");
        }
        private void MenuCommand_GoldQuanJingMarket()
        {
            WebMarketHandler.Instance.JumpToModule("goldlist");
        }
        private void MenuCommand_profioQuanJingMarket()
        {
            WebMarketHandler.Instance.JumpToModule("combolist");
        }

    }
}
