/*
 * Maps a log of school participant rows for Entity Framework. It holds the same columns as
 * rbd_SchoolParticipant, plus LogId and string fields for application, login, action and computer.
 * The six properties from LogId through RegistrationDate form its composite key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class rbd_SchoolParticipant_Log
    {
        [Key]
        [Column(Order = 0)]
        public int LogId { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// Unlike in rbd_SchoolParticipant, ID here is only one key part, so several log rows can
        /// share an ID as long as another key part differs.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        public System.Guid ID { get; set; }

        [Key]
        [Column(Order = 3)]
        public System.Guid SchoolID { get; set; }

        [Key]
        [Column(Order = 4)]
        public System.Guid ParticipantID { get; set; }

        [Key]
        [Column(Order = 5)]
        public System.DateTime RegistrationDate { get; set; }
        /// <summary>
        /// IsDeleted and HistoryDate are nullable and outside the key, so they may be left unset.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }
        public Nullable<System.DateTime> HistoryDate { get; set; }
        [StringLength(128)]
        public string AppName { get; set; }
        [StringLength(128)]
        public string AppLogin { get; set; }
        /// <summary>
        /// ActionType allows at most 10 characters, while the other strings allow 128.
        /// </summary>
        [StringLength(10)]
        public string ActionType { get; set; }
        [StringLength(128)]
        public string ComputerName { get; set; }
        [StringLength(128)]
        public string ComputerLogin { get; set; }
    }
}
