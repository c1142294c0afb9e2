/*
 * Maps the fct.Technologies lookup table: an application-assigned code, a required name of up to
 * 100 characters, and the load files that reference it.
 */
using WelmeRix.Models;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    [Table("fct.Technologies")]
    public class Technologies
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TechnologyCode { get; set; }

        [Required]
        [StringLength(100)]
        public string TechnologyName { get; set; }


        public virtual ICollection<LoadFile> LoadFile { get; set; }
    }
}
