/*
 * Declares the XML KIM model as a hierarchy: a KIM holds one variant, a variant lists tasks, a
 * task lists preparations, and a preparation lists answers. Preparations and answers point to
 * audio by WAV file name and PDF page number, and carry a duration both as a TimeSpan and as a
 * string. Each task also has a type from an external enumeration.
 */
using System;
using System.Collections.Generic;

namespace KimUtils.Kim.Interfaces
{
    /// <summary>
    /// Contracts of the XML KIM model: the members of the classes that implement them.
    /// </summary>
    public interface IKim
    {
        Variant Variant { get; set; }
    }

    public interface IVariant
    {
        int SubjectCode { get; set; }
        int VariantCode { get; set; }
        DateTime ExamDate { get; set; }
        String ExamDateString { get; set; }
        List<Task> Tasks { get; set; }
    }

    public interface ITask
    {
        int Number { get; set; }
        string Label { get; set; }
        QuavaVex.Digest.Enumerators.TaskType Type { get; set; }
        List<Preparation> Preparations { get; set; }
    }

    public interface IPreparation
    {
        int Number { get; set; }
        int PDFPageNumber { get; set; }
        string WavFile { get; set; }
        TimeSpan Duration { get; set; }
        String Durationstring { get; set; }
        List<Answer> Answers { get; set; }
    }

    public interface IAnswer
    {
        int Number { get; set; }
        int PDFPageNumber { get; set; }
        string WavFile { get; set; }
        TimeSpan Duration { get; set; }
        String DurationString { get; set; }
    }
}
