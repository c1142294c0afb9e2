/*
 * Plain annotated entity keyed on a single Guid, holding a place count, Guid references, audit
 * dates and several optional flags and codes; it has no behaviour.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationExamAuditory
    {
        [Key]
        public Guid StationExamAuditoryID { get; set; }

        public int Region { get; set; }

        public Guid StationsExamsID { get; set; }

        public Guid StationID { get; set; }

        public Guid AuditoriumID { get; set; }

        public int PlacesCount { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// Unlike the two dates above, the import dates may be absent.
        /// </summary>
        public DateTime? ImportCreateDate { get; set; }

        public DateTime? ImportUpdateDate { get; set; }

        /// <summary>
        /// Nullable, so a stored null stays distinct from false.
        /// </summary>
        public bool? IsDeleted { get; set; }

        public bool? IsPreparation { get; set; }

        public int? ExamFormatCode { get; set; }

        public bool IsAutoAppoint { get; set; }

    }
}
