/*
 * Writes a security into a label as its name, a dot and its ID, e.g. name ABC and ID 600000 give
 * "ABC.600000".
 */
using DevExpress.XtraEditors;
using Jallazo.Common.MetaData;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// 画面辅助: 选中证券后把证券名称.代码显示到行情信息控件上
    /// </summary>
    internal static class FormHelper
    {
        public static void InitMarketInfoControl(AppInstrumentData security, LabelControl infoControl)
        {
            infoControl.Text = security.SecurityName + "." + security.SecurityId;
        }
    }
}
