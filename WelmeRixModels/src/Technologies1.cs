/*
 * Maps zone.Technologies, which pairs a zone code with a technology code under its own integer key
 * and links to Codes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    [Table("zone.Technologies")]
    public class Technologies1
    {
        [Key]
        public int ZoneTechnologyID { get; set; }
        public int ZoneCode { get; set; }
        public int TechnologyCode { get; set; }
        public virtual Codes Codes { get; set; }

    }
}
