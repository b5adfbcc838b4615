/*
 * Declares a callback delegate that receives a single AppAssetType value.
 */
using Jallazo.Common;

namespace Jallazo.MyAsset
{
    public delegate void UpdateAstEventHandle(AppAssetType type);
}
