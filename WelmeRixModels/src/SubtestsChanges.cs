/*
 * Maps results.SubtestsChanges rows, each recording a subtest's human test ID changing from an old
 * value to a new one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    [Table("results.SubtestsChanges")]
    public class SubtestsChanges
    {
        /// <summary>
        /// Region values are supplied by the application and not generated by the database.
        /// </summary>
        [Key, Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        [Key, Column(Order = 1)]
        public Guid SubTestID { get; set; }
        public Guid OldHumanTestID { get; set; }
        public Guid NewHumanTestID { get; set; }
        [Key, Column(Order = 2, TypeName = "datetime2")]
        public System.DateTime UpdateDate { get; set; }
    }
}
