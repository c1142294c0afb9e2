/*
 * Maps analysis rows keyed by ID and HumanTestID, with optional type and condition codes and a
 * comment of up to 256 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class use_Analysis
    {
        [Key, Column(Order = 0)]
        public int ID { get; set; }

        [Key, Column(Order = 1)]
        public Guid HumanTestID { get; set; }

        public Nullable<int> Type { get; set; }

        public Nullable<int> Condition { get; set; }

        [StringLength(256)]
        public string Comment { get; set; }
    }
}
