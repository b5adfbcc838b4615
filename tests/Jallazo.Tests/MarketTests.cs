/*
 * Loads the market module by name through AppModuleLoader into a recording fake of the shell's
 * layout manager. The test then checks exactly which page and menu items the module registered.
 * Only AddPageView and the two InitModuleMenuItm overloads keep anything; every other member of
 * the fake does nothing. The module is therefore exercised without a real shell window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.ModuleController;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Market: the market module, loaded by name into the shell's layout as the app loads it. </summary>
    public class MarketTests
    {
        public MarketTests()
        {
            // The module is loaded from files under the application folder, so the working
            // directory is set there before each test.
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary> What the module gives the shell's layout: the pages and the menu items. </summary>
        private sealed class Layout : IAppLayoutManager
        {
            /// <summary>
            /// Keyed by page caption. Dictionary.Add throws on a repeated caption, so a module that
            /// adds the same page twice fails the test.
            /// </summary>
            public readonly Dictionary<string, UserControl> Pages = new Dictionary<string, UserControl>();
            public readonly List<ModuleMenuItemData> Menus = new List<ModuleMenuItemData>();
            public Form OwnerForm { get; set; }
            /// <summary>
            /// The accessors are empty, so the module can subscribe without error but none of these
            /// events is ever raised.
            /// </summary>
            public event DlgOnSearchSelected evtSearchSelected { add { } remove { } }
            public event DlgOnUserLogouted evtUserLogouted { add { } remove { } }
            public event DlgControlSizeSettled OnControlSizeSettled { add { } remove { } }
            public event DlgOnMouseRightClick evtMouseRightClick { add { } remove { } }
            public event EventHandler<AppLayoutTabPageChangedEventArgs> OnSelectedPageChanged { add { } remove { } }
            /// <summary>
            /// Init receives no shell or forms here. The module must register its page and menus
            /// without them.
            /// </summary>
            public void Init(XtraForm shell, ImageCollection appImageColl, JallaZoMessageFrm messageFrm, MarketMessageForm marketMessageForm, AutoTradeFrm atfrm) { }
            public void OpenPage(string parentModule, string moduleName) { }
            public void ClosePage(string parentModule, string moduleName) { }
            public void AddPageView(string pCaption, UserControl pControl) { Pages.Add(pCaption, pControl); }
            public void InitModuleMenuItm(ModuleMenuItemData pMenuItem) { Menus.Add(pMenuItem); }
            public void InitModuleMenuItm(List<ModuleMenuItemData> pMenuItems) { Menus.AddRange(pMenuItems); }
            public void AddPopupMenu(PopupMenu popupMenu, Dictionary<string, OnPopupMenuItemClick> items) { }
            public void CallFunctionMenu(string fKey) { }
            public void ShowMenu(ApiLoginType loginType) { }
            public void HideMenu(ApiLoginType apiType) { }
            public void RefreshStockDeepOrderMenu() { }
            public void RefreshCreditDeepOrderMenu() { }
            public void InitStockSearchDataSource(List<SwInstrumentSmpInfo> data) { }
            public void CallStockSearchInput(string input) { }
            public void NtfySearchSelected(SwInstrumentSmpInfo pSwInst) { }
            public void Dispose() { }
        }

        [Fact]
        public void MarketModuleAddsItsPageAndMenusWhenLoadedByName()
        {
            var layout = new Layout();

            new AppModuleLoader(layout).LoadMarketModule();

            Assert.Equal(new[] { "全市场" }, layout.Pages.Keys);
            // The order is compared as well as the captions, because the menu items are kept in
            // the order the module added them.
            Assert.Equal(new[] { "自定义行情", "股票行情", "期货行情", "期权行情", "全景行情", "黄金行情", "组合行情" }, layout.Menus.Select(m => m.MenuItemCaption));
            Assert.All(layout.Menus, m => Assert.Equal("市场", m.MenuRootCaption));
            Assert.All(layout.Menus, m => Assert.Equal("全市场", m.UserControlCaption));
            // Every item needs a click handler; an item without one would show in the menu but
            // open nothing.
            Assert.All(layout.Menus, m => Assert.NotNull(m.MenuBtnClick));
        }
    }
}
