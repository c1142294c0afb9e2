/*
 * Records three counts and an Updated time for a region, subject and exam date; ExamDate is
 * required text of at most 100 characters rather than a DateTime.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class cc_CrossPing
    {
        public System.Guid Id { get; set; }
        public int Region { get; set; }
        [Required]
        [StringLength(100)]
        public string ExamDate { get; set; }
        public int SubjectCode { get; set; }
        public System.DateTime Updated { get; set; }
        public int VerifiedCount { get; set; }
        public int AvailableCount { get; set; }
        public int EmptyCount { get; set; }
    }
}
