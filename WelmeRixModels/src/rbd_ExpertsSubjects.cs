/*
 * Defines an Entity Framework entity linking an expert to a subject, keyed by the pair REGION and
 * ID in that order, with a navigation property to its expert category.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
namespace WelmeRix.Models
{
    public class rbd_ExpertsSubjects
    {
    [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid ID { get; set; }

        public Guid ExpertID { get; set; }

        public int SubjectCode { get; set; }

        public bool? IsDeleted { get; set; }

        public int CheckForm { get; set; }

        public int ExpertCategoryID { get; set; }

        public bool ThirdVerifyAcc { get; set; }

        /// <summary>
        /// Being virtual lets Entity Framework override it to lazy-load the related category.
        /// </summary>
        public virtual rbdc_ExpertCategories rbdc_ExpertCategories { get; set; }
    }
}
