using DevExpress.XtraEditors;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 帮助页窗口. Its callers only keep a field of it (written from its callers).
    /// </summary>
    public class HelpWebForm : XtraForm
    {
    }
}
