/*
 * Holds one field value of a station form with an optional description. Like the auditorium
 * variant, it is keyed by its Guid plus a Region the caller supplies.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationFormFields
    {
        [Key]
        [Column(Order = 0)]
        public Guid StationFormFieldsId { get; set; }
        public Guid StationFormId { get; set; }
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        public Guid StationFormsFieldsHelperId { get; set; }
        /// <summary>
        /// Null means no value was given, which is distinct from 0.
        /// </summary>
        public int? FieldValue { get; set; }
        [StringLength(255)]
        public string FieldDesc { get; set; }
    }
}
