using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock.Basket
{
    /// <summary>
    /// 窗体位置的保存与恢复: 窗体加载时以保存的设置触发 OnLoadWindowPosition, 关闭时由 OnSaveWindowPosition 取回要保存的设置(按窗体类型, 本次运行内有效)
    /// </summary>
    public static class StartForm
    {
        private static readonly Dictionary<Type, object> storedSettings = new Dictionary<Type, object>();

        public static void OnStartForm(Form form, EventArgsEx e)
        {
            StartFormContext sfc = (StartFormContext)e.Data;
            form.Load += (s, a) => sfc.RaiseLoad(form, new RunWorkerCompletedEventArgsEx(GetStoredSettings(sfc.FormType)));
            form.FormClosing += (s, a) =>
            {
                RunWorkerCompletedEventArgsEx args = new RunWorkerCompletedEventArgsEx(null);
                sfc.RaiseSave(form, args);
                lock (storedSettings) storedSettings[sfc.FormType] = args.Result;
            };
        }

        public static object GetStoredSettings(Type formType)
        {
            lock (storedSettings)
                return storedSettings.TryGetValue(formType, out object settings) ? settings : null;
        }
    }

    public class StartFormContext
    {
        public Type FormType { get; }
        public Options Options { get; }
        public event EventHandler<RunWorkerCompletedEventArgsEx> OnLoadWindowPosition;
        public event EventHandler<RunWorkerCompletedEventArgsEx> OnSaveWindowPosition;

        public StartFormContext(Type formType, Options options)
        {
            FormType = formType;
            Options = options;
        }

        internal void RaiseLoad(object sender, RunWorkerCompletedEventArgsEx e) { OnLoadWindowPosition?.Invoke(sender, e); }

        internal void RaiseSave(object sender, RunWorkerCompletedEventArgsEx e) { OnSaveWindowPosition?.Invoke(sender, e); }
    }

    /// <summary>
    /// 保存选项(暂无可选项)
    /// </summary>
    public class Options
    {
    }

    public class EventArgsEx : EventArgs
    {
        public object Data { get; }

        public EventArgsEx(object data) { Data = data; }
    }

    /// <summary>
    /// Result 为窗体设置: 加载时是保存的设置(没有时为null), 保存时由处理方填入
    /// </summary>
    public class RunWorkerCompletedEventArgsEx : RunWorkerCompletedEventArgs
    {
        public new object Result { get; set; }

        public RunWorkerCompletedEventArgsEx(object result) : base(result, null, false) { Result = result; }
    }

    /// <summary>
    /// 窗体设置即窗体的位置与大小
    /// </summary>
    public static class LayoutSettings
    {
        public static object GetFormSettings(Form form)
        {
            return form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
        }

        public static void LoadFormSettings(Form form, object settings)
        {
            if (settings is Rectangle bounds)
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = bounds;
            }
        }
    }

    public partial class BTRStrategySettingFormEx
    {
        /// <summary>
        /// 重新套用保存的窗体设置
        /// </summary>
        private void ApplyUserSettings()
        {
            object settings = StartForm.GetStoredSettings(this.GetType());
            if (settings != null)
                LayoutSettings.LoadFormSettings(this, settings);
        }
    }
}
