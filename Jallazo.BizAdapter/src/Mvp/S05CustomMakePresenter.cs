using Jallazo.Common.Mvp;
using Jallazo.Cache;
using Jallazo.Common;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 自定义的控制器
    /// </summary>
    public class S05CustomMakePresenter //v05
    {
        /// <summary>
        /// content V
        /// </summary>
        IS05CustomMakeView<S05CustomMakePresenter> custommake_vw = null;

        /// <summary>
        /// 构造函数，设置视图
        /// </summary>
        /// <param name="view"></param>
        public S05CustomMakePresenter(IS05CustomMakeView<S05CustomMakePresenter> view)
        {
            // Only stores the view; the presenter has no further behaviour and does not check the
            // view for null.
            this.custommake_vw = view;
        }


    }
}
