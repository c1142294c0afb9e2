/*
 * Maps a row shape with no Table attribute whose identity is eight columns at Order 0 to 7,
 * including Mark100 and ProcessCondition. Changing a mark or condition on a tracked row therefore
 * changes its key, which Entity Framework does not allow.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class v_MarksResult
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamGlobalID { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid ParticipantID { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Mark100 { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int MarkType { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [Key]
        [Column(Order = 6)]
        public Guid ID { get; set; }

        /// <summary>
        /// DateExam is the only nullable column and the only one outside the key, while ExamDate
        /// holds a date as text of up to 100 characters.
        /// </summary>
        public DateTime? DateExam { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProcessCondition { get; set; }
    }
}
