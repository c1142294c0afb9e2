/*
 * Maps projects: ID is the key by Entity Framework convention, and TRProjectName is required and
 * at most 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class trd_Projects
    {

        public int ID { get; set; }

        [Required]
        [StringLength(50)]
        public string TRProjectName { get; set; }
    }
}
