/*
 * Maps one exam request row that belongs to a region request. Its composite key is ExamQueryID
 * plus REGION, and it also holds subject, test type, zone, date and quantity columns. Entity
 * Framework reads the Key and Column Order attributes to build that key. The two virtual
 * navigation properties let it load the owning region request and the request group.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class scp_ExamQueries
    {
        [Key]
        [Column(Order = 0)]
        public Guid ExamQueryID { get; set; }

        /// <summary>
        /// REGION is never generated by the database, so the caller must set it before insert.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        public Guid RegionQueryFK { get; set; }

        public int TestTypeCode { get; set; }

        public int SubjectCode { get; set; }

        [Required]
        [StringLength(100)]
        public string ExamDate { get; set; }

        public int ZoneCode { get; set; }

        public int? Quantity1 { get; set; }

        public int? Quantity2 { get; set; }

        public int SendedQuantity { get; set; }

        [StringLength(255)]
        public string Reserve1 { get; set; }

        [StringLength(255)]
        public string Reserve2 { get; set; }

        [StringLength(255)]
        public string Reserve3 { get; set; }

        [StringLength(255)]
        public string Reserve4 { get; set; }

        [StringLength(255)]
        public string Reserve5 { get; set; }

        public Guid? RegionQueryGroupID { get; set; }

        public virtual scp_RegionQueries scp_RegionQueries { get; set; }

        public virtual scp_RegionQueryGroups scp_RegionQueryGroups { get; set; }
    }
}
