using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    // Модель для таблицы справочника кодов промежуточных результатов диагностических обследований use_DCResults
    public class use_DCResults
    {
        /// <summary>
        /// ID and Region together form the key in Column Order, so Find takes the values as (ID,
        /// Region).
        /// </summary>
        [Key, Column(Order = 0)]
        public Guid ID { get; set; }      // Код результата диагностического обследования

        /// <summary>
        /// EF does not generate Region, so the caller must set it before insert; an unset value is
        /// saved as 0.
        /// </summary>
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }      // Код территории
        public int BlankType { get; set; }      // Код типа бланка результата (ССЗ)
        public int ExamID { get; set; }      // Код порядка обследования

        /// <summary>
        /// Required rejects only null on a byte array, so an empty array passes validation. All
        /// five byte fields must be assigned before SaveChanges.
        /// </summary>
        [Required]
        public byte[] BC { get; set; }      // Бланковый код
        [Required]
        public byte[] DID { get; set; }      // Номер пробирки с кровью
        [Required]
        public byte[] BN { get; set; }      // Номер бланка
        [Required]
        public byte[] PN { get; set; }      // ID пациента
        [Required]
        public byte[] BID { get; set; }      // ID офиса

    }

    // Модель для таблицы справочника параметров результатов лабораторных исследований use_DCResultsF
    public class use_DCResultsF
    {
        [Key, Column(Order = 0)]
        public Guid ID { get; set; }      // Код параметра лабораторного исследования

        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }      // Код территории
        /// <summary>
        /// RID is not nullable and this class declares no relationship, so an unset value is stored
        /// as Guid.Empty and EF does not check that the result exists.
        /// </summary>
        public Guid RID { get; set; }      // Код результата диагностического обследования

        [Required]
        public byte[] T1 { get; set; }      // Название параметра
        [Required]
        public byte[] T2 { get; set; }      // Значение параметра
        [Required]
        public byte[] T3 { get; set; }      // Единица измерения параметра

    }


    // Модель с журналом для таблицы справочника ролей пользователей usr_Roles
    public class usr_Roles_Log
    {
        /// <summary>
        /// Every column from LogId to Region is in the key. None of them may be null when the row
        /// is saved, and none may be changed on a tracked row.
        /// </summary>
        [Key, Column(Order = 0)]
        public int LogId { get; set; }      // Код записи журнала

        [Key, Column(Order = 1)]
        public Guid RoleId { get; set; }      // Код роли

        [Key, Column(Order = 2), StringLength(500)]
        public string Name { get; set; }      // Название роли

        /// <summary>
        /// Order 3 makes this the fourth value passed to Find.
        /// </summary>
        [Key, Column(Order = 3), MaxLength(7500)]
        public byte[] AccessPermissions { get; set; }      // Строки с правами доступа роли

        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }  // Код территории

        public DateTime? HistoryDate { get; set; } // Дата и время изменения

        [StringLength(128)]
        public string AppName { get; set; }       // Имя Приложения, которым была выполнена данная операция

        [StringLength(128)]
        public string AppLogin { get; set; }      // Login пользователя Приложения, который выполнил данную операцию

        /// <summary>
        /// A value longer than 10 characters fails validation on SaveChanges, as do the
        /// 128-character limits below.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }    // Тип операции

        [StringLength(128)]
        public string ComputerName { get; set; }  // Имя рабочей станции, с которой была выполнена данная операция

        [StringLength(128)]
        public string ComputerLogin { get; set; } // Login пользователя рабочей станции, который выполнил данную операцию

    }

    // Модель с журналом для таблицы справочника ключей доступа пользователей-операторов usr_UserKey
    public class usr_UserKey_Log
    {
        /// <summary>
        /// The key is (LogId, Id, KeyCode) in this order.
        /// </summary>
        [Key, Column(Order = 0)]
        public int LogId { get; set; }      // Код записи журнала

        /// <summary>
        /// Id is supplied by the caller, not generated by the database.
        /// </summary>
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Id { get; set; }      // Код ключа доступа пользователя

        /// <summary>
        /// KeyCode is part of the key, so it must be non-null and cannot change once the row is
        /// tracked.
        /// </summary>
        [Key, Column(Order = 2), StringLength(4000)]
        public string KeyCode { get; set; }      // Ключ доступа пользователя

        public DateTime? HistoryDate { get; set; } // Дата и время изменения

        [StringLength(128)]
        public string AppName { get; set; }       // Имя Приложения, которым была выполнена данная операция

        [StringLength(128)]
        public string AppLogin { get; set; }      // Login пользователя Приложения, который выполнил данную операцию

        [StringLength(10)]
        public string ActionType { get; set; }    // Тип операции

        [StringLength(128)]
        public string ComputerName { get; set; }  // Имя рабочей станции, с которой была выполнена данная операция

        [StringLength(128)]
        public string ComputerLogin { get; set; } // Login пользователя рабочей станции, который выполнил данную операцию

    }

    // Модель с журналом для таблицы связей пользователей и ролей usr_UsersRoles
    public class usr_UsersRoles_Log
    {
        /// <summary>
        /// The key is (LogId, UserId, RoleId), and two entries that match on all three are the same
        /// entity to EF.
        /// </summary>
        [Key, Column(Order = 0)]
        public int LogId { get; set; }      // Код записи журнала

        [Key, Column(Order = 1)]
        public System.Guid UserId { get; set; } // Код пользователя

        [Key, Column(Order = 2)]
        public System.Guid RoleId { get; set; } // Код роли

        public DateTime? HistoryDate { get; set; } // Дата и время изменения

        [StringLength(128)]
        public string AppName { get; set; }       // Имя Приложения, которым была выполнена данная операция

        [StringLength(128)]
        public string AppLogin { get; set; }      // Login пользователя Приложения, который выполнил данную операцию

        [StringLength(10)]
        public string ActionType { get; set; }    // Тип операции

        [StringLength(128)]
        public string ComputerName { get; set; }  // Имя рабочей станции, с которой была выполнена данная операция

        [StringLength(128)]
        public string ComputerLogin { get; set; } // Login пользователя рабочей станции, который выполнил данную операцию

    }

    // Модель с журналом для таблицы справочника пользователей usr_Users
    public class usr_Users_Log
    {
        /// <summary>
        /// The key covers ten columns, LogId through IsActive. Pass, Phone and Email must therefore
        /// be non-null even when unknown, for example an empty string.
        /// </summary>
        [Key, Column(Order = 0)]
        public int LogId { get; set; }      // Код записи журнала

        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }      // Код территории

        [Key, Column(Order = 2)]
        public System.Guid UserId { get; set; }      // Код пользователя

        [Key, Column(Order = 3), StringLength(255)]
        public string Login { get; set; }      // Login пользователя

        [Key, Column(Order = 4), StringLength(255)]
        public string Pass { get; set; }      // Пароль (зашифрованный) для Login пользователя

        [Key, Column(Order = 5), StringLength(255)]
        public string UserName { get; set; }      // Имя пользователя

        [Key, Column(Order = 6), StringLength(255)]
        public string JobTitle { get; set; }      // Должность пользователя

        [Key, Column(Order = 7), StringLength(255)]
        public string Phone { get; set; }      // Телефон пользователя

        [Key, Column(Order = 8), StringLength(255)]
        public string Email { get; set; }      // Электронная почта пользователя

        /// <summary>
        /// IsActive is part of the key, so toggling it on a tracked entry is a key change and EF
        /// will not save it.
        /// </summary>
        [Key, Column(Order = 9)]
        public bool IsActive { get; set; }      // Наличие доступа пользователя

        /// <summary>
        /// TRUserId and the fields below are outside the key and may be null.
        /// </summary>
        [StringLength(255)]
        public string TRUserId { get; set; }      // Код пользователя ТРВ

        public DateTime? HistoryDate { get; set; } // Дата и время изменения

        [StringLength(128)]
        public string AppName { get; set; }       // Имя Приложения, которым была выполнена данная операция

        [StringLength(128)]
        public string AppLogin { get; set; }      // Login пользователя Приложения, который выполнил данную операцию

        [StringLength(10)]
        public string ActionType { get; set; }    // Тип операции

        [StringLength(128)]
        public string ComputerName { get; set; }  // Имя рабочей станции, с которой была выполнена данная операция

        [StringLength(128)]
        public string ComputerLogin { get; set; } // Login пользователя рабочей станции, который выполнил данную операцию

    }

}
