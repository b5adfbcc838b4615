/*
 * Keeps the position cost prices the user has entered in memory and writes the whole set back to
 * one JSON file after every change. The single shared instance reads the file once, when it is
 * built. Save and delete both take the same lock, so Dump is only ever called while that lock is
 * held. Entries are found by one combined string key per asset type and position.
 */
using System.Collections.Generic;
using System.IO;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// 用户设置的持仓成本价, 按 "资产类型.持仓键" 存于 nativ\PostionProfitCalc.json
    /// </summary>
    public class PostionProfitCalcManage
    {
        public static readonly PostionProfitCalcManage Instance = new PostionProfitCalcManage();

        private readonly object locker = new object();
        private PostionProfitCalcData postionSrc;

        private PostionProfitCalcManage()
        {
            if (File.Exists(AppConstantString.AppPostionProfitCalcName))
            {
                postionSrc = JsonHelper.DeserializeAppData<PostionProfitCalcData>(File.ReadAllText(AppConstantString.AppPostionProfitCalcName));
            }
            // A missing file and JSON that deserialises to null both end up as an empty store, so
            // the later Find and RemoveAll calls never see a null list.
            if (postionSrc == null) postionSrc = new PostionProfitCalcData();
            if (postionSrc.PostionProfitCalcDataSrc == null) postionSrc.PostionProfitCalcDataSrc = new List<PostionProfitCalcItemData>();
        }

        public void SaveConfigData(AppAssetType type, string prmKey, double price)
        {
            lock (locker)
            {
                // The key joins the enum's text and prmKey with a dot: type X with key K gives
                // "X.K". Saving the same key again overwrites the price and adds no duplicate.
                string name = type + "." + prmKey;
                var item = postionSrc.PostionProfitCalcDataSrc.Find(x => x.PostionName == name);
                if (item == null)
                {
                    item = new PostionProfitCalcItemData { PostionName = name };
                    postionSrc.PostionProfitCalcDataSrc.Add(item);
                }
                item.PostionPrice = price;
                Dump();
            }
        }

        public void DelConfigData(AppAssetType type, string prmKey)
        {
            lock (locker)
            {
                string name = type + "." + prmKey;
                // The file is rewritten only when at least one entry was removed. Deleting an
                // unknown key leaves the file untouched.
                if (postionSrc.PostionProfitCalcDataSrc.RemoveAll(x => x.PostionName == name) > 0)
                {
                    Dump();
                }
            }
        }

        private void Dump()
        {
            File.WriteAllText(AppConstantString.AppPostionProfitCalcName, JsonHelper.SerializeAppData(postionSrc));
        }
    }
}
