/*
 * Keeps one process-wide PrivateSettingConfig in a static field and moves it to and from a single
 * file under a relative path. Loading reads the file as UTF-8, passes the text through
 * AESCoder.decrypt and JsonHelper, then applies SetDefaultValue. Saving serializes, encrypts and
 * overwrites the file, creating its directory first.
 */
using Jallazo.Common.Utility;
using System.IO;

namespace Jallazo.Common.MetaData
{
    public class PrivateSettingConfigManager
    {
        private const string PRIVATE_SETTING_FILE = "nativ/private/setting.json";

        #region 配置参数
        /// <summary>
        /// Starts as a constructor-default instance, so a missing or empty file leaves these
        /// defaults in place; nothing is written on that path.
        /// </summary>
        public static PrivateSettingConfig PrivateSetting = new PrivateSettingConfig();
        #endregion


        #region 从磁盘读取参数文件
        public static void LoadCfgFromDrive()
        {
            if (File.Exists(Path.GetFullPath(PRIVATE_SETTING_FILE))) {
                string data = "";
                using (FileStream fileStream = new FileStream(PRIVATE_SETTING_FILE, FileMode.Open, FileAccess.Read)) {
                    using (StreamReader sr = new StreamReader(fileStream, System.Text.Encoding.UTF8)) {
                        data = sr.ReadToEnd();
                    }
                }

                if (!string.IsNullOrEmpty(data)) {
                    // 解密数据
                    PrivateSetting = JsonHelper.DeserializeAppData<PrivateSettingConfig>(AESCoder.decrypt(data));

                    if (PrivateSetting != null) {
                        PrivateSetting.SetDefaultValue();
                    }
                }
            }

            // This is null only when the loaded text deserialized to null. Defaults are then
            // written back so the next load finds a readable file.
            if (PrivateSetting == null) {
                PrivateSetting = new PrivateSettingConfig();
                SaveCfgToDrive();
            }
        }
        #endregion


        #region 将参数保存到磁盘
        public static void SaveCfgToDrive()
        {
            FileStream fileStream = null;
            if (!File.Exists(PRIVATE_SETTING_FILE)) {
                DirectoryInfo directoryInfo = Directory.GetParent(PRIVATE_SETTING_FILE);
                if (!directoryInfo.Exists)
                    Directory.CreateDirectory(directoryInfo.FullName);

                fileStream = File.Create(PRIVATE_SETTING_FILE);
            }
            else {
                // Truncate empties the existing file, so a shorter payload leaves no old bytes
                // behind.
                fileStream = new FileStream(PRIVATE_SETTING_FILE, FileMode.Truncate, FileAccess.Write);
            }

            string data = JsonHelper.SerializeAppData<PrivateSettingConfig>(PrivateSetting);
            data = AESCoder.encrypt(data);

            using (StreamWriter sw = new StreamWriter(fileStream, System.Text.Encoding.UTF8)) {
                sw.Write(data);
            }

            fileStream.Close();
        }

        #endregion

    }
}
