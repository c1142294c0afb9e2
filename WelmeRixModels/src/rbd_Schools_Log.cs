/*
 * Maps a logged copy of a school row for Entity Framework: the school's own columns are repeated,
 * and audit columns follow at the end (HistoryDate, AppName, AppLogin, ActionType, ComputerName,
 * ComputerLogin). No single property identifies a row; twenty-three properties marked [Key]
 * together form a composite key, ordered 0 to 22 by Column(Order), so EF treats two rows as one
 * entity only when all of them match. Properties without [Key] are plain data columns, and
 * StringLength sets both the mapped maximum length and the validation limit.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_Schools_Log
    {
        /// <summary>
        /// LogId heads the composite key at order 0. With several [Key] properties, EF needs
        /// Column(Order) on each to know the key's sequence, and that sequence is also the argument
        /// order for Find.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid SchoolID { get; set; }

        [Key]
        [Column(Order = 2)]
        public System.Guid GovernmentID { get; set; }

        /// <summary>
        /// DatabaseGenerated(None) tells EF that the application supplies this value on insert and
        /// the database does not generate it; the same attribute repeats on the other numeric key
        /// parts below.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SchoolCode { get; set; }

        /// <summary>
        /// SchoolName is not part of the key, so it can be edited on a tracked entity, whereas EF
        /// rejects changes to any [Key] property once the entity is tracked.
        /// </summary>
        [StringLength(1024)]
        public string SchoolName { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short SchoolKindFK { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short SchoolPropertyFk { get; set; }

        [Key]
        [Column(Order = 6)]
        public System.Guid AreaFK { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TownTypeFK { get; set; }

        /// <summary>
        /// LawAddress is a key part with no StringLength, so its mapped length follows EF's
        /// default; Address on the next line is an ordinary data column.
        /// </summary>
        [Key]
        [Column(Order = 8)]
        public string LawAddress { get; set; }
        public string Address { get; set; }

        [Key]
        [Column(Order = 9)]
        [StringLength(150)]
        public string DPosition { get; set; }

        [Key]
        [Column(Order = 10)]
        [StringLength(150)]
        public string FIO { get; set; }

        /// <summary>
        /// Phones belongs to the key while Faxs below does not, so two logged rows that differ only
        /// in Faxs share one identity.
        /// </summary>
        [Key]
        [Column(Order = 11)]
        [StringLength(80)]
        public string Phones { get; set; }

        [StringLength(80)]
        public string Faxs { get; set; }

        [Key]
        [Column(Order = 12)]
        [StringLength(255)]
        public string Mails { get; set; }

        [Key]
        [Column(Order = 13)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int People11 { get; set; }

        [Key]
        [Column(Order = 14)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int People9 { get; set; }

        [Key]
        [Column(Order = 15)]
        [StringLength(150)]
        public string ChargeFIO { get; set; }

        [StringLength(255)]
        public string WWW { get; set; }

        [StringLength(80)]
        public string LicNum { get; set; }

        [StringLength(80)]
        public string LicRegNo { get; set; }

        /// <summary>
        /// The licence and accreditation dates here are stored as strings capped at 10 characters,
        /// not as DateTime, so the model gives them no date type checking.
        /// </summary>
        [StringLength(10)]
        public string LicIssueDate { get; set; }

        [StringLength(10)]
        public string LicFinishingDate { get; set; }

        [StringLength(255)]
        public string AccCertNum { get; set; }

        [StringLength(255)]
        public string AccCertRegNo { get; set; }

        [StringLength(10)]
        public string AccCertIssueDate { get; set; }

        [StringLength(10)]
        public string AccCertFinishingDate { get; set; }
        /// <summary>
        /// isVirtualSchool is nullable, so an unknown value maps to a NULL column rather than to
        /// false.
        /// </summary>
        public Nullable<bool> isVirtualSchool { get; set; }

        [StringLength(255)]
        public string SReserve1 { get; set; }

        [StringLength(255)]
        public string SReserve2 { get; set; }

        [Key]
        [Column(Order = 16)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DeleteType { get; set; }

        [Key]
        [Column(Order = 17)]
        public bool IsTOM { get; set; }

        [Key]
        [Column(Order = 18)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [StringLength(255)]
        public string ShortName { get; set; }

        [Key]
        [Column(Order = 19)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TownshipFK { get; set; }

        /// <summary>
        /// CreateDate and UpdateDate are required key parts, whereas the Import dates below are
        /// nullable and outside the key.
        /// </summary>
        [Key]
        [Column(Order = 20)]
        public System.DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 21)]
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }

        [Key]
        [Column(Order = 22)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SchoolFlags { get; set; }
        /// <summary>
        /// From here on the columns describe the logged change rather than the school; ActionType
        /// is capped at 10 characters and the name and login fields at 128.
        /// </summary>
        public Nullable<System.DateTime> HistoryDate { get; set; }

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
}
