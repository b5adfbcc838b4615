/*
 * Floating, always-on-top keypad for building a combined-condition logic expression, with one
 * button per condition id passed in followed by 且, 或, brackets, 后退 and 清空. Every button forwards
 * its click to OnButtonClick with itself as sender, so the subscriber tells keys apart by the
 * button's Text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 组合条件单的条件逻辑小键盘: 每个已勾选的条件一个按钮, 另有 且、或、括号、后退、清空;
    /// 按下按钮时以该按钮为 sender 触发 OnButtonClick, 由输入框按按钮文字编辑
    /// </summary>
    public class CondLogicInputFrm : XtraForm
    {
        public event EventHandler OnButtonClick;

        public CondLogicInputFrm(List<string> condIds)
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            // With a manual start position, the caller sets Location before showing the window.
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Size = new System.Drawing.Size(260, 160);
            FlowLayoutPanel panel = new FlowLayoutPanel() { Dock = DockStyle.Fill };
            List<string> captions = new List<string>(condIds) { "且", "或", "(", ")", "后退", "清空" };
            foreach (string caption in captions)
            {
                SimpleButton btn = new SimpleButton() { Text = caption, Width = 52, Height = 26 };
                btn.Click += (s, e) => OnButtonClick?.Invoke(s, e);
                panel.Controls.Add(btn);
            }
            this.Controls.Add(panel);
        }
    }
}
