using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    // 单个股票资金账户更新, 携带更新后的资金
    public delegate void DlgMvpAssetUpdatedSingle(AppAssetData data);
}
