using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 窗体样式公共设置 (written from its callers: forms call it after InitializeComponent with their own size).
    /// </summary>
    public static class CommonControlStyleManage
    {
        /// <summary>
        /// 固定窗体大小：the form keeps the given size.
        /// </summary>
        public static void SetFormSizConst(Form form, Size size)
        {
            form.MinimumSize = size;
            form.MaximumSize = size;
        }
    }
}
