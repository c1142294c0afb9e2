/*
 * Per-subject exam settings: a type code, a duration, default and deadline-shift hour counts, and
 * the Guid of its subject with a virtual navigation to that row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_ExamsParams
    {
        public System.Guid Id { get; set; }
        public int ExamTypeCode { get; set; }
        public int ExamDuration { get; set; }
        public int TimeReturnAvailableDefaultHours { get; set; }
        public int DeadlineShifhHours { get; set; }
        public System.Guid SubjectID { get; set; }
    
        public virtual ccp_Subjects ccp_Subjects { get; set; }
    }
}
