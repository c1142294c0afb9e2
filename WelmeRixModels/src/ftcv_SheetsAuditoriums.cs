/*
 * Entity Framework entity identified by a seven-part composite key, ordered by Column Order from
 * REGION to ExamGlobalID; a call such as Find must pass the key values in that order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_SheetsAuditoriums
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [Key]
        [Column(Order = 1)]
        public Guid SheetID { get; set; }
        [Key]
        [Column(Order = 2)]
        public Guid PackageFK { get; set; }
        [Key]
        [Column(Order = 3)]
        public Guid ParticipantID { get; set; }
        /// <summary>
        /// Barcode is the only property outside the key, so it is the one value that can change on
        /// a tracked entity; it is limited to 100 characters.
        /// </summary>
        [StringLength(100)]
        public string Barcode { get; set; }
        [Key]
        [Column(Order = 4)]
        public Guid StationID { get; set; }
        [Key]
        [Column(Order = 5)]
        public Guid AuditoriumID { get; set; }
        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamGlobalID { get; set; }
    }
}
