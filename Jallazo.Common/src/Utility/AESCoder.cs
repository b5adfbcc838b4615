/*
 * Turns strings into base64 ciphertext with AES or RSA. The AES routines all take the key and IV
 * from the two static strings but differ in text encoding and in how they size the key. encrypt
 * and decrypt form a gb2312 pair, and each returns its input unchanged when it fails. The RSA
 * routines read a base64 public key from a path through JsonHelper.GetRSAKey, turn it into the XML
 * form RSACryptoServiceProvider takes via RSAToXmlString, and encrypt UTF-8 bytes.
 */
using System;
using System.IO;

namespace Jallazo.Common.Utility
{
	public class AESCoder
	{
		/// <summary>
		/// Shared by every AES method. encrypt and decrypt use the encoded bytes as they are, so
		/// the key must encode to 16, 24 or 32 bytes and the IV to 16 bytes. AESEncrypt and
		/// AESEncrypt2 resize them.
		/// </summary>
		private static string _secretKey = "YOUR_AES_KEY_16B";
        private static string _vector = "YOUR_AES_IV_16BY";
        /// <summary>
        /// Used for the key, the IV and the text in both encrypt and decrypt; a round trip only
        /// gives back the same text when both sides use this encoding.
        /// </summary>
        private static System.Text.Encoding _encoding = System.Text.Encoding.GetEncoding("gb2312");
		private static string encrypt(string data,string secretKey,string vector)
		{
			try
			{
				byte[] key = _encoding.GetBytes(secretKey);
                byte[] vector2 = _encoding.GetBytes(vector);
                byte[] dataByteArray = _encoding.GetBytes(data);
                byte[] encodedData = null;
				// Setting Key later overrides KeySize, so the AES variant actually used follows
				// the byte length of the key.
				System.Security.Cryptography.RijndaelManaged Aes128 = new System.Security.Cryptography.RijndaelManaged();
				Aes128.BlockSize = 128;
				Aes128.Mode = System.Security.Cryptography.CipherMode.CBC;
				Aes128.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
				Aes128.KeySize = 128;
				Aes128.Key = key;
                Aes128.IV = vector2;

				using (MemoryStream memoryStream = new MemoryStream())
				{
                    using (System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(memoryStream, Aes128.CreateEncryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cStream.Write(dataByteArray, 0, dataByteArray.Length);
                        // FlushFinalBlock adds the PKCS7 padding before the bytes are read: 5
                        // input bytes give 16 output bytes, and 16 input bytes give 32, since a
                        // full block of padding is added.
                        cStream.FlushFinalBlock();
                        encodedData = memoryStream.ToArray();
                    }
				}
							
				return Convert.ToBase64String(encodedData, 0, encodedData.Length);
			} 
			catch
			{
				// Any exception, such as a key or IV of the wrong length, hands back the
				// plaintext, so the result cannot be told apart from ciphertext by type alone.
				return data;
			}
		}


        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
		public static string encrypt(string data)
		{
            return encrypt(data, _secretKey, _vector);
		}
		
        private static string decrypt(string data,string secretKey,string vector)
		{
			// Null or empty input gives null. Bad base64, the wrong key or bad padding fall into
			// the catch and give the input back unchanged.
			if (string.IsNullOrEmpty(data))
			{
				return null;
			}
            System.Security.Cryptography.RijndaelManaged Aes128 = new System.Security.Cryptography.RijndaelManaged();
            Aes128.BlockSize = 128;
            Aes128.Mode = System.Security.Cryptography.CipherMode.CBC;
            Aes128.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            Aes128.KeySize = 128;
            try
            {
                byte[] key = _encoding.GetBytes(secretKey);
                byte[] vector2 = _encoding.GetBytes(vector);
                byte[] encodedData = Convert.FromBase64String(data);
                byte[] dataByteArray = null;

                Aes128.Key = key;
                Aes128.IV = vector2;

                using (MemoryStream memoryStream = new MemoryStream(encodedData))
                {
                    using (System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(memoryStream, Aes128.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Read))
                    {
                        using (MemoryStream tempMS = new MemoryStream())
                        {
                            // PKCS7 plaintext is always shorter than its ciphertext, so a buffer
                            // as long as the ciphertext plus 32 bytes has room for the result of
                            // the single Read.
                            byte[] tempByteArray = new byte[encodedData.Length + 32];
                            int sizeDecrypted = 0;
                            sizeDecrypted = cStream.Read(tempByteArray, 0, encodedData.Length + 32);
                            dataByteArray = new byte[sizeDecrypted];
                            Array.Copy(tempByteArray, 0, dataByteArray, 0, sizeDecrypted);
                        }
                    }
                }
                return _encoding.GetString(dataByteArray);
            }
            catch
            {
                return data;
            }
            finally
            {
                // Runs on success and on failure alike, clearing the key material held by the
                // cipher object.
                Aes128.Clear();
            }
		}

        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string decrypt(string data)
        {
            return decrypt(data, _secretKey, _vector);
        }
        /// <summary>
        /// Rsa非对称加密;
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string RSAEncrypt1(string content)
        {
            string base64Str = string.Empty;

            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
            {
                // Loads the public key through RSAToXmlString; a missing or unreadable key file
                // makes this throw, as there is no catch.
                rsa.FromXmlString(RSAToXmlString("nativ\\rsa_PublicKey.pub"));
                var rgb = System.Text.Encoding.UTF8.GetBytes(content);
                // false selects PKCS#1 v1.5 padding, which caps the input at the key length minus
                // 11 bytes: 245 UTF-8 bytes for a 2048-bit key.
                var result = rsa.Encrypt(rgb, false);
                base64Str = Convert.ToBase64String(result);
            }

            return base64Str;
        }

        public static string RSAEncryptNSight(string content)
        {
            string base64Str = string.Empty;

            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
            {
                // Same steps as RSAEncrypt1, with a different key file.
                rsa.FromXmlString(RSAToXmlString("nativ\\rsa_PublicKeyNSight.pub"));
                var rgb = System.Text.Encoding.UTF8.GetBytes(content);
                var result = rsa.Encrypt(rgb, false);
                base64Str = Convert.ToBase64String(result);
            }

            return base64Str;
        }
        /// <summary>
        /// 公钥转XML
        /// </summary>
        /// <param name="keyPath">绝对路径</param>
        /// <returns></returns>
        public static string RSAToXmlString(string keyPath = "nativ\\rsa_PublicKey.pub")
        {
            string jsKey = JsonHelper.GetRSAKey(keyPath);
            // 利用BouncyCastle组件库
            Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters publicKeyParam = (Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)Org.BouncyCastle.Security.PublicKeyFactory
                    .CreateKey(Convert.FromBase64String(jsKey));
            using (var rsa = new System.Security.Cryptography.RSACryptoServiceProvider())
            {
                System.Security.Cryptography.RSAParameters pam = new System.Security.Cryptography.RSAParameters
                {
                    Modulus = publicKeyParam.Modulus.ToByteArrayUnsigned(),
                    Exponent = publicKeyParam.Exponent.ToByteArrayUnsigned()
                };
                rsa.ImportParameters(pam);

                // false exports only the modulus and exponent.
                return rsa.ToXmlString(false);
            }
        }
        /// <summary>
        /// AES加密---新网帐户系统
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        public static string AESEncrypt(string Data)
        {

            System.Security.Cryptography.RijndaelManaged rdel = new System.Security.Cryptography.RijndaelManaged();
            rdel.Mode = System.Security.Cryptography.CipherMode.CBC;
            rdel.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            rdel.KeySize = 128;
            rdel.BlockSize = 128;

            byte[] key = System.Text.Encoding.UTF8.GetBytes(_secretKey);

            // The key bytes are truncated or zero-padded to 16: a 20-byte key keeps its first 16
            // bytes, and a 10-byte key is followed by 6 zero bytes.
            byte[] realKey = new byte[16];

            int len = key.Length;

            if (len > realKey.Length) len = realKey.Length;

            Array.Copy(key, realKey, len);

            rdel.Key = realKey;



            byte[] iv = System.Text.Encoding.UTF8.GetBytes(_vector);

            rdel.IV = new byte[16];
            System.Security.Cryptography.ICryptoTransform SEncrypt = rdel.CreateEncryptor();
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(Data);
            // TransformFinalBlock encrypts the whole input in one call and adds PKCS7 padding, so
            // no stream is needed.
            byte[] encryData = SEncrypt.TransformFinalBlock(bytes, 0, bytes.Length);

            return Convert.ToBase64String(encryData);
        }

        //加密算子
        public static string AESEncrypt2(string Data)
        {
            byte[] toEncryptArray = System.Text.Encoding.UTF8.GetBytes(Data);

            // A 32-byte key makes the default Rijndael instance run AES-256 with 128-bit blocks.
            byte[] keyArray = new byte[32];
            // PadRight adds spaces until there are 32 characters, and only the first 32 encoded
            // bytes are copied; with multi-byte characters the key is cut at a byte boundary.
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(_secretKey.PadRight(keyArray.Length))
                , keyArray
                , keyArray.Length);

            // The IV is sized the same way, padded with spaces and cut to 16 bytes.
            byte[] ivArray = new byte[16];
            Array.Copy(System.Text.Encoding.UTF8.GetBytes(_vector.PadRight(ivArray.Length))
                ,ivArray
                , ivArray.Length);             

            byte[] resultArray = null;
            System.Security.Cryptography.Rijndael aes = System.Security.Cryptography.Rijndael.Create();
            
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, aes.CreateEncryptor(keyArray, ivArray ), System.Security.Cryptography.CryptoStreamMode.Write))
                    {
                        cs.Write(toEncryptArray, 0, toEncryptArray.Length);
                        cs.FlushFinalBlock();
                        resultArray = ms.ToArray();
                    }
                }
            }
            catch
            {
                resultArray = null;
            }
            return  Convert.ToBase64String(resultArray);
        }


        /// <summary>
        /// RSA加密账号密文
        /// </summary>
        /// <param name="body">待加密内容</param>
        /// <returns></returns>
        public static string JSEncryptForSmartIPOOrder(string body)
        {
            // Reads the same key file as RSAEncrypt1, but passes the base64 key text to
            // RSACryptoService, with null as the first argument, and returns what its Encrypt
            // gives.
            string jsKey = JsonHelper.GetRSAKey("nativ\\rsa_PublicKey.pub");
            RSACryptoService js = new RSACryptoService(null, jsKey);
            return js.Encrypt(body);
        }

    }
}
