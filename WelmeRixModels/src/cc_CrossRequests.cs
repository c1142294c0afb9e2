/*
 * Describes one request record with a count, a status and a processing flag, plus Guid keys and
 * object references for an exam, a region and plan details.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class cc_CrossRequests
    {
        public System.Guid Id { get; set; }
        public System.Guid ExchangeId { get; set; }
        [Required]
        [StringLength(100)]
        public string ExamDate { get; set; }
        public int SubjectCode { get; set; }
        public int Region { get; set; }
        public int Count { get; set; }
        public System.DateTime Created { get; set; }
        /// <summary>
        /// Status is a bare int and IsProcessed is a separate flag, and nothing in this class ties
        /// the two together.
        /// </summary>
        public int Status { get; set; }
        public System.DateTime Updated { get; set; }
        public System.Guid ExamId { get; set; }
        public System.Guid RegionId { get; set; }
        public System.Guid PlanDetailsId { get; set; }
        public bool IsProcessed { get; set; }
    
        public virtual ccp_Exams ccp_Exams { get; set; }
        public virtual ccp_Regions ccp_Regions { get; set; }
        public virtual ccp_PlanDetails ccp_PlanDetails { get; set; }
    }
}
