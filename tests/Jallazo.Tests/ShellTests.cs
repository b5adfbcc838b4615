using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.Framework.CommonPart;
using Jallazo.Framework.Layout;
using Jallazo.ModuleController;
using Xunit;

namespace Jallazo.Tests
{
    /// <summary> Jallazo.Framework's shell: the tab layout AppShell builds, the modules AppModuleLoader loads into it by name, their menus and pages. </summary>
    public class ShellTests
    {
        public ShellTests()
        {
            Environment.CurrentDirectory = StartTests.AppFolder();
        }

        /// <summary>
        /// The shell as AppShell builds it: a form of the program's size (AppShell's ClientSize, so that the menu bar's items
        /// fit and none is left in an overflow menu, which Mono does not dispose with the form) and its XtraTabLayoutManager
        /// (created on the test thread, without a handle).
        /// </summary>
        internal static XtraTabLayoutManager Shell()
        {
            var shell = new XtraForm { ClientSize = new System.Drawing.Size(1579, 851) };
            var layout = new XtraTabLayoutManager();
            layout.Init(shell, null, new JallaZoMessageFrm(), new MarketMessageForm(), new AutoTradeFrm());
            return layout;
        }

        internal static List<ModuleMenuItemData> Menus(XtraTabLayoutManager layout)
        {
            var items = (Dictionary<int, ModuleMenuItemData>)typeof(XtraTabLayoutManager).GetField("AllModuleMenuItems", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layout);
            return items.Values.ToList();
        }

        internal static ModuleMenuItemData Menu(XtraTabLayoutManager layout, string root, string caption)
        {
            ModuleMenuItemData item = Menus(layout).SingleOrDefault(m => m.MenuRootCaption == root && m.MenuItemCaption == caption);
            Assert.True(item != null, root + "/" + caption + " not in the menus");
            return item;
        }

        /// <summary>
        /// While it lasts, the cross-module message bus holds only the handlers added meanwhile: the app loads each
        /// module once, so controllers loaded by earlier tests (into shells since closed) are taken off, then put back.
        /// </summary>
        internal sealed class MessageBus : IDisposable
        {
            private static readonly FieldInfo handlers = typeof(Jallazo.Common.CrossDllMessage.CrossDllMessageHandler).GetField("evtHandleCrsDllMessage", BindingFlags.NonPublic | BindingFlags.Instance);
            private readonly object saved = handlers.GetValue(Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance);

            public MessageBus() { handlers.SetValue(Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance, null); }

            public void Dispose() { handlers.SetValue(Jallazo.Common.CrossDllMessage.CrossDllMessageHandler.Instance, saved); }
        }

        /// <summary> Base data as the downloader hands it to the cache after the start (here an empty package: no server). </summary>
        internal static void BaseDataLoaded()
        {
            var cache = (Jallazo.Common.Mvp.IWriteSwBaseDataModel)Jallazo.Cache.Mvp.AppCacheFactory.GetCacheInstance("SwBaseCache");
            if (Jallazo.BizAdapter.Mvp.PresenterHelper.GetJallazoBaseData() == null)
                cache.WriteSwBaseData(null, new Jallazo.Common.MetaData.BaseData());
        }

