/*
 * Entity model of a subject, tied to one test type. It reaches its exams, mark borders, ranging
 * data, sheet links and variants through virtual collections that Entity Framework loads on
 * demand. Four integer fields hold task amounts for groups A to D.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// Описатели предметов управления
    /// </summary>
    public class sc_Subjects
    {
        /// <summary>
        /// The caller assigns SubjectID, since database generation is turned off.
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int SubjectID { get; set; }

        public int TestTypeFK { get; set; }

        public int SubjectCode { get; set; }

        [StringLength(100)]
        public string SubjectName { get; set; }

        [StringLength(100)]
        public string ShortName { get; set; }

        [StringLength(100)]
        public string DativeName { get; set; }

        /// <summary>
        /// These counts are independent of the same-named fields on each sc_Variants row, and
        /// nothing here keeps them in sync.
        /// </summary>
        public int TaskAmountA { get; set; }

        public int TaskAmountB { get; set; }

        public int TaskAmountC { get; set; }

        public int TaskAmountD { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public virtual ICollection<sc_Exams> sc_Exams { get; set; }
        public virtual ICollection<sc_MarkBorders> sc_MarkBorders { get; set; }
        public virtual ICollection<sc_RangingData> sc_RangingData { get; set; }

        public virtual sc_TestTypes sc_TestTypes { get; set; }

        public virtual ICollection<sc_SubjectSheets> sc_SubjectSheets { get; set; }
        public virtual ICollection<sc_Variants> sc_Variants { get; set; }

    }
}
