/*
 * Builds a borderless, topmost form that stays off the taskbar, centres one message over the given
 * rectangle, and closes itself after three seconds or when the form or its text is clicked.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 消息浮窗: 在给定区域(一般为调用窗口的Bounds)中间显示一条消息，数秒后自动关闭
    /// </summary>
    public static class Toast
    {
        public static void Show(string msg, Rectangle bounds)
        {
            Form frm = new Form();
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.ShowInTaskbar = false;
            frm.TopMost = true;
            frm.StartPosition = FormStartPosition.Manual;
            frm.BackColor = Color.FromArgb(64, 64, 64);
            Label lbl = new Label() { Text = msg, ForeColor = Color.White, AutoSize = true, Padding = new Padding(12) };
            frm.Controls.Add(lbl);
            // The form takes the label's preferred size, which includes the 12-pixel padding, so
            // the dark background frames the text evenly.
            frm.Size = new Size(lbl.PreferredWidth, lbl.PreferredHeight);
            // Example: bounds at (100,100) sized 800x600 and a 200x40 toast give the location
            // (400,380).
            frm.Location = new Point(bounds.Left + (bounds.Width - frm.Width) / 2, bounds.Top + (bounds.Height - frm.Height) / 2);
            Timer timer = new Timer() { Interval = 3000 };
            timer.Tick += (s, e) => { timer.Stop(); timer.Dispose(); frm.Close(); };
            frm.Click += (s, e) => frm.Close();
            lbl.Click += (s, e) => frm.Close();
            frm.Show();
            timer.Start();
        }
    }
}
