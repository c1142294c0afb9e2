using KimUtils.Rsa;
using System;
using System.IO.Compression;
using System.Xml.Serialization;

using ProtoBuf;

namespace KimUtils.Rsa
{
    [ProtoContract]
    public partial class EKimRSA : IeKimRSA, IDisposable
    {
        /// <summary>
        /// Field 1 nests the KimRSA payload inside the same protobuf message.
        /// </summary>
        [ProtoMember(1)]
        public KimRSA kimRsa { get; set; }

        /// <summary>
        /// Открытый ключ RSA (в бинарном формате DER).
        /// </summary>
        [ProtoMember(2)]
        public byte[] PublicKey { get; private set; }

        /// <summary>
        /// Закрытый ключ RSA (в бинарном формате DER).
        /// </summary>
        [ProtoMember(3)]
        public byte[] PrivateKey { get; set; }
    }
}
