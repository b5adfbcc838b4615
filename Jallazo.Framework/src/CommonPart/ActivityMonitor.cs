/*
 * Watches keyboard and mouse input across the application and raises an idle event after the
 * configured idle-lock minutes pass with no input. A message filter records the time of each
 * input, and a one-second timer compares it with the setting. Start installs the filter and starts
 * the timer; Stop removes both.
 */
using Jallazo.Common.MetaData;
using System;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 闲置监控: 鼠标键盘无操作超过设置的闲置锁时间(分钟)时触发OnIdle，有操作后重新计时
    /// </summary>
    public class ActivityMonitor : IMessageFilter
    {
        public static readonly ActivityMonitor Instanse = new ActivityMonitor();

        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_MOUSEMOVE = 0x0200;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_RBUTTONDOWN = 0x0204;
        private const int WM_MOUSEWHEEL = 0x020A;

        private readonly System.Timers.Timer idleTimer;
        private DateTime lastActivityTime = DateTime.Now;
        /// <summary>
        /// Set once OnIdle fires, so the event is raised only once per idle stretch; only new input
        /// clears it.
        /// </summary>
        private bool idleRaised = false;

        /// <summary>
        /// 闲置超时，在计时线程上触发
        /// </summary>
        public event EventHandler OnIdle;

        private ActivityMonitor()
        {
            idleTimer = new System.Timers.Timer(1000);
            idleTimer.Elapsed += IdleTimer_Elapsed;
        }

        public void Start()
        {
            // Resetting the stamp here keeps time spent before Start from counting toward the
            // timeout.
            lastActivityTime = DateTime.Now;
            Application.AddMessageFilter(this);
            idleTimer.Start();
        }

        public void Stop()
        {
            idleTimer.Stop();
            Application.RemoveMessageFilter(this);
        }

        private void IdleTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            GlobalSettingConfig setting = PrivateSettingConfigManager.PrivateSetting;
            if (setting == null || !setting.System_IsLockAppInIdle || setting.System_LockAppIdleTimeOut <= 0)
                return;
            // The settings are read again on every tick. With a 5-minute timeout, the event fires
            // on the first tick at least 5 minutes after the last input.
            if (!idleRaised && (DateTime.Now - lastActivityTime).TotalMinutes >= setting.System_LockAppIdleTimeOut)
            {
                idleRaised = true;
                OnIdle?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_KEYDOWN:
                case WM_SYSKEYDOWN:
                case WM_MOUSEMOVE:
                case WM_LBUTTONDOWN:
                case WM_RBUTTONDOWN:
                case WM_MOUSEWHEEL:
                    lastActivityTime = DateTime.Now;
                    idleRaised = false;
                    break;
            }
            // Returning false lets every message reach its control; the filter only observes.
            return false;
        }
    }
}
