/*
 * Protobuf root of one variant. It holds subject and variant codes, the exam date as a DateTime,
 * the task tree and the PDF file bytes, so one message carries the whole variant.
 */
using KimUtils.eKim.Interfaces;
using ProtoBuf;
using System;
using ProtoBuf.Meta;
using System.Collections.Generic;

namespace KimUtils.eKim
{
    [ProtoContract]
    [Serializable]
    public class Variant : IVariant
    {
        [ProtoMember(1)]
        public Int32 SubjectCode { get; set; }
        [ProtoMember(2)]
        public Int32 VariantCode { get; set; }
        [ProtoMember(3)]
        public DateTime ExamDate { get; set; }

        [ProtoMember(4)]
        public List<Task> Tasks { get; set; }

        [ProtoMember(5)]
        public Byte[] PdfFile { get; set; }
    }
}
