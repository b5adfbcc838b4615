using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.Layout;
using Xunit;
using static Jallazo.Tests.TestHelpers;

namespace Jallazo.Tests
{
    /// <summary> The client's start-up work (InitApp), run as AppShell runs it: through LoginV2Presenter, AppProxyHandler and the WorkingFlow4 adapter it loads by name. </summary>
    public class StartTests
    {
        /// <summary> The test folder, given the data files the build puts beside the exe (the code reads them from the working folder and from the base folder). </summary>
        internal static string AppFolder()
        {
            lock (copied)
            {
                if (copied.Count == 0) copied.Add(CopyDataFiles());
                return copied[0];
            }
        }

        private static readonly List<string> copied = new List<string>();

        private static string CopyDataFiles()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string built = Path.GetFullPath(Path.Combine(folder, "..", "..", "bin"));
            foreach (string dir in new[] { "nativ", "nativ/private", "UP" })
            {
                Directory.CreateDirectory(Path.Combine(folder, dir));
                foreach (string file in Directory.GetFiles(Path.Combine(built, dir)))
                    File.Copy(file, Path.Combine(folder, dir, Path.GetFileName(file)), true);
            }
            // Mono's file dialog opens in the user's desktop folder, which Windows always has.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop, Environment.SpecialFolderOption.DoNotVerify));
            return folder;
        }

        /// <summary> Before the test method is compiled: Mono may run the presenters' static set-up then. </summary>
        public StartTests()
        {
            Environment.CurrentDirectory = AppFolder();
        }

        private static List<string> initMessages;
        private static bool initFailed;

        /// <summary> Runs InitApp once in the AppDomain, as AppShell does at start; the back end's jobs need it (it starts WriteModelManager). </summary>
        internal static List<string> Started()
        {
            lock (copied)
            {
                if (initMessages != null) return initMessages;
                var messages = new List<string>();
                var done = new ManualResetEventSlim();
                LoginV2Presenter.Instance.evtAppInited += (msg, isErr, isLast) =>
                {
                    lock (messages) messages.Add(msg);
                    initFailed |= isErr;
                    if (isLast) done.Set();
                };

                LoginV2Presenter.Instance.InitApp();

                Assert.True(done.Wait(TimeSpan.FromSeconds(90)), string.Join(" | ", messages));
                initMessages = messages;
                return messages;
            }
        }

        [Fact]
        public void InitAppReportsEachStepAndFinishes()
        {
            List<string> messages = Started();

            Assert.False(initFailed, string.Join(" | ", messages));
            Assert.Equal(new[] { "开始初始化客户端", "正在初始化...", "正在加载码表数据", "正在加载基础数据配置...", "初始化完成" }, messages);
        }

        /// <summary>
        /// The start as Program.Main runs it, without the message loop: AppShell, then LoadAssemblies, whose task runs
        /// AppModuleLoader over the ten modules of AppModuleProfile (each loaded by name, its AddService run) and only
        /// then marks the start done. Each module's menus are then in the shell's menus, each built and wired, the algorithm modules' pages in its tabs.
        /// </summary>
        [Fact]
        public void ShellLoadsEveryModuleOfTheProfile()
        {
            Started();
            var shell = new AppShell();
            try
            {
                using (new ShellTests.MessageBus())
                {
                    shell.LoadAssemblies();
                    Until(() => shell.IsAppInitDone, 90);
                }
                Assert.True(shell.IsAppInitDone, "the module loader stopped before the last module");

                var layout = (XtraTabLayoutManager)typeof(AppShell).GetField("AppLayoutManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(shell);
                foreach (string item in new[] { "系统/登录", "期货/期货交易", "普通/证券交易", "两融/两融交易", "期权/期权交易", "组合/全局篮子管理", "资产/我的资产" })
                    ShellTests.Menu(layout, item.Split('/')[0], item.Split('/')[1]);
                List<ModuleMenuItemData> menus = ShellTests.Menus(layout);
                Assert.All(menus, m => Assert.NotNull(m.MenuBtnLink));
                Assert.All(menus.FindAll(m => !m.IsSecondLevelMenu), m => Assert.Equal(m.Id, m.IsCheckItemMenu ? m.MenuCheckBtn.Id : m.MenuBtn.Id));
                var pages = (System.Collections.IDictionary)typeof(XtraTabLayoutManager).GetField("AllPages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(layout);
                Assert.True(pages.Contains("算法交易(证券)") && pages.Contains("算法交易(两融)"), "the S05/S07 pages are not registered");
            }
            finally
            {
                SystemMenuTests.CloseShell(shell);
            }
        }
    }
}
