/*
 * Asks an OK/Cancel question over the owner window and returns true only when OK is chosen.
 * Cancel, Escape or closing the box all give false.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Jallazo.MyAsset.deposite
{
    /// <summary>
    /// 资金归集确认: 把两融其它节点的可用资金归集到当前节点前先让用户确认
    /// </summary>
    public static class FundCollectHintForm
    {
        public static bool Confirm(IWin32Window owner)
        {
            return XtraMessageBox.Show(owner, "确认将两融账户各节点的可用资金归集到当前节点吗？", "资金归集", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }
    }
}
