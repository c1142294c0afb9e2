/*
 * Declares protobuf-serializable data holders with no behaviour: KimAES groups subject, region,
 * test type, exam date, a KimToVariant list, an AES key, aesEncriptedData bytes and a CRC string;
 * EKimAES wraps one KimAES with private and public key byte arrays; AesHelper only holds an
 * AesKey.
 */
using KimUtils.Rsa;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace KimUtils.Aes
{
    public class AesHelper
    {
        public AesKey AesKey { get; set; }
    }

    /// <summary>
    /// The ProtoMember numbers are the field tags written to the wire, so changing one stops
    /// existing serialized data from mapping back.
    /// </summary>
    [ProtoContract]
    public class EKimAES
    {
        #region Properties

        [ProtoMember(1)]
        public KimAES kimAes { get; set; }
        [ProtoMember(2)]
        public byte[] privateKey { get; set; }
        [ProtoMember(3)]
        public byte[] publicKey { get; set; }
        #endregion
    }

    [Serializable]
    [ProtoContract]
    public class KimAES: IVariantAES
    {
		#region Properties
		/// <summary>
		/// Tags 1 to 9 must stay unique within this class; a new property needs an unused number.
		/// </summary>
		[ProtoMember(1)]
        public int SubjectCode { get; set; }
        [ProtoMember(2)]
        public string SubjectName { get; set; }
        [ProtoMember(3)]
        public List<KimToVariant> KimToVariant { get; set; }
        [ProtoMember(4)]
        public DateTime ExamDate { get; set; }
        [ProtoMember(5)]
        public int Region { get; set; }
        [ProtoMember(6)]
        public int TestType { get; set; }
        /// <summary>
        /// The AesKey property is the AES key.
        /// </summary>
        [ProtoMember(7)]
        public byte[] AesKey { get; set; }
        [ProtoMember(8)]
        public byte[] aesEncriptedData { get; set; }
        [ProtoMember(9)]
        public string CRC { get; set; }
        #endregion
    }

}
