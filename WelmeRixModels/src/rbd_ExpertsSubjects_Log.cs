/*
 * Defines an Entity Framework entity for a log table of expert-subject rows, with a six-part
 * composite key ordered LogId, REGION, ID, ExpertID, SubjectCode, CheckForm. Unlike
 * rbd_ExpertsSubjects, it has no navigation property, and ExpertCategoryID and ThirdVerifyAcc are
 * nullable here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace WelmeRix.Models
{
    public class rbd_ExpertsSubjects_Log
    {
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 2)]
        public Guid ID { get; set; }

        [Key]
        [Column(Order = 3)]
        public Guid ExpertID { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        public bool? IsDeleted { get; set; }

        /// <summary>
        /// CheckForm is part of the key here, though it is a plain column in rbd_ExpertsSubjects.
        /// Its value is supplied by the application rather than generated.
        /// </summary>
        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CheckForm { get; set; }

        public DateTime? HistoryDate { get; set; }
        
        [StringLength(128)]
        public string AppName { get; set; }
        
        [StringLength(128)]
        public string AppLogin { get; set; }

        [StringLength(10)]
        public string ActionType { get; set; }
        
        [StringLength(128)]
        public string ComputerName { get; set; }
        
        [StringLength(128)]
        public string ComputerLogin { get; set; }

        /// <summary>
        /// Nullable, so a log row may lack a category even though rbd_ExpertsSubjects requires one.
        /// </summary>
        public int? ExpertCategoryID { get; set; }

        public bool? ThirdVerifyAcc { get; set; }
    }
}
