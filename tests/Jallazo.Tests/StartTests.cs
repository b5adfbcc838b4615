using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Jallazo.BizAdapter.Mvp;
using Xunit;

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
            foreach (string dir in new[] { "nativ", "UP" })
            {
                Directory.CreateDirectory(Path.Combine(folder, dir));
                foreach (string file in Directory.GetFiles(Path.Combine(built, dir)))
                    File.Copy(file, Path.Combine(folder, dir, Path.GetFileName(file)), true);
            }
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
    }
}
