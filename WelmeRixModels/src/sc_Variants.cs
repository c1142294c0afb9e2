/*
 * Entity model of a test variant for one subject, with its own A to D task counts and author code.
 * It links to its tasks and scaling data through virtual collections.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// Варианты тестов
    /// </summary>
    public class sc_Variants
    {
        /// <summary>
        /// VariantID must be set by the caller before insert, because database generation is
        /// disabled.
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int VariantID { get; set; }

        public int SubjectFK { get; set; }

        public int VariantCode { get; set; }

        public int TaskAmountA { get; set; }

        public int TaskAmountB { get; set; }

        public int TaskAmountC { get; set; }

        public int TaskAmountD { get; set; }

        [StringLength(100)]
        public string AuthorCode { get; set; }

        public virtual ICollection<sc_ScalingData> sc_ScalingData { get; set; }
        public virtual sc_Subjects sc_Subjects { get; set; }
        public virtual ICollection<sc_Tasks> sc_Tasks { get; set; }

    }
}
