/*
 * Exam entity holding scheduling dates, an expected blank percentage with an optional corrected
 * one, a sync time, a deletion flag, a priority and a second integer identifier, plus links to its
 * subject, plans, region exams and cross requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_Exams
    {
        public System.Guid Id { get; set; }
        /// <summary>
        /// Stored as required text rather than as a DateTime.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string FbdExamDate { get; set; }
        public System.Guid SubjectId { get; set; }
        public int TypeCode { get; set; }
        public System.DateTime ExamDate { get; set; }
        public System.DateTime PlannedExamDateEnd { get; set; }
        public double ExpectedPercentOfBlanks { get; set; }
        /// <summary>
        /// Nullable, unlike ExpectedPercentOfBlanks, so null means no correction has been stored.
        /// </summary>
        public Nullable<double> CorrectedPercentOfBlanks { get; set; }
        public System.DateTime FbdSyncDateTime { get; set; }
        public bool IsDeleted { get; set; }
        public int Priority { get; set; }
        public int ExamGlobalID { get; set; }
    
        public virtual ICollection<cc_CrossRequests> cc_CrossRequests { get; set; }
        public virtual ICollection<ccp_Plans> ccp_Plans { get; set; }
        public virtual ICollection<ccp_RegionExams> ccp_RegionExams { get; set; }
        public virtual ccp_Subjects ccp_Subjects { get; set; }
    }
}
