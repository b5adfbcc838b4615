/*
 * Puts the "全部" entry first in a DevExpress combo box's item list.
 */
using DevExpress.XtraEditors.Repository;

namespace Jallazo.Credit
{
    /// <summary>
    /// 编辑框辅助: 下拉框列表前加 "全部" 选项
    /// </summary>
    internal static class EditorsHelper
    {
        public static void EditorAddAllOption(RepositoryItemComboBox properties)
        {
            // Nothing checks for an existing entry, so repeat calls insert duplicates.
            properties.Items.Insert(0, "全部");
        }
    }
}
