/*
 * Defines Entity Framework code-first entities: lookup tables for study and for station worker
 * positions and roles, and a log table of address rows. The application assigns the keys of the
 * lookup tables, not the database. Positions and roles are linked one-to-many through navigation
 * properties on both ends. The log entity has no single identity column; its primary key spans
 * thirteen columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Security.Policy;
using System.Xml.Serialization;

namespace WelmeRix.Models
{
    #region Участники с категориями

    public class rbdc_Study
    {
        /// <summary>
        /// Code is supplied by the caller, so inserting two rows with the same Code fails on the
        /// primary key.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Code { get; set; }

        /// <summary>
        /// EF validation checks Required and StringLength(50) on SaveChanges, so a null or
        /// 51-character name is rejected before it reaches the database.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        public int SortBy { get; set; }

        public virtual ICollection<rbd_Participants> rbd_Participants { get; set; }
    }

    //Должности работников станции
    public class rbdc_SWorkerPositions
    {

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SWorkerPositionID { get; set; }
        /// <summary>
        /// The code is kept apart from the ID key, and nothing here makes it unique.
        /// </summary>
        public int SWorkerPositionCode { get; set; }

        [Required]
        [StringLength(250)]
        public string SWorkerPositionName { get; set; }
        public int SortBy { get; set; }
        public virtual ICollection<rbd_StationWorkerOnExam> rbd_StationWorkerOnExam { get; set; }
        public virtual ICollection<rbd_StationWorkerOnStation> rbd_StationWorkerOnStation { get; set; }
        public virtual ICollection<rbd_StationWorkers> rbd_StationWorkers { get; set; }
        public virtual ICollection<rbdc_SWorkerRoles> rbdc_SWorkerRoles { get; set; }
    }


    //Роли работников пункта сбора
    public class rbdc_SWorkerRoles 
    {

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SWorkerRoleID { get; set; }
        public int SWorkerRoleCode { get; set; }

        [Required]
        [StringLength(255)]
        public string SWorkerRoleName { get; set; }

        /// <summary>
        /// This name matches the key of rbdc_SWorkerPositions, so EF convention uses it as the
        /// foreign key for the navigation below; because it is a non-nullable int, every role must
        /// belong to a position.
        /// </summary>
        public int SWorkerPositionID { get; set; }
        public int SortBy { get; set; }

        public virtual ICollection<rbd_StationWorkerOnExam> rbd_StationWorkerOnExam { get; set; }
        public virtual rbdc_SWorkerPositions rbdc_SWorkerPositions { get; set; }
    }
    #endregion

    #region Экзамены (логи)

    //Логи. Выгрузка адресов (ЕГР)
    public class rbd_Address_Log 
    {
        /// <summary>
        /// Thirteen columns form the composite key. EF needs Column(Order) when a composite key is
        /// declared by attributes, and DbSet.Find expects its values in this order, LogId first and
        /// UpdateDate last.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key, Column(Order = 1)]
        public Guid AddressID { get; set; }

        [Key, Column(Order = 2)]       
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// String key columns carry length limits so the key can be indexed; a longer value fails
        /// validation.
        /// </summary>
        [Key, Column(Order = 3)]
        [StringLength(16)]
        public string ZipCode { get; set; }

        [Key, Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LocalityTypeID { get; set; }

        [Key, Column(Order = 5)]
        [StringLength(255)]
        public string LocalityName { get; set; }

        [Key, Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StreetTypeID { get; set; }

        [Key, Column(Order = 7)]
        [StringLength(255)]
        public string StreetName { get; set; }

        [Key, Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int BuildingTypeID { get; set; }

        [Key, Column(Order = 9)]
        [StringLength(255)]
        public string BuildingNumber { get; set; }

        [Key, Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TownshipID { get; set; }

        [Key, Column(Order = 11)]       
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// The dates are part of the key, and EF rejects a change to a key property on a tracked
        /// entity, so a new state has to be stored as a new row rather than an edit.
        /// </summary>
        [Key, Column(Order = 12)]       
        public DateTime UpdateDate { get; set; }

        /// <summary>
        /// The fields from here on are outside the key and may be null.
        /// </summary>
        public DateTime? ImportCreateDate { get; set; }
        public DateTime? ImportUpdateDate { get; set; }
        public bool? IsDeleted { get; set; }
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
    }


    #endregion
}
