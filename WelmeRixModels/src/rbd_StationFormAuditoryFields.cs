/*
 * Holds one auditorium-level value of a station form. The key is its Guid together with Region.
 * Separate optional columns can carry a number, text up to 1024 characters, or binary data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationFormAuditoryFields
    {
        [Key]
        [Column(Order = 0)]
        public Guid StationFormAuditoryFieldsId { get; set; }
        public Guid StationFormId { get; set; }
        /// <summary>
        /// The database never generates Region. The caller must set it before insert, or it is
        /// saved as 0.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        public Guid StationFormsFieldsHelperId { get; set; }
        [Required]
        [StringLength(4)]
        public string AuditoriumCode { get; set; }
        public Guid? AuditoriumID { get; set; }
        public int? FieldValue1 { get; set; }
        [StringLength(1024)]
        public string FieldValue2 { get; set; }
        /// <summary>
        /// image is a SQL Server large binary column type, and null leaves it empty.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] FieldValue3 { get; set; }
    }
}
