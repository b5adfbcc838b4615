/*
 * Keeps an in-memory list of remembered login accounts for the login screen. The list is loaded
 * once from nativ\Ams.flow under the application base directory when the singleton is built. Each
 * file line is one encrypted record of the form account[-guiyuan][-password]:type, and types of 6
 * and above carry a guiyuan segment. The lookup methods filter the shared UserAcountList by type,
 * account and guiyuan, while SaveData and RemoveData change the list first and then call
 * ModifyAccountFile to rewrite the file to match. SaveRestartInfo separately writes an encrypted
 * JSON snapshot of the current stock, credit and option logins to nativ\restartInfo.json.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;


namespace Jallazo.BizAdapter
{
  
    /// <summary>
    /// 登录界面账户操作相关类
    /// </summary>
    public class LoginAccoutPresenter
    {
        /// <summary>
        /// Single shared instance; because the constructor is private, the file is read only when
        /// this field is initialised, and later changes go through SaveData and RemoveData.
        /// </summary>
        public static readonly LoginAccoutPresenter Instance = new LoginAccoutPresenter();
        /// <summary>
        /// Holds at most one entry per account and brokerType for types below 6, and per account,
        /// brokerType and guiyuan for types 6 and above. ContinsAcccount enforces this on load, and
        /// SaveData keeps it by removing before adding.
        /// </summary>
        public List<JallazoApiAccountData> UserAcountList = new List<JallazoApiAccountData>();//点击菜单中的账户

        LoginAccoutPresenter()
        {
            InitData();
        }

        /// <summary>
        /// 初始化AMS账号.
        /// </summary>
        public void InitData()
        {
            string Path_Ams = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\Ams.flow");
            if (!File.Exists(Path_Ams))
            {
                return;
            }
            else
            {
                // A missing file leaves the list empty. Any exception, such as a type field that
                // int.Parse rejects, ends reading silently and keeps the entries added before it.
                try
                {
                    using (StreamReader sr = new StreamReader(Path_Ams, AppConstantString.SystemEncoding))
                    {
                        string sLine = string.Empty;
                        while ((sLine = sr.ReadLine()) != null)
                        {
                            // Each line is decrypted on its own, and lines that decrypt to null or
                            // empty are skipped.
                            sLine = AESCoder.decrypt(sLine); //解密
                            if (string.IsNullOrEmpty(sLine))
                                continue;

                            // A record needs exactly one ':'. A line with none, or with more (for
                            // example a password containing ':'), does not split into two parts
                            // and is ignored.
                            string[] sArry = sLine.Split(':');
                            if (sArry.Length == 2)
                            {

                                string sAccount = sArry[0];
                                string sGuiyuan = "";
                                string sAccountPass = "";
                                int iType = int.Parse(sArry[1]);

                                // Example: "A1-T9-pw-x:7" gives type 7, and the split limited to
                                // three parts yields account A1, guiyuan T9 and password "pw-x",
                                // so dashes inside a password survive. With only "A1:7" the split
                                // yields one part, so the whole text stays the account and guiyuan
                                // stays empty.
                                if (iType >= 6) //有柜员号
                                {
                                    string[] sTradeRart = sArry[0].Split(new char[] { '-' }, 3);
                                    if (sTradeRart.Length >= 2)
                                    {
                                        sAccount = sTradeRart[0];
                                        sGuiyuan = sTradeRart[1];
                                    }
                                    if (sTradeRart.Length >= 3)
                                    {
                                        sAccountPass = sTradeRart[2];
                                    }
                                }
                                else
                                {
                                    // Below type 6 there is no guiyuan: "A1-p-w:2" splits into at
                                    // most two parts, giving account A1 and password "p-w".
                                    string[] sTradeRart = sArry[0].Split(new char[] { '-' }, 2);
                                    if (sTradeRart.Length >= 1 && !string.IsNullOrEmpty(sTradeRart[0]))
                                        sAccount = sTradeRart[0];
                                    if (sTradeRart.Length >= 2 && !string.IsNullOrEmpty(sTradeRart[1]))
                                        sAccountPass = sTradeRart[1];
                                }

                                if (!string.IsNullOrEmpty(sAccount))//兼容之前版本
                                {
                                    // Only non-empty guiyuan and password values are assigned;
                                    // empty ones leave those fields as the constructor set them.
                                    JallazoApiAccountData _account = new JallazoApiAccountData(sAccount, iType);
                                    if (!string.IsNullOrEmpty(sGuiyuan))
                                        _account.guiyuan = sGuiyuan;
                                    if (!string.IsNullOrEmpty(sAccountPass))
                                        _account.accountPass = sAccountPass;

                                    // A later line that matches an earlier entry by account and
                                    // type (plus guiyuan for type 6 and above) is dropped, so the
                                    // first occurrence in the file wins.
                                    if (!ContinsAcccount(_account))
                                    {
                                        UserAcountList.Add(_account);
                                    }
                                }
                            }
                        }
                        sr.Close();
                    }
                }
                catch { }
            }

        }

        /// <summary>
        /// 获取登录界面菜单中的账户
        /// </summary>
        /// <param name="mCurApiLoginType"></param>
        /// <returns></returns>
        public List<JallazoApiAccountData> GetAccountInfo(ApiLoginType mCurApiLoginType)
        {
            int brokerType = -1;
            List<int> brokerTypeLst = new List<int>();
            // Maps the login type to the broker types whose accounts it lists, and IF lists
            // option, local margin and margin accounts together. A login type with no case leaves
            // the list empty, so the result is an empty list.
            switch (mCurApiLoginType)
            {
                case ApiLoginType.SK:
                    brokerType = (int)JallazoBrokerTypeConstant.证券客户;
                    brokerTypeLst.Add((int)JallazoBrokerTypeConstant.证券客户);
                    break;
                case ApiLoginType.IF:
                    brokerType = (int)JallazoBrokerTypeConstant.期权客户;
                    brokerTypeLst.Add((int)JallazoBrokerTypeConstant.期权客户);
                    brokerTypeLst.Add((int)JallazoBrokerTypeConstant.两融本地客户);
                    brokerTypeLst.Add((int)JallazoBrokerTypeConstant.两融客户);
                    break;
                case ApiLoginType.FuturesCTP:
                    brokerType = (int)JallazoBrokerTypeConstant.期货客户;
                    brokerTypeLst.Add((int)JallazoBrokerTypeConstant.期货客户);
                    break;
                case ApiLoginType.CloopenIM:
                    brokerType = (int)JallazoBrokerTypeConstant.AMS账号客户;
                    brokerTypeLst.Add((int)JallazoBrokerTypeConstant.AMS账号客户);
                    break;
                case ApiLoginType.AmiInformation:
                    brokerType = (int)JallazoBrokerTypeConstant.两融客户;
                    brokerTypeLst.Add((int)JallazoBrokerTypeConstant.两融客户);
                    break;
                case ApiLoginType.AmiInformationNative:
                    brokerType = (int)JallazoBrokerTypeConstant.两融本地客户;
                    brokerTypeLst.Add((int)JallazoBrokerTypeConstant.两融本地客户);
                    break;
            }

            // FindAll returns a new list, so callers can change it without touching
            // UserAcountList, but the account objects in it are the same instances.
            return UserAcountList.FindAll(x => brokerTypeLst.Contains(x.brokerType));
        }

        /// <summary>
        /// 是否包含账户信息
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool ContinsAcccount(JallazoApiAccountData data)
        {
            JallazoApiAccountData _account;
            // This matching rule is shared with GetAcccount. Types of 6 and above compare guiyuan
            // too, so one account under two guiyuans counts as two entries, while lower types
            // ignore guiyuan.
            if (data.brokerType >= 6)
                _account = UserAcountList.Find(x => x.account == data.account && x.brokerType == data.brokerType && x.guiyuan == data.guiyuan);
            else
                _account = UserAcountList.Find(x => x.account == data.account && x.brokerType == data.brokerType);
            if (_account != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取账户
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public JallazoApiAccountData GetAcccount(JallazoApiAccountData data)
        {
            JallazoApiAccountData _account;
            if (data.brokerType >= 6)
                _account = UserAcountList.Find(x => x.account == data.account && x.brokerType == data.brokerType && x.guiyuan == data.guiyuan);
            else
                _account = UserAcountList.Find(x => x.account == data.account && x.brokerType == data.brokerType);

            // Returns the stored entry itself, or null, which SaveData and RemoveData use to find
            // what to remove.
            return _account;
        }


        /// <summary>
        /// 获取账户账户信息
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="brokder"></param>
        /// <param name="guiyuan"></param>
        /// <returns></returns>
        public string GetGuiyuanPwd(string accountId, int brokder, string guiyuan)
        {

            // Always compares guiyuan, whatever the type. Returns null when no entry matches, and
            // returns whatever accountPass holds when a match has no saved password.
            JallazoApiAccountData _account = UserAcountList.Find(x => x.account == accountId && x.brokerType == brokder && x.guiyuan == guiyuan);
            if (_account != null)
            {
                return _account.accountPass;
            }
            return null;
        }

        /// <summary>
        /// 根据账户类型获取柜员号
        /// </summary>
        /// <param name="brokder"></param>
        /// <returns></returns>
        public List<string> GetGuiyuanList(int brokder)
        {
            // The same guiyuan appears once for each account of this type that uses it, in list
            // order, and the result is an empty list when none match.
            List<string> _guiyuanLst = UserAcountList.FindAll(x => x.brokerType == brokder && !string.IsNullOrEmpty(x.guiyuan)).Select(x => x.guiyuan).ToList();
            if (_guiyuanLst != null)
            {
                return _guiyuanLst;
            }
            return null;

        }

        /// <summary>
        /// 柜台获取账户
        /// </summary>
        /// <param name="brokder"></param>
        /// <param name="guiyuan"></param>
        /// <returns></returns>
        public List<JallazoApiAccountData> GetAccountsByGuiYuan(int brokder, string guiyuan)
        {
            // Matches guiyuan exactly, so passing an empty string matches only entries whose
            // guiyuan is also empty.
            List<JallazoApiAccountData> _accountData = UserAcountList.FindAll(x => x.brokerType == brokder && x.guiyuan == guiyuan).ToList();
            if (_accountData != null)
            {
                return _accountData;
            }
            return null;
        }

        /// <summary>
        /// 保存账户登录信息到文件
        /// </summary>
        /// <param name="data"></param>
        public void SaveData(JallazoApiAccountData data)
        {
            // Replaces any entry matched by GetAcccount with a fresh object holding only account,
            // type and guiyuan. The password is copied only when IfSavePassword is on, so with it
            // off a remembered password is dropped from memory.
            JallazoApiAccountData oldData = GetAcccount(data);
            if (oldData != null)
            {
                UserAcountList.Remove(oldData);
            }

            JallazoApiAccountData newData = new JallazoApiAccountData()
            {
                account = data.account,
                brokerType = data.brokerType,
                guiyuan = data.guiyuan

            };
            if (PrivateSettingConfigManager.PrivateSetting.IfSavePassword)
                 newData.accountPass = data.accountPass;
            UserAcountList.Add(newData);

            // The file is updated from the caller's data, not newData, and ModifyAccountFile
            // checks IfSavePassword again before writing the password.
            ModifyAccountFile(oldData, data);
        }

        public void RemoveData(JallazoApiAccountData data)
        {
            // Nothing is written when no matching entry exists in memory, even if the file holds
            // such a line.
            JallazoApiAccountData oldData = GetAcccount(data);
            if (oldData != null)
            {
                UserAcountList.Remove(oldData);
                ModifyAccountFile(oldData, null);
            }
        }
        /// <summary>
        /// 修改文件 Ams.flow 移除指定account信息
        /// </summary>
        private void ModifyAccountFile(JallazoApiAccountData oldData, JallazoApiAccountData newData = null)
        {
            string Path_Ams = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\Ams.flow");

            // Creates an empty file when it is missing so that ReadAllLines below has something to
            // read.
            if (!File.Exists(Path_Ams))  //文件不存在
            {
                FileStream fs = File.Create(Path_Ams);
                fs.Close();
            }
            // Lines stay in their encrypted form and are only decrypted for matching, so untouched
            // records are written back as the same text.
            List<string> _fileLines = File.ReadAllLines(Path_Ams).ToList();
            //移除旧的account信息
            if (oldData != null)
            {
                // Walks backwards so RemoveAt does not shift the indices still to be visited, and
                // every line matching oldData is removed, not only the first.
                for (int i = _fileLines.Count - 1; i >= 0; i--)
                {
                    string sLine = _fileLines[i];
                    if (string.IsNullOrEmpty(sLine)) //保留空行
                        continue;

                    sLine = AESCoder.decrypt(sLine); //解密
                    if (string.IsNullOrEmpty(sLine))
                        continue;

                    string[] sArry = sLine.Split(':');
                    if (sArry.Length == 2)
                    {
                        string sAccount = sArry[0];
                        string sGuiyuan = "";
                        int iType = int.Parse(sArry[1]);

                        if (iType >= 6) //有柜员号
                        {
                            // Unlike InitData, this split has no limit, but only parts 0 and 1 are
                            // read, so a trailing password does not affect the match.
                            string[] sTradeRart = sArry[0].Split('-');
                            if (sTradeRart.Length >= 2)
                            {
                                sAccount = sTradeRart[0];
                                sGuiyuan = sTradeRart[1];
                            }

                            // A line of type 6 or higher with no '-' keeps the whole text as the
                            // account and an empty guiyuan.
                            if (oldData.account == sAccount && oldData.guiyuan == sGuiyuan && oldData.brokerType == iType)
                            {
                                _fileLines.RemoveAt(i);
                            }
                        }
                        else
                        {
                            string[] sTradeRart = sArry[0].Split('-');
                            if (sTradeRart.Length >= 1 && !string.IsNullOrEmpty(sTradeRart[0]))
                                sAccount = sTradeRart[0];

                            if (oldData.account == sAccount && oldData.brokerType == iType)
                            {
                                _fileLines.RemoveAt(i);
                            }
                        }
                    }
                }
            }
            if (newData != null)
            {
                // This record has no guiyuan and no password, and it is kept as written only for
                // types below 6 when passwords are not saved.
                string sLine = AESCoder.encrypt($"{newData.account}:{(int)newData.brokerType}"); //加密
                // Example with type 7 and password saving on: account A1, guiyuan T9 and password
                // pw become the encrypted text of "A1-T9-pw:7", which InitData parses back into
                // the same three fields.
                if (newData.brokerType >= 6) //有柜员号
                {
                    if (PrivateSettingConfigManager.PrivateSetting.IfSavePassword)
                        sLine = AESCoder.encrypt($"{newData.account}-{newData.guiyuan}-{newData.accountPass}:{(int)newData.brokerType}");
                    else
                        sLine = AESCoder.encrypt($"{newData.account}-{newData.guiyuan}:{(int)newData.brokerType}");
                }
                else
                {
                    if (PrivateSettingConfigManager.PrivateSetting.IfSavePassword)
                        sLine = AESCoder.encrypt($"{newData.account}-{newData.accountPass}:{(int)newData.brokerType}");
                }
                // The new record goes to the end, so a re-saved account moves to the last line of
                // the file.
                _fileLines.Add(sLine);
            }
            // Rewrites the whole file even when nothing matched or changed.
            File.WriteAllLines(Path_Ams, _fileLines);
        }
        #region 静态检查登录信息保存
        /// <summary>
        /// 异常退出保存登录信息
        /// </summary>
        public void SaveRestartInfo(bool saveStock = true, bool saveCredit = true, bool saveOption = true)
        {
            // Does nothing while Global.IsReconnecting is set. Any exception is swallowed, and
            // nothing reports the failure.
            try
            {
                if (Global.IsReconnecting)
                {
                    return;
                }
                APPRestartInfo info = new APPRestartInfo();
                // Stock, credit and option are each included only when their flag is true and that
                // account is logged in; otherwise their fields keep APPRestartInfo's defaults.
                if (saveStock)
                {
                    if (Global.StockLogined())
                    {
                        info.StockUserID = Global.LoginedStockUserId;
                        info.StockPass = Mvp.LoginV2Presenter.Instance.mStockPass;
                        info.StockNodes = MtpNodeManger.Dft.StkNodes;
                        // Clears the login and init flags on each node in the assigned list before
                        // serialization, so the saved nodes carry no login state.
                        foreach (var node in info.StockNodes)
                        {
                            node.isLoginSK = false;
                            node.isLoginSKV2 = false;
                            node.isSKInit = false;
                            node.isSKV2Init = false;
                            node.isMOMAlgoInit = false;
                        }
                    }
                }

                if (saveCredit)
                {
                    if (Global.CreditLogined())
                    {
                        info.CreditUserID = Global.LoginedCreditUserId;
                        info.CreditPass = Mvp.LoginV2Presenter.Instance.mCreditPass;
                        info.CreditNodes = MtpNodeManger.Dft.CrtNodes;
                        foreach (var node in info.CreditNodes)
                        {
                            node.isLoginSK = false;
                            node.isLoginSKV2 = false;
                            node.isSKInit = false;
                            node.isSKV2Init = false;
                            node.isMOMAlgoInit = false;
                        }
                    }
                }
                if (saveOption)
                {
                    if (Global.OptionLogined())
                    {
                        info.OptionUserID = Global.LoginedOptionUserId;
                        info.OptionPass = Mvp.LoginV2Presenter.Instance.mOptionPass;
                        info.OptionNodes = MtpNodeManger.Dft.OPTNodes;
                        foreach (var node in info.OptionNodes)
                        {
                            node.isLoginSK = false;
                            node.isLoginSKV2 = false;
                            node.isSKInit = false;
                            node.isSKV2Init = false;
                            node.isMOMAlgoInit = false;
                        }
                    }
                }
                //不记录证券，期货等api的登录信息
                info.CurLoginEnvironment = Mvp.LoginV2Presenter.Instance.GetCurLoginEnvironment();
                info.IsLoginNSightMD = Mvp.LoginV2Presenter.Instance.IsLoginNSightMD;

                string targetPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"nativ\restartInfo.json");
                if (!File.Exists(targetPath))  //文件不存在
                {
                    File.Create(targetPath).Close();
                }

                // The serialized JSON is encrypted as one string, and the writer, opened with
                // append false, replaces the whole file with it.
                string jsonstr = AESCoder.encrypt(JsonHelper.SerializeAppData<APPRestartInfo>(info));
                using (StreamWriter sw = new StreamWriter(targetPath, false, Encoding.UTF8)) //false 清空文件，再重写
                {
                    sw.Write(jsonstr);
                }
            }
            catch (Exception)
            {

            }
        }

        #endregion
    }
}
