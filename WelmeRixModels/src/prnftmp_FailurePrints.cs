/*
 * Maps a failure record for Entity Framework. It holds a participant, a wave, a generated number,
 * a second DoubleGenerateNumber, a cause code, optional time text and comment, and five reserve
 * strings, and is keyed by REGION and FailurePrintID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prnftmp_FailurePrints
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid FailurePrintID { get; set; }

        public Guid ParticipantFK { get; set; }

        public int Wave { get; set; }

        public int GenerateNumber { get; set; }

        public int DoubleGenerateNumber { get; set; }

        /// <summary>
        /// FailureCauseCode is a plain int with no range check here, so any value is accepted.
        /// </summary>
        public int FailureCauseCode { get; set; }

        /// <summary>
        /// Unlike GenerateTime in the Doubles tables, this one is not Required and may be null.
        /// </summary>
        [StringLength(50)]
        public string GenerateTime { get; set; }

        [StringLength(255)]
        public string Comment { get; set; }

        [StringLength(255)]
        public string Resreve01 { get; set; }

        [StringLength(255)]
        public string Resreve02 { get; set; }

        [StringLength(255)]
        public string Resreve03 { get; set; }

        [StringLength(255)]
        public string Resreve04 { get; set; }

        [StringLength(255)]
        public string Resreve05 { get; set; }
    }
}
