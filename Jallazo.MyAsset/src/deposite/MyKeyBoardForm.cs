/*
 * Shows a keypad window at a point the caller gives. Digit keys and backspace raise KeyEnterEvent
 * with their value and the type fixed at construction, while the close key only closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.MyAsset.deposite
{
    /// <summary>
    /// 自定义数字键盘: 数字0---9，退格为-1；按键经 KeyEnterEvent 交给打开者，type 说明输入的是哪个密码框
    /// </summary>
    public class MyKeyBoardForm : XtraForm
    {
        public event KeyMouseEnterEventHandler KeyEnterEvent;

        private readonly int keyType;

        public MyKeyBoardForm(int type, Point location)
        {
            this.keyType = type;
            InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            this.Location = location;
        }

        private void KeyButton_Click(object sender, EventArgs e)
        {
            int num = (int)((SimpleButton)sender).Tag;
            KeyEnterEvent?.Invoke(num, keyType);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 数字键按 1-9、退格、0、关闭 排成四行三列
            string[] captions = { "1", "2", "3", "4", "5", "6", "7", "8", "9", "退格", "0", "关闭" };
            for (int i = 0; i < captions.Length; i++)
            {
                var btn = new SimpleButton();
                btn.Name = "btnKey" + i;
                btn.Text = captions[i];
                btn.Size = new Size(56, 36);
                btn.Location = new Point(8 + (i % 3) * 60, 8 + (i / 3) * 40);
                if (captions[i] == "关闭")
                {
                    btn.Click += (s, e) => this.Close();
                }
                else
                {
                    btn.Tag = captions[i] == "退格" ? -1 : int.Parse(captions[i]);
                    btn.Click += KeyButton_Click;
                }
                this.Controls.Add(btn);
            }
            // 
            // MyKeyBoardForm
            // 
            this.ClientSize = new Size(196, 170);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MyKeyBoardForm";
            this.ShowInTaskbar = false;
            this.Text = "密码键盘";
            this.ResumeLayout(false);
        }
    }
}
