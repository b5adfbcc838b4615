/*
 * Starts the desktop application, allowing only one running copy per install folder, then prepares
 * global state, exception logging and skins before showing the main shell. A named mutex detects
 * an earlier copy. If one exists, the first other process with the same name is compared by
 * executable path: a different path lets startup continue, while the same path shows a notice and
 * exits. If no such process is found, Main ends without starting. The exception handlers append to
 * one shared log file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.Framework.Login;

namespace Jallazo.App
{
    internal static class Program
    {
        private static LoadingForm fm_loading;
        private static AppShell fm_main;

        [STAThread]
        private static void Main()
        {
            bool canStart = false;
            bool createdNew;
            // Passing true asks for initial ownership. createdNew comes back false when a mutex
            // with this name already exists, which sends control into the process check.
            Mutex mutex = new Mutex(true, "Jallazo.App.v2.exe", out createdNew);
            if (!createdNew)
            {
                Process current = Process.GetCurrentProcess();
                Process[] processes = Process.GetProcessesByName("Jallazo.App.v2");
                if (processes != null)
                {
                    for (int i = 0; i < processes.Length; i++)
                    {
                        if (processes[i].Id != current.Id)
                        {
                            string otherPath = processes[i].MainModule.FileName;
                            string currentPath = current.MainModule.FileName;
                            if (string.Compare(otherPath, currentPath) != 0)
                            {
                                canStart = true;
                                break;
                            }
                            MessageBox.Show("同目录下已有进程运行，不允许重复启动.", "提醒");
                            return;
                        }
                    }
                }
            }
            else
            {
                canStart = true;
            }

            if (canStart)
            {
                // Enables TLS 1.0, 1.1 and 1.2 for later web requests made through
                // ServicePointManager.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                Global.CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                Global.CurrentProcessId = Process.GetCurrentProcess().Id;

                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                // CatchException sends UI-thread exceptions to Application_ThreadException instead
                // of letting them end the process. The handler must be attached before this call.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                TaskScheduler.UnobservedTaskException += new EventHandler<UnobservedTaskExceptionEventArgs>(TaskScheduler_UnobservedTaskException);

                Assembly skinAssembly = typeof(SkFormSkinDark).Assembly;
                SkinManager.Default.RegisterAssembly(skinAssembly);
                SkinManager.EnableFormSkins();
                // The name must match a skin from the assembly registered just above.
                UserLookAndFeel.Default.SkinName = "My DevExpress Dark Style";

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                ProgressForm progressForm = new ProgressForm();
                progressForm.Show();
                // Pumps pending messages so the progress form paints before the slow shell setup
                // blocks the thread.
                Application.DoEvents();

                fm_main = new AppShell();
                fm_loading = new LoadingForm(fm_main);
                // Both forms are attached to the shell before InitApp and LoadH5 run.
                fm_main.loadingForm = fm_loading;
                fm_main.progressForm = progressForm;
                fm_main.InitApp();
                fm_main.LoadH5();

                // Polls every 50 ms and pumps messages so the UI stays responsive. If
                // IsAppInitDone is never set, this loop never ends.
                while (!fm_main.IsAppInitDone)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }

                fm_main.WindowState = FormWindowState.Minimized;
                fm_main.Run();
                // Keeps the mutex reachable until Run returns. Without it, the mutex could be
                // collected and released early, letting a second copy start.
                GC.KeepAlive(mutex);
            }
        }

        /// <summary>
        /// Appends to a path relative to the working directory, so the log folder must already
        /// exist or StreamWriter throws. When there is no inner exception, the null-conditional
        /// calls write empty lines.
        /// </summary>
        private static void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            string logPath = "log/app_unhandledexception.log";
            using (StreamWriter writer = new StreamWriter(logPath, true, Encoding.UTF8))
            {
                Exception ex = e.Exception;
                writer.WriteLine(DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                writer.WriteLine(ex.Message);
                writer.WriteLine(ex.StackTrace);
                writer.WriteLine(ex.Source);
                writer.WriteLine(ex.InnerException?.Message);
                writer.WriteLine(ex.InnerException?.StackTrace);
                writer.WriteLine(ex.InnerException?.Source);
            }
        }

        /// <summary>
        /// Writes only the message and stack trace, unlike the task handler.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            string logPath = "log/app_unhandledexception.log";
            using (StreamWriter writer = new StreamWriter(logPath, true, Encoding.UTF8))
            {
                Exception ex = e.ExceptionObject as Exception;
                writer.WriteLine(DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                writer.WriteLine(ex.Message);
                writer.WriteLine(ex.StackTrace);
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            string logPath = "log/app_unhandledexception.log";
            using (StreamWriter writer = new StreamWriter(logPath, true, Encoding.UTF8))
            {
                writer.WriteLine(DateTime.Now.ToString("yyyyMMdd HH:mm:ss"));
                writer.WriteLine(e.Exception.Message);
                writer.WriteLine(e.Exception.StackTrace);
            }
        }
    }
}
