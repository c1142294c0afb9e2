/*
 * Maps one report journal row: a report code and region, optional exam, subject, test type and
 * station worker details, a creation time, and untyped reserve columns of text, integer, date and
 * GUID kinds.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace WelmeRix.Models
{
    public class rbd_ReportJournal
    {
        [Key]
        public System.Guid ReportJournalID { get; set; }
        public int REGION { get; set; }
        public int ReportCode { get; set; }
        public Nullable<int> ExamGlobalID { get; set; }
        public Nullable<int> SubjectCode { get; set; }
        /// <summary>
        /// ExamDate is text, so sorting or comparing it follows string order rather than calendar
        /// order.
        /// </summary>
        [StringLength(100)]
        public string ExamDate { get; set; }
        public Nullable<int> TestTypeCode { get; set; }
        [StringLength(50)]
        public string RandomCode { get; set; }
        public Nullable<System.Guid> StationWorkerID { get; set; }
        [StringLength(250)]
        public string StationWorkerName { get; set; }
        public Nullable<int> RegistrationCode { get; set; }
        public Nullable<System.Guid> StationID { get; set; }
        public System.DateTime CreateDate { get; set; }
        /// <summary>
        /// Reserve1 to Reserve7 carry no StringLength, so Entity Framework maps them to
        /// unlimited-length text columns.
        /// </summary>
        public string Reserve1 { get; set; }
        public string Reserve2 { get; set; }
        public string Reserve3 { get; set; }
        public string Reserve4 { get; set; }
        public string Reserve5 { get; set; }
        public string Reserve6 { get; set; }
        public string Reserve7 { get; set; }
        public Nullable<int> ReserveInt1 { get; set; }
        public Nullable<int> ReserveInt2 { get; set; }
        public Nullable<int> ReserveInt3 { get; set; }
        public Nullable<System.DateTime> ReserveDate1 { get; set; }
        public Nullable<System.DateTime> ReserveDate2 { get; set; }
        public Nullable<System.Guid> ReserveGuid1 { get; set; }
        public Nullable<System.Guid> ReserveGuid2 { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        /// <summary>
        /// Being virtual, this navigation can be loaded lazily through an Entity Framework proxy on
        /// first access.
        /// </summary>
        public virtual rbdc_Regions rbdc_Regions { get; set; }
    }
}
