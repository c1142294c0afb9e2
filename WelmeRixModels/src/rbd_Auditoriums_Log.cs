/*
 * Describes one row of an auditorium history table through Entity Framework data annotations. Each
 * row copies an auditorium's columns and adds audit columns saying when the row was written, by
 * which application and login, from which computer and with what action. All copied columns except
 * Imported and the two import dates, together with LogId, form one composite key ordered 0 to 15
 * by Column(Order). A row is therefore identified only by all sixteen values together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_Auditoriums_Log
    {
        /// <summary>
        /// Column(Order) sets each property's position within the composite key, which a key spread
        /// over several properties needs, so renumbering changes the key's column order.
        /// </summary>
        [Column(Order = 0), Key]
        public int LogId { get; set; }
        [Column(Order = 1), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [Column(Order = 2), Key]
        public System.Guid AuditoriumID { get; set; }
        [Column(Order = 3), Key]
        public System.Guid StationID { get; set; }
        [Column(Order = 4), Key]
        [StringLength(4)]
        public string AuditoriumCode { get; set; }
        [Column(Order = 5), Key]
        [StringLength(255)]
        public string AuditoriumName { get; set; }
        [Column(Order = 6), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RowsCount { get; set; }
        [Column(Order = 7), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ColsCount { get; set; }
        [Column(Order = 8), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int OrganizerOrder { get; set; }
        [Column(Order = 9), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DeleteType { get; set; }
        [Column(Order = 10), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LimitPotencial { get; set; }
        /// <summary>
        /// Outside the key and nullable, so a row may leave it unset.
        /// </summary>
        public Nullable<bool> Imported { get; set; }
        [Column(Order = 11), Key]
        public System.DateTime CreateDate { get; set; }
        [Column(Order = 12), Key]
        public System.DateTime UpdateDate { get; set; }
        public Nullable<System.DateTime> ImportCreateDate { get; set; }
        public Nullable<System.DateTime> ImportUpdateDate { get; set; }
        [Column(Order = 13), Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamForm { get; set; }
        [Column(Order = 14), Key]
        public bool VideoControl { get; set; }
        [Column(Order = 15), Key]
        public bool IsLab { get; set; }
        public Nullable<System.DateTime> HistoryDate { get; set; }
        [StringLength(128)]
        public string AppName { get; set; }
        [StringLength(128)]
        public string AppLogin { get; set; }
        /// <summary>
        /// ActionType allows at most 10 characters, shorter than the 128 allowed for the other
        /// audit strings.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }
        [StringLength(128)]
        public string ComputerName { get; set; }
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }

}  
