/*
 * Three-button order panel: only sets its input model; entry and ordering are inherited.
 */
namespace Jallazo.OptionTrade.InputOrderVw
{
    /// <summary>
    /// 三键下单面板(OptionInputOrderModel.ThreeButton): 录入与下单同常规面板
    /// </summary>
    public class ThreeButtonVw : RegularVw
    {
        public ThreeButtonVw()
        {
            InputOrderModel = Jallazo.Common.OptionInputOrderModel.ThreeButton;
        }
    }
}
