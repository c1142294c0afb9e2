/*
 * Describes one exam record as a fully settable contract that pairs numeric codes with display
 * names for test type, region and subject, repeating the fields of ITestType and IRegion without
 * inheriting them.
 */
namespace DesktopAudioStation.Models.Abstract
{
    using System;

    public interface IExam
    {
        int ID { get; set; }

        Guid PackageID { get; set; }

        int TestTypeCode { get; set; }

        string TestTypeName { get; set; }

        int RegionCode { get; set; }

        string RegionName { get; set; }

        int GovermentCode { get; set; }

        int StationCode { get; set; }

        int SubjectCode { get; set; }

        string SubjectName { get; set; }

        DateTime ExamDate { get; set; }

        /// <summary>
        /// Readiness is exposed both as a plain string and as an ITechReadiness object; nothing
        /// here links the two.
        /// </summary>
        string TechReadiness { get; set; }

        ITechReadiness TechReadinessPack { get; set; }
    }
}
