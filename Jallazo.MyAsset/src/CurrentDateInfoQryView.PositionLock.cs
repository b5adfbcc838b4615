/*
 * Declares a private lock object for this part of the view class.
 */
using Jallazo.BizAdapter;
using Jallazo.Common.Mvp;
using System.Windows.Forms;

namespace Jallazo.MyAsset {
  public partial class CurrentDateInfoQryView : UserControl, ICurrentDateTradeView<CurrentDateTradePresenter>, IView<CurrentDateTradePresenter>, IViewDisposeGuiDataSource {
    /// <summary>
    /// Static and readonly, so every instance of the view shares one reference that can never be
    /// reassigned.
    /// </summary>
    private static readonly object positionLock = new object();
  }
}
