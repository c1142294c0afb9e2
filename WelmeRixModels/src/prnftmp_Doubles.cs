/*
 * Maps the prnf_Doubles columns, without CreateDate and UpdateDate, into a separate table for
 * Entity Framework, keyed by REGION and DoubleID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prnftmp_Doubles
    {
        /// <summary>
        /// The database generates no REGION value, so the caller supplies it. Column order 0 puts
        /// it first in the key.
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
        /// Type is nullable while GenerateNumber and SubjectCode are not, so those two always store
        /// a value, which is zero if left unset.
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
    }
}
