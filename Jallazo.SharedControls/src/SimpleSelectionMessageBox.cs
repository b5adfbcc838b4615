/*
 * A private constructor lays out the tip and one full-width button per item, 35 pixels apart
 * starting at y 55, and sizes the window to fit. The static Show builds the form, waits for the
 * modal result, reads the stored choice and disposes the form.
 */
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 选择框: one button per choice under a tip; returns the chosen text, null when closed without a choice.
    /// </summary>
    public class SimpleSelectionMessageBox : XtraForm
    {
        private string selected;

        private SimpleSelectionMessageBox(string tip, string caption, string[] items)
        {
            this.Text = caption;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(new LabelControl { Text = tip, Location = new Point(20, 20), AutoSize = true });
            int y = 55;
            foreach (string item in items)
            {
                var btn = new SimpleButton { Text = item, Location = new Point(20, y), Width = 260 };
                // In C# each foreach pass has its own item variable, so each button's lambda
                // stores its own text.
                btn.Click += (s, e) => { this.selected = item; this.DialogResult = DialogResult.OK; };
                this.Controls.Add(btn);
                y += 35;
            }
            // For example, three items leave y at 160, which gives a client height of 170. An
            // empty array gives 65, with only the tip shown.
            this.ClientSize = new Size(300, y + 10);
        }

        public static string Show(string tip, string caption, string[] items, IWin32Window owner)
        {
            using (var box = new SimpleSelectionMessageBox(tip, caption, items))
            {
                box.ShowDialog(owner);
                return box.selected;
            }
        }
    }
}
