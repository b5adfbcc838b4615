using System;
using System.Text;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Security;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// RSA加解密: 公钥为 base64 的 DER 公钥 (GetRSAKey 读出的 pem 内容), PKCS1 填充, 结果为 base64
    /// </summary>
    public class RSACryptoService
    {
        private readonly string _privateKey;
        private readonly string _publicKey;

        public RSACryptoService(string privateKey, string publicKey = null)
        {
            _privateKey = privateKey;
            _publicKey = publicKey;
        }

        /// <summary>
        /// 公钥加密
        /// </summary>
        public string Encrypt(string text)
        {
            var engine = new Pkcs1Encoding(new RsaEngine());
            engine.Init(true, PublicKeyFactory.CreateKey(Convert.FromBase64String(_publicKey)));
            byte[] data = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(engine.ProcessBlock(data, 0, data.Length));
        }
    }
}
