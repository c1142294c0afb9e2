namespace WelmeRix.Models
{
    // Models/rbd_StationsExamsProperties_Log.cs
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Audit-log row for one schedule property. Seven columns, LogId to UpdateDate, form a
    /// composite key. Each key column needs its Column Order, or Entity Framework cannot order the
    /// key and fails to build the model. Rows that agree in all seven columns resolve to one
    /// tracked entity.
    /// </summary>
    public class rbd_StationsExamsProperties_Log
    {
        /// <summary>
        /// Получает или задает код записи в логе.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        /// <summary>
        /// GUID записи
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public System.Guid StationsExamsPropertyID { get; set; }

        /// <summary>
        /// Region
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }

        /// <summary>
        /// Получает или задает код StationsExams
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public System.Guid StationsExamsID { get; set; }

        /// <summary>
        /// Код свойства
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PropertyType { get; set; }

        /// <summary>
        /// Значение свойства
        /// </summary>
        [StringLength(4000)]
        public string PropertyValue { get; set; }

        /// <summary>
        /// Дата, соответствующая свойству
        /// </summary>
        public Nullable<System.DateTime> PropertyDate { get; set; }

        /// <summary>
        /// Дата создания записи
        /// </summary>
        [Key]
        [Column(Order = 5)]
        public System.DateTime CreateDate { get; set; }

        /// <summary>
        /// Дата изменения записи
        /// </summary>
        [Key]
        [Column(Order = 6)]
        public System.DateTime UpdateDate { get; set; }

        /// <summary>
        /// Дата создания записи, загруженной из другой системы
        /// </summary>
        public Nullable<System.DateTime> ImportCreateDate { get; set; }

        /// <summary>
        /// Дата изменения записи, загруженной из другой системы
        /// </summary>
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }

        /// <summary>
        /// Запись удалена
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }

        /// <summary>
        /// Nullable like the import dates and IsDeleted, so it stays outside the key.
        /// </summary>
        public Nullable<System.DateTime> HistoryDate { get; set; }

        /// <summary>
        /// These fields record who made the change, from which application and from which computer.
        /// </summary>
        [StringLength(128)]
        public string AppName { get; set; }

        [StringLength(128)]
        public string AppLogin { get; set; }

        /// <summary>
        /// Only 10 characters fit, far fewer than the 128 allowed for the other audit fields.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }

        [StringLength(128)]
        public string ComputerName { get; set; }

        /// <summary>
        /// Values longer than the declared length fail validation at SaveChanges rather than being
        /// cut.
        /// </summary>
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
