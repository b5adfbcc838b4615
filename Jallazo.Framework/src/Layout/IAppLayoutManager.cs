/*
 * Defines the contract through which the shell drives pages and menus and hears back from them.
 * Init hands over the shell form, its image collection and the shared message, market-message and
 * auto-trade windows. Modules then register menu entries as ModuleMenuItemData and open or close
 * pages by parent module and module name. The implementer raises the declared events back to the
 * shell.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// 应用布局管理器: 主框架(AppShell)与各模块控制器之间的页面、菜单接口，由XtraTabLayoutManager实现
    /// </summary>
    public interface IAppLayoutManager : IDisposable
    {
        /// <summary>
        /// 应用容器Form
        /// </summary>
        Form OwnerForm { get; set; }

        event DlgOnSearchSelected evtSearchSelected;
        event DlgOnUserLogouted evtUserLogouted;
        event DlgControlSizeSettled OnControlSizeSettled;
        event DlgOnMouseRightClick evtMouseRightClick;
        event EventHandler<AppLayoutTabPageChangedEventArgs> OnSelectedPageChanged;

        void Init(XtraForm shell, ImageCollection appImageColl, JallaZoMessageFrm messageFrm, MarketMessageForm marketMessageForm, AutoTradeFrm atfrm);

        void OpenPage(string parentModule, string moduleName);
        void ClosePage(string parentModule, string moduleName);
        void AddPageView(string pCaption, UserControl pControl);

        /// <summary>
        /// Two overloads, so a module can register one entry or all of its entries in a single
        /// call.
        /// </summary>
        void InitModuleMenuItm(ModuleMenuItemData pMenuItem);
        void InitModuleMenuItm(List<ModuleMenuItemData> pMenuItems);
        /// <summary>
        /// Items maps a string key to its click handler for the given popup menu.
        /// </summary>
        void AddPopupMenu(PopupMenu popupMenu, Dictionary<string, OnPopupMenuItemClick> items);
        void CallFunctionMenu(string fKey);

        void ShowMenu(ApiLoginType loginType);
        void HideMenu(ApiLoginType apiType);
        void RefreshStockDeepOrderMenu();
        void RefreshCreditDeepOrderMenu();

        void InitStockSearchDataSource(List<SwInstrumentSmpInfo> data);
        void CallStockSearchInput(string input);
        void NtfySearchSelected(SwInstrumentSmpInfo pSwInst);
    }
}
