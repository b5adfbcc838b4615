/*
 * Holds one export field's name and whether it is checked, as plain settable data.
 */
namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 导出字段快照: 字段名及是否勾选
    /// </summary>
    public class ExportFieldItem
    {
        public string Name { get; set; }
        public bool Checked { get; set; }
    }
}
