/*
 * Defines an Entity Framework entity for a log table of expert records, whose composite primary
 * key spans eighteen properties in Column Order 0 to 17, including names, document fields, flags
 * and both timestamps. Because key values cannot be null, Surname, Name, DocumentNumber, BirthYear
 * and Positions must be set on each row. The nullable properties such as SecondName, SchoolID and
 * GovernmentID stay outside the key. The entity ends with the same HistoryDate, AppName, AppLogin,
 * ActionType, ComputerName and ComputerLogin columns as the other log entities.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace WelmeRix.Models
{
    public class rbd_Experts_Log
    {
    [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid ExpertID { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExpertCode { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(80)]
        public string Surname { get; set; }

        [Key]
        [Column(Order = 5)]
        [StringLength(80)]
        public string Name { get; set; }
        
        [StringLength(80)]
        public string SecondName { get; set; }
        
        /// <summary>
        /// DocumentSeries is limited to 9 characters and, unlike DocumentNumber, is not part of the
        /// key, so it may be null.
        /// </summary>
        [StringLength(9)]
        public string DocumentSeries { get; set; }

        [Key]
        [Column(Order = 6)]
        [StringLength(12)]
        public string DocumentNumber { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DocumentTypeCode { get; set; }

        public bool? Sex { get; set; }

        public int? EduTypeFK { get; set; }

        public int? EduKindFK { get; set; }

        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Seniority { get; set; }

        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrecedingYear { get; set; }

        /// <summary>
        /// BirthYear is stored as a string of up to 50 characters rather than as a number, and as a
        /// key part it cannot be null.
        /// </summary>
        [Key]
        [Column(Order = 10)]
        [StringLength(50)]
        public string BirthYear { get; set; }

        /// <summary>
        /// IsDeleted is a non-nullable key part here, whereas the other log entities hold it as a
        /// nullable column outside the key.
        /// </summary>
        [Key]
        [Column(Order = 11)]
        public bool IsDeleted { get; set; }

        [Key]
        [Column(Order = 12)]
        [StringLength(255)]
        public string Positions { get; set; }

        public Guid? SchoolID { get; set; }
        
        [StringLength(255)]
        public string NotSchoolJob { get; set; }

        [Key]
        [Column(Order = 13)]
        public bool ThirdVerifyAcc { get; set; }

        [Key]
        [Column(Order = 14)]
        public DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 15)]
        public DateTime UpdateDate { get; set; }

        public DateTime? ImportCreateDate { get; set; }

        public DateTime? ImportUpdateDate { get; set; }

        public Guid? GovernmentID { get; set; }

        [Key]
        [Column(Order = 16)]
        public bool InConflictCommission { get; set; }
        
        [StringLength(255)]
        public string Qualification { get; set; }

        [Key]
        [Column(Order = 17)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExpertCategoryID { get; set; }

        public DateTime? HistoryDate { get; set; }
        
        [StringLength(128)]
        public string AppName { get; set; }
        
        [StringLength(128)]
        public string AppLogin { get; set; }

        /// <summary>
        /// ActionType is limited to 10 characters, shorter than the 128 allowed for the other
        /// trailing text columns.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }
        
        [StringLength(128)]
        public string ComputerName { get; set; }
        
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
