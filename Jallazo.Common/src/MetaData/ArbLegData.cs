/*
 * A named list of basket items with an asset type. Both constructors create an empty list, so
 * LegItems is never null unless it is reassigned.
 */
using Jallazo.Common4;
using Jallazo.Common.Utility;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class ArbLegData
    {
        public List<GBasketItemData> LegItems;
        public string LegName { get; set; }
        /// <summary>
        /// Stays AssetType_None when the parameterless constructor is used.
        /// </summary>
        public AppAssetType asset_type = AppAssetType.AssetType_None;
        public ArbLegData()
        {
            LegItems = new List<GBasketItemData>();
        }
        public ArbLegData(AppAssetType assetType)
        {
            LegItems = new List<GBasketItemData>();
            asset_type = assetType;
        }
    }
}
