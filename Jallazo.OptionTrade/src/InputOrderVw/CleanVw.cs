/*
 * Clean order panel: only sets its input model; entry and ordering are inherited.
 */
namespace Jallazo.OptionTrade.InputOrderVw
{
    /// <summary>
    /// 简洁下单面板(OptionInputOrderModel.Clean): 录入与下单同常规面板
    /// </summary>
    public class CleanVw : RegularVw
    {
        public CleanVw()
        {
            InputOrderModel = Jallazo.Common.OptionInputOrderModel.Clean;
        }
    }
}
