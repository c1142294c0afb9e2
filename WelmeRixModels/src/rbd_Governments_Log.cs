using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// Every property marked Key joins one 18-column composite key, so a row is identified by
    /// nearly all of its values. Two rows that differ only in non-key fields such as Address, WWW
    /// or the audit columns count as the same entity.
    /// </summary>
    public class rbd_Governments_Log
    {
        /// <summary>
        /// ID
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId
        {
            // Column(Order) sets where each key part sits in the key. DbSet.Find on this type
            // expects all 18 key values in exactly this order, 0 through 17.
            get;
            set;
        }

        /// <summary>
        /// ID
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public Guid GovernmentID
        {
            get;
            set;
        }

        /// <summary>
        /// RID
        /// </summary>
        [Key]
        [Column(Order = 2)]
        public Guid RegionID
        {
            get;
            set;
        }

        /// <summary>
        /// Ссылка на регион
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION
        {
            // DatabaseGenerated None makes Entity Framework send this value on insert instead of
            // expecting the database to produce it.
            get;
            set;
        }

        /// <summary>
        /// Код УО
        /// </summary>
        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int GovernmentCode
        {
            get;
            set;
        }

        /// <summary>
        /// Наименование УО
        /// </summary>
        [Key]
        [Column(Order = 5)]
        [StringLength(255)]
        public string GovernmentName
        {
            // Key strings must be non-null for Entity Framework to track the row. StringLength
            // caps this one at 255 characters, and other key strings at 150 or 80.
            get;
            set;
        }

        /// <summary>
        /// Юридический адрес
        /// </summary>
        [Key]
        [Column(Order = 6)]
        [StringLength(255)]
        public string LawAddress
        {
            get;
            set;
        }

        /// <summary>
        /// Почтовый адрес
        /// </summary>
        [StringLength(255)]
        public string Address
        {
            // Outside the key, so it may be null, and changing it leaves the row's identity
            // unchanged.
            get;
            set;
        }

        /// <summary>
        /// Руководитель
        /// </summary>
        [Key]
        [Column(Order = 7)]
        [StringLength(150)]
        public string ChargeFIO
        {
            get;
            set;
        }

        /// <summary>
        /// Телефоны
        /// </summary>
        [Key]
        [Column(Order = 8)]
        [StringLength(80)]
        public string Phones
        {
            get;
            set;
        }

        /// <summary>
        /// E-mails
        /// </summary>
        [Key]
        [Column(Order = 9)]
        [StringLength(80)]
        public string Mails
        {
            get;
            set;
        }

        /// <summary>
        /// Сайт
        /// </summary>
        [StringLength(255)]
        public string WWW
        {
            get;
            set;
        }

        /// <summary>
        /// Должность руководителя
        /// </summary>
        [Key]
        [Column(Order = 10)]
        [StringLength(150)]
        public string ChargePosition
        {
            get;
            set;
        }

        /// <summary>
        /// Факс
        /// </summary>
        [Key]
        [Column(Order = 11)]
        [StringLength(80)]
        public string Faxes
        {
            get;
            set;
        }

        /// <summary>
        /// Тип учетного заведения
        /// </summary>
        [Key]
        [Column(Order = 12)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int GType
        {
            get;
            set;
        }

        /// <summary>
        /// Ответственный специалист за ведение ОУ в системе
        /// </summary>
        [Key]
        [Column(Order = 13)]
        [StringLength(150)]
        public string SpecialistFIO
        {
            get;
            set;
        }

        /// <summary>
        /// E-mail ответственного специалиста за ведение УО
        /// </summary>
        [StringLength(80)]
        public string SpecialistMails
        {
            get;
            set;
        }

        /// <summary>
        /// Телефон ответственного специалиста за ведение УО
        /// </summary>
        [Key]
        [Column(Order = 14)]
        [StringLength(255)]
        public string SpecialistPhones
        {
            get;
            set;
        }

        /// <summary>
        /// Признак удалённой записи
        /// </summary>
        [Key]
        [Column(Order = 15)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DeleteType
        {
            get;
            set;
        }

        /// <summary>
        /// Дата создания
        /// </summary>
        [Key]
        [Column(Order = 16)]
        public DateTime CreateDate
        {
            get;
            set;
        }

        /// <summary>
        /// Дата последней операции над записью
        /// </summary>
        [Key]
        [Column(Order = 17)]
        public DateTime UpdateDate
        {
            // Key values cannot be changed on a tracked entity. To alter a field such as
            // UpdateDate or Phones, remove the old row and add a new one.
            get;
            set;
        }

        /// <summary>
        /// ImportCreateDate
        /// </summary>
        public DateTime? ImportCreateDate
        {
            // This field and the ones after it are nullable and outside the key, so a history row
            // can be saved with none of them set.
            get;
            set;
        }

        /// <summary>
        /// ImportUpdateDate
        /// </summary>
        public DateTime? ImportUpdateDate
        {
            get;
            set;
        }

        /// <summary>
        /// TimeZoneId
        /// </summary>
        public int? TimeZoneId
        {
            get;
            set;
        }

        /// <summary>
        /// HistoryDate
        /// </summary>
        public DateTime? HistoryDate
        {
            get;
            set;
        }

        /// <summary>
        /// AppName
        /// </summary>
        [StringLength(128)]
        public string AppName
        {
            get;
            set;
        }

        /// <summary>
        /// AppLogin
        /// </summary>
        [StringLength(128)]
        public string AppLogin
        {
            get;
            set;
        }

        /// <summary>
        /// ActionType
        /// </summary>
        [StringLength(10)]
        public string ActionType
        {
            get;
            set;
        }

        /// <summary>
        /// ComputerName
        /// </summary>
        [StringLength(128)]
        public string ComputerName
        {
            get;
            set;
        }

        /// <summary>
        /// ComputerLogin
        /// </summary>
        [StringLength(128)]
        public string ComputerLogin
        {
            get;
            set;
        }
    }
}
