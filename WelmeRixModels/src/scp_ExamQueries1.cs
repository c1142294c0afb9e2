/*
 * Maps another shape of the exam request row to the tom.scp_ExamQueries table. Here a single
 * integer ExamQueryID is the key and RegionQueryFK is an integer, not a Guid.
 */
namespace WelmeRix.Models
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("tom.scp_ExamQueries")]
    public class scp_ExamQueries1
    {
        /// <summary>
        /// With no DatabaseGenerated attribute, Entity Framework by convention treats this lone
        /// integer key as a store-generated identity.
        /// </summary>
        [Key]
        public int ExamQueryID { get; set; }

        public int RegionQueryFK { get; set; }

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
    }
}
