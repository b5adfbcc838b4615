/*
 * Carries one piece of trading data of one of four kinds, and FuncType records which kind it is.
 */
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppToraTaskData
    {
        public AppToraOrderData toraOrderData;
        public AppCommonFillData fillData;
        public List<AppCommonPositionData> postionData;
        public List<AppToraOrderFundDetailData> toraOrderFundDetail;

        /// <summary>
        /// Set by the constructor: 1 order, 2 fill, 3 position list, 4 fund-detail list. Only the
        /// matching field is set and the others stay null.
        /// </summary>
        public int FuncType;

        public AppToraTaskData(AppToraOrderData data)
        {
            this.toraOrderData = data;
            FuncType = 1;
        }

        public AppToraTaskData(AppCommonFillData data)
        {
            this.fillData = data;
            FuncType = 2;
        }

        public AppToraTaskData(List<AppCommonPositionData> data)
        {
            this.postionData = data;
            FuncType = 3;
        }

        public AppToraTaskData(List<AppToraOrderFundDetailData> data)
        {
            this.toraOrderFundDetail = data;
            FuncType = 4;
        }
    }
}
