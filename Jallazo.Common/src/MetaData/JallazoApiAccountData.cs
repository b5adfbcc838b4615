/*
 * Describes one locally saved API account and derives the keys used to store it and to display it.
 * The NSight constructor maps an asset type to a numeric broker type. GetKey joins the account and
 * the broker type into a storage key, and GetChnKey turns the same pair into a combo box label.
 * All three therefore depend on the same broker type value.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>本地保存的 API 账户 (nativ\accounts.json 的一项)</summary>
    public class JallazoApiAccountData
    {
        public string account { get; set; }
        public string accountPass { get; set; }
        /// <summary>4: TORA 股票, 1: 期权, 2: 其他(期货 CTP / 两融); 终端账户转来的两融账户记 3, 以免与期货账户同键</summary>
        public int brokerType { get; set; }
        public string brokerCode { get; set; }
        public string mobileNo { get; set; }
        /// <summary>柜员号 (经纪商类型 6 起的账户带柜员号)</summary>
        public string guiyuan { get; set; }

        /// <summary>
        /// Leaves every field null or zero, so GetChnKey shows brokerType 0 as the "0-" prefix.
        /// </summary>
        public JallazoApiAccountData()
        {
        }

        /// <summary>本地保存的账户: 账号与经纪商类型</summary>
        public JallazoApiAccountData(string pAccount, int pBrokerType)
        {
            account = pAccount;
            brokerType = pBrokerType;
        }

        /// <summary>由牌照中心的终端账户生成某一资产类型的本地账户, 终端账户 id 记在 mobileNo 处</summary>
        public JallazoApiAccountData(NSightAccountData nsAccount, AppAssetType assetType)
        {
            account = nsAccount.account;
            accountPass = nsAccount.password;
            mobileNo = nsAccount.id;
            brokerCode = "000002";
            // Only stock, option and credit have their own codes; every other asset type, futures
            // included, gets 2. This constructor never produces 5 or 6.
            switch (assetType)
            {
                case AppAssetType.AssetType_Stock: brokerType = 4; break;
                case AppAssetType.AssetType_Option: brokerType = 1; break;
                case AppAssetType.AssetType_Credit: brokerType = 3; break;
                default: brokerType = 2; break;
            }
        }

        /// <summary>账户在同一手机号下的键: 账号_brokerType, 如 "123_4"</summary>
        public string GetKey()
        {
            return account + "_" + brokerType;
        }

        /// <summary>下拉框里的显示键: 经纪商类型中文名-账号, 如 "证券-123"; 账号在第一个 '-' 之后</summary>
        public string GetChnKey()
        {
            // Codes outside 1 to 6 show as their digits, so brokerType 7 with account 123 gives
            // "7-123".
            string chn;
            switch (brokerType)
            {
                case 1: chn = "期权"; break;
                case 2: chn = "期货"; break;
                case 3: chn = "两融本地"; break;
                case 4: chn = "证券"; break;
                case 5: chn = "两融"; break;
                case 6: chn = "AMS"; break;
                default: chn = brokerType.ToString(); break;
            }
            return chn + "-" + account;
        }
    }
}
