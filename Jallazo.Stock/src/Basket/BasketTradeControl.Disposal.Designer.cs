namespace Jallazo.Stock.Basket
{
    partial class BasketTradeControl
    {
        void ChangeAssetDisplay(bool vsb, bool isSave) {
            foreach (var item in new DevExpress.XtraLayout.LayoutControlItem[] { layoutControlItem102, layoutControlItem103, layoutControlItem104, layoutControlItem105, layoutControlItem106, layoutControlItem107 }) {
                if (vsb) {
                    lcHideAsset109.ImageOptions.Image = imgs_topmost.Images[2];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                } else {
                    lcHideAsset109.ImageOptions.Image = imgs_topmost.Images[3];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
