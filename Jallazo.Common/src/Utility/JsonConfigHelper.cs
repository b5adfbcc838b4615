/*
 * Stores a configuration object on disk as encrypted JSON and reads it back. WriteConfig
 * serializes with JsonHelper, encrypts with AESCoder and writes UTF-8 text. ReadConfig detects the
 * file's encoding, reads all text, then decrypts and deserializes it, so both methods depend on
 * the same AESCoder and JsonHelper.
 */
using System.IO;
using System.Text;

namespace Jallazo.Common.Utility
{
    public class JsonConfigHelper
    {
        public static T ReadConfig<T>(string path) where T : class
        {
            // OpenOrCreate means a missing file is created empty instead of throwing.
            using (FileStream configFs = new FileStream(path, FileMode.OpenOrCreate))
            {
                var fileCode = EncodingHelper.DetectEncodingByUDE(configFs);

                using (StreamReader reader = new StreamReader(configFs, fileCode))
                {
                    string jsonStr = reader.ReadToEnd();
                    string deStr = AESCoder.decrypt(jsonStr);
                    if (string.IsNullOrEmpty(deStr))
                        return default(T);
                    return JsonHelper.DeserializeAppData<T>(deStr);
                }
            }
        }
        public static void WriteConfig<T>(T data, string path) where T : class
        {
            // Passing false for append truncates the file on open. If data is null or encryption
            // returns empty, the file is left empty.
            using (StreamWriter writer = new StreamWriter(path, false, Encoding.UTF8))
            {
                if (data != null)
                {
                    string jsonStr = JsonHelper.SerializeAppData(data);
                    var enStr = AESCoder.encrypt(jsonStr);
                    if (string.IsNullOrEmpty(enStr))
                        return;
                    writer.Write(enStr);
                }
            }
        }
    }
}
