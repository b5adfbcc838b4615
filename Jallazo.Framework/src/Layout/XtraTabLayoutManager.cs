/*
 * Builds and drives the main window's layout: a DevExpress tab control that fills the shell form,
 * a top menu bar with fixed root submenus, and a bottom status bar. Modules register menu entries
 * through InitModuleMenuItm and pages through AddPageView. Both are kept in dictionaries that link
 * a clicked bar item to its data and a caption to its tab page. ShowMenu and HideMenu switch whole
 * root menus and single entries on or off for each login type, and some entries are revealed later
 * by HTTP checks run on a pool thread. Init must run first, because every other member uses the
 * tab control, the BarManager or the root submenus it creates.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Framework.Layout
{
    /// <summary>
    /// Bar + UserControl(Add or Remove)框架的应用布局管理器
    /// MenuStrip + StatusStrip + UserControl
    /// </summary>
    public class XtraTabLayoutManager : IAppLayoutManager, IDisposable
    {
        #region Member
        /// <summary>
        /// BarManager管理器
        /// </summary>
        private BarManager MenuManager;
        /// <summary>
        /// 菜单栏
        /// </summary>
        private Bar MenuBar;
        /// <summary>
        /// 状态栏
        /// </summary>
        private Bar StatusBar;
        /// <summary>
        /// 应用主界面UserControl控件
        /// </summary>
        private XtraTabControl TabLayout;
        /// <summary>
        /// 系统级菜单顶层节点
        /// </summary>
        private BarSubItem RootMenuSystem;
        /// <summary>
        /// 市场菜单顶层节点
        /// </summary>
        private BarSubItem RootMenuMarket;
        /// <summary>
        /// 资产菜单顶层节点
        /// </summary>
        private BarSubItem RootMenuAsset;
        /// <summary>
        /// 交易菜单-两融-顶层节点
        /// </summary>
        private BarSubItem MenuTrade_Root_Credit;
        /// <summary>
        /// 交易菜单-证券-顶层节点
        /// </summary>
        private BarSubItem MenuTrade_Root_Security;
        /// <summary>
        /// 交易菜单-期货-顶层节点
        /// </summary>
        private BarSubItem MenuTrade_Root_Future;
        /// <summary>
        /// 交易菜单-期权-顶层节点
        /// </summary>
        private BarSubItem MenuTrade_Root_Option;
        /// <summary>
        /// 交易菜单-组合-顶层节点
        /// </summary>
        private BarSubItem MenuTrade_Root_Portfolio;
        /// <summary>
        /// 交易菜单-应用-顶层节点
        /// </summary>
        private BarSubItem MenuTrade_Root_App;
        /// <summary>
        /// 功能服务菜单顶层节点
        /// </summary>
        private BarSubItem RootMenuFunction;
        /// <summary>
        /// 底部行情交易状态栏
        /// </summary>
        public BarStaticItemManage BottemItem_Market_Trade;
        /// <summary>
        /// Mtp节点管理器
        /// </summary>
        private MtpNodeUIManager mtpNodeManager;
        /// <summary>
        /// 账号下拉框管理器
        /// </summary>
        private MenuAccountCombBoxManager accountCombBoxManager;
        /// <summary>
        /// 账号菜单管理器
        /// </summary>
        private MenuAccountButtonManager accountButtonManager;
        /// <summary>
        /// 菜单项目管理器(用于处理菜单显示、关闭、显示页面等操作)
        /// </summary>
        private Dictionary<int, ModuleMenuItemData> AllModuleMenuItems;
        /// <summary>
        /// 所有页面管理器(用于处理页面切换、关闭等操作)
        /// </summary>
        private Dictionary<string, XtraTabPage> AllPages;
        /// <summary>
        /// 应用图标集合
        /// </summary>
        private ImageCollection AppIcons;
        /// <summary>
        /// 当前菜单ID
        /// </summary>
        private int mCurMenuItemId = 0;
        #endregion

        #region Property
        /// <summary>
        /// 应用容器Form
        /// </summary>
        public Form OwnerForm { get; set; }
        /// <summary>
        /// 当前页面的Caption
        /// </summary>
        public string CurPageCaption
        {
            // Reads the caption of the selected tab page. AddPageView uses the same caption as the
            // page Text and as its AllPages key, so the value matches the key the page was
            // registered under.
            get
            {
                // SelectedTabPage is null when no page is selected, for example before any page
                // has been opened. The getter then returns an empty string, so event handlers that
                // receive it never get null.
                XtraTabPage page = this.TabLayout.SelectedTabPage;
                if (page != null)
                    return page.Text;
                else
                    return string.Empty;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates only the two lookup tables. TabLayout, MenuManager and the root submenus stay
        /// null until Init runs, so Init must come before any page, menu or search call.
        /// </summary>
        public XtraTabLayoutManager()
        {
            // Holds menu entries keyed by the Id taken from mCurMenuItemId when the entry is
            // built. The same number is copied onto the BarItem's Id, which lets MenuItemClicked
            // map a clicked bar item back to its data.
            this.AllModuleMenuItems = new Dictionary<int, ModuleMenuItemData>();
            // Holds tab pages keyed by their caption. A page is registered here before it is ever
            // added to the tab control, and OpenPage and MenuItemClicked add it on first use.
            this.AllPages = new Dictionary<string, XtraTabPage>();
        }
        #endregion

        #region Event Define
        /// <summary>
        /// 通知搜索选择事件
        /// </summary>
        public event DlgOnSearchSelected evtSearchSelected;
        /// <summary>
        /// 通知账号登出事件
        /// </summary>
        public event DlgOnUserLogouted evtUserLogouted;
        /// <summary>
        /// 控件尺寸定格事件
        /// </summary>
        public event DlgControlSizeSettled OnControlSizeSettled;
        /// <summary>
        /// 通知界面鼠标右键事件
        /// </summary>
        public event DlgOnMouseRightClick evtMouseRightClick;
        /// <summary>
        /// 当前选择的页面改变
        /// </summary>
        public event EventHandler<AppLayoutTabPageChangedEventArgs> OnSelectedPageChanged;
        #endregion

        #region IAppLayoutManager

        #region 设置&数据
        /// <summary>
        /// The form and icon collection are stored before the two builders run, because
        /// InitBarManager hands AppIcons to the BarManager, the account button manager and the
        /// status item manager. InitLayout runs first, so the tab control is in the form's Controls
        /// before the bars are attached.
        /// </summary>
        public void Init(XtraForm shell, ImageCollection appImageColl, JallaZoMessageFrm messageFrm, MarketMessageForm marketMessageForm, AutoTradeFrm atfrm)
        {
            this.OwnerForm = shell;
            AppIcons = appImageColl;
            this.InitLayout(shell);
            this.InitBarManager(shell, messageFrm, marketMessageForm, atfrm);
        }

        #region UI布局初始化
        /// <summary>
        /// 初始化BarManager布局
        /// </summary>
        private void InitLayout(Form shell)
        {
            // Only the empty tab control is created here. Pages reach it later through OpenPage or
            // MenuItemClicked.
            this.TabLayout = new XtraTabControl();
            // Shows a close button only in the header of the active page.
            // TabLayout_CloseButtonClick handles that click by hiding the page instead of removing
            // it.
            TabLayout.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;
            // Because Dock is Fill, the form's layout sizes this control to the client area left
            // over by the bars. The Location and Size values that follow are replaced at the first
            // layout pass.
            this.TabLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabLayout.Location = new System.Drawing.Point(100, 49);
            this.TabLayout.Name = "TabLayout";
            this.TabLayout.Size = new System.Drawing.Size(1264, 609);
            this.TabLayout.TabIndex = 4;
            // Both handlers act on the selected page only. The close handler hides it, and the
            // selection handler passes its caption on to OnSelectedPageChanged subscribers.
            TabLayout.CloseButtonClick += TabLayout_CloseButtonClick;
            TabLayout.SelectedPageChanged += TabLayout_SelectedPageChanged;

            shell.Controls.Add(this.TabLayout);
        }

        /// <summary>
        /// Re-raises the DevExpress selection change as the layout's own event. It passes only the
        /// caption of the page that is now selected, not the page object itself.
        /// </summary>
        private void TabLayout_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            var args = new AppLayoutTabPageChangedEventArgs()
            {
                CurrentPageText = CurPageCaption
            };
            // The null-conditional Invoke skips the call when no subscriber is attached, so a page
            // change before anyone subscribes is simply dropped.
            OnSelectedPageChanged?.Invoke(this, args);
        }

        /// <summary>
        /// BarManager菜单初始化
        /// </summary>
        private void InitBarManager(Form shell, JallaZoMessageFrm messageFrm, MarketMessageForm marketMessageForm, AutoTradeFrm atFrm)
        {
            // AllowShowToolbarsPopup set to false removes the right-click list of toolbars.
            // Setting Form attaches the bars to the shell, and Images lets items refer to icons in
            // AppIcons.
            this.MenuManager = new BarManager();
            this.MenuManager.AllowShowToolbarsPopup = false;
            this.MenuManager.Form = shell;
            this.MenuManager.Images = AppIcons;
            // Every bar, root submenu and status item below is created between BeginUpdate and the
            // matching EndUpdate at the end of the method. The manager therefore lays the bars out
            // once rather than after each addition.
            this.MenuManager.BeginUpdate();

            //--菜单栏
            this.MenuBar = new Bar(this.MenuManager, "主菜单");
            // The menu bar docks at the top in the first row. Quick customization and the drag
            // border are turned off so users cannot rearrange it.
            this.MenuBar.DockStyle = BarDockStyle.Top;
            this.MenuBar.OptionsBar.AllowQuickCustomization = false;
            this.MenuBar.OptionsBar.DrawDragBorder = false;
            this.MenuBar.DockRow = 0;
            this.MenuManager.MainMenu = this.MenuBar;

            //--状态栏
            this.StatusBar = new Bar(this.MenuManager, "状态栏");
            // The status bar may dock only at the bottom and takes the whole row. It is registered
            // as the manager's StatusBar so the manager treats it as the form's status strip.
            this.StatusBar.CanDockStyle = BarCanDockStyle.Bottom;
            this.StatusBar.DockCol = 0;
            this.StatusBar.DockRow = 0;
            this.StatusBar.DockStyle = BarDockStyle.Bottom;
            StatusBar.OptionsBar.AllowQuickCustomization = false;
            StatusBar.OptionsBar.UseWholeRow = true;
            StatusBar.OptionsBar.DrawDragBorder = false;
            this.MenuManager.StatusBar = this.StatusBar;

            //系统菜单
            this.RootMenuSystem = new BarSubItem(this.MenuManager, "系统");
            // Roots appear left to right in the order they are added: 系统, 市场, the five trade
            // roots, 资产, 视图 and 帮助. The search, rights, message and account items come after them.
            this.MenuBar.AddItem(this.RootMenuSystem);

            //市场菜单
            this.RootMenuMarket = new BarSubItem(this.MenuManager, "市场");
            this.MenuBar.AddItem(this.RootMenuMarket);

            //交易菜单
            this.MenuTrade_Root_Security = new BarSubItem(this.MenuManager, "普通");
            this.MenuBar.AddItem(this.MenuTrade_Root_Security);
            // Each trade root starts with Visibility Never and stays hidden until ShowMenu sets it
            // to Always for the matching login type. HideMenu sets it back to Never.
            this.MenuTrade_Root_Security.Visibility = BarItemVisibility.Never;

            this.MenuTrade_Root_Credit = new BarSubItem(this.MenuManager, "两融");
            this.MenuBar.AddItem(this.MenuTrade_Root_Credit);
            this.MenuTrade_Root_Credit.Visibility = BarItemVisibility.Never;

            this.MenuTrade_Root_Future = new BarSubItem(this.MenuManager, "期货");
            this.MenuBar.AddItem(this.MenuTrade_Root_Future);
            this.MenuTrade_Root_Future.Visibility = BarItemVisibility.Never;

            this.MenuTrade_Root_Option = new BarSubItem(this.MenuManager, "期权");
            this.MenuBar.AddItem(this.MenuTrade_Root_Option);
            this.MenuTrade_Root_Option.Visibility = BarItemVisibility.Never;

            this.MenuTrade_Root_Portfolio = new BarSubItem(this.MenuManager, "组合");
            this.MenuBar.AddItem(this.MenuTrade_Root_Portfolio);
            this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Never;

            //资产菜单
            this.RootMenuAsset = new BarSubItem(this.MenuManager, "资产");
            this.MenuBar.AddItem(this.RootMenuAsset);
            // The asset root also starts hidden. ShowAssetMenu reveals it after any login, and
            // CloseAssetView hides it again once every account type has a null logged-in user id.
            this.RootMenuAsset.Visibility = BarItemVisibility.Never;

            //视图下拉
            this.RootMenuFunction = new BarSubItem(this.MenuManager, "视图");
            this.MenuBar.AddItem(this.RootMenuFunction);

            // The root captioned "帮助" is stored in MenuTrade_Root_App. doInitMdlMenuItem maps the
            // caption "帮助" to this field.
            this.MenuTrade_Root_App = new BarSubItem(this.MenuManager, "帮助");
            this.MenuBar.AddItem(this.MenuTrade_Root_App);

            //账号菜单管理器
            this.accountCombBoxManager = new MenuAccountCombBoxManager(MenuBar, shell);

            //5 搜索、权限、消息、账号菜单
            this.accountButtonManager = new MenuAccountButtonManager(this.AppIcons, shell, marketMessageForm);
            // Init must run before the four root items below are read, because the manager creates
            // those items itself.
            this.accountButtonManager.Init();

            // These items are added after all module roots, so they sit to the right of them on
            // the menu bar.
            this.MenuBar.AddItem(this.accountButtonManager.RootMenuSearchFunction);
            this.MenuBar.AddItem(this.accountButtonManager.RootMenuTradeRight);
            this.MenuBar.AddItem(this.accountButtonManager.RootMenuMsgTips);
            this.MenuBar.AddItem(this.accountButtonManager.RootMenuAccountInfo);

            //--底部循环状态显示栏
            this.BottemItem_Market_Trade = new BarStaticItemManage(this.AppIcons, this.StatusBar, messageFrm, atFrm, this);
            // The status item manager builds the items and this method places them on the bar.
            // Their order here sets their left-to-right order on the status bar.
            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_SZZS_Info);
            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_SZCZ_Info);
            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_CYBZ_Info);


            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_RedCount);
            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_MutualCount);
            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_GreenCount);

            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_Trade);
            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_Market);
            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Market_Root_Strategy);
            this.StatusBar.AddItem(this.BottemItem_Market_Trade.Root_Warning);


            // Closes the BeginUpdate opened at the start of the method. The bars become visible in
            // their final layout only after this call.
            this.MenuManager.EndUpdate();
        }
        /// <summary>
        /// 模拟菜单点击
        /// </summary>
        /// <param name="fKey"></param>
        public void CallFunctionMenu(string fKey)
        {
            ModuleMenuItemData[] menuItems = AllModuleMenuItems.Values.ToArray();  // 菜单可能在回调中被修改，先取快照
            foreach (ModuleMenuItemData itm in menuItems)
            {

                // Only plain button entries that have a shortcut can match, so check items are
                // never fired from here. SetupShortcut gives shortcuts to three "普通" captions. For
                // example, fKey "F5" matches the "证券交易" button, because Keys.F5.ToString() returns
                // "F5".
                if (itm.MenuBtn != null && itm.MenuBtn.ItemShortcut != null)
                {
                    if (itm.MenuBtn.ItemShortcut.Key.ToString() == fKey)
                    {
                        // Runs the module callback directly and does not go through
                        // MenuItemClicked, so the page named by UserControlCaption is not opened
                        // on this path. When several buttons share a key, every one of their
                        // callbacks runs.
                        if (itm.MenuBtnClick != null)
                            itm.MenuBtnClick();
                    }
                }
            }
        }
        /// <summary>
        /// 设置页面快捷键
        /// </summary>
        private void SetupShortcut(string rootCap, BarButtonItem item)
        {
            // Shortcuts are assigned only to entries under the "普通" root. Any other root or
            // caption leaves the button without a shortcut, and CallFunctionMenu then can never
            // match it.
            if (rootCap == "普通")
            {
                if (item.Caption == "证券交易")
                {
                    item.ItemShortcut = new BarShortcut(Keys.F5);
                }
                else if (item.Caption == "通用回购逆回购")
                {
                    item.ItemShortcut = new BarShortcut(Keys.F7);
                }
                else if (item.Caption == "银证转账")
                {
                    item.ItemShortcut = new BarShortcut(Keys.F4);
                }
            }
        }

        private void TabLayout_CloseButtonClick(object sender, EventArgs e)
        {
            // Works on the selected page, not on a page passed in the event. The page stays in
            // TabPages with PageVisible false, so opening it again only flips that flag back.
            XtraTabPage page = TabLayout.SelectedTabPage;
            page.PageVisible = false;
        }
        #endregion

        #region 通用界面-搜索框
        /// <summary>
        /// One search form is reused. Both search methods create it again if it was never created
        /// or has been disposed.
        /// </summary>
        private GlobalSearchForm searchForm = null;
        public void InitStockSearchDataSource(List<SwInstrumentSmpInfo> data)
        {
            // The delegate runs on the owner form's UI thread. BeginInvoke queues it and returns
            // at once, so the caller may continue before the data reaches the form.
            MethodInvoker method = delegate
            {
                if (searchForm == null || searchForm.IsDisposed)
                {
                    searchForm = new GlobalSearchForm(this);
                    // Calling Show and then Hide makes the form create its window handle while
                    // leaving it hidden, before data is passed in.
                    searchForm.Show();
                    searchForm.Hide();
                }
                // Runs on every call, so a later call replaces the candidate list the form was
                // given before.
                this.searchForm.IniCandSecuritySource(data);
            };
            this.OwnerForm.BeginInvoke(method);
        }
        public void CallStockSearchInput(string input)
        {
            MethodInvoker method = delegate
            {
                // This path creates the form without the Show and Hide step, because ShowSF
                // displays it straight away.
                if (searchForm == null || searchForm.IsDisposed)
                {
                    searchForm = new GlobalSearchForm(this);
                }
                // OuterInput is set before ShowSF so the form already holds the typed text when it
                // opens. Like the data load, this work is queued with BeginInvoke.
                searchForm.OuterInput = input;
                searchForm.ShowSF(input);
            };
            this.OwnerForm.BeginInvoke(method);
        }
        #endregion
        /// <summary>
        /// 添加Popup菜单
        /// </summary>
        /// <param name="popupMenu"></param>
        /// <param name="items"></param>
        public void AddPopupMenu(PopupMenu popupMenu, Dictionary<string, OnPopupMenuItemClick> items)
        {
            // The popup is built inside the delegate, which UpdateGuiByInvoker runs for the owner
            // form.
            MethodInvoker method = delegate
            {
                doAddPopupMenu(popupMenu, items);
            };
            this.OwnerForm.UpdateGuiByInvoker(method);
        }
        private void doAddPopupMenu(PopupMenu popupMenu, Dictionary<string, OnPopupMenuItemClick> items)
        {
            // A null menu or a null item map makes the call do nothing. An empty map attaches the
            // manager and adds no items.
            if (popupMenu == null) return;
            if (items == null) return;

            this.MenuManager.BeginUpdate();

            // The popup must belong to this BarManager, because the BarButtonItems created below
            // are owned by it.
            popupMenu.Manager = this.MenuManager;
            foreach (KeyValuePair<string, OnPopupMenuItemClick> item in items)
            {
                BarButtonItem popupMenuItem = new BarButtonItem(this.MenuManager, item.Key);
                // The foreach variable is a new variable on each pass in C# 5 and later, so each
                // lambda calls the delegate of its own key. A null delegate is checked at click
                // time, so its item does nothing.
                popupMenuItem.ItemClick += (sender, e) =>
                {
                    if (item.Value != null)
                        item.Value();
                };
                // Items are appended to any already present, so calling AddPopupMenu twice with
                // the same map lists each caption twice.
                popupMenu.AddItem(popupMenuItem);
            }

            this.MenuManager.EndUpdate();
        }

        /// <summary>
        /// 打开页面(主框架下的选项卡)
        /// </summary>
        /// <param name="moduleName"></param>
        public void OpenPage(string parentModule, string moduleName)
        {
            XtraTabPage page;
            // parentModule is not used. A moduleName never passed to AddPageView finds no page,
            // and the call then does nothing.
            if (this.AllPages.TryGetValue(moduleName, out page))
            {
                // A page already in TabPages, even a hidden one, is only made visible and
                // selected.
                if (this.TabLayout.TabPages.Contains(page))
                {
                    page.PageVisible = true;
                    this.TabLayout.SelectedTabPage = page;
                }
                else
                {
                    // Invoke runs the delegate on the tab control's UI thread and waits for it, so
                    // the page is selected by the time OpenPage returns. NtfySearchSelected
                    // depends on this.
                    this.TabLayout.Invoke(new EventHandler((a, b) =>
                    {
                        try
                        {
                            // BeginUpdate and EndUpdate batch adding and selecting the page. A
                            // failure is only logged, so a caller still sees a normal return.
                            this.TabLayout.BeginUpdate();
                            this.TabLayout.TabPages.Add(page);
                            this.TabLayout.SelectedTabPage = page;
                            this.TabLayout.EndUpdate();
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info("添加page页出问题" + ex.ToString());
                        }
                        #region 首先看看 OnControlSizeSettled 有没有注册事件
                        // Raised after the page is added and selected, so Width and Height are the
                        // sizes of the shown page. It is raised even when the add above failed and
                        // was logged.
                        if (this.OnControlSizeSettled != null) this.OnControlSizeSettled(moduleName, page.Width, page.Height);
                        #endregion
                    }));
                }
            }
        }
        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="moduleName"></param>
        public void ClosePage(string parentModule, string moduleName)
        {
            XtraTabPage page;
            // Hides a known page that is in the tab control. Unknown names and pages never opened
            // are ignored. parentModule is not used.
            if (this.AllPages.TryGetValue(moduleName, out page))
            {
                if (this.TabLayout.TabPages.Contains(page))
                {
                    // The page keeps its place in TabPages and its control, so a later OpenPage
                    // only shows it again.
                    page.PageVisible = false;
                }
                else
                {
                }
            }
        }
        public void DisposedPage(string parentModule, string moduleName)
        {
            XtraTabPage page;
            // Takes the page out of the tab control but keeps it in AllPages. A later OpenPage for
            // the same name therefore adds it again through the Invoke path and raises
            // OnControlSizeSettled once more.
            if (this.AllPages.TryGetValue(moduleName, out page))
            {
                if (this.TabLayout.TabPages.Contains(page))
                {
                    this.TabLayout.TabPages.Remove(page);
                }
                else
                {
                }
            }
        }

        private XtraTabPage selectedPageBeforeAppLock;
        private List<XtraTabPage> AppLockHidePages = new List<XtraTabPage>();
        public void AppLockHidePage()
        {
            // Remembers the selected page before hiding, because hiding every page changes the
            // selection. AppUnlockRecoverPage restores it.
            selectedPageBeforeAppLock = TabLayout.SelectedTabPage;
            foreach (XtraTabPage page in TabLayout.TabPages)
            {
                // Only pages that are visible now are hidden and recorded. Pages that were already
                // closed stay closed after unlock.
                if (page.PageVisible)
                {
                    page.PageVisible = false;
                    AppLockHidePages.Add(page);
                }
            }
        }

        public void AppUnlockRecoverPage()
        {
            // With no recorded pages the method does nothing, which includes not restoring the
            // selection.
            if (AppLockHidePages.Count > 0)
            {
                foreach (XtraTabPage page in AppLockHidePages)
                {
                    // Shows exactly the pages hidden by AppLockHidePage, then selects the page
                    // that was active before the lock.
                    page.PageVisible = true;
                }
                if (selectedPageBeforeAppLock != null)
                {
                    TabLayout.SelectedTabPage = selectedPageBeforeAppLock;
                }
                // Clearing both fields lets the next lock start fresh.
                selectedPageBeforeAppLock = null;
                AppLockHidePages.Clear();
            }
        }
        #endregion

        #region 菜单管理
        /// <summary>
        /// 初始化菜单权限
        /// </summary>
        private void InitHLYPermission()
        {
            if (string.IsNullOrEmpty(Global.LoginedMobileNo)) return;
        }

        /// <summary>
        /// Adds the map as a query string. For example, url u with {investorId: A} gives
        /// "u?investorId=A", and with {a: 1, b: 2} it gives "u?a=1&amp;b=2". Keys and values are
        /// inserted as given.
        /// </summary>
        private string GetCheckStatusRegst(string url, Dictionary<string, string> dic)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(url);
            // An empty map returns the url unchanged, with no "?".
            if (dic.Count > 0)
            {
                builder.Append("?");
                int i = 0;
                foreach (var kv in dic)
                {
                    // The counter puts "&" before every pair except the first.
                    if (i > 0)
                        builder.Append("&");
                    builder.AppendFormat("{0}={1}", kv.Key, kv.Value);
                    i++;
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Checks the stock account's entitlement and reveals the "普通" "火流星" entry if it is
        /// granted. It needs a logged-in mobile number and at least one stock investor. Otherwise
        /// it returns without a request.
        /// </summary>
        public void GetZDTBRight()
        {
            if (string.IsNullOrEmpty(Global.LoginedMobileNo))
                return;

            var stockInvestorIdList = LoginAccountManager.Default.GetInvestors(AppAssetType.STKASS, true);

            if (stockInvestorIdList == null || stockInvestorIdList.Count <= 0)
            {
                return;
            }
            var dic = new Dictionary<string, string>();
            // The query carries Global.LoginedStockInvestorID, not an id from the list just
            // fetched. The list only decides whether the request is made.
            dic.Add("investorId", Global.LoginedStockInvestorID);
            var url = GetCheckStatusRegst(AppConfig.Instance.HLX_StatusCheck_Url, dic);
            HLXRightStatus status = null;
            string result = null;
            // An exception while getting the token, sending the request or parsing the reply is
            // swallowed. status then stays null and nothing changes.
            try
            {
                NSightUserTokenData tokenData = LoginV2Presenter.Instance.GetNSightUserToken();
                result = ApiHttpRequest.HttpHLXGetResult(url, Global.LoginedMobileNo, tokenData.token);
                status = JsonHelper.DeserializeAppData<HLXRightStatus>(result);
            }
            catch { }
            if (status != null)
            {
                // Access is granted only when the reply has data, code 200 and purchaseStatus "1".
                // Any other reply leaves the entry as it is. This method only ever reveals the
                // entry and never hides it.
                if (status.data != null && status.code == 200)
                {
                    if (status.data.purchaseStatus == "1")
                    {
                        // The global flag is set before the entry is shown. The entry's model flag
                        // and its link are switched together so later guards that read
                        // MenuItemVisibility stay correct.
                        Global.HlyOfflineStatus = true;
                        ModuleMenuItemData item = FindMenuItem("普通", "火流星");
                        if (item != null)
                        {
                            item.MenuItemVisibility = true;
                            item.MenuBtnLink.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like GetZDTBRight for the credit account: it needs a credit investor, sends
        /// Global.LoginedCreditInvestorID, and on the same success test sets HlyCreidtOfflineStatus
        /// and reveals the "两融" "火流星" entry.
        /// </summary>
        public void GetCreditZDTBRight()
        {
            if (string.IsNullOrEmpty(Global.LoginedMobileNo))
                return;

            var creditInvestorIdList = LoginAccountManager.Default.GetInvestors(AppAssetType.CRDASS, true);

            if (creditInvestorIdList == null || creditInvestorIdList.Count <= 0)
            {
                return;
            }
            var dic = new Dictionary<string, string>();
            dic.Add("investorId", Global.LoginedCreditInvestorID);
            var url = GetCheckStatusRegst(AppConfig.Instance.HLX_StatusCheck_Url, dic);
            HLXRightStatus status = null;
            string result = null;
            try
            {
                NSightUserTokenData tokenData = LoginV2Presenter.Instance.GetNSightUserToken();
                result = ApiHttpRequest.HttpHLXGetResult(url, Global.LoginedMobileNo, tokenData.token);
                status = JsonHelper.DeserializeAppData<HLXRightStatus>(result);
            }
            catch { }
            if (status != null)
            {
                if (status.data != null && status.code == 200)
                {
                    if (status.data.purchaseStatus == "1")
                    {
                        Global.HlyCreidtOfflineStatus = true;
                        ModuleMenuItemData item = FindMenuItem("两融", "火流星");
                        if (item != null)
                        {
                            item.MenuItemVisibility = true;
                            item.MenuBtnLink.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Started from ShowMenu through Task.Run. It posts a checkWhiteList request for the stock
        /// investor and reveals the "普通" "火流星" entry when the reply marks the account as offline.
        /// </summary>
        public void AsyncGetOfflineStatus()
        {
            HLX_OfflineReqData reqData = new HLX_OfflineReqData();
            reqData.channel = "1";
            reqData.funcNo = "checkWhiteList";
            reqData.requestData = Global.LoginedStockInvestorID;
            try
            {
                string request = JsonHelper.SerializeAppData(reqData);
                // Sends the serialized request as application/json to the configured offline URL.
                // The last argument is passed through to HttpsPostWithCert unchanged.
                string result = ApiHttpRequest.HttpsPostWithCert(AppConfig.Instance.HLX_Offline_Url, request, "application/json", true);

                HLX_OfflineRspData rspData = JsonHelper.DeserializeAppData<HLX_OfflineRspData>(result);
                if (rspData != null)
                {
                    // Success needs code "0000", non-null data and isOffline "Y". A null reply or
                    // any other code counts as not granted.
                    if (rspData.code == "0000")
                    {
                        if (rspData.data != null && rspData.data.isOffline == "Y")
                        {
                            Global.HlyOfflineStatus = true;
                            ModuleMenuItemData item = FindMenuItem("普通", "火流星");
                            if (item != null)
                            {
                                item.MenuItemVisibility = true;
                                item.MenuBtnLink.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged, and the finally block still runs the fallback check.
                TraceHelper.Default.Error(ex.Message);
            }
            finally
            {
                // Runs after success, after failure and after an empty reply. The purchase check
                // in GetZDTBRight is tried only when the white-list check did not set
                // HlyOfflineStatus. Once the flag is true, even from an earlier login, the
                // fallback is skipped.
                if (!Global.HlyOfflineStatus)
                {
                    GetZDTBRight();
                }
            }
        }

        /// <summary>
        /// The credit version of AsyncGetOfflineStatus. It posts the credit investor id, logs the
        /// raw reply, and falls back to GetCreditZDTBRight while HlyCreidtOfflineStatus is false.
        /// </summary>
        public void AsyncCreditGetOfflineStatus()
        {
            HLX_OfflineReqData reqData = new HLX_OfflineReqData();
            reqData.channel = "1";
            reqData.funcNo = "checkWhiteList";
            reqData.requestData = Global.LoginedCreditInvestorID;
            try
            {
                string request = JsonHelper.SerializeAppData(reqData);
                string result = ApiHttpRequest.HttpsPostWithCert(AppConfig.Instance.HLX_Offline_Url, request, "application/json", true);

                TraceHelper.Default.Info("线下签约查询结果：" + result);

                HLX_OfflineRspData rspData = JsonHelper.DeserializeAppData<HLX_OfflineRspData>(result);
                if (rspData != null)
                {
                    if (rspData.code == "0000")
                    {
                        if (rspData.data != null && rspData.data.isOffline == "Y")
                        {
                            Global.HlyCreidtOfflineStatus = true;
                            ModuleMenuItemData item = FindMenuItem("两融", "火流星");
                            if (item != null)
                            {
                                item.MenuItemVisibility = true;
                                item.MenuBtnLink.Visible = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
            }
            finally
            {
                if (!Global.HlyCreidtOfflineStatus)
                {
                    GetCreditZDTBRight();
                }
            }
        }


        /// <summary>
        /// 显示菜单-根据登录状态
        /// </summary>
        public void ShowMenu(ApiLoginType loginType)
        {
            // Every change below sits inside one BeginUpdate/EndUpdate pair. Entries change in two
            // steps: the model flag MenuItemVisibility and the bar link's Visible. Most guards
            // read the model flag, so the two must stay in step.
            this.MenuManager.BeginUpdate();
            switch (loginType)
            {
                case ApiLoginType.登录_期货:
                    {
                        // The Never test means a root that is already shown is left as it is. Each
                        // trade root is revealed only by its own login types.
                        if (this.MenuTrade_Root_Future.Visibility == BarItemVisibility.Never)
                            this.MenuTrade_Root_Future.Visibility = BarItemVisibility.Always;

                        //     --开放模式才开放:TYP0013
                        ModuleMenuItemData changePwd_f = this.FindMenuItem("系统", "修改密码");
                        if (changePwd_f != null && !changePwd_f.MenuItemVisibility)
                        {
                            changePwd_f.MenuItemVisibility = true;
                            changePwd_f.MenuBtnLink.Visible = true;
                        }

                        ModuleMenuItemData item = null;
                        //  --开放模式才开放:TYP0019
                        item = FindMenuItem("期货", "条件单");
                        // The futures "条件单" entry needs a mobile login. The two rate-query entries
                        // under 资产 are shown on every futures login.
                        if (Global.MobileLogined())
                        {
                            if (item != null && !item.MenuItemVisibility)
                            {
                                item.MenuItemVisibility = true;
                                item.MenuBtnLink.Visible = true;
                            }
                        }

                        //  --开放模式才开放:TYP0019
                        item = FindMenuItem("资产", "保证金率查询");
                        if (item != null && !item.MenuItemVisibility)
                        {
                            item.MenuItemVisibility = true;
                            item.MenuBtnLink.Visible = true;
                        }

                        //  --开放模式才开放:TYP0019
                        item = FindMenuItem("资产", "手续费率查询");
                        if (item != null && !item.MenuItemVisibility)
                        {
                            item.MenuItemVisibility = true;
                            item.MenuBtnLink.Visible = true;
                        }

                        this.ShowAssetMenu();
                    }
                    break;
                case ApiLoginType.登录_证券前置:
                    {
                        #region SeverSys菜单处理
                        // With LoginApexSys set, the securities and asset roots are shown. Every
                        // "普通" and "资产" entry is then checked against a fixed caption list: listed
                        // ones are shown and all others under those two roots are hidden.
                        if (Global.LoginApexSys)
                        {
                            //   --显示证券交易页面
                            if (this.MenuTrade_Root_Security.Visibility == BarItemVisibility.Never)
                                this.MenuTrade_Root_Security.Visibility = BarItemVisibility.Always;
                            //   --显示账户管理页面
                            if (this.RootMenuAsset.Visibility == BarItemVisibility.Never)
                                this.RootMenuAsset.Visibility = BarItemVisibility.Always;

                            // Walks a snapshot list of the entries rather than the live dictionary
                            // values.
                            List<ModuleMenuItemData> menuItems = this.AllModuleMenuItems.Values.ToList();
                            for (int nIdx = 0; nIdx < menuItems.Count; nIdx++)
                            {
                                ModuleMenuItemData itm = menuItems[nIdx];

                                if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "证券交易")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "ETF套利")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "策略交易")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "网格交易")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "算法交易")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "场内基金")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "基金认购")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuSecondRootCaption == "" && itm.MenuItemCaption == "新股申购")
                                {
                                    // Reached only when the entry's MenuSecondRootCaption is
                                    // exactly an empty string. A "新股申购" entry inside a
                                    // second-level submenu fails this test and is hidden by the
                                    // final else.
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }

                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "京市发行")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "智能调仓")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "普通" && itm.MenuItemCaption == "篮子交易")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }

                                else if (itm.MenuRootCaption == "资产" && itm.MenuItemCaption == "综合查询")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "资产" && itm.MenuItemCaption == "当日信息查询")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }
                                else if (itm.MenuRootCaption == "资产" && itm.MenuItemCaption == "我的资产")
                                {
                                    itm.MenuItemVisibility = true;
                                    itm.MenuBtnLink.Visible = true;
                                }

                                else
                                {
                                    // Entries under any other root are untouched. Under "普通" and
                                    // "资产", every caption not listed above is hidden, including
                                    // entries earlier ShowMenu calls revealed.
                                    if (itm.MenuRootCaption == "普通" || itm.MenuRootCaption == "资产")
                                    {
                                        itm.MenuItemVisibility = false;
                                        itm.MenuBtnLink.Visible = false;
                                    }
                                }
                            }
                        }
                        #endregion

                        #region 非SeverSys菜单处理
                        else
                        {
                            //   --显示证券交易页面
                            if (this.MenuTrade_Root_Security.Visibility == BarItemVisibility.Never)
                                this.MenuTrade_Root_Security.Visibility = BarItemVisibility.Always;

                            // Without LoginApexSys, each "普通" entry returns to its
                            // FirstMenuItemVisibility. The bar link is switched on only when that
                            // flag is true.
                            List<ModuleMenuItemData> menuItems = this.AllModuleMenuItems.Values.ToList();
                            for (int nIdx = 0; nIdx < menuItems.Count; nIdx++)
                            {
                                ModuleMenuItemData itm = menuItems[nIdx];

                                if (itm.MenuRootCaption == "普通")
                                {
                                    itm.MenuItemVisibility = itm.FirstMenuItemVisibility;
                                    if (itm.MenuItemVisibility)
                                    {
                                        itm.MenuBtnLink.Visible = true;
                                    }
                                }
                            }
                            //   --显示账户管理页面
                            this.ShowAssetMenu();

                            //   --显示系统-->修改密码
                            ModuleMenuItemData changePwd = this.FindMenuItem("系统", "修改密码");
                            if (changePwd != null && !changePwd.MenuItemVisibility)
                            {
                                changePwd.MenuItemVisibility = true;
                                changePwd.MenuBtnLink.Visible = true;
                            }

                            //   --显示账户管理-->历史信息查询
                            ModuleMenuItemData djcx = this.FindMenuItem("资产", "历史信息查询");
                            // Shown only to a stock product account or after a mobile login.
                            // Otherwise the entry keeps its hidden state.
                            if (djcx != null && !djcx.MenuItemVisibility)
                            {
                                //--开放模式才开放:TYP0008
                                if (Jallazo.Common.LoginAccountManager.Default.IsProductAccount(AppAssetType.STKASS, Jallazo.Common.Global.LoginedStockUserIdAll)
                                  || Global.MobileLogined())
                                {
                                    djcx.MenuItemVisibility = true;
                                    djcx.MenuBtnLink.Visible = true;
                                }

                            }
                            //   --开放模式才开放:TYP0020
                            ModuleMenuItemData ZCFX_STK = this.FindMenuItem("资产", "资产分析");
                            if (ZCFX_STK != null && !ZCFX_STK.MenuItemVisibility)
                            {
                                if (Jallazo.Common.LoginAccountManager.Default.IsProductAccount(AppAssetType.STKASS, Jallazo.Common.Global.LoginedStockUserIdAll)
                                   || Global.MobileLogined())
                                {
                                    ZCFX_STK.MenuItemVisibility = true;
                                    ZCFX_STK.MenuBtnLink.Visible = true;
                                }
                            }

                            //   --开放模式才开放:TYP0016
                            //   --节点间调拨菜单
                            ModuleMenuItemData node_stk = this.FindMenuItem("普通", "节点间调拨");
                            if (node_stk != null)
                            {
                                bool show_visible = false;

                                // Each ?. step gives null when the auth data, the market with
                                // tradeMarket "1" or its node list is missing, and a null count
                                // compared with > 1 is false. So 2 nodes shows the entry, while 1
                                // node or no data hides it.
                                if (Global.StandardAuthData?.data?.markets?.FirstOrDefault(x => x.tradeMarket == "1")
                                    ?.nodes?.Count > 1 )
                                {
                                    show_visible = true;
                                }

                                node_stk.MenuItemVisibility = show_visible;
                                node_stk.MenuBtnLink.Visible = show_visible;
                            }
                            //   --开放模式才开放:TYP0007
                            //   --期现套利菜单
                            ModuleMenuItemData qxlt_stk = this.FindMenuItem("普通", "期现套利");
                            if (qxlt_stk != null)
                            {
                                // On this path the entry is always hidden when present.
                                bool show_visible = false;
                                qxlt_stk.MenuItemVisibility = show_visible;
                                qxlt_stk.MenuBtnLink.Visible = show_visible;
                            }
                            //   --火流星菜单
                            ModuleMenuItemData hlx_stk = this.FindMenuItem("普通", "火流星");
                            if (hlx_stk != null)
                            {
                                // The entry is hidden first. AsyncGetOfflineStatus may reveal it
                                // later from its pool thread, after ShowMenu has returned.
                                hlx_stk.MenuItemVisibility = false;
                                hlx_stk.MenuBtnLink.Visible = false;

                                Task.Run(AsyncGetOfflineStatus);
                            }
                            //   --组合条件单菜单
                            ModuleMenuItemData zhtj_stk = this.FindMenuItem("普通", "组合条件单");
                            if (zhtj_stk != null && !zhtj_stk.MenuItemVisibility)
                            {
                                //--开放模式才开放:TYP0006
                                zhtj_stk.MenuItemVisibility = true;
                                zhtj_stk.MenuBtnLink.Visible = true;
                            }
                           
                            // The deep-order entries are synced only in this non-Apex branch. The
                            // custom conditional-order sync below runs after either branch.
                            this.SyncStockDeepOrderMenuVisibility();
                        }
                        #endregion

                        this.SyncStockVipConOrderMenuVisibility();
                    }
                    break;
                case ApiLoginType.登录_证券系统:
                    // A securities system login changes no trade root. It only shows the asset
                    // root and, for stock product accounts, the history and analysis entries.
                    this.ShowAssetMenu();
                    //   --开放模式才开放:TYP0024
                    ModuleMenuItemData djcx_opt_stk = this.FindMenuItem("资产", "历史信息查询");
                    if (djcx_opt_stk != null && !djcx_opt_stk.MenuItemVisibility)
                    {
                        // Requires both a stock login and a stock product account. Otherwise these
                        // entries keep their current state.
                        if (Global.StockLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.STKASS, Jallazo.Common.Global.LoginedStockUserIdAll))
                        {
                            djcx_opt_stk.MenuItemVisibility = true;
                            djcx_opt_stk.MenuBtnLink.Visible = true;
                        }
                    }
                    //   --开放模式才开放:TYP0023
                    ModuleMenuItemData ZCFX_opt_stk = this.FindMenuItem("资产", "资产分析");
                    if (ZCFX_opt_stk != null && !ZCFX_opt_stk.MenuItemVisibility)
                    {
                        if (Global.StockLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.STKASS, Jallazo.Common.Global.LoginedStockUserIdAll))
                        {
                            ZCFX_opt_stk.MenuItemVisibility = true;
                            ZCFX_opt_stk.MenuBtnLink.Visible = true;
                        }
                    }
                    break;
                case ApiLoginType.登录_信用前置:
                    {
                        // Reveals the credit root and the password entry, then the credit entries.
                        // The asset root is shown after the block.
                        if (this.MenuTrade_Root_Credit.Visibility == BarItemVisibility.Never)
                            this.MenuTrade_Root_Credit.Visibility = BarItemVisibility.Always;
                        //   --开放模式才开放:TYP0009
                        ModuleMenuItemData changePwd1 = this.FindMenuItem("系统", "修改密码");
                        if (changePwd1 != null && !changePwd1.MenuItemVisibility)
                        {
                            changePwd1.MenuItemVisibility = true;
                            changePwd1.MenuBtnLink.Visible = true;
                        }
                        //   --开放模式才开放:TYP0011
                        ModuleMenuItemData djcx_crd = this.FindMenuItem("资产", "历史信息查询");
                        if (djcx_crd != null && !djcx_crd.MenuItemVisibility)
                        {
                            if (Global.CreditLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.CRDASS, Global.LoginedCreditUserIdAll))
                            {
                                djcx_crd.MenuItemVisibility = true;
                                djcx_crd.MenuBtnLink.Visible = true;
                            }
                        }
                        //   --开放模式才开放:TYP0021
                        ModuleMenuItemData ZCFX_crd = this.FindMenuItem("资产", "资产分析");
                        if (ZCFX_crd != null && !ZCFX_crd.MenuItemVisibility)
                        {
                            if (Global.CreditLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.CRDASS, Global.LoginedCreditUserIdAll))
                            {
                                ZCFX_crd.MenuItemVisibility = true;
                                ZCFX_crd.MenuBtnLink.Visible = true;
                            }
                        }
                        //   --开放模式才开放:TYP0017
                        ModuleMenuItemData node_crd = this.FindMenuItem("两融", "节点间调拨");
                        if (node_crd != null)
                        {
                            // show_visible always ends up true, so the credit "节点间调拨" entry is
                            // shown whenever it exists. The stock entry uses a node count instead.
                            bool show_visible = false;

                            //--开放模式才开放:TYP0006
                            show_visible = true;
                            node_crd.MenuItemVisibility = show_visible;
                            node_crd.MenuBtnLink.Visible = show_visible;
                        }
                        //   --组合条件单菜单
                        ModuleMenuItemData zhtj_crd = this.FindMenuItem("两融", "组合条件单");
                        if (zhtj_crd != null && !zhtj_crd.MenuItemVisibility)
                        {
                            //--开放模式才开放:TYP0006
                            zhtj_crd.MenuItemVisibility = true;
                            zhtj_crd.MenuBtnLink.Visible = true;
                        }

                        //   --火流星菜单
                        ModuleMenuItemData hlx_crd = this.FindMenuItem("两融", "火流星");
                        if (hlx_crd != null)
                        {
                            // As on the securities path, the entry is hidden and then left to
                            // AsyncCreditGetOfflineStatus to reveal.
                            hlx_crd.MenuItemVisibility = false;
                            hlx_crd.MenuBtnLink.Visible = false;

                            Task.Run(AsyncCreditGetOfflineStatus);
                        }

                        // Both credit menu syncs run after the credit entries are set, so their
                        // results are the final state for those captions.
                        this.SyncCreditDeepOrderMenuVisibility();
                        this.SyncCreditVipConOrderMenuVisibility();
                    }
                    this.ShowAssetMenu();
                    break;
                // A credit system login reveals no trade root. It only shows the two asset entries
                // for credit product accounts and then the asset root.
                case ApiLoginType.登录_信用系统:
                    //   --开放模式才开放:TYP0025
                    ModuleMenuItemData djcx_crd_crd = this.FindMenuItem("资产", "历史信息查询");
                    if (djcx_crd_crd != null && !djcx_crd_crd.MenuItemVisibility)
                    {
                        if (Global.CreditLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.CRDASS, Jallazo.Common.Global.LoginedCreditUserIdAll))
                        {
                            djcx_crd_crd.MenuItemVisibility = true;
                            djcx_crd_crd.MenuBtnLink.Visible = true;
                        }
                    }
                    //   --开放模式才开放:TYP0022
                    ModuleMenuItemData ZCFX_crd_crd = this.FindMenuItem("资产", "资产分析");
                    if (ZCFX_crd_crd != null && !ZCFX_crd_crd.MenuItemVisibility)
                    {
                        if (Global.CreditLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.CRDASS, Jallazo.Common.Global.LoginedCreditUserIdAll))
                        {
                            ZCFX_crd_crd.MenuItemVisibility = true;
                            ZCFX_crd_crd.MenuBtnLink.Visible = true;
                        }
                    }
                    this.ShowAssetMenu();
                    break;
                case ApiLoginType.登录_组合前置:
                    {
                        // Shows the portfolio root and its "期货近远期套利" entry. The asset root is not
                        // touched.
                        if (this.MenuTrade_Root_Portfolio.Visibility == BarItemVisibility.Never)
                            this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Always;

                        ModuleMenuItemData mi = this.FindMenuItem("组合", "期货近远期套利");
                        if (mi != null && !mi.MenuItemVisibility)
                        {
                            mi.MenuItemVisibility = true;
                            mi.MenuBtnLink.Visible = true;
                        }
                    }
                    break;
                case ApiLoginType.登录_证券组合前置:
                    {
                        // Besides the portfolio root and "ETF市场套利", this also shows three "普通"
                        // entries, then runs both stock menu syncs after the block.
                        if (this.MenuTrade_Root_Portfolio.Visibility == BarItemVisibility.Never)
                            this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Always;

                        ModuleMenuItemData mi = this.FindMenuItem("组合", "ETF市场套利");
                        if (mi != null && !mi.MenuItemVisibility)
                        {
                            mi.MenuItemVisibility = true;
                            mi.MenuBtnLink.Visible = true;
                        }
                        ModuleMenuItemData mi_algorithmExecution = this.FindMenuItem("普通", "算法交易");
                        if (mi_algorithmExecution != null && !mi_algorithmExecution.MenuItemVisibility)
                        {
                            mi_algorithmExecution.MenuItemVisibility = true;
                            mi_algorithmExecution.MenuBtnLink.Visible = true;
                        }
                        ModuleMenuItemData mi_timedOrder = this.FindMenuItem("普通", "定时单");
                        if (mi_timedOrder != null && !mi_timedOrder.MenuItemVisibility)
                        {
                            mi_timedOrder.MenuItemVisibility = true;
                            mi_timedOrder.MenuBtnLink.Visible = true;
                        }
                        ModuleMenuItemData mi_brokenPlatesFocusWatching = this.FindMenuItem("普通", "网格交易");
                        if (mi_brokenPlatesFocusWatching != null && !mi_brokenPlatesFocusWatching.MenuItemVisibility)
                        {
                            mi_brokenPlatesFocusWatching.MenuItemVisibility = true;
                            mi_brokenPlatesFocusWatching.MenuBtnLink.Visible = true;
                        }
                    }
                    this.SyncStockDeepOrderMenuVisibility();
                    this.SyncStockVipConOrderMenuVisibility();
                    break;
                case ApiLoginType.登录_信用组合前置:
                    {
                        // The credit counterpart: it shows the portfolio root and the same three
                        // entries under "两融", followed by both credit syncs.
                        if (this.MenuTrade_Root_Portfolio.Visibility == BarItemVisibility.Never)
                            this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Always;

                        ModuleMenuItemData mi_algorithmExecution = this.FindMenuItem("两融", "算法交易");
                        if (mi_algorithmExecution != null && !mi_algorithmExecution.MenuItemVisibility)
                        {
                            mi_algorithmExecution.MenuItemVisibility = true;
                            mi_algorithmExecution.MenuBtnLink.Visible = true;
                        }
                        ModuleMenuItemData mi_timedOrder = this.FindMenuItem("两融", "定时单");
                        if (mi_timedOrder != null && !mi_timedOrder.MenuItemVisibility)
                        {
                            mi_timedOrder.MenuItemVisibility = true;
                            mi_timedOrder.MenuBtnLink.Visible = true;
                        }
                        ModuleMenuItemData mi_brokenPlatesFocusWatching = this.FindMenuItem("两融", "网格交易");
                        if (mi_brokenPlatesFocusWatching != null && !mi_brokenPlatesFocusWatching.MenuItemVisibility)
                        {
                            mi_brokenPlatesFocusWatching.MenuItemVisibility = true;
                            mi_brokenPlatesFocusWatching.MenuBtnLink.Visible = true;
                        }
                    }
                    this.SyncCreditDeepOrderMenuVisibility();
                    this.SyncCreditVipConOrderMenuVisibility();
                    break;
                case ApiLoginType.登录_策略:
                    // The strategy and scenario logins only reveal the portfolio root.
                    if (this.MenuTrade_Root_Portfolio.Visibility == BarItemVisibility.Never)
                        this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Always;
                    break;
                case ApiLoginType.登录_情景模拟:
                    if (this.MenuTrade_Root_Portfolio.Visibility == BarItemVisibility.Never)
                        this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Always;
                    break;
                case ApiLoginType.登录_期权前置:
                    {
                        // Shows the option root and the password entry. The history and analysis
                        // entries need both an option login and an option product account.
                        if (this.MenuTrade_Root_Option.Visibility == BarItemVisibility.Never)
                            this.MenuTrade_Root_Option.Visibility = BarItemVisibility.Always;

                        //     --开放模式才开放:TYP0014
                        ModuleMenuItemData djmm = this.FindMenuItem("系统", "修改密码");
                        if (djmm != null && !djmm.MenuItemVisibility)
                        {
                            djmm.MenuItemVisibility = true;
                            djmm.MenuBtnLink.Visible = true;
                        }

                        //   --开放模式才开放:TYP0015
                        ModuleMenuItemData djcx_opt = this.FindMenuItem("资产", "历史信息查询");
                        if (djcx_opt != null && !djcx_opt.MenuItemVisibility)
                        {
                            if (Global.OptionLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.OPTASS, Global.LoginedOptionUserIdAll))
                            {
                                djcx_opt.MenuItemVisibility = true;
                                djcx_opt.MenuBtnLink.Visible = true;
                            }
                        }

                        //   --开放模式才开放:TYP0026
                        ModuleMenuItemData ZCFX_OPT = this.FindMenuItem("资产", "资产分析");
                        if (ZCFX_OPT != null && !ZCFX_OPT.MenuItemVisibility)
                        {
                            if (Global.OptionLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.OPTASS, Global.LoginedOptionUserIdAll))
                            {
                                ZCFX_OPT.MenuItemVisibility = true;
                                ZCFX_OPT.MenuBtnLink.Visible = true;
                            }
                        }
                    }
                    this.ShowAssetMenu();
                    break;
                case ApiLoginType.登录_期权系统:
                    // The option system login shows the asset root first and then the two option
                    // product-account entries.
                    this.ShowAssetMenu();
                    //   --开放模式才开放:TYP0027
                    ModuleMenuItemData djcx_opt_opt = this.FindMenuItem("资产", "历史信息查询");
                    if (djcx_opt_opt != null && !djcx_opt_opt.MenuItemVisibility)
                    {
                        if (Global.OptionLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.OPTASS, Global.LoginedOptionUserIdAll))
                        {
                            djcx_opt_opt.MenuItemVisibility = true;
                            djcx_opt_opt.MenuBtnLink.Visible = true;
                        }
                    }
                    //   --开放模式才开放:TYP0026
                    ModuleMenuItemData ZCFX_OPT_opt = this.FindMenuItem("资产", "资产分析");
                    if (ZCFX_OPT_opt != null && !ZCFX_OPT_opt.MenuItemVisibility)
                    {
                        if (Global.OptionLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.OPTASS, Global.LoginedOptionUserIdAll))
                        {
                            ZCFX_OPT_opt.MenuItemVisibility = true;
                            ZCFX_OPT_opt.MenuBtnLink.Visible = true;
                        }
                    }
                    break;
                case ApiLoginType.登录_期权系统_期货:
                    {
                        // The futures "条件单" entry is shown here only while a futures account is
                        // logged in.
                        if (Global.FutureLogined())
                        {
                            //    --开放模式才开放:TYP0019
                            ModuleMenuItemData item = this.FindMenuItem("期货", "条件单");
                            if (item != null && !item.MenuItemVisibility)
                            {
                                item.MenuItemVisibility = true;
                                item.MenuBtnLink.Visible = true;
                            }
                        }
                    }
                    //  --开放模式才开放:TYP0026
                    ModuleMenuItemData ZCFX_stkopt = this.FindMenuItem("资产", "资产分析");
                    if (ZCFX_stkopt != null && !ZCFX_stkopt.MenuItemVisibility)
                    {
                        // && binds tighter than ||, so this reads StockLogined() ||
                        // (CreditLogined() && credit product account). A plain stock login alone
                        // is enough to show "资产分析".
                        if (Global.StockLogined() ||
                            Global.CreditLogined() && LoginAccountManager.Default.IsProductAccount(AppAssetType.CRDASS, Global.LoginedCreditUserIdAll))
                        {
                            ZCFX_stkopt.MenuItemVisibility = true;
                            ZCFX_stkopt.MenuBtnLink.Visible = true;
                        }
                    }
                    break;
            }
            // Closes the BeginUpdate at the top. A login type with no case still passes through
            // this pair without changes.
            this.MenuManager.EndUpdate();
        }
        /// <summary>
        /// 隐藏菜单-根据退出状态
        /// </summary>
        public void HideMenu(ApiLoginType apiType)
        {
            // The reverse of ShowMenu, grouped by stacked case labels. Each group clears cached
            // order-form values through CrossDllMessageHandler, hides its entries and root, then
            // calls CloseAssetView. A shared step after the switch hides the password entry.
            this.MenuManager.BeginUpdate();

            switch (apiType)
            {
                // The portfolio front and the futures logout share one cleanup.
                case ApiLoginType.登录_组合前置:
                case ApiLoginType.登录_期货:
                    // Subscribers receive an empty caption here. SwitchToUnLoginedUdSecurity
                    // passes the current page caption instead.
                    this.evtUserLogouted?.Invoke(string.Empty);
                    #region 清空行情订阅

                    Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg ntf_todelete_f = new Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg(CrossDllMessageType.StockOrder_ClearValue_QB);
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(ntf_todelete_f);
                    #endregion
                    ModuleMenuItemData item = null;
                    //  --开放模式才开放:TYP0019
                    item = FindMenuItem("期货", "条件单");
                    // The guards are the reverse of ShowMenu's: only entries whose model flag is
                    // true are hidden.
                    if (item != null && item.MenuItemVisibility)
                    {
                        item.MenuItemVisibility = false;
                        item.MenuBtnLink.Visible = false;
                    }

                    //  --开放模式才开放:TYP0019
                    item = FindMenuItem("资产", "保证金率查询");
                    if (item != null && item.MenuItemVisibility)
                    {
                        item.MenuItemVisibility = false;
                        item.MenuBtnLink.Visible = false;
                    }

                    //  --开放模式才开放:TYP0019
                    item = FindMenuItem("资产", "手续费率查询");
                    if (item != null && item.MenuItemVisibility)
                    {
                        item.MenuItemVisibility = false;
                        item.MenuBtnLink.Visible = false;
                    }

                    // Only Always is turned back to Never. A root that was never shown is left
                    // alone.
                    if (this.MenuTrade_Root_Future.Visibility == BarItemVisibility.Always)
                        this.MenuTrade_Root_Future.Visibility = BarItemVisibility.Never;

                    // 在所有登出菜单完成后，判断资产菜单是否显示
                    this.CloseAssetView();
                    break;
                // The stock portfolio front and the securities front share this cleanup.
                case ApiLoginType.登录_证券组合前置:
                case ApiLoginType.登录_证券前置:
                    this.evtUserLogouted?.Invoke(string.Empty);
                    #region 清空行情订阅

                    Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg ntf_todelete_s = new Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg(CrossDllMessageType.StockOrder_ClearValue_F8);
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(ntf_todelete_s);
                    #endregion

                    //   --算法交易菜单
                    ModuleMenuItemData node_stk = this.FindMenuItem("普通", "算法交易");
                    if (node_stk != null && node_stk.MenuItemVisibility)
                    {
                        node_stk.MenuItemVisibility = false;
                        node_stk.MenuBtnLink.Visible = false;
                    }

                    //   --定时单菜单
                    ModuleMenuItemData node_stkDo = this.FindMenuItem("普通", "定时单");
                    if (node_stkDo != null && node_stkDo.MenuItemVisibility)
                    {
                        node_stkDo.MenuItemVisibility = false;
                        node_stkDo.MenuBtnLink.Visible = false;
                    }
                    //   --网格交易菜单
                    ModuleMenuItemData wg_stkDo = this.FindMenuItem("普通", "网格交易");
                    if (wg_stkDo != null && wg_stkDo.MenuItemVisibility)
                    {
                        wg_stkDo.MenuItemVisibility = false;
                        wg_stkDo.MenuBtnLink.Visible = false;
                    }
                    //   --组合条件单菜单
                    ModuleMenuItemData tjzhstkDo = this.FindMenuItem("普通", "组合条件单");
                    if (tjzhstkDo != null && tjzhstkDo.MenuItemVisibility)
                    {
                        tjzhstkDo.MenuItemVisibility = false;
                        tjzhstkDo.MenuBtnLink.Visible = false;
                    }

                    // SetMenuItemVisible accepts a null entry, so a missing caption is ignored.
                    SetMenuItemVisible(FindMenuItem("普通", "自定义条件单"), false);

                    // These calls hide pages by registered caption. Pages never registered or
                    // never opened are skipped.
                    this.ClosePage("组合", "算法交易(证券)");
                    this.ClosePage("策略交易", "网格交易(证券)");
                    this.ClosePage("定时单(证券)", "定时单(证券)");

                    if (this.MenuTrade_Root_Security.Visibility == BarItemVisibility.Always)
                        this.MenuTrade_Root_Security.Visibility = BarItemVisibility.Never;
                    // 在所有登出菜单完成后，判断资产菜单是否显示
                    this.CloseAssetView();

                    #region 同时存在期权系统时 说明要登出搜寻再加的资产分析菜单
                    //   --开放模式才开放:TYP0020
                    ModuleMenuItemData ZCFX_STK = this.FindMenuItem("资产", "资产分析");
                    if (ZCFX_STK != null && ZCFX_STK.MenuItemVisibility)
                    {
                        // This reads !(Credit || Option) || (!credit product && !option product).
                        // "资产分析" stays only when a credit or option account is logged in and at
                        // least one of them is a product account.
                        if (!(Global.CreditLogined() || Global.OptionLogined()) ||
                              !LoginAccountManager.Default.IsProductAccount(AppAssetType.CRDASS, Global.LoginedCreditUserIdAll) &&
                              !LoginAccountManager.Default.IsProductAccount(AppAssetType.OPTASS, Global.LoginedOptionUserIdAll))
                        {
                            ZCFX_STK.MenuItemVisibility = false;
                            ZCFX_STK.MenuBtnLink.Visible = false;
                        }
                    }
                    #endregion
                    #region 同时存在期权系统时 说明要登出搜寻再加的历史信息
                    //   --开放模式才开放:TYP0008
                    ModuleMenuItemData djcx_stk = this.FindMenuItem("资产", "历史信息查询");
                    if (djcx_stk != null && djcx_stk.MenuItemVisibility)
                    {
                        // The history entry stays while a credit or option account is still logged
                        // in. No product-account test is applied here.
                        if (!(Global.CreditLogined() || Global.OptionLogined()))
                        {
                            djcx_stk.MenuItemVisibility = false;
                            djcx_stk.MenuBtnLink.Visible = false;
                        }
                    }
                    #endregion
                    break;
                case ApiLoginType.登录_信用前置:
                case ApiLoginType.登录_信用组合前置:
                    // Credit logout raises the logout event, clears credit values, hides three
                    // credit pages and the credit root, and then hides entries depending on which
                    // other accounts remain logged in.
                    this.evtUserLogouted?.Invoke(string.Empty);
                    #region 清空行情订阅

                    Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg ntf_todelete_c = new Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg(CrossDllMessageType.CreditOrder_ClearValue);
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(ntf_todelete_c);
                    #endregion
                    this.ClosePage("组合", "算法交易(两融)");
                    this.ClosePage("策略交易", "网格交易(两融)");
                    this.ClosePage("定时单(两融)", "定时单(两融)");

                    //--开放模式才开放:TYP0007
                    if (this.MenuTrade_Root_Credit.Visibility == BarItemVisibility.Always)
                        this.MenuTrade_Root_Credit.Visibility = BarItemVisibility.Never;

                    //   --算法交易菜单
                    ModuleMenuItemData node_crd = this.FindMenuItem("两融", "算法交易");
                    if (node_crd != null && node_crd.MenuItemVisibility)
                    {
                        node_crd.MenuItemVisibility = false;
                        node_crd.MenuBtnLink.Visible = false;
                    }
                    ModuleMenuItemData node_crdlsjj = this.FindMenuItem("两融", "定时单");
                    if (node_crdlsjj != null && node_crdlsjj.MenuItemVisibility)
                    {
                        node_crdlsjj.MenuItemVisibility = false;
                        node_crdlsjj.MenuBtnLink.Visible = false;
                    }

                    ModuleMenuItemData node_crdwg = this.FindMenuItem("两融", "网格交易");
                    if (node_crdwg != null && node_crdwg.MenuItemVisibility)
                    {
                        node_crdwg.MenuItemVisibility = false;
                        node_crdwg.MenuBtnLink.Visible = false;
                    }

                    // 在所有登出菜单完成后，判断资产菜单是否显示
                    this.CloseAssetView();
                    //   --开放模式才开放:TYP0020
                    ModuleMenuItemData ZCFX_CRD = this.FindMenuItem("资产", "资产分析");
                    if (ZCFX_CRD != null && ZCFX_CRD.MenuItemVisibility)
                    {
                        // "资产分析" and "历史信息查询" stay visible while a stock or option account remains
                        // logged in.
                        if (!(Global.StockLogined() || Global.OptionLogined()))
                        {
                            ZCFX_CRD.MenuItemVisibility = false;
                            ZCFX_CRD.MenuBtnLink.Visible = false;
                        }
                    }

                    //   --开放模式才开放:TYP0008
                    ModuleMenuItemData djcx_STK = this.FindMenuItem("资产", "历史信息查询");
                    if (djcx_STK != null && djcx_STK.MenuItemVisibility)
                    {
                        if (!(Global.StockLogined() || Global.OptionLogined()))
                        {
                            djcx_STK.MenuItemVisibility = false;
                            djcx_STK.MenuBtnLink.Visible = false;
                        }
                    }
                    //   --组合条件单菜单
                    ModuleMenuItemData tjzhcrdDo = this.FindMenuItem("两融", "组合条件单");
                    if (tjzhcrdDo != null && tjzhcrdDo.MenuItemVisibility)
                    {
                        tjzhcrdDo.MenuItemVisibility = false;
                        tjzhcrdDo.MenuBtnLink.Visible = false;
                    }

                    SetMenuItemVisible(FindMenuItem("两融", "自定义条件单"), false);
                    break;
                case ApiLoginType.登录_策略:
                    if (this.MenuTrade_Root_Portfolio.Visibility == BarItemVisibility.Always)
                        this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Never;
                    break;
                case ApiLoginType.登录_情景模拟:
                    if (this.MenuTrade_Root_Portfolio.Visibility == BarItemVisibility.Always)
                        this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Never;
                    break;
                case ApiLoginType.登录_期权前置:
                    #region 清空行情订阅
                    // The option logout sends its clear message but does not raise
                    // evtUserLogouted.
                    Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg ntf_todelete_o = new Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg(CrossDllMessageType.OptionOrder_ClearValue);
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(ntf_todelete_o);
                    #endregion

                    //--开放模式才开放:TYP0011
                    if (this.MenuTrade_Root_Option.Visibility == BarItemVisibility.Always)
                        this.MenuTrade_Root_Option.Visibility = BarItemVisibility.Never;

                    // 在所有登出菜单完成后，判断资产菜单是否显示
                    this.CloseAssetView();

                    //   --开放模式才开放:TYP0015
                    ModuleMenuItemData djcx_opt = this.FindMenuItem("资产", "历史信息查询");
                    if (djcx_opt != null && djcx_opt.MenuItemVisibility)
                    {
                        if (!(Global.StockLogined() || Global.CreditLogined()))
                        {
                            djcx_opt.MenuItemVisibility = false;
                            djcx_opt.MenuBtnLink.Visible = false;
                        }
                    }

                    //   --开放模式才开放:TYP0026
                    ModuleMenuItemData ZCFX_OPT = this.FindMenuItem("资产", "资产分析");
                    if (ZCFX_OPT != null && ZCFX_OPT.MenuItemVisibility)
                    {
                        // As in the stock case, the entry is hidden when neither stock nor credit
                        // is logged in, or when neither of those is a product account.
                        if (!(Global.StockLogined() || Global.CreditLogined()) ||
                            !LoginAccountManager.Default.IsProductAccount(AppAssetType.STKASS, Global.LoginedStockUserIdAll) &&
                            !LoginAccountManager.Default.IsProductAccount(AppAssetType.CRDASS, Global.LoginedCreditUserId))
                        {
                            ZCFX_OPT.MenuItemVisibility = false;
                            ZCFX_OPT.MenuBtnLink.Visible = false;
                        }
                    }
                    break;
                // Full logout sends the two stock clear messages and the credit one, and hides
                // pages. No option clear message is sent and evtUserLogouted is not raised here.
                case ApiLoginType.未登录:

                    #region 通知清数据

                    Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg ntf_todelete_all_stk = new Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg(CrossDllMessageType.StockOrder_ClearValue_F8);
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(ntf_todelete_all_stk);

                    Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg ntf_todelete_all_qb = new Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg(CrossDllMessageType.StockOrder_ClearValue_QB);
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(ntf_todelete_all_qb);

                    Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg ntf_todelete_all_crd = new Jallazo.Common.CrossDllMessage.NtfyOrderFormMsg(CrossDllMessageType.CreditOrder_ClearValue);
                    Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance.SendMessage(ntf_todelete_all_crd);
                    #endregion

                    #region 关闭其他菜单
                    // Pages captioned "全市场" or "我的资产" stay visible and are selected, so when both
                    // exist, the one later in TabPages ends up selected. Every other page is
                    // hidden but stays in TabPages.
                    foreach (XtraTabPage page in this.TabLayout.TabPages)
                    {
                        if (page.Text == "全市场" || page.Text == "我的资产")
                        {
                            this.TabLayout.SelectedTabPage = page;
                        }
                        else
                            page.PageVisible = false;
                    }

                    //   --隐藏组合交易页面
                    if (this.MenuTrade_Root_Portfolio.Visibility == BarItemVisibility.Always)
                        this.MenuTrade_Root_Portfolio.Visibility = BarItemVisibility.Never;
                    #endregion

                    break;
            }

            //   --开放模式才开放:TYP0013
            if (!Global.StockLogined() && !Global.CreditLogined() && !Global.FutureLogined() && !Global.OptionLogined())
            {
                // Runs after any logout. The password entry is hidden only when none of the four
                // account types is still logged in.
                ModuleMenuItemData changePwd1 = this.FindMenuItem("系统", "修改密码");
                if (changePwd1 != null && changePwd1.MenuItemVisibility)
                {
                    changePwd1.MenuItemVisibility = false;
                    changePwd1.MenuBtnLink.Visible = false;
                }
            }

            // Closes the BeginUpdate at the top, so all the hiding above is shown in one layout
            // pass.
            this.MenuManager.EndUpdate();
        }
        /// <summary>
        /// 在所有登出菜单完成后，判断资产菜单是否显示
        /// </summary>
        private void CloseAssetView()
        {
            //在所有登出菜单完成后，判断资产菜单是否显示
            if (Global.LoginedFutureUserId == null && Global.LoginedStockUserId == null && Global.LoginedCreditUserId == null && Global.LoginedOptionUserId == null)
            {
                // The asset root is hidden only when all four logged-in user ids are null. One
                // remaining account keeps it visible.
                if (this.RootMenuAsset.Visibility == BarItemVisibility.Always)
                    this.RootMenuAsset.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// 根据父菜单名称 资产名 找到某菜单
        /// </summary>
        /// <param name="pRoot"></param>
        /// <param name="pItem"></param>
        /// <returns></returns>
        private ModuleMenuItemData FindMenuItem(string pRoot, string pItem)
        {
            // Copies the values to a list and returns the first entry whose root and item captions
            // match, or null. The second-level caption is ignored, so same-named entries in
            // different submenus can't be told apart here.
            var menuItems = AllModuleMenuItems.Values?.ToList();
            ModuleMenuItemData item = menuItems?.Find(x => x.MenuRootCaption == pRoot && x.MenuItemCaption == pItem);
            return item;
        }

        /// <summary>
        /// 显示某MenuItemData菜单控件
        /// </summary>
        /// <param name="mi"></param>
        /// <param name="visible"></param>
        private void SetMenuItemVisible(ModuleMenuItemData mi, bool visible)
        {
            // Returns quietly for a missing entry or one with no link yet. Otherwise it sets the
            // model flag and the link together, which is the pairing the other visibility code
            // relies on.
            if (mi == null || mi.MenuBtnLink == null) return;
            mi.MenuItemVisibility = visible;
            mi.MenuBtnLink.Visible = visible;
        }

        /// <summary>
        /// 外部调用刷新证券深度秩序菜单（切换账户/切换深度开关后调用）
        /// </summary>
        public void RefreshStockDeepOrderMenu()
        {
            // A public entry point to the private sync, so callers outside ShowMenu can apply a
            // changed setting or account.
            this.SyncStockDeepOrderMenuVisibility();
        }

        /// <summary>
        /// 同步证券深度秩序相关菜单（联合全局开关 + 当前账户白名单）
        /// </summary>
        private void SyncStockDeepOrderMenuVisibility()
        {
            // A missing private setting, stock section or DeepCheck counts as false. With
            // DeepCheck false and the account whitelisted, visible is true and all three entries
            // are shown. With both false, all three are hidden.
            bool visible = (PrivateSettingConfigManager.PrivateSetting?.Stock?.DeepCheck ?? false) || Global.StockDeepOrderWhitelisted;
            this.SetMenuItemVisible(this.FindMenuItem("普通", "深度秩序"), visible);
            this.SetMenuItemVisible(this.FindMenuItem("普通", "母单下达"), visible);
            this.SetMenuItemVisible(this.FindMenuItem("普通", "综合查询"), visible);
        }

        /// <summary>
        /// 外部调用刷新信用深度秩序菜单（切换账户/切换深度开关后调用）
        /// </summary>
        public void RefreshCreditDeepOrderMenu()
        {
            this.SyncCreditDeepOrderMenuVisibility();
        }

        /// <summary>
        /// 同步信用深度秩序相关菜单（联合全局开关 + 当前账户白名单）
        /// </summary>
        private void SyncCreditDeepOrderMenuVisibility()
        {
            // Same rule for the "两融" captions, using the credit section of the setting and the
            // credit whitelist flag.
            bool visible = (PrivateSettingConfigManager.PrivateSetting?.Credit?.DeepCheck ?? false) || Global.CreditDeepOrderWhitelisted;
            this.SetMenuItemVisible(this.FindMenuItem("两融", "深度秩序"), visible);
            this.SetMenuItemVisible(this.FindMenuItem("两融", "母单下达"), visible);
            this.SetMenuItemVisible(this.FindMenuItem("两融", "综合查询"), visible);
        }

        /// <summary>
        /// 同步证券自定义条件单菜单（联合登录账户级开关 + 白名单控制）
        /// </summary>
        private void SyncStockVipConOrderMenuVisibility()
        {
            // The decision is left to VipConOrderConfigManager for the stock user and account.
            // Unlike the ShowMenu guards, the entry is set both ways, so a refusal hides an entry
            // that was visible.
            bool visible = VipConOrderConfigManager.Instance.IsAllowed(
                "1",
                Global.LoginedStockUserIdAll,
                Global.LoginedStockAccountId);

            this.SetMenuItemVisible(this.FindMenuItem("普通", "自定义条件单"), visible);
        }

        /// <summary>
        /// 同步信用自定义条件单菜单（联合登录账户级开关 + 白名单控制）
        /// </summary>
        private void SyncCreditVipConOrderMenuVisibility()
        {
            // The credit variant passes "2" with the credit user and account ids and sets the "两融"
            // entry.
            bool visible = VipConOrderConfigManager.Instance.IsAllowed(
                "2",
                Global.LoginedCreditUserIdAll,
                Global.LoginedCreditAccountId);

            this.SetMenuItemVisible(this.FindMenuItem("两融", "自定义条件单"), visible);
        }

        private ModuleMenuItemData FindSecondMenuItem(string pRoot, string pSecondMenu, string pItem)
        {
            // Like FindMenuItem but also matches the second-level caption, so it can pick one
            // entry among same-named ones.
            ModuleMenuItemData item = AllModuleMenuItems.Values.ToList().Find(x => x.MenuRootCaption == pRoot && x.MenuItemCaption == pItem && x.MenuSecondRootCaption == pSecondMenu);
            return item;
        }

        /// <summary>
        /// 当有账户登录后，需要将资产菜单显示
        /// </summary>
        private void ShowAssetMenu()
        {
            // Only turns the asset root on. Hiding it is left to CloseAssetView.
            if (this.RootMenuAsset.Visibility == BarItemVisibility.Never)
                this.RootMenuAsset.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// 隐藏与界面无关的菜单
        /// </summary>
        public void HideAllVisualMenu()
        {

        }
        public void NotifyMouseRightClick()
        {
            // Forwards the right-click with the selected page's caption, or an empty string when
            // no page is selected.
            this.evtMouseRightClick?.Invoke(CurPageCaption);
        }
        /// <summary>
        /// 传递某合约给外部模块
        /// </summary>
        /// <param name="pSwInst"></param>
        public void NtfySearchSelected(SwInstrumentSmpInfo pSwInst)
        {
            // OpenPage selects the "全市场" page before returning, because a new page is added
            // through Invoke. The event that follows therefore reports "全市场" as the current
            // caption whenever that page is registered.
            this.OpenPage("市场", "全市场");
            this.evtSearchSelected?.Invoke(CurPageCaption, pSwInst);
        }
        /// <summary>
        /// 登出证券行情交易账户状态
        /// </summary>
        public void SwitchToUnLoginedUdSecurity()
        {
            // Unlike HideMenu, this passes the current page caption instead of an empty string.
            this.evtUserLogouted?.Invoke(CurPageCaption);
        }
        #endregion

        #region 功能菜单
        /// <summary>
        /// 添加模块界面菜单项目,无按钮功能时，可传null
        /// </summary>
        /// <param name="pMenuItem"></param>
        public void InitModuleMenuItm(ModuleMenuItemData pMenuItem)
        {
            MethodInvoker method = delegate
            {
                // The lock on AllModuleMenuItems serializes menu building between the single and
                // list overloads. The same dictionary is also used as the lock object.
                lock (AllModuleMenuItems) doInitMdlMenuItem(pMenuItem);
            };
            this.OwnerForm.UpdateGuiByInvoker(method);
        }
        private void doInitMdlMenuItem(ModuleMenuItemData pMenuItem)
        {
            BarSubItem rootContainer = null;
            // The root caption picks one of the root submenus built in InitBarManager. Any other
            // caption leaves rootContainer null, so only these ten captions can be placed.
            switch (pMenuItem.MenuRootCaption)
            {
                case "系统":
                    rootContainer = this.RootMenuSystem;
                    break;
                case "市场":
                    rootContainer = this.RootMenuMarket;
                    break;
                case "期货":
                    rootContainer = this.MenuTrade_Root_Future;
                    break;
                case "普通":
                    rootContainer = this.MenuTrade_Root_Security;
                    break;
                case "两融":
                    rootContainer = this.MenuTrade_Root_Credit;
                    break;
                case "期权":
                    rootContainer = this.MenuTrade_Root_Option;
                    break;
                case "组合":
                    rootContainer = this.MenuTrade_Root_Portfolio;
                    break;
                case "资产":
                    rootContainer = this.RootMenuAsset;
                    break;
                case "帮助":
                    rootContainer = this.MenuTrade_Root_App;
                    break;
                case "视图":
                    rootContainer = this.RootMenuFunction;
                    break;
            }

            BarSubItem finalRootContainer = null;
            // An empty second-level caption puts the entry directly under its root. Otherwise the
            // parent second-level entry must already be registered under the same root, or
            // finalRootContainer stays null and the entry has no container.
            if (string.IsNullOrEmpty(pMenuItem.MenuSecondRootCaption))
            {
                finalRootContainer = rootContainer;
            }
            else
            {
                var theItem = FindMenuItem(pMenuItem.MenuRootCaption, pMenuItem.MenuSecondRootCaption);
                if (theItem != null)
                    finalRootContainer = theItem.SecondMenu;
            }

            this.MenuManager.BeginUpdate();
            if (pMenuItem.IsSecondLevelMenu)
            {
                // A second-level entry becomes a new submenu added to the root itself, not to
                // finalRootContainer. Submenus therefore nest only one level below a root.
                pMenuItem.SecondMenu = new BarSubItem(this.MenuManager, pMenuItem.MenuItemCaption);
                // Ids come from a counter that only increases, so each entry built gets a new key
                // even when its captions repeat.
                pMenuItem.Id = mCurMenuItemId++;
                pMenuItem.MenuBtnLink = rootContainer.AddItem(pMenuItem.SecondMenu);
                pMenuItem.MenuBtnLink.Visible = pMenuItem.MenuItemVisibility;
            }
            else
            {
                if (pMenuItem.IsCheckItemMenu)
                {
                    // A check entry starts with IsChecked. The same Id goes on the BarCheckItem so
                    // the click can be traced back to this entry.
                    pMenuItem.MenuCheckBtn = new BarCheckItem(this.MenuManager, pMenuItem.IsChecked);
                    pMenuItem.MenuCheckBtn.Caption = pMenuItem.MenuItemCaption;
                    pMenuItem.Id = mCurMenuItemId++;
                    pMenuItem.MenuCheckBtn.Id = pMenuItem.Id;
                    pMenuItem.MenuBtnLink = finalRootContainer.AddItem(pMenuItem.MenuCheckBtn);
                    pMenuItem.MenuCheckBtn.ItemClick += new ItemClickEventHandler(this.MenuItemClicked);

                    if (pMenuItem.IsCheckStyleRadio)
                    {
                        // Radio style makes the items that share GroupIndex exclusive, so checking
                        // one unchecks the others in the same RadioCheckGroupId.
                        pMenuItem.MenuCheckBtn.CheckStyle = BarCheckStyles.Radio;
                        pMenuItem.MenuCheckBtn.GroupIndex = pMenuItem.RadioCheckGroupId;
                    }
                }
                else
                {
                    pMenuItem.MenuBtn = new BarButtonItem(this.MenuManager, pMenuItem.MenuItemCaption);
                    // The shortcut is set when the button is created, so only buttons built
                    // through this path can be fired by CallFunctionMenu.
                    SetupShortcut(pMenuItem.MenuRootCaption, pMenuItem.MenuBtn);
                    pMenuItem.Id = mCurMenuItemId++;
                    pMenuItem.MenuBtn.Id = pMenuItem.Id;
                    pMenuItem.MenuBtnLink = finalRootContainer.AddItem(pMenuItem.MenuBtn);
                    pMenuItem.MenuBtn.ItemClick += new ItemClickEventHandler(this.MenuItemClicked);
                }

                // BeginGroup draws a separator before the link. The link starts with the entry's
                // own visibility flag, so a module can register an entry hidden until a login
                // reveals it.
                pMenuItem.MenuBtnLink.BeginGroup = pMenuItem.MenuItemBeginGroup;
                pMenuItem.MenuBtnLink.Visible = pMenuItem.MenuItemVisibility;
            }
            this.MenuManager.EndUpdate();
            // The entry is registered only after it is built. A child in a later call then finds
            // it as the parent through FindMenuItem.
            this.AllModuleMenuItems[pMenuItem.Id] = pMenuItem;
        }

        /// <summary>
        /// 添加模块界面页面 Caption代表页面名，pControl代表页面内容
        /// </summary>
        /// <param name="pCaption"></param>
        /// <param name="pControl"></param>
        public void AddPageView(string pCaption, UserControl pControl)
        {
            // A null control registers nothing. Any other caption, including one used before, is
            // added and replaces the earlier page under that key.
            if (pControl == null) return;

            // The page is only built and registered here. It joins TabLayout the first time
            // OpenPage or a menu click asks for it.
            XtraTabPage page = new XtraTabPage();
            page.Controls.Add(pControl);
            pControl.Dock = DockStyle.Fill;
            page.Text = pCaption;
            this.AllPages[pCaption] = page;
        }
        private void MenuItemClicked(object sender, ItemClickEventArgs e)
        {
            ModuleMenuItemData menu_item;
            // The bar item's Id leads back to the entry. A click on an item that is not registered
            // does nothing.
            if (this.AllModuleMenuItems.TryGetValue(e.Item.Id, out menu_item))
            {
                if (!string.IsNullOrEmpty(menu_item.UserControlCaption))
                {
                    XtraTabPage page;
                    if (this.AllPages.TryGetValue(menu_item.UserControlCaption, out page))
                    {
                        // Same page handling as OpenPage: a page already present is shown and
                        // selected, and a new one is added through Invoke and followed by
                        // OnControlSizeSettled. This path has no exception handling.
                        if (this.TabLayout.TabPages.Contains(page))
                        {
                            page.PageVisible = true;
                            this.TabLayout.SelectedTabPage = page;
                        }
                        else
                        {
                            this.TabLayout.Invoke(new EventHandler((a, b) =>
                            {
                                this.TabLayout.BeginUpdate();
                                this.TabLayout.TabPages.Add(page);
                                this.TabLayout.SelectedTabPage = page;
                                this.TabLayout.EndUpdate();
                                #region 首先看看 OnControlSizeSettled 有没有注册事件
                                if (this.OnControlSizeSettled != null)
                                    this.OnControlSizeSettled(menu_item.UserControlCaption, page.Width, page.Height);
                                #endregion
                            }));
                        }
                    }
                }

                if (menu_item.IsCheckItemMenu)
                {
                    // The page is opened first, then the callback runs. A check entry's callback
                    // gets MenuCheckBtn.Checked as read at this point, and a plain button's
                    // callback takes no argument.
                    if (menu_item.MenuCheckBtnClick != null)
                        menu_item.MenuCheckBtnClick(menu_item.MenuCheckBtn.Checked);
                }
                else
                {
                    if (menu_item.MenuBtnClick != null)
                        menu_item.MenuBtnClick();
                }
            }
        }
        #endregion

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // Only sets isStop on the status-bar item manager. It does not dispose the bars, the
            // tab control or the registered pages.
            this.BottemItem_Market_Trade.isStop = true;
        }

        #endregion

        /// <summary>
        /// 添加模块界面菜单项目,无按钮功能时，可传null
        /// </summary>
        /// <param name="pMenuItems"></param>
        public void InitModuleMenuItm(List<ModuleMenuItemData> pMenuItems)
        {
            // The list overload builds all entries in one call, under the same lock as the single
            // overload.
            MethodInvoker method = delegate
            {
                lock (AllModuleMenuItems) doInitMdlMenuItem(pMenuItems);
            };
            // Without a handle the list is built at once on the calling thread (the module loader runs on a pool thread), so builds are serialised.
            this.OwnerForm.UpdateGuiByInvoker(method);
        }
        private void doInitMdlMenuItem(List<ModuleMenuItemData> pMenuItems)
        {
            // One BeginUpdate/EndUpdate pair covers the whole list, so the bar is laid out once
            // after all entries are added.
            this.MenuManager.BeginUpdate();
            // Entries are built in list order and each is registered before the next is processed.
            // A second-level parent placed earlier in the list is therefore found by the children
            // that follow it.
            foreach (ModuleMenuItemData pMenuItem in pMenuItems)
            {
                BarSubItem rootContainer = null;
                switch (pMenuItem.MenuRootCaption)
                {
                    case "系统":
                        rootContainer = this.RootMenuSystem;
                        break;
                    case "市场":
                        rootContainer = this.RootMenuMarket;
                        break;
                    case "期货":
                        rootContainer = this.MenuTrade_Root_Future;
                        break;
                    case "普通":
                        rootContainer = this.MenuTrade_Root_Security;
                        break;
                    case "两融":
                        rootContainer = this.MenuTrade_Root_Credit;
                        break;
                    case "期权":
                        rootContainer = this.MenuTrade_Root_Option;
                        break;
                    case "组合":
                        rootContainer = this.MenuTrade_Root_Portfolio;
                        break;
                    case "资产":
                        rootContainer = this.RootMenuAsset;
                        break;
                    case "帮助":
                        rootContainer = this.MenuTrade_Root_App;
                        break;
                    case "视图":
                        rootContainer = this.RootMenuFunction;
                        break;
                }

                BarSubItem finalRootContainer = null;
                if (string.IsNullOrEmpty(pMenuItem.MenuSecondRootCaption))
                {
                    finalRootContainer = rootContainer;
                }
                else
                {
                    var theItem = FindMenuItem(pMenuItem.MenuRootCaption, pMenuItem.MenuSecondRootCaption);
                    if (theItem != null)
                        finalRootContainer = theItem.SecondMenu;
                }

                if (pMenuItem.IsSecondLevelMenu)
                {
                    // As in the single overload, the submenu is added straight under its root and
                    // gets an Id from the shared counter.
                    pMenuItem.SecondMenu = new BarSubItem(this.MenuManager, pMenuItem.MenuItemCaption);
                    pMenuItem.Id = mCurMenuItemId++;
                    pMenuItem.MenuBtnLink = rootContainer.AddItem(pMenuItem.SecondMenu);
                }
                else
                {
                    if (pMenuItem.IsCheckItemMenu)
                    {
                        pMenuItem.MenuCheckBtn = new BarCheckItem(this.MenuManager, pMenuItem.IsChecked);
                        pMenuItem.MenuCheckBtn.Caption = pMenuItem.MenuItemCaption;
                        pMenuItem.Id = mCurMenuItemId++;
                        pMenuItem.MenuCheckBtn.Id = pMenuItem.Id;
                        pMenuItem.MenuBtnLink = finalRootContainer.AddItem(pMenuItem.MenuCheckBtn);
                        pMenuItem.MenuCheckBtn.ItemClick += new ItemClickEventHandler(this.MenuItemClicked);

                        if (pMenuItem.IsCheckStyleRadio)
                        {
                            pMenuItem.MenuCheckBtn.CheckStyle = BarCheckStyles.Radio;
                            pMenuItem.MenuCheckBtn.GroupIndex = pMenuItem.RadioCheckGroupId;
                        }
                    }
                    else
                    {
                        pMenuItem.MenuBtn = new BarButtonItem(this.MenuManager, pMenuItem.MenuItemCaption);
                        SetupShortcut(pMenuItem.MenuRootCaption, pMenuItem.MenuBtn);
                        pMenuItem.Id = mCurMenuItemId++;
                        pMenuItem.MenuBtn.Id = pMenuItem.Id;
                        pMenuItem.MenuBtnLink = finalRootContainer.AddItem(pMenuItem.MenuBtn);
                        pMenuItem.MenuBtn.ItemClick += new ItemClickEventHandler(this.MenuItemClicked);
                    }

                    // Entries keep their registered visibility, so hidden entries wait for
                    // ShowMenu or the sync methods.
                    pMenuItem.MenuBtnLink.BeginGroup = pMenuItem.MenuItemBeginGroup;
                    pMenuItem.MenuBtnLink.Visible = pMenuItem.MenuItemVisibility;
                }
                // Registration happens inside the loop rather than after EndUpdate, which is what
                // lets later entries in the same list find their parent.
                this.AllModuleMenuItems[pMenuItem.Id] = pMenuItem;
            }
            this.MenuManager.EndUpdate();
        }
    }
}
