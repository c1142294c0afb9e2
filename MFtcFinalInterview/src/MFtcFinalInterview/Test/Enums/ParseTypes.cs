/*
 * Declares numeric codes for three things: a loaded file's status, its storage format, and the
 * field being parsed. Every value is set explicitly, so stored or compared numbers stay the same
 * if members are reordered.
 */
namespace MFtcFinalInterview.Test.Enums
{

    /// <summary>
    /// Values are not contiguous: nothing sits between 5 and 10 or between 13 and 19.
    /// </summary>
    public enum FileStatus
    {
        WrongName = 1,
        NotValidXML = 2,
        NotFinished = 3,
        AlreadyLoaded = 4,
        WrongVersion = 5,
        ConditionExported = 10,
        ConditionReexport = 11,
        ConditionSavedNotChecked = 12,
        ConditionSavedWithErrors = 13,
        ConditionSavedNoErrors = 19,
        Success = 20,
    }

    public enum FinalInterviewFileType
    {
        XmlType = 0,
        BinaryType = 1
    }

    public enum ParseType
    {
        /// <summary>
        /// None is the default value of an unset ParseType. Every other member has a caption in
        /// Dictionaries.
        /// </summary>
        None = 0,
        Region = 1,
        SubjectCode = 2,
        SubjectName = 3,
        SchoolCode = 4,
        GovernmentCode = 5,
        ExamDate = 6,
        ConditionCode = 7,
        ParticipantId = 8,
        ParticipantCode = 9,
        Surname = 10,
        Name = 11,
        Secondname = 12,
        DocumentSeries = 13,
        DocumentNumber = 14,
        Pclass = 15,
        SheetId = 16,
        Barcode = 17,
        KIMCode = 18,
        FinalMark = 19,
        CheckMark = 20,
        Cval = 21,
        Dval = 22,
        Property = 23,
        VariantCode = 24,
        ExpertSurname = 25,
        HasnotFinished = 26,
        AuditoryCode = 27
    }
}
