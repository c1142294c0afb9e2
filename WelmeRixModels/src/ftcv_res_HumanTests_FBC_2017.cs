/*
 * Entity Framework entity with the same ten-part composite key and the same non-key text columns
 * as ftcv_res_HumanTests. It adds a nullable AppealStatus outside the key. Rows are identified by
 * UseYear, HumanTestID, ParticipantFK, RegionCode, SubjectCode, StationCode, VariantCode,
 * ProcessCondition, Mark and HasAppeal, in that Column Order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_res_HumanTests_FBC_2017
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int UseYear { get; set; }
        [Key]
        [Column(Order = 1)]
        public Guid HumanTestID { get; set; }
        [Key]
        [Column(Order = 2)]
        public Guid ParticipantFK { get; set; }
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; }
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }
        [StringLength(100)]
        public string ExamDate { get; set; }
        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }
        /// <summary>
        /// AuditoriumCode is outside the key and is limited to five characters; a longer value
        /// fails Entity Framework validation on save.
        /// </summary>
        [StringLength(5)]
        public string AuditoriumCode { get; set; }
        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int VariantCode { get; set; }
        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProcessCondition { get; set; }
        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Mark { get; set; }
        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HasAppeal { get; set; }
        /// <summary>
        /// AppealStatus is nullable and outside the key, so a row may have no status. Unlike
        /// HasAppeal, it can be changed on a tracked entity.
        /// </summary>
        public int? AppealStatus { get; set; }
    }
}
