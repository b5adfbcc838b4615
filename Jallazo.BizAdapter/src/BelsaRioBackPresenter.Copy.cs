/*
 * Two static lookups, each building a fresh MvpInstrumentModel and returning its list: one for the
 * general market instruments and one for credit securities.
 */
using System.Collections.Generic;
using Jallazo.Cache;
using Jallazo.Common.MetaData;
using Jallazo.WorkingFlow;
using static Jallazo.Common.Global;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter
{
    public class BelsaRioBackPresenter
    {
        public static List<AppInstrumentData> GetAllMarketData()
        {
            MvpInstrumentModel dit = new MvpInstrumentModel();
            return dit.GetToraInstrumentsDone();
        }

        public static List<AppCreditSecurityData> GetAllCreditMarketData() //调用这个方法，需要账号已登录。
        {
            MvpInstrumentModel dit = new MvpInstrumentModel();
            return dit.GetCreditSecurities();
        }
    }
}
