using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// SmartMove取仓View接口
    /// </summary>
    public interface ICrtSmartMovePositionView<T> : IViewBase<T> where T : class
    {
        /// <summary>
        /// 更新GBasket数据
        /// </summary>
        /// <param name="baskets">GBasket数据</param>
        void UpdateGBasketData(List<GBasketData> baskets);

        /// <summary>
        /// 更新证券信息
        /// </summary>
        /// <param name="list"></param>
        void UpdateSecurity(List<AppCreditSecurityData> list);
    }
}
