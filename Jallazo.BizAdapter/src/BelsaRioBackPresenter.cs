/*
 * Exposes two static shortcuts that each create a new MvpInstrumentModel and return either its
 * full instrument list or its credit security list, with no filtering or caching here.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Cache.Mvp;
using System.Collections.Generic;

namespace Jallazo.BizAdapter
{
    public class BelsaRioBackPresenter
    {
        /// <summary>
        /// 获取全市场行情
        /// </summary>
        /// <returns></returns>
        public static List<AppInstrumentData> GetAllMarketData()
        {
            return new MvpInstrumentModel().GetToraInstrumentsDone();
        }

        public static List<AppCreditSecurityData> GetAllCreditMarketData()
        {
            return new MvpInstrumentModel().GetCreditSecurities();
        }


    }
}
