/*
 * Maps a KimNo string to a variant code and its Blank list. All three are under protobuf tags 1 to
 * 3.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace KimUtils.Rsa
{
    [ProtoContract]
    [Serializable]
    public class KimToVariant : IKimToVariant
    {
        [ProtoMember(1)]
        public String KimNo { get; set; }

        [ProtoMember(2)]
        public Int32 VariantCode { get; set; }

        [ProtoMember(3)]
        public List<Blank> Blanks { get; set; }
    }
}
