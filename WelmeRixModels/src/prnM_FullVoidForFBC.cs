/*
 * Maps a row keyed by LicenseNumber alone, holding a comment of up to 120 characters and a second
 * license-number column of up to 50.
 */
namespace WelmeRix.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.SqlClient;

    public partial class prnM_FullVoidForFBC
    {
        [Key]
        [StringLength(50)]
        public string LicenseNumber { get; set; }

        [StringLength(120)]
        public string Comment { get; set; }

        [StringLength(50)]
        public string Licensenumber1 { get; set; }
    }
}
