/*
 * A single shared instance, since the constructor is private, that keeps the main window and its
 * bounds. Init must run once with the owner form, and ResetLocation keeps the stored rectangle
 * current after the owner moves or resizes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 消息浮窗管理: 记录主窗口及其位置，浮窗显示在主窗口右下角
    /// </summary>
    public class ToastManager
    {
        public static readonly ToastManager Default = new ToastManager();

        private Form ownerForm;
        private Rectangle ownerBounds;

        private ToastManager()
        {
        }

        public void Init(Form owner)
        {
            this.ownerForm = owner;
            this.ownerBounds = owner.Bounds;
        }

        /// <summary>
        /// 主窗口尺寸位置改变后重设浮窗区域
        /// </summary>
        public void ResetLocation(Rectangle bounds)
        {
            this.ownerBounds = bounds;
        }
    }
}
