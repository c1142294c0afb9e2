/*
 * Maps a row that ties ParticipantsExamsID to a SoftWareID in one region, with an optional
 * kegec_PLangs reference and an IsDeleted flag.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class kege_ParticipantsExamSoftWare
    {
        [Key]
        public System.Guid ParticipantsExamSoftWareID { get; set; }

        public int REGION { get; set; }

        public System.Guid ParticipantsExamsID { get; set; }

        public int SoftWareID { get; set; }

        /// <summary>
        /// This is nullable, so a row may carry no PLangID, and kegec_PLangs then stays null.
        /// </summary>
        public int? PLangID { get; set; }

        public bool IsDeleted { get; set; }

        public virtual kegec_PLangs kegec_PLangs { get; set; }
    }
}
