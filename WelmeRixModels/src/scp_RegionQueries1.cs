/*
 * Maps another shape of the region request row to tom.scp_RegionQueries. It is keyed only by an
 * integer RegionQueryID, which Entity Framework by convention treats as store-generated. The
 * region is a plain RegionCode column, not part of the key.
 */
namespace WelmeRix.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("tom.scp_RegionQueries")]
    public class scp_RegionQueries1
    {
        [Key]
        public int RegionQueryID { get; set; }

        public int RegionCode { get; set; }

        [Required]
        [StringLength(50)]
        public string QueryDate { get; set; }

        public int WaveCode { get; set; }

        public int TechnologyCode { get; set; }

        public int Packs { get; set; }

        public int AddSheetsTwo { get; set; }

        public int ReturnPacks { get; set; }

        [StringLength(50)]
        public string BlockName { get; set; }
    }
}
