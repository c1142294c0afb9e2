/*
 * Maps a log row holding a snapshot of a region request, together with a two-character action code
 * and an optional log time. Its composite key runs from action through ReturnPacks and then
 * RegionQueryType, in orders 0 to 9, and covers every non-nullable column. BlockName, the two
 * optional Guids and logdate are left out.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class scp_RegionQueries_log
    {
        [Column(TypeName = "datetime2")]
        public DateTime? logdate { get; set; }

        [Key]
        [Column(Order = 0)]
        [StringLength(2)]
        public string action { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid RegionQueryID { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// QueryDate is a string key part capped at 50 characters, and as a key part it cannot be
        /// null when saved.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [StringLength(50)]
        public string QueryDate { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int WaveCode { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TechnologyCode { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Packs { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AddSheetsTwo { get; set; }

        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ReturnPacks { get; set; }

        [StringLength(50)]
        public string BlockName { get; set; }

        /// <summary>
        /// RegionQueryType is declared after BlockName but sits last in the key, because Column
        /// Order sets the key sequence, not declaration order.
        /// </summary>
        [Key]
        [Column(Order = 9)]
        public byte RegionQueryType { get; set; }

        public Guid? RegionQueryGroupID { get; set; }

        public Guid? ConsigneeAdressID { get; set; }
    }
}
