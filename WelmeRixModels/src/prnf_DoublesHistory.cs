/*
 * Maps the same columns as prnf_Doubles, including CreateDate and UpdateDate, into a separate
 * table for Entity Framework, keyed by REGION and DoubleID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prnf_DoublesHistory
    {
        /// <summary>
        /// REGION leads the composite key and is never generated by the database, so every new row
        /// needs it set explicitly.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid DoubleID { get; set; }

        public int GenerateNumber { get; set; }

        [Required]
        [StringLength(50)]
        public string GenerateTime { get; set; }

        public Guid ParticipantFK { get; set; }

        public int SubjectCode { get; set; }

        /// <summary>
        /// This column is nullable, unlike SubjectCode, so it can hold no value.
        /// </summary>
        public int? Type { get; set; }

        [StringLength(255)]
        public string Reserve01 { get; set; }

        [StringLength(255)]
        public string Reserve02 { get; set; }

        [StringLength(255)]
        public string Reserve03 { get; set; }

        [StringLength(255)]
        public string Reserve04 { get; set; }

        [StringLength(255)]
        public string Reserve05 { get; set; }

        public DateTime CreateDate { get; set; }

        public DateTime UpdateDate { get; set; }
    }
}
