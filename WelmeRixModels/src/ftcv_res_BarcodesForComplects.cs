/*
 * Maps one row of barcode data for Entity Framework. Seven [Key] properties, ordered 0 to 6, form
 * the composite key. The amount, file name, both barcodes, package and auditorium columns lie
 * outside it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_res_BarcodesForComplects
    {
        /// <summary>
        /// Amount is nullable and declared before the key columns. Key order comes from
        /// Column(Order), not from where a property is declared.
        /// </summary>
        public int? Amount { get; set; }

        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid SheetID { get; set; }

        [StringLength(100)]
        public string FileName { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int VariantCode { get; set; }

        /// <summary>
        /// Both barcode strings allow up to 110 characters and may be null because they are not
        /// keys.
        /// </summary>
        [StringLength(110)]
        public string Barcode1 { get; set; }

        [StringLength(110)]
        public string Barcode2 { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProjectBatchID { get; set; }

        public Guid? PackageFK { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        /// <summary>
        /// AuditoriumCode is capped at five characters and, like the other non-key strings here,
        /// may be null.
        /// </summary>
        [StringLength(5)]
        public string AuditoriumCode { get; set; }
    }
}
