/*
 * Entity model linking a subject to a sheet, with a sheet code, name and batch type name for that
 * link, plus six boolean flags. Its two virtual navigation properties let Entity Framework load
 * the related sheet and subject on demand.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class sc_SubjectSheets
    {
        /// <summary>
        /// The database does not generate this key, so the caller supplies SubjectSheetID before
        /// insert.
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int SubjectSheetID { get; set; }

        public int SubjectFK { get; set; }

        public int SheetFK { get; set; }

        public int SheetCode { get; set; }

        /// <summary>
        /// Stored separately from sc_Sheets.SheetName, so each subject link can carry its own
        /// value.
        /// </summary>
        [StringLength(100)]
        public string SheetName { get; set; }

        [StringLength(100)]
        public string BatchTypeName { get; set; }

        public bool IsAuditorium { get; set; }

        public bool IsStation { get; set; }

        public bool IsDescription { get; set; }

        public bool IsPackageID { get; set; }

        public bool IsDatabaseCheck { get; set; }

        /// <summary>
        /// Для предметов со свободным вариантом
        /// </summary>
        public bool IsFillupVariant { get; set; }

        public virtual sc_Sheets sc_Sheets { get; set; }
        public virtual sc_Subjects sc_Subjects { get; set; }

    }
}
