/*
 * Maps zone.Waves with ZoneWaveID as its only key. The virtual navigation properties let Entity
 * Framework load the related Codes row and Exams collection on demand.
 */
namespace WelmeRix.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    [Table("zone.Waves")]
    public class Waves
    {
        [Key]
        public int ZoneWaveID { get; set; }
        public int ZoneCode { get; set; }
        public int WaveCode { get; set; }
        public Nullable<int> ExamType { get; set; }
    
        public virtual Codes Codes { get; set; }
        public virtual ICollection<Exams> Exams { get; set; }
    }
}
