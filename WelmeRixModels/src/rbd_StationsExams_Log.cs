namespace WelmeRix.Models
{
    // Models/rbd_StationsExams_Log.cs
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Audit-log row for a registration point's exam schedule. Nine columns in Column Order 0 to 8
    /// form the composite key, and they include the flags LockOnStation and IsAutoAppoint. Entity
    /// Framework refuses to change a key property on a tracked entity, so new flag values need a
    /// new row. PlacesCount, the import dates, IsDeleted and HistoryDate are nullable and stay out
    /// of the key.
    /// </summary>
    public class rbd_StationsExams_Log
    {
        /// <summary>
        /// Получает или задает код записи в логе.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        /// <summary>
        /// Код региона
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// Код расписания пункта регистрации
        /// </summary>
        [Key]
        [Column(Order = 2)]
        public System.Guid StationsExamsID { get; set; }

        /// <summary>
        /// Код пункта регистрации
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public System.Guid StationID { get; set; }

        /// <summary>
        /// Код глобального справочника экзаменов (rbd_ExamGlobalControl)
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamGlobalID { get; set; }

        /// <summary>
        /// Количество мест проведения
        /// </summary>
        public Nullable<int> PlacesCount { get; set; }

        /// <summary>
        /// Блокировка автоматических изменений в пункте регистрации
        /// </summary>
        [Key]
        [Column(Order = 5)]
        public bool LockOnStation { get; set; }

        /// <summary>
        /// Дата создания записи.
        /// </summary>
        [Key]
        [Column(Order = 6)]
        public System.DateTime CreateDate { get; set; }

        /// <summary>
        /// Дата обновления записи.
        /// </summary>
        [Key]
        [Column(Order = 7)]
        public System.DateTime UpdateDate { get; set; }

        /// <summary>
        /// Дата создания записи, загруженной из другой системы.
        /// </summary>
        public Nullable<System.DateTime> ImportCreateDate { get; set; }

        /// <summary>
        /// Дата изменения записи, загруженной из другой системы.
        /// </summary>
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }

        /// <summary>
        /// Запись удалена.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }

        /// <summary>
        /// Автоматическое формирование разбивки по местам проведения
        /// </summary>
        [Key]
        [Column(Order = 8)]
        public bool IsAutoAppoint { get; set; }

        /// <summary>
        /// История
        /// </summary>
        public Nullable<System.DateTime> HistoryDate { get; set; }

        /// <summary>
        /// These fields hold the same audit data and lengths as the other log classes. A longer
        /// value fails validation at SaveChanges instead of being truncated.
        /// </summary>
        [StringLength(128)]
        public string AppName { get; set; }

        [StringLength(128)]
        public string AppLogin { get; set; }

        /// <summary>
        /// Only 10 characters fit here.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }

        [StringLength(128)]
        public string ComputerName { get; set; }

        /// <summary>
        /// The login is kept apart from AppLogin, so one row carries both the application and the
        /// computer identity.
        /// </summary>
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
