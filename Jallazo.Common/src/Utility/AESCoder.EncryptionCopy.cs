/*
 * Encrypts strings for the client in three ways. A symmetric AES-CBC pair (encrypt/decrypt) uses
 * the class key and vector encoded as GB2312 and produces Base64. Two other AES encryptors derive
 * key and IV bytes from UTF-8. RSA public-key encryption uses keys from files under nativ.
 * RSAToXmlString turns a Base64 public key into the XML form RSACryptoServiceProvider imports, and
 * the RSA encrypt methods chain through it. A round trip through encrypt and decrypt needs the
 * same key, vector and encoding, and both return their input unchanged when anything throws.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Linq;


using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace Jallazo.Common.Utility
{
    public class AESCoder
    {
        /// <summary>
        /// Key and vector text shared by every symmetric method here; each method derives bytes
        /// from them differently, so ciphertext from one method cannot be decrypted with another's
        /// settings.
        /// </summary>
        static string _secretKey = @"YOUR_AES_KEY_16B";
        static string _vector = @"YOUR_AES_IV_16BY";
        /// <summary>
        /// Key, vector and data all become bytes through this encoding; the vector must encode to
        /// exactly 16 bytes to match the 128-bit block, and the key to a valid AES key length.
        /// </summary>
        static Encoding _encoding = Encoding.GetEncoding("gb2312");


        /// <summary>
        /// AES标准规则实现
        /// </summary>
        /// <param name="data">加密数据</param> 
        /// <param name="secretKey">密钥</param>
        /// <param name="vector">向量</param>
         static string encrypt(string data, string secretKey, string vector)
        {
            // Any exception, such as a wrong key or IV length, reaches the catch, which returns
            // the plaintext as it came in.
            try
            {
                byte[] bKey = _encoding.GetBytes(secretKey);
                byte[] bVector = _encoding.GetBytes(vector);
                byte[] bData = _encoding.GetBytes(data);

                byte[] enc = null;
                RijndaelManaged rijn = new RijndaelManaged();
                rijn.BlockSize = 128;
                rijn.Mode = CipherMode.CBC;
                rijn.Padding = PaddingMode.PKCS7;
                rijn.KeySize = 128;
                rijn.Key = bKey;
                rijn.IV = bVector;
                using (MemoryStream mStream = new MemoryStream())
                {
                    using (CryptoStream ctStream = new CryptoStream(mStream, rijn.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        ctStream.Write(bData, 0, bData.Length);
                        // FlushFinalBlock writes the PKCS7 padding block before the buffer is
                        // read; for example a 5-byte input gives 16 bytes of ciphertext (24 Base64
                        // characters), and a 16-byte input gets a full padding block, giving 32
                        // bytes.
                        ctStream.FlushFinalBlock();
                        enc = mStream.ToArray();
                    }
                }
                return Convert.ToBase64String(enc, 0, enc.Length);
            }
            catch
            {
                return data;
            }
        }

        /// <summary>
        /// 专有规则：AES/CBC/PKCS5Padding
        /// </summary>
        /// <param name="data">加密数据</param>       
       public static string encrypt(string data)
        {
            // PKCS7 padding on 16-byte blocks produces the same bytes as PKCS5Padding, so output
            // matches an AES/CBC/PKCS5Padding decoder given the same key and IV.
            return encrypt(data, _secretKey, _vector);
        }


        /// <summary>
        /// AES标准规则实现
        /// </summary>
        /// <param name="data">解密数据</param>        
        /// <param name="secretKey">密钥</param>        
        /// <param name="vector">向量</param>
         static string decrypt(string data, string secretKey, string vector)
        {
            // Null or empty input yields null, whereas other failures return the input itself.
            if (String.IsNullOrEmpty(data))
            {
                return null;
            }

            RijndaelManaged rijn = new RijndaelManaged();
            rijn.BlockSize = 128;
            rijn.Mode = CipherMode.CBC;
            rijn.Padding = PaddingMode.PKCS7;
            rijn.KeySize = 128;
            try
            {
                byte[] bKey = _encoding.GetBytes(secretKey);
                byte[] bVal = _encoding.GetBytes(vector);
                // Text that is not valid Base64 throws here and the catch returns it unchanged, so
                // a plain string passes through decrypt as is.
                byte[] bDate = Convert.FromBase64String(data);

                byte[] original = null;

                rijn.Key = bKey;
                rijn.IV = bVal;
                using (MemoryStream mStream = new MemoryStream(bDate))
                {
                    using (CryptoStream ctStream = new CryptoStream(mStream, rijn.CreateDecryptor(), CryptoStreamMode.Read))
                    {
                        using (MemoryStream msOutput = new MemoryStream())
                        {                           
                            // Plaintext is always shorter than its padded ciphertext, so the
                            // buffer is large enough; Len trims the result, e.g. a 32-byte
                            // ciphertext of 16 bytes of text yields Len 16.
                            Byte[] bOut = new Byte[bDate.Length + 32];
                            Int32 Len = 0;
                            Len = ctStream.Read(bOut, 0, (Int32)bDate.Length + 32);
                            original = new Byte[Len];
                            Array.Copy(bOut, 0, original, 0, Len);
                        }
                    }
                }


                // Decoded with the same GB2312 encoding used by encrypt, so non-ASCII text
                // round-trips.
                return _encoding.GetString(original);
            }
            catch
            {
                return data;
            }
            finally
            {
                // Runs on both success and failure, clearing the key material held by the
                // algorithm object.
                rijn.Clear();
            }
        }
        /// <summary>
        /// 专有解密规则：AES/CBC/PKCS5Padding
        /// </summary>
        /// <param name="data">解密数据</param>        
         public static string decrypt(string data)
        {
            return decrypt(data, _secretKey, _vector);
        }

        /// <summary>
        /// Encrypts UTF-8 bytes with PKCS#1 v1.5 padding (false means no OAEP), which limits input
        /// to the modulus size minus 11 bytes, e.g. 245 bytes for a 2048-bit key; longer content
        /// throws and is not caught here.
        /// </summary>
        public static string RSAEncrypt1(string content)
        {
            string result = string.Empty;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(AESCoder.RSAToXmlString(@"nativ\rsa_PublicKey.pub"));
                var messageBytes = Encoding.UTF8.GetBytes(content);
                result = Convert.ToBase64String(rsa.Encrypt(messageBytes, false));
            }
            return result;
        }
        /// <summary>
        /// Same steps as RSAEncrypt1 but with the public key from the NSight key file.
        /// </summary>
        public static string RSAEncryptNSight(string content)
        {
            string result = string.Empty;
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(AESCoder.RSAToXmlString(@"nativ\rsa_PublicKeyNSight.pub"));
                var messageBytes = Encoding.UTF8.GetBytes(content);
                result = Convert.ToBase64String(rsa.Encrypt(messageBytes, false));
            }
            return result;
        }
        /// <summary>
        /// 获取RSAToXmlString
        /// </summary>
        /// <param name="keyPath">公钥文件位置（客户端写死的公钥）</param>
        /// <returns></returns>
        public static string RSAToXmlString(string keyPath = @"nativ\rsa_PublicKey.pub")
        {
            // The text must be Base64 of a SubjectPublicKeyInfo structure; the cast throws if the
            // key inside is not RSA.
            string str = JsonHelper.GetRSAKey(keyPath);
            RsaKeyParameters rkp = (RsaKeyParameters)PublicKeyFactory.CreateKey(Convert.FromBase64String(str));

            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                // ToByteArrayUnsigned drops the sign byte, giving the big-endian magnitudes
                // RSAParameters expects.
                RSAParameters myParams = new RSAParameters
                {
                    Modulus = rkp.Modulus.ToByteArrayUnsigned(),
                    Exponent = rkp.Exponent.ToByteArrayUnsigned()
                };

                rsa.ImportParameters(myParams);

                // Exports only the public parameters; the temporary provider is disposed and just
                // the XML leaves this method.
                return rsa.ToXmlString(false);
            }
        }
        /// <summary>
        /// AES加密java验证
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public static string AESEncrypt(string Data)
        {
            RijndaelManaged rdel = new RijndaelManaged();
            rdel.Mode = CipherMode.CBC;
            rdel.Padding = PaddingMode.PKCS7;
            rdel.KeySize = 128;
            rdel.BlockSize = 128;
            // The UTF-8 key bytes are fit into 16 bytes: a 20-byte key keeps its first 16, and a
            // 10-byte key is followed by 6 zero bytes.
            byte[] key = System.Text.Encoding.UTF8.GetBytes(_secretKey);
            byte[] mykey = new byte[16];
            int len = key.Length;
            if (len > mykey.Length) len = mykey.Length;
            Array.Copy(key, mykey, len);

            rdel.Key = mykey;

            byte[] vec = System.Text.Encoding.UTF8.GetBytes(_vector);
            rdel.IV = new byte[16];
            ICryptoTransform cTransform = rdel.CreateEncryptor();

            byte[] srcArray = System.Text.Encoding.UTF8.GetBytes(Data);
            // Encrypts and pads in one call; nothing here catches exceptions, so they reach the
            // caller, unlike encrypt.
            byte[] cipherBytes = cTransform.TransformFinalBlock(srcArray, 0, srcArray.Length);
            return Convert.ToBase64String(cipherBytes);
        }

        public static string AESEncrypt2(string Data)
        {
            byte[] inputBytes = System.Text.Encoding.UTF8.GetBytes(Data);
            byte[] key = new byte[32];
            // PadRight adds spaces up to 32 characters and the first 32 UTF-8 bytes become a
            // 256-bit key; a 16-character ASCII key is thus followed by 16 space bytes, and the IV
            // is built the same way to 16 bytes.
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(_secretKey.PadRight(key.Length)), key, key.Length);
            byte[] iv = new byte[16];
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(_vector.PadRight(iv.Length)), iv, iv.Length);

            byte[] encrypted = null;
            // Rijndael.Create defaults to CBC mode, PKCS7 padding and a 128-bit block.
            Rijndael rijnAlgorithm = Rijndael.Create();
            try
            {
                using (MemoryStream mStream = new MemoryStream())
                {
                    using (CryptoStream ctStream = new CryptoStream(mStream, rijnAlgorithm.CreateEncryptor(key, iv), CryptoStreamMode.Write))
                    {
                        ctStream.Write(inputBytes, 0, inputBytes.Length);
                        ctStream.FlushFinalBlock();
                        encrypted = mStream.ToArray();
                    }
                }

            }
            catch
            {
                encrypted = null;
            }

            return Convert.ToBase64String(encrypted);
        }
        /// <summary>
        /// processOrder.json加密规则
        /// </summary>
        /// <param name="body"></param>
        /// <returns></returns>
        public static string JSEncryptForSmartIPOOrder(string body)
        {
            // Hands the Base64 key text from the same file RSAEncrypt1 uses, with null as the
            // first argument, to RSACryptoService, and returns whatever its Encrypt produces.
            RSACryptoService rsa = new RSACryptoService(null, JsonHelper.GetRSAKey(@"nativ\rsa_PublicKey.pub"));
            return rsa.Encrypt(body);
        }
    }
}
