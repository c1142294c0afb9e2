/*
 * Holds one set of search parameters for a participant's exam forms, together with the result and
 * barcode fields that go with them, as an Entity Framework entity. It has no Table attribute, so
 * the table name comes from the context's conventions and not from the class. Eighteen properties
 * marked Key form a composite key, ranked 0 to 17 by Column order. A key value passed to Find must
 * therefore list BbQueryID first and PrimaryMarkC last. The remaining properties are optional text
 * columns whose lengths are limited by StringLength.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    // Параметры запроса по бланкам участника экзамена
    public class vBbSavierParams
    {
        #region Public Properties
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int BbQueryID { get; set; }

        /// <summary>
        /// The creation time is part of the key, so two rows with the same BbQueryID but different
        /// DateCreate values are distinct entities.
        /// </summary>
        [Key]
        [Column(Order = 1)]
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
        /// This key part is text of up to 100 characters, not a date type, so matching depends on
        /// exact string equality.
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
        /// Unlike StationCode, the auditorium code is text, and it is not part of the key.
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

        /// <summary>
        /// BirthDay is a non-nullable key part, so each row must carry a date.
        /// </summary>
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

        /// <summary>
        /// The three test results A, B and C are free text of up to 100 characters. Their integer
        /// totals are the separate key parts PrimaryMarkA, PrimaryMarkB and PrimaryMarkC.
        /// </summary>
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

        /// <summary>
        /// The three barcodes use the same _R, _AB and _C suffixes as the barcode fields of
        /// vBbFind. They are outside the key and may be null.
        /// </summary>
        [StringLength(100)]
        public string Barcode_R { get; set; }

        [StringLength(100)]
        public string Barcode_AB { get; set; }

        [StringLength(100)]
        public string Barcode_C { get; set; }

        #endregion
    }
}
