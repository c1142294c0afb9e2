using System.Security.Cryptography;

namespace KimUtils.Rsa
{
    /// <summary>
    /// Класс помогает шифровать и расшифровывать данные с помощью RSA.
    /// </summary>
    public class RsaHelper
    {
        /// <summary>
        /// Класс шифрования RSA.
        /// </summary>
        private RSACryptoServiceProvider _rsa;

        /// <summary>
        /// Открытый ключ RSA (в бинарном формате DER).
        /// </summary>
        public byte[] PublicKey { get; }

        /// <summary>
        /// Закрытый ключ RSA (в бинарном формате DER).
        /// </summary>
        public byte[] PrivateKey { get; set; }
    }
}
