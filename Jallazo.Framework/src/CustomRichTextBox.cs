/*
 * Gives a RichTextBox a thin one-pixel border in the app body color by handling the non-client
 * paint and background erase messages itself instead of passing them on.
 */
using Jallazo.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

public class CustomRichTextBox : RichTextBox
{
    private const int WM_NCPAINT = 0x85;   // 繪製非客戶區（標題列、邊框）
    private const int WM_ERASEBKGND = 0x14;   // 繪製客戶區背景

    [DllImport("user32.dll")]
    public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

    protected override void WndProc(ref Message m)
    {
        // 處理繪製客戶區和非客戶區事件
        if (m.Msg == WM_NCPAINT || m.Msg == WM_ERASEBKGND)
        {
            // 漢 客戶區的繪製
            using (Graphics graphics = this.CreateGraphics())
            {
                Pen borderPen = new Pen(AppConstantString.AppBodyBackColor); // 設置邊框顏色
                Rectangle rect = this.ClientRectangle;

                // 減去右側和底部的寬度，確保畫到內部
                rect.Width--;
                // For a 100x50 client area, Width and Height become 99 and 49, so Right is 99 and
                // Bottom is 49, and the lines run from x 1 to 98 and y 1 to 48.
                rect.Height--;

                // 繪製四條邊框
                graphics.DrawLine(borderPen, rect.Left + 1, rect.Top + 1, rect.Right - 1, rect.Top + 1); // 上邊框
                graphics.DrawLine(borderPen, rect.Left + 1, rect.Bottom - 1, rect.Right - 1, rect.Bottom - 1); // 下邊框
                graphics.DrawLine(borderPen, rect.Left + 1, rect.Top + 1, rect.Left + 1, rect.Bottom - 1);   // 左邊框
                graphics.DrawLine(borderPen, rect.Right - 1, rect.Top + 1, rect.Right - 1, rect.Bottom - 1); // 右邊框
            }
        }
        else
        {
            // 呼叫原生的 RichTextBox 處理
            base.WndProc(ref m);
        }
    }

}
