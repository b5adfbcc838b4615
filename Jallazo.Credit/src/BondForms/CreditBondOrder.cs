/*
 * Sends a margin-account order for one security at a custom price and volume, given a direction
 * the caller chooses. When a position is given, the order goes out under that position's investor,
 * shareholder and node.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Credit
{
    /// <summary>
    /// 两融账户的转股、回售、配股配债委托: 按持仓的客户号、股东号与节点下单
    /// </summary>
    internal static class CreditBondOrder
    {
        internal static void Insert(string securityId, char exchangeId, ApiCreditDirectionType direction, double price, int volume, AppCreditPositionData pos)
        {
            AppToraRationalInfoData security = new AppToraRationalInfoData() { SecurityID = securityId, ExchangeID = exchangeId };
            // A null position sends empty investor and shareholder IDs and routes the order to the
            // current credit node. Time condition GFD and volume condition AV are fixed for every
            // caller.
            OrderInsertTemplatePresenter.Default.RequestCrediOrderInsert(security, direction, MonitorPriceType.Custom,
                ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, volume, price, "", -1, 0,
                pos?.InvestorID ?? "", pos?.ShareholderID ?? "", pos?.ServerId ?? MtpNodeManger.Dft.CurCRTNodeId);
        }
    }
}
