/*
 * Exposes the presenter that the other BasketTradeControl parts call.
 */
using Jallazo.BizAdapter;
namespace SynoRia.Basket
{
    public partial class BasketTradeControl
    {
        public BasketCTPTradePresenter presenter { get; set; }
    }
}
