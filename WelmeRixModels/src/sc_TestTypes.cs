/*
 * Entity model of a test type with a code, a name, two macro strings and a description. Each test
 * type reaches its subjects through a virtual collection.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class sc_TestTypes
    {
        /// <summary>
        /// Caller-assigned key, since the database does not generate TestTypeID.
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.None)]
        public int TestTypeID { get; set; }

        public int TestTypeCode { get; set; }

        [StringLength(100)]
        public string TestTypeName { get; set; }

        [StringLength(100)]
        public string ReplaceMacros { get; set; }

        [StringLength(100)]
        public string PackageMacros { get; set; }

        [StringLength(255)]
        public string Description { get; set; }

        public virtual ICollection<sc_Subjects> sc_Subjects { get; set; }

    }
}
