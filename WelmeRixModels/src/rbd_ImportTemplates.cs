/*
 * Entity Framework entity for a stored import template: a Guid key, an optional code of up to 10
 * characters, a required name, an update date and the required template bytes in an image column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_ImportTemplates
    {
        public Guid Id { get; set; }
        [StringLength(10)]
        public string Code { get; set; }
        [Required]
        [StringLength(255)]
        public string Name { get; set; }
        public DateTime UpdateDate { get; set; }
        [Column(TypeName = "image")]
        [Required]
        public byte[] Template { get; set; }
    }
}
