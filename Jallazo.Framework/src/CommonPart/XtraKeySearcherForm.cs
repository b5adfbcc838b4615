using DevExpress.XtraEditors;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 键盘精灵窗口(主界面只保留字段，搜索由GlobalSearchForm完成)
    /// </summary>
    public class XtraKeySearcherForm : XtraForm
    {
    }
}
