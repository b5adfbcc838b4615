/*
 * Keeps per-investor volume lock settings as small JSON files under a relative nativ/smartbuy
 * folder, one file per investor and asset class, alongside a few plain data holders.
 * VolumeLockConfig.Read loads the file if it is present. Otherwise it builds a default and writes
 * it back through Dump, so a later Read finds it on disk. Read and Dump build the file path the
 * same way and must stay in step.
 */
using System;
using System.IO;
using System.Text;
using Jallazo.Common.Utility;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class PostionProfitCalcItemData
    {
        public string PostionName { get; set; }
        public double PostionPrice { get; set; }
    }

    public class PostionProfitCalcData
    {
        public List<PostionProfitCalcItemData> PostionProfitCalcDataSrc { get; set; }
    }

    /// <summary>
    /// 笔数 锁仓设置
    /// </summary>
    public class VolumeLockConfigItem
    {
        public string InvestorID { get; set; }

        public string VolumeLockType { get; set; }
    }

    public class VolumeLockConfig
    {
        public static readonly VolumeLockConfig Dft = new VolumeLockConfig();

        public VolumeLockConfigItem Read(string investorID, AppAssetType assetType)
        {
            VolumeLockConfigItem retData = null;

            // The path is relative to the process working directory. For example, investor "123"
            // with AssetType_Stock uses nativ/smartbuy/123_s_volumeLock.json, and every other
            // asset type uses the _c variant.
            string path = "nativ/smartbuy/" + investorID;
            if (assetType == AppAssetType.AssetType_Stock)
            {
                path += "_s";
            }
            else
            {
                path += "_c";
            }
            path += "_volumeLock.json";

            if (File.Exists(path))
            {
                string text = "";
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {

                    using (StreamReader reader = new StreamReader(fs, Encoding.UTF8))
                    {
                        text = reader.ReadToEnd();
                    }
                }

                // An empty file is treated like a missing one and falls through to the default
                // below.
                if (!String.IsNullOrEmpty(text))
                {
                    retData = JsonHelper.DeserializeAppData<VolumeLockConfigItem>(text);
                }
            }

            // This branch is reached for a missing file, an empty file or a null result from
            // deserializing. The default gets lock type "v" and is saved right away.
            if (retData == null)
            {
                retData = new VolumeLockConfigItem()
                {
                    InvestorID = investorID,
                    VolumeLockType = "v"
                };
                Dump(retData, assetType);
            }
            return retData;
        }

        public void Dump(VolumeLockConfigItem cfg, AppAssetType assetType)
        {
            // Nothing is written without an investor id, so Read called with an empty id returns a
            // default that never reaches disk.
            if (cfg == null || string.IsNullOrEmpty(cfg.InvestorID))
            {
                return;
            }

            string path = "nativ/smartbuy/" + cfg.InvestorID;
            if (assetType == AppAssetType.AssetType_Stock)
            {
                path += "_s";
            }
            else
            {
                path += "_c";
            }
            path += "_volumeLock.json";

            FileStream fs = null;
            // A new file needs its parent folder created first. An existing file is opened with
            // truncation, so shorter JSON does not leave old bytes at its end.
            if (!File.Exists(path))
            {
                DirectoryInfo dir = Directory.GetParent(path);
                if (!dir.Exists)
                {
                    Directory.CreateDirectory(dir.FullName);
                }

                fs = File.Create(path);
            }
            else
            {
                fs = new FileStream(path, FileMode.Truncate, FileAccess.Write);
            }

            string text = JsonHelper.SerializeAppData<VolumeLockConfigItem>(cfg);

            using (StreamWriter writer = new StreamWriter(fs, Encoding.UTF8))
            {
                writer.Write(text);
            }

            fs.Close();
        }
    }

    public class DefaultShareholder
    {
        /// <summary>
        /// The dictionary starts empty, so it is not null after construction.
        /// </summary>
        public Dictionary<string, string> ShareholderDict { get; set; } = new Dictionary<string,string>();
    }
}
