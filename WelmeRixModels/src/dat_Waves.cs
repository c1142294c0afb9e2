/*
 * Database entity for a wave: a caller-assigned key, a link to one scheme version, a required
 * name, and its sessions.
 */
namespace WelmeRix.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class dat_Waves
    {
        /// <summary>
        /// The database does not generate this key, so the code must set it before inserting a row.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int WaveGlobalID { get; set; }
        public decimal SchemeVersionID { get; set; }
        public int WaveCode { get; set; }
        /// <summary>
        /// Validation rejects a null name or one over 100 characters.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string WaveName { get; set; }

        public virtual dat_SchemeVersions dat_SchemeVersions { get; set; }
        public virtual ICollection<orl_Sessions> orl_Sessions { get; set; }
    }
}
