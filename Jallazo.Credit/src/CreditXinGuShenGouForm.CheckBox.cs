/*
 * Paints a 13-pixel tri-state checkbox centred in a grid column header.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class CreditXinGuShenGouForm
    {
        /// <summary>
        /// 在列头中间画全选框: chk 0未选、1全选、2部分选中
        /// </summary>
        private void DrawCheckBox(ColumnHeaderCustomDrawEventArgs e, int chk)
        {
            // Integer division centres the box, e.g. a header 50 wide gives an X offset of
            // (50-13)/2 = 18.
            Rectangle r = new Rectangle(e.Bounds.X + (e.Bounds.Width - 13) / 2, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13);
            // Any chk other than 1 or 2 draws unchecked.
            ButtonState state = chk == 1 ? ButtonState.Checked : chk == 2 ? ButtonState.Checked | ButtonState.Inactive : ButtonState.Normal;
            ControlPaint.DrawCheckBox(e.Graphics, r, state);
        }
    }
}
