/*
 * Entity Framework model for one row keyed on FormID, holding Region and eight flags.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public class sht_Forms
    {
        [Key]
        public System.Guid FormID { get; set; }
        public int Region { get; set; }
        /// <summary>
        /// Each flag is a non-nullable bool, so it maps to a required column and starts false in a
        /// new instance.
        /// </summary>
        public bool B11 { get; set; }
        public bool B12 { get; set; }
        public bool B13 { get; set; }
        public bool B21 { get; set; }
        public bool B22 { get; set; }
        public bool B31 { get; set; }
        public bool B32 { get; set; }
        public bool B33 { get; set; }
    }
}
