/*
 * Maps rows of the vBbFind table into an Entity Framework entity. Each row holds a participant's
 * subject, exam date, region, name, document and Mark100, plus barcode, project and batch fields
 * in three groups suffixed _AB, _C and _R. The class has no logic: Entity Framework fills each
 * property from the column of the same name. Eleven properties marked Key form a composite key,
 * ranked 0 to 10 by their Column order, which identifies a row for tracking and for lookups such
 * as Find.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    // Описание представления vBbFind
    [Table("vBbFind")]
    public class vBbFind
    {
        #region Public Properties

        [Key]
        [Column(Order = 0)]
        public System.Guid ParticipantID { get; set; }

        /// <summary>
        /// DatabaseGenerated None tells Entity Framework that the database never produces this
        /// integer key part, so the value held in the property is the one used.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        /// <summary>
        /// StringLength caps the text at 100 characters: validation rejects longer values, and
        /// Entity Framework uses the limit as the column's maximum length.
        /// </summary>
        [StringLength(100)]
        public string ExamDate { get; set; }

        [StringLength(100)]
        public string Barcode_AB { get; set; }

        [StringLength(100)]
        public string Project_AB { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int BatchID_AB { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Image_AB { get; set; }

        [StringLength(100)]
        public string Barcode_C { get; set; }

        [StringLength(100)]
        public string Project_c { get; set; }

        /// <summary>
        /// Unlike BatchID_AB and BatchID_R, this and Pages_C may be null because they are outside
        /// the key.
        /// </summary>
        public Nullable<int> BatchID_C { get; set; }

        public Nullable<int> Pages_C { get; set; }

        [StringLength(1000)]
        public string Files_C { get; set; }

        public bool? IsEmpty { get; set; }

        [StringLength(1000)]
        public string ProtocolCodes { get; set; }

        [StringLength(100)]
        public string Barcode_R { get; set; }

        [StringLength(100)]
        public string Project_r { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int BatchID_R { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Image_R { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }

        /// <summary>
        /// A string key part must be non-null for Entity Framework to track the row.
        /// </summary>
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

        [StringLength(100)]
        public string SubjectName { get; set; }

        /// <summary>
        /// Mark100 is part of the key, so rows for the same participant and subject that differ
        /// only in the mark count as separate entities.
        /// </summary>
        [Key]
        [Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Mark100 { get; set; }

        public Nullable<System.Guid> ExchangedID { get; set; }
        #endregion // #region Public Properties
    }
    // vBbFind
}
