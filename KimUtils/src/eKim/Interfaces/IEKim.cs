/*
 * Declares the binary KIM model, which parallels the XML one with variant, task, preparation and
 * answer. Here audio travels as byte arrays inside the model, durations are plain integers, and
 * the variant carries its PDF file bytes directly.
 */
using System;
using System.Collections.Generic;

namespace KimUtils.eKim.Interfaces
{
    /// <summary>
    /// Contracts of the binary (protobuf) KIM model: the members of the classes that implement them.
    /// </summary>
    public interface IVariant
    {
        Int32 SubjectCode { get; set; }
        Int32 VariantCode { get; set; }
        DateTime ExamDate { get; set; }
        List<Task> Tasks { get; set; }
        Byte[] PdfFile { get; set; }
    }

    public interface ITask
    {
        Int32 Number { get; set; }
        String Label { get; set; }
        List<Preparation> Preparations { get; set; }
    }

    public interface IPreparation
    {
        Int32 Number { get; set; }
        Int32 PDFPageNumber { get; set; }
        Byte[] AudioFile { get; set; }
        Int32 Duration { get; set; }
        List<Answer> Answers { get; set; }
    }

    public interface IAnswer
    {
        Int32 Number { get; set; }
        Int32 PDFPageNumber { get; set; }
        Byte[] AudioFile { get; set; }
        Int32 Duration { get; set; }
    }
}
