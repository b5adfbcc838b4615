/*
 * A singleton that forwards cost-price config saves and deletes, keyed by asset type and key, to
 * PostionProfitCalcManage.Instance. It also passes a change of cost type for an asset type on to
 * AppAccountLogouedHandler.Default.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.Models;

namespace Jallazo.BizAdapter
{
    public class PostionProfitCalcPresenter
    {
        public static readonly PostionProfitCalcPresenter Instance = new PostionProfitCalcPresenter();
        string LocalPath;
        PostionProfitCalcData PostionSrc = new PostionProfitCalcData();
        PostionProfitCalcPresenter()
        {
           
        }
        public void SaveConfigData(AppAssetType type, string prmKey, double price)
        {
            PostionProfitCalcManage.Instance.SaveConfigData(type,prmKey, price);
        }

        public void DelConfigData(AppAssetType type, string prmKey)
        {
            PostionProfitCalcManage.Instance.DelConfigData(type, prmKey);
        }
        public void PostionProfitModity(AppAssetType AccountType)
        {
            Common.Mvp.AppAccountLogouedHandler.Default.ChangeCostType(AccountType);
        }
    }
}
