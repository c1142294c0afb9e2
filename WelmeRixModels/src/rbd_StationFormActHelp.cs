/*
 * Maps a name and value pair whose two strings form the composite key, name first, so each exact
 * pair is stored once.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationFormActHelp
    {
        [Key]
        [Column(Order = 0)]
        [StringLength(20)]
        public string FieldName { get; set; }
        [Key]
        [Column(Order = 1)]
        [StringLength(512)]
        public string FieldValue { get; set; }
    }
}
