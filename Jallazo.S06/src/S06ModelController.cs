/*
 * Registers this module's page view with the layout manager, adds a hidden menu entry for it, and
 * attaches context menus to two order grids on the view. AddService must call CreateArbitrageView
 * first, because CreatePopupMenu reads menus and handlers from the view that step creates. Resize
 * events are filtered by caption and forwarded to the view.
 */
using Jallazo.ModuleController;
using System;
using System.Collections.Generic;

namespace Jallazo.S06
{
    public class S06ModelController : AppModuleController
    {
        private S06View view;

        public override void AddService()
        {
            CreateArbitrageView();

            CreatePopupMenu();
        }

        private void AppLayoutManager_OnControlSizeSettled(string caption, int width, int height)
        {
            // The caption must match the one used in AddPageView exactly; events for other pages
            // are ignored.
            if (String.Compare(caption, "期现套利(两融)") == 0)
            {
                view.ResizeControl(width, height);
            }
        }

        private void CreateArbitrageView()
        {
            view = new S06View();

            AppLayoutManager.OnControlSizeSettled += AppLayoutManager_OnControlSizeSettled;
            AppLayoutManager.AddPageView("期现套利(两融)", view);

            // The item is created invisible with no click handler, and UserControlCaption ties it
            // to the page added above.
            var moduleData = new Framework.Layout.ModuleMenuItemData()
            {
                MenuRootCaption = "组合",
                MenuSecondRootCaption = "期现套利",
                MenuItemCaption = "两融",
                MenuItemBeginGroup = false,
                MenuItemVisibility = false,
                IsSecondLevelMenu = false,
                UserControlCaption = "期现套利(两融)",
                MenuBtnClick = null
            };

            AppLayoutManager.InitModuleMenuItm(moduleData);
        }

        private void CreatePopupMenu()
        {
            // Both menus use the same two captions but dispatch to separate CTP and Tora handlers.
            var ctpOrderPopupMenuActions = new Dictionary<string, Framework.Layout.OnPopupMenuItemClick>()
            {
                { "重发", view.OnCtpReplaceCommanded },
                { "撤单", view.OnCtpCancelCommanded }
            };

            AppLayoutManager.AddPopupMenu(view.ctpOrderPopupMenu, ctpOrderPopupMenuActions);

            var toraOrderPopupMenuActions = new Dictionary<string, Framework.Layout.OnPopupMenuItemClick>()
            {
                { "重发", view.OnToraReplaceCommanded },
                { "撤单", view.OnToraCancelCommanded }
            };

            AppLayoutManager.AddPopupMenu(view.toraOrderPopupMenu, toraOrderPopupMenuActions);
        }
    }
}
