/*
 * Describes a row shape that has no Table attribute, so its table or view name comes from the
 * context's conventions. Twenty columns, numbered 0 to 19 by Column Order, form one composite key,
 * and the remaining optional columns carry data only. Entity Framework treats rows with equal keys
 * as one entity, so two rows that match on all twenty key values come back as the same object.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class vBlankQuerySavierParams
    {
        /// <summary>
        /// Each int key carries DatabaseGenerated None, so its value comes from the data rather
        /// than being produced by the store.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int BbQueryID { get; set; }

        /// <summary>
        /// smalldatetime keeps only minute precision, so seconds in DateCreate are rounded when
        /// stored, and a key built from it compares on the rounded value.
        /// </summary>
        [Key]
        [Column(Order = 1, TypeName = "smalldatetime")]
        public DateTime DateCreate { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        /// <summary>
        /// ExamDate is a string key of at most 100 characters, not a date, so ordering and
        /// comparison on it are textual.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        /// <summary>
        /// AuditoriumCode, SecondName and DocumentSeries are left out of the key, so they may vary
        /// or be null without changing an entity's identity.
        /// </summary>
        [StringLength(100)]
        public string AuditoriumCode { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int VariantCode { get; set; }

        [Key]
        [Column(Order = 7)]
        [StringLength(80)]
        public string Surname { get; set; }

        [Key]
        [Column(Order = 8)]
        [StringLength(80)]
        public string Name { get; set; }

        [StringLength(80)]
        public string SecondName { get; set; }

        [StringLength(9)]
        public string DocumentSeries { get; set; }

        [Key]
        [Column(Order = 9)]
        [StringLength(12)]
        public string DocumentNumber { get; set; }

        [Key]
        [Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Medallist { get; set; }

        [Key]
        [Column(Order = 11)]
        [StringLength(50)]
        public string pClass { get; set; }

        [Key]
        [Column(Order = 12)]
        public DateTime BirthDay { get; set; }

        [Key]
        [Column(Order = 13)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMark { get; set; }

        [Key]
        [Column(Order = 14)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Mark100 { get; set; }

        [StringLength(100)]
        public string TestResultA { get; set; }

        [StringLength(100)]
        public string TestResultB { get; set; }

        [StringLength(100)]
        public string TestResultC { get; set; }

        [Key]
        [Column(Order = 15)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMarkA { get; set; }

        [Key]
        [Column(Order = 16)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMarkB { get; set; }

        [Key]
        [Column(Order = 17)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMarkC { get; set; }

        [StringLength(100)]
        public string Barcode_AB { get; set; }

        [StringLength(100)]
        public string Barcode_R { get; set; }

        [StringLength(100)]
        public string Barcode_C { get; set; }

        [StringLength(100)]
        public string Barcode_RAud { get; set; }

        public int? AudioNumber { get; set; }

        public int? VariantCodeAudio { get; set; }

        [StringLength(100)]
        public string TestResultD { get; set; }

        /// <summary>
        /// PrimaryMarkD sits at Order 18, after the A to C marks at 15 to 17, because Column Order
        /// rather than property position sets the key sequence.
        /// </summary>
        [Key]
        [Column(Order = 18)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMarkD { get; set; }

        /// <summary>
        /// sdVariantCode, AudioNumber and VariantCodeAudio are nullable and outside the key, so a
        /// missing value stays null instead of becoming zero.
        /// </summary>
        public int? sdVariantCode { get; set; }

        /// <summary>
        /// Expr1 is optional text outside the key, while Expr2 is the last key column at Order 19.
        /// </summary>
        [StringLength(100)]
        public string Expr1 { get; set; }

        [Key]
        [Column(Order = 19)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Expr2 { get; set; }
    }
}
