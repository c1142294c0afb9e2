/*
 * Entity Framework entity for a decision on one participant's exam, keyed by DecisionID. It links
 * a participant, an exam and a participant-exam record, with a true/false value, a required cause
 * text and optional scanned document bytes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_ParticipantExamDecisions
    {
        [Key]
        public Guid DecisionID { get; set; }
        public int REGION { get; set; }
        public Guid ParticipantID { get; set; }
        public int ExamGlobalID { get; set; }
        public bool DecisionValue { get; set; }
        [Required]
        [StringLength(2000)]
        public string Cause { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public byte[] DocScan { get; set; }
        public Guid ParticipantsExamsID { get; set; }
    }
}
