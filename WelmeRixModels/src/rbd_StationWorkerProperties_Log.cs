using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// Характеристики гос. служащего (лог истории)
    /// </summary>
    public class rbd_StationWorkerProperties_Log
    {
        /// <summary>
        /// ID записи
        /// </summary>
        [Key]
        public int LogId { get; set; }

        /// <summary>
        /// Not a key, so one parameter can have many log rows. LogId alone identifies a row.
        /// </summary>
        public Guid StationWorkerParamID { get; set; }
        public int Region { get; set; }
        public Guid StationWorkerID { get; set; }
        public int PropertyType { get; set; }
        /// <summary>
        /// EF validation rejects values longer than 4000 characters on SaveChanges.
        /// </summary>
        [StringLength(4000)]
        public string PropertyValue { get; set; }
        public DateTime? PropertyDate { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public DateTime? ImportCreateDate { get; set; }
        public DateTime? ImportUpdateDate { get; set; }
        public bool? IsDeleted { get; set; }

        /// <summary>
        /// Дата, after которой значения действуют до следующей такой же записи
        /// </summary>
        public DateTime? HistoryDate { get; set; }

        /// <summary>
        /// Имя приложения, которое внесло последние изменения в БД.
        /// </summary>
        [StringLength(128)]
        public string AppName { get; set; }
        /// <summary>
        /// Логин аккаунта, от которого были произведены изменения
        /// </summary>
        [StringLength(128)]
        public string AppLogin { get; set; }

        /// <summary>
        /// Тип последние изменений из AST_REF_CHANGED_TYPE (может принимать такие значения = INSERT, DELETE, UPDATE)
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }

        /// <summary>
        /// Имя компьютара, который внес изменения в БД.
        /// </summary>
        [StringLength(128)]
        public string ComputerName { get; set; }
        /// <summary>
        /// Логин аккаунта Windows, с которого были произведены изменения
        /// </summary>
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }

    /// <summary>
    /// DbSet.Find takes all nine key values in Column Order sequence: LogId,
    /// SWorkerAccreditationID, Region, StationWorkerID, DocumentNumber, IsFamily, DateFrom,
    /// CreateDate, UpdateDate. EF does not allow a key value to change on a tracked entity.
    /// </summary>
    public class rbd_StationWorkersAccreditation_Log
    {
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }
        [Key]
        [Column(Order = 1)]
        public Guid SWorkerAccreditationID { get; set; }
        /// <summary>
        /// The None option keeps EF from expecting the database to generate this int key part, so
        /// the caller must set it.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
        [Key]
        [Column(Order = 3)]
        public Guid StationWorkerID { get; set; }
        public Guid? GovernmentID { get; set; }
        [StringLength(255)]
        public string NotGovernmentAccreditation { get; set; }
        /// <summary>
        /// As a key part it must be non-null, even though the string type allows null.
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [StringLength(255)]
        public string DocumentNumber { get; set; }
        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int IsFamily { get; set; }
        [Key]
        [Column(Order = 6)]
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// Not part of the key, so two rows that differ only in DateTo or the fields below count as
        /// the same entity.
        /// </summary>
        public DateTime? DateTo { get; set; }
        [Key]
        [Column(Order = 7)]
        public DateTime CreateDate { get; set; }
        [Key]
        [Column(Order = 8)]
        public DateTime UpdateDate { get; set; }
        public DateTime? ImportCreateDate { get; set; }
        public DateTime? ImportUpdateDate { get; set; }
        public DateTime? HistoryDate { get; set; }

        /// <summary>
        /// Имя приложения, которое внесло последние изменения в БД.
        /// </summary>
        [StringLength(128)]
        public string AppName { get; set; }
        /// <summary>
        /// Логин аккаунта, от которого были произведены изменения
        /// </summary>
        [StringLength(128)]
        public string AppLogin { get; set; }

        /// <summary>
        /// Тип последние изменений из AST_REF_CHANGED_TYPE (может принимать такие значения = INSERT, DELETE, UPDATE)
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }

        /// <summary>
        /// Имя компьютара, который внес изменения в БД.
        /// </summary>
        [StringLength(128)]
        public string ComputerName { get; set; }
        /// <summary>
        /// Логин аккаунта Windows, с которого были произведены изменения
        /// </summary>
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
