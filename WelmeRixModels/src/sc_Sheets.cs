/*
 * Entity model of an optical answer sheet, with its name, binary form image and description.
 * Virtual collections let Entity Framework load its conformities, fields, rules and subject links
 * on demand.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// Описатели оптических бланков в системе контроля
    /// SC - SheetControl
    /// </summary>
    public class sc_Sheets
    {
        /// <summary>
        /// DatabaseGeneratedOption.None means the caller must assign a unique SheetID before
        /// inserting. A duplicate value fails on save as a primary key violation.
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int SheetID { get; set; }

        [StringLength(100)]
        public string SheetName { get; set; }

        public bool IsClassic { get; set; }

        /// <summary>
        /// Maps to the SQL Server image column type.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] SheetData { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public virtual ICollection<sc_SheetConformities> sc_SheetConformities { get; set; }
        public virtual ICollection<sc_SheetFields> sc_SheetFields { get; set; }
        public virtual ICollection<sc_SheetRules> sc_SheetRules { get; set; }
        public virtual ICollection<sc_SubjectSheets> sc_SubjectSheets { get; set; }

    }
}
