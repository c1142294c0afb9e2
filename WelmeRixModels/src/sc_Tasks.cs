/*
 * Entity model of a reference task that belongs to one test variant. It holds numbering and type
 * codes, a check type, a numeric and a string parameter, and the EquatMethod and EquatParam
 * strings. It links to its variant and to a collection of categories.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// Эталоны заданий тестов
    /// </summary>
    public class sc_Tasks
    {
        /// <summary>
        /// TaskID is assigned by the caller because database generation is disabled.
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int TaskID { get; set; }

        public int VariantFK { get; set; }

        public int MainNumber { get; set; }

        public int TaskTypeCode { get; set; }

        public int TaskNumber { get; set; }

        public bool IsIncorrect { get; set; }

        public int AnchorNumber { get; set; }

        /// <summary>
        /// Тип проверки 0 - простая, 1 - развернутый ответ, 2 - неявная дизъюнкция, 3 - явная дизъюнкция
        /// </summary>
        public int CheckTypeCode { get; set; }

        public int NumberParam { get; set; }

        /// <summary>
        /// Mapped as a column of at most 100 characters, the same limit as EquatMethod and
        /// EquatParam.
        /// </summary>
        [StringLength(100)]
        public string StringParam { get; set; }

        public int AuthorTaskID { get; set; }

        [StringLength(100)]
        public string EquatMethod { get; set; }


        [StringLength(100)]
        public string EquatParam { get; set; }

        public virtual ICollection<sc_Categories> sc_Categories { get; set; }
        public virtual sc_Variants sc_Variants { get; set; }
    }
}
