/*
 * Maps results.ToCancel rows, each describing a participant's subject result on an exam date,
 * along with the time it was cancelled and a comment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    [Table("results.ToCancel")]
    public class ToCancel
    {
        /// <summary>
        /// The key combines region, surname, name, subject code and exam date, so two rows that
        /// match on all five are the same entity even if their participant IDs differ.
        /// </summary>
        [Key, Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        /// <summary>
        /// The participant, test and school references are nullable, so a row can exist with only
        /// its key columns known.
        /// </summary>
        public Nullable<Guid> ParticipantID { get; set; }
        public Nullable<Guid> HumanTestID { get; set; }
        public Nullable<int> SchoolCode { get; set; }
        [Key, Column(Order = 1), StringLength(80)]
        public string Surname { get; set; }
        [Key, Column(Order = 2), StringLength(80)]
        public string Name { get; set; }
        [StringLength(80)]
        public string SecondName { get; set; }
        [StringLength(9)]
        public string DocumentSeries { get; set; }
        [StringLength(10)]
        public string DocumentNumber { get; set; }
        [Key, Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }
        [StringLength(50)]
        public string SubjectName { get; set; }
        [Key, Column(Order = 4), StringLength(20)]
        public string ExamDate { get; set; }
        public Nullable<int> Mark100 { get; set; }
        [Column(TypeName = "datetime2")]
        public Nullable<System.DateTime> Canceled { get; set; }
        public Nullable<int> LastProcessCondition { get; set; }
        [StringLength(255)]
        public string Comment { get; set; }
    }
}