        /// <summary> Closes the message boxes an action opens (on the test thread, from the box's own modal loop) and keeps their texts. </summary>
        internal static List<string> MessagesDuring(Action act)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.GetType().Name.Contains("MessageBox")) continue;
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return texts;
        }

        /// <summary> The control on the selected tab page. </summary>
        internal static Control Page(XtraTabLayoutManager layout)
        {
            var tabs = (DevExpress.XtraTab.XtraTabControl)typeof(XtraTabLayoutManager).GetField("TabLayout", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layout);
            return tabs.SelectedTabPage.Controls[0];
        }

        /// <summary> Loads a module by name the way AppModuleLoader does (its loadModule: AppModuleData, Assembly.Load, CreateInstance, SetLayout, AddService). </summary>
        internal static void Load(IAppLayoutManager layout, string assembly, string entry)
        {
            Type dataType = typeof(AppModuleLoader).Assembly.GetType("Jallazo.ModuleController.AppModuleData");
            object data = Activator.CreateInstance(dataType, true);
            dataType.GetProperty("AppModuleName").SetValue(data, assembly);
            dataType.GetProperty("AppModuleEntryPoint").SetValue(data, entry);
            try
            {
                typeof(AppModuleLoader).GetMethod("loadModule", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new AppModuleLoader(layout), new[] { data });
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>
        /// A menu click opens the module's page: the first time the page joins the tabs, is selected and the view is
        /// told its size; closing hides it; the next click shows the same page again without a new size.
        /// </summary>
        [Fact]
        public void MenuClickOpensTheModulesPageAndCloseHidesIt()
        {
            XtraTabLayoutManager layout = Shell();
            layout.OwnerForm.Show();
            Application.DoEvents();
            var sized = new List<string>();
            layout.OnControlSizeSettled += (caption, w, h) => sized.Add(caption);
            try
            {
                Load(layout, "Jallazo.S02Etf", "S02EtfController");
                ModuleMenuItemData menu = Menu(layout, "组合", "ETF市场套利");

                menu.MenuBtn.PerformClick();

                Assert.Equal("ETF市场套利", layout.CurPageCaption);
                Assert.Equal(new[] { "ETF市场套利" }, sized);

                var tabs = (DevExpress.XtraTab.XtraTabControl)typeof(XtraTabLayoutManager).GetField("TabLayout", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layout);
                DevExpress.XtraTab.XtraTabPage page = tabs.SelectedTabPage;
                Assert.Contains(page.Controls.Cast<Control>(), c => c.GetType().Name == "XtraS02EtfView");
                layout.ClosePage("", "ETF市场套利");
                Assert.False(page.PageVisible);

                menu.MenuBtn.PerformClick();
                Assert.True(page.PageVisible);
                Assert.Same(page, tabs.SelectedTabPage);
                Assert.Single(sized);
            }
            finally
            {
                layout.OwnerForm.Close();
            }
        }

        /// <summary>
        /// The shell's menu rules: an item is hung under its root or under the sub-menu named by MenuSecondRootCaption,
        /// a click runs its delegate (a check item its check delegate, with its state), and the three 普通 items have their function keys.
        /// </summary>
        [Fact]
        public void MenuItemsHangUnderTheirRootsAndFunctionKeysCallTheirItems()
        {
            XtraTabLayoutManager layout = Shell();
            var clicked = new List<string>();
            bool? checkedState = null;
            var sub = new ModuleMenuItemData { MenuRootCaption = "普通", MenuItemCaption = "查询", IsSecondLevelMenu = true, MenuItemVisibility = true };
            layout.InitModuleMenuItm(new List<ModuleMenuItemData>
            {
                new ModuleMenuItemData { MenuRootCaption = "普通", MenuItemCaption = "证券交易", MenuItemVisibility = true, MenuBtnClick = () => clicked.Add("证券交易") },
                sub,
                new ModuleMenuItemData { MenuRootCaption = "普通", MenuSecondRootCaption = "查询", MenuItemCaption = "成交", MenuItemVisibility = true, MenuBtnClick = () => clicked.Add("成交") },
            });
            layout.InitModuleMenuItm(new ModuleMenuItemData { MenuRootCaption = "视图", MenuItemCaption = "置顶", IsCheckItemMenu = true, IsChecked = true, MenuItemVisibility = true, MenuCheckBtnClick = c => checkedState = c });

            Assert.Contains(Menu(layout, "普通", "成交").MenuBtn, sub.SecondMenu.ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>().Select(l => l.Item));

            layout.CallFunctionMenu("F5");
            Menu(layout, "普通", "成交").MenuBtn.PerformClick();
            Menu(layout, "视图", "置顶").MenuCheckBtn.PerformClick();

            Assert.Equal(new[] { "证券交易", "成交" }, clicked);
            Assert.True(checkedState);
        }
    }
}
