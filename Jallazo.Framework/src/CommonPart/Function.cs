/*
 * Holds one searchable function entry: its market type, name, acronym, description and visibility
 * flag. The constructor sets all five values, and each stays writable afterwards through its
 * public setter.
 */
using Jallazo.Common;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// 功能搜索中的一项功能: 所属市场、名称、拼音缩写、说明、是否可见
    /// </summary>
    public class Function
    {
        public Function(AppAssetType assetType, string name, string acronym, string description, bool visible)
        {
            AssetType = assetType;
            Name = name;
            Acronym = acronym;
            Description = description;
            Visible = visible;
        }

        public AppAssetType AssetType { get; set; }
        public string Name { get; set; }
        public string Acronym { get; set; }
        public string Description { get; set; }
        public bool Visible { get; set; }
    }
}
