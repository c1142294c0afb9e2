/*
 * Maps rows of results.ViolatorsTests with Entity Framework data annotations. An entity is
 * identified by four key columns taken together, in the sequence set by Column Order.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("results.ViolatorsTests")]
    public class ViolatorsTests
    {
        /// <summary>
        /// DatabaseGenerated None means the caller supplies REGION and Violation rather than the
        /// store.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid ParticipantID { get; set; }

        [Key]
        [Column(Order = 2)]
        public Guid HumanTestID { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Violation { get; set; }

        /// <summary>
        /// datetime2 accepts DateTime.MinValue, the default of an unset non-nullable DateTime,
        /// which a plain datetime column would reject.
        /// </summary>
        [Column(TypeName = "datetime2")]
        public DateTime CreateDate { get; set; }

        [Column(TypeName = "datetime2")]
        public DateTime UpdateDate { get; set; }

        [Column(TypeName = "datetime2")]
        public DateTime? RedemptionDate { get; set; }
    }
}
