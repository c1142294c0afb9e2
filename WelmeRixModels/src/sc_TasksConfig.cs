/*
 * Entity model of a task configuration row for a subject, with an optional parent ID.
 */
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class sc_TasksConfig
    {
        /// <summary>
        /// Unlike the other keys here, this one lacks DatabaseGeneratedOption.None, so by Entity
        /// Framework convention the int key is database-generated.
        /// </summary>
        [Key]
        public int TaskConfigID { get; set; }

        public int SubjectFK { get; set; }

        public int TaskTypeCode { get; set; }

        public int? ParentConfigID { get; set; }

        public int ExerciseNumber { get; set; }

        public int? CriterionNumber { get; set; }

        [StringLength(4)]
        public string TasksConfigName { get; set; }
    }
}
