using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    // 单个两融资金账户更新, 携带更新后的资金
    public delegate void DlgMvpCreditAssetUpdatedSingle(AppCreditTradingAccountData data);
}
