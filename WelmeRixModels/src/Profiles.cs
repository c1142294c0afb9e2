/*
 * Stores one parameter value per profile: required profile and parameter ids of up to 255
 * characters each, plus an optional value of up to 3000.
 */
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class Profiles
    {
        [Required]
        [StringLength(255)]
        public string ProfileId { get; set; }
        [Required]
        [StringLength(255)]
        public string ParameterId { get; set; }
        [StringLength(3000)]
        public string ParameterValue { get; set; }
        public int Id { get; set; }
    }
}
