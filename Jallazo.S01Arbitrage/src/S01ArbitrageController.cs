/*
 * Sets up the arbitrage page when the module's services are added. AddService first creates the
 * content view, hooks a resize callback and registers the page and its two menu entries, then
 * attaches right-click menus to the view's two order lists. The view field is assigned in
 * CreateArbitrageView and then read by CreatePopupMenu and the resize handler, so that order must
 * hold.
 */
using System.Collections.Generic;
using Jallazo.ModuleController;
using Jallazo.Common;
using Jallazo.Framework.Layout;
using DevExpress.XtraBars;

namespace Jallazo.S01Arbitrage
{
    /// <summary>
    /// 期现套利模块Controller
    /// </summary>
    public class S01ArbitrageController : AppModuleController
    {
        /// <summary>
        /// Stays null until AddService runs CreateArbitrageView, and is assigned only there.
        /// </summary>
        S01ArbitrageContent view;
        /// <summary>
        /// 添加服务
        /// </summary>
        public override void AddService()
        {
            CreateArbitrageView();
            // Must come after CreateArbitrageView, because building the menu delegates reads
            // view's members, which would fail on a null view.
            CreatePopupMenu();
        }
        private void AppLayoutManager_OnControlSizeSettled(string caption, int width, int height)
        {
            // The layout manager reports size changes for all controls, so only the caption of the
            // page added in CreateArbitrageView is forwarded to the view.
            if(string.Compare(caption, "期现套利(证券)") == 0)
            {
                view.ResizeControl(width, height);
            }
        }
        /// <summary>  
        /// 创建套利视图
        /// </summary>
        void CreateArbitrageView()
        {
            view = new S01ArbitrageContent();
            AppLayoutManager.OnControlSizeSettled += new DlgControlSizeSettled(AppLayoutManager_OnControlSizeSettled);
            // This caption must match the one checked in the resize handler and the
            // UserControlCaption set below, or the page stops getting resizes or its menu link.
            AppLayoutManager.AddPageView("期现套利(证券)", view);
            
            ModuleMenuItemData menuItemData = new ModuleMenuItemData()
            {
                MenuRootCaption = "组合",
                MenuSecondRootCaption = "",
                MenuItemCaption = "期现套利",
                MenuItemBeginGroup = false,
                MenuItemVisibility = true,
                IsSecondLevelMenu = true
            };
            ModuleMenuItemData menuData = new ModuleMenuItemData()
            {
                MenuRootCaption = "组合",
                MenuSecondRootCaption = "期现套利",
                MenuItemCaption = "证券",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                IsSecondLevelMenu = false,
                UserControlCaption = "期现套利(证券)",
                MenuBtnClick = null
            };
            AppLayoutManager.InitModuleMenuItm(menuItemData);
            AppLayoutManager.InitModuleMenuItm(menuData);
        }
        /// <summary>
        /// 创建期货和证券委托的右键菜单
        /// </summary>
        void CreatePopupMenu()
        {
            // Keys are the popup item captions; both menus use the same two captions but route
            // them to the Ctp or Tora handlers on the view.
            Dictionary<string, OnPopupMenuItemClick> ctpItemPopClicks = new Dictionary<string, OnPopupMenuItemClick>()
            {
                { "重发", new OnPopupMenuItemClick(view.OnCtpReplaceCommanded) },
                { "撤单", new OnPopupMenuItemClick(view.OnCtpCancelCommanded) }
            };
            AppLayoutManager.AddPopupMenu(view.ctpOrderPopupMenu, ctpItemPopClicks);

            Dictionary<string, OnPopupMenuItemClick> toraItemPopClicks = new Dictionary<string, OnPopupMenuItemClick>()
            {
                { "重发", new OnPopupMenuItemClick(view.OnToraReplaceCommanded) },
                { "撤单", new OnPopupMenuItemClick(view.OnToraCancelCommanded) }
            };
            AppLayoutManager.AddPopupMenu(view.toraOrderPopupMenu, toraItemPopClicks);
        }
    }
}
