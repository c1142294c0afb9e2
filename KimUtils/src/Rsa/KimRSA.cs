/*
 * Protobuf record that ties a subject code, exam date and region to KimToVariant entries, a byte
 * payload and a CRC string.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;

namespace KimUtils.Rsa
{
    [ProtoContract]
    [Serializable]
    public class KimRSA : IVariantRSA
    {
        /// <summary>
        /// Tags 1 to 6 define the wire format, so renumbering them breaks reading earlier data.
        /// </summary>
        [ProtoMember(1)]
        public int SubjectCode { get; set; }


        [ProtoMember(2)]
        public List<KimToVariant> KimToVariant { get; set; }

        [ProtoMember(3)]
        public DateTime ExamDate { get; set; }

        [ProtoMember(4)]
        public int Region { get; set; }


        [ProtoMember(5)]
        public Byte[] encriptedData { get; set; }

        [ProtoMember(6)]
        public String CRC { get; set; }
    }
}
