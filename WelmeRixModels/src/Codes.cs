/*
 * Lookup table zone.Codes that pairs a numeric code with a name of up to 30 characters, which
 * stations, technologies and waves refer to.
 */
namespace WelmeRix.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("zone.Codes")]
    public class Codes
    {
        /// <summary>
        /// The database does not generate this key, so the caller must set the code on every new
        /// row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Code { get; set; }
        [Required]
        [StringLength(30)]
        public string Name { get; set; }
    
        public virtual ICollection<Stations> Stations { get; set; }
        public virtual ICollection<Technologies1> Technologies1 { get; set; }
        public virtual ICollection<Waves> Waves { get; set; }
    }
}
