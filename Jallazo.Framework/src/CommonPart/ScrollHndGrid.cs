using DevExpress.XtraGrid;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 行情表格控件，配合ScrollHndGridView按可见页订阅行情
    /// </summary>
    public class ScrollHndGrid : GridControl
    {
    }
}
