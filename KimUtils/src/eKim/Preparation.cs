/*
 * Protobuf form of a preparation: number, PDF page, audio bytes, an integer duration, and nested
 * Answer records under tag 5, so each preparation carries its own answers.
 */
using System;
using ProtoBuf;

using KimUtils.eKim.Interfaces;
using System.Collections.Generic;

namespace KimUtils.eKim
{
    [ProtoContract]
    [Serializable]
    public class Preparation: IPreparation
    {
        [ProtoMember(1)]
        public Int32 Number { get; set; }
        [ProtoMember(2)]
        public Int32 PDFPageNumber { get; set; }
        [ProtoMember(3)]
        public Byte[] AudioFile { get; set; }
        [ProtoMember(4)]
        public Int32 Duration { get; set; }
        [ProtoMember(5)]
        public List<Answer> Answers { get; set; }
    }
}
