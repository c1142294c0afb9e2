/*
 * Entity Framework entity with a ten-part composite key that covers nearly every column, including
 * Mark and HasAppeal. ExamDate and AuditoriumCode are the only properties outside the key. Key
 * values are ordered by Column Order, from UseYear (0) to HasAppeal (9).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_res_HumanTests
    {
        /// <summary>
        /// With DatabaseGeneratedOption.None, the application must supply UseYear on insert,
        /// because the database generates no value for this column.
        /// </summary>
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
        /// <summary>
        /// ExamDate is text of up to 100 characters rather than a DateTime, so any date parsing or
        /// date ordering happens outside this class.
        /// </summary>
        [StringLength(100)]
        public string ExamDate { get; set; }
        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }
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
        /// <summary>
        /// Mark is part of the key, and Entity Framework rejects changes to key properties of a
        /// tracked entity, so a corrected mark cannot be saved as an in-place update.
        /// </summary>
        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Mark { get; set; }
        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int HasAppeal { get; set; }
    }
}
