/*
 * Holds a GUID-identified query with a required region code of up to 10 characters and an integer
 * Status.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class rbcs_BbQueryDetails
    {
        public Guid ID { get; set; }
        [Required]
        [StringLength(10)]
        public string Region { get; set; }
        public int Status { get; set; }
    }
}
