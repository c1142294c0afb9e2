/*
 * Entity Framework entity tying a region code and exam date to a ccp_RegionExams row, with
 * separate active flags and delays for create and check, plus two blank counts.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    public class ccp_EmlRegionExams
    {
        public System.Guid Id { get; set; }
        public System.Guid RegionExamId { get; set; }
        public int RegionCode { get; set; }
        public System.DateTime ExamDate { get; set; }
        public bool IsCreateActive { get; set; }
        public int DelayCreateSec { get; set; }
        public bool IsCheckActive { get; set; }
        public int DelayCheckSec { get; set; }
        public int BlanksCountCreateNonEmpty { get; set; }
        public int BlanksCountCreateEmpty { get; set; }
    
        /// <summary>
        /// Virtual so Entity Framework can lazy-load the related row through a proxy.
        /// </summary>
        public virtual ccp_RegionExams ccp_RegionExams { get; set; }
    }
}
