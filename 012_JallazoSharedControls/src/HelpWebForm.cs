using DevExpress.XtraEditors;

namespace Jallazo.SharedControls
{
    /// <summary>
    /// 帮助网页窗口(各界面只保留字段)
    /// </summary>
    public class HelpWebForm : XtraForm
    {
    }
}
