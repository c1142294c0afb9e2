/*
 * Protobuf form of an answer: number, PDF page, raw audio bytes, and a duration stored as a plain
 * integer rather than a TimeSpan or text.
 */
using System;
using ProtoBuf;
using KimUtils.eKim.Interfaces;

namespace KimUtils.eKim
{
    [ProtoContract]
    [Serializable]
    public class Answer:IAnswer
    {
        [ProtoMember(1)]
        public Int32 Number { get; set; }
        [ProtoMember(2)]
        public Int32 PDFPageNumber { get; set; }
        [ProtoMember(3)]
        public Byte[] AudioFile { get; set; }

        [ProtoMember(4)]
        public Int32 Duration { get; set; }
    }
}
