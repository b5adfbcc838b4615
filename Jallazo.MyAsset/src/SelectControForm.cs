/*
 * An empty DevExpress user control that only sets its Name and holds no selection state.
 */
using DevExpress.XtraEditors;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 资产分析窗口顶部的选择栏(MyAssetAnalyseForm 只放置它，不读取选择结果)
    /// </summary>
    public class SelectControForm : XtraUserControl
    {
        public SelectControForm()
        {
            this.Name = "SelectControForm";
        }
    }
}
