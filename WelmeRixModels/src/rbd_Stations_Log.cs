namespace WelmeRix.Models
{
    // Models/rbd_Stations_Log.cs
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>
    /// Пункты регистрации
    /// </summary>
    public class rbd_Stations_Log
    {
        /// <summary>
        /// Получает или задает код записи в логе.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        /// <summary>
        /// Глобальный код (rbd_Stations)
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public System.Guid StationID { get; set; }

        /// <summary>
        /// Код региона
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// Код подразделения (rbd_Area), которому "принадлежит" ПР
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public System.Guid AreaID { get; set; }

        /// <summary>
        /// Код ПР в регионе
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        /// <summary>
        /// Название  
        /// </summary>
        [Key]
        [Column(Order = 5)]
        [StringLength(255)]
        public string StationName { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        [StringLength(1000)]
        public string StationAddress { get; set; }

        /// <summary>
        /// Код учебного заведения
        /// </summary>
        public Nullable<System.Guid> SchoolFK { get; set; }

        /// <summary>
        /// Код Госхоз, принадлежности (dic_GovernmentStroy)
        /// </summary>
        [Key]
        [Column(Order = 6)]
        public System.Guid GovernmentID { get; set; }

        /// <summary>
        /// Объем пункта регистрации
        /// </summary>
        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int sVolume { get; set; }

        /// <summary>
        /// Активность
        /// </summary>
        public Nullable<bool> IsActive { get; set; }

        /// <summary>
        /// Телефоны
        /// </summary>
        [StringLength(255)]
        public string Phones { get; set; }

        /// <summary>
        /// Эл.почта
        /// </summary>
        [Key]
        [Column(Order = 8)]
        [StringLength(255)]
        public string Mails { get; set; }

        /// <summary>
        /// Код центра обработки информации
        /// </summary>
        public Nullable<System.Guid> PCenterID { get; set; }

        /// <summary>
        /// Использование дополнительной оболочки
        /// </summary>
        [Key]
        [Column(Order = 9)]
        public bool IsTOM { get; set; }

        /// <summary>
        /// Настройка удаления по окончанию апробации
        /// </summary>
        [Key]
        [Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DeleteType { get; set; }

        /// <summary>
        /// Количество аудиторий
        /// </summary>
        public Nullable<int> AuditoriumsCount { get; set; }

        /// <summary>
        /// Дата создания записи
        /// </summary>
        [Key]
        [Column(Order = 11)]
        public System.DateTime CreateDate { get; set; }

        /// <summary>
        /// Дата последнего изменения записи
        /// </summary>
        [Key]
        [Column(Order = 12)]
        public System.DateTime UpdateDate { get; set; }

        /// <summary>
        /// Дата создания записи, перенесённой из другой системы
        /// </summary>
        public Nullable<System.DateTime> ImportCreateDate { get; set; }

        /// <summary>
        /// Дата обновления записи, перенесённой из другой системы
        /// </summary>
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }

        /// <summary>
        /// Форма проведения экзамена
        /// </summary>
        [Key]
        [Column(Order = 13)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamForm { get; set; }

        /// <summary>
        /// Наличие видеозаписи
        /// </summary>
        [Key]
        [Column(Order = 14)]
        public bool VideoControl { get; set; }

        /// <summary>
        /// Код адреса ПР
        /// </summary>
        public Nullable<System.Guid> AddressID { get; set; }

        /// <summary>
        /// Битовое поле специальных настроек
        /// </summary>
        [Key]
        [Column(Order = 15)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationFlags { get; set; }

        /// <summary>
        /// Код пояса
        /// </summary>
        public Nullable<int> TimeZoneId { get; set; }

        /// <summary>
        /// История
        /// </summary>
        public Nullable<System.DateTime> HistoryDate { get; set; }

        /// <summary>
        /// Sixteen properties in Column Order 0 to 15 make up this key. They include the strings
        /// StationName and Mails, the bit field StationFlags and the flags IsTOM and VideoControl,
        /// so editing any of them on a tracked entity is refused. Nullable members such as
        /// StationAddress, Phones, AddressID and TimeZoneId stay out of the key. StationName and
        /// Mails also keep their 255-character limit as key columns, so an over-long name or mail
        /// list fails validation on save.
        /// </summary>
        [StringLength(128)]
        public string AppName { get; set; }

        [StringLength(128)]
        public string AppLogin { get; set; }

        /// <summary>
        /// ActionType allows at most 10 characters, while the other audit strings allow 128.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }

        /// <summary>
        /// The computer name and login are stored beside the application name and login, which
        /// keeps both sources of a change on the same row.
        /// </summary>
        [StringLength(128)]
        public string ComputerName { get; set; }

        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
