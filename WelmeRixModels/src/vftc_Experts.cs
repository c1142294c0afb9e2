/*
 * Maps a row shape found by convention, since there is no Table attribute, keyed on ten columns at
 * Order 0 to 9 that mix ints, strings and a bool. Nullable columns such as Sex, EduTypeFK and
 * EduKindFK stay outside the key.
 */
namespace WelmeRix.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class vftc_Experts
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExpertCode { get; set; }

        [Key]
        [Column(Order = 1)]
        [StringLength(80)]
        public string Surname { get; set; }

        [Key]
        [Column(Order = 2)]
        [StringLength(80)]
        public string Name { get; set; }

        [StringLength(80)]
        public string SecondName { get; set; }

        [StringLength(9)]
        public string DocumentSeries { get; set; }

        [Key]
        [Column(Order = 3)]
        [StringLength(12)]
        public string DocumentNumber { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DocumentTypeCode { get; set; }

        /// <summary>
        /// Sex is a nullable bool, so an unknown value maps to null rather than false.
        /// </summary>
        public bool? Sex { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamGlobalID { get; set; }

        public int? EduTypeFK { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Seniority { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrecedingYear { get; set; }

        /// <summary>
        /// BirthYear is a string of at most 50 characters, not a number, so it sorts and compares
        /// as text.
        /// </summary>
        [Key]
        [Column(Order = 8)]
        [StringLength(50)]
        public string BirthYear { get; set; }

        public int? EduKindFK { get; set; }

        /// <summary>
        /// ThirdVerifyAcc is a non-nullable key column, so every row must carry true or false for
        /// it.
        /// </summary>
        [Key]
        [Column(Order = 9)]
        public bool ThirdVerifyAcc { get; set; }
    }
}
