/*
 * Maps one row of certificate mark data for Entity Framework. Seven [Key] properties, ordered 0 to
 * 6, form its composite key, and the two nullable Guid columns stand outside it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_prn_CertificatesMarks
    {
        [Key]
        [Column(Order = 0)]
        public Guid HumanTestID { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CurrentYear { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// Nullable, so a mark row may exist without a certificate value. It sits between key
        /// columns but is not one.
        /// </summary>
        public Guid? CertificateFK { get; set; }

        [Key]
        [Column(Order = 3)]
        public Guid ParticipantFK { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Mark100 { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HasAppeal { get; set; }

        /// <summary>
        /// Nullable and outside the key, so it may be empty.
        /// </summary>
        public Guid? PrintedMarkID { get; set; }
    }
}
