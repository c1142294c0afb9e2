/*
 * Maps a region request row keyed by RegionQueryID together with REGION. It holds the request
 * date, wave, technology, pack counts and block name. The virtual collection links it to its exam
 * requests, and the other navigation property links it to its request group; Entity Framework can
 * load both.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class scp_RegionQueries
    {
        [Key]
        [Column(Order = 0)]
        public Guid RegionQueryID { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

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

        /// <summary>
        /// RegionQueryType is a byte, so it holds values from 0 to 255.
        /// </summary>
        public byte RegionQueryType { get; set; }

        public Guid? RegionQueryGroupID { get; set; }

        public Guid? ConsigneeAdressID { get; set; }

        public virtual ICollection<scp_ExamQueries> scp_ExamQueries { get; set; }

        public virtual scp_RegionQueryGroups scp_RegionQueryGroups { get; set; }
    }
}
