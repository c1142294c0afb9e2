/*
 * Entity Framework row recording one value taken from a code range in a region, with the login and
 * computer that took it and when it was created and updated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_UsedWorkCodes
    {
        [Key]
        public System.Guid UsedCodeID { get; set; }

        public int REGION { get; set; }

        public System.Guid CodeRangeID { get; set; }

        public long UsedCodeValue { get; set; }

        [StringLength(128)]
        public string ComputerName { get; set; }

        [StringLength(128)]
        public string ComputerLogin { get; set; }

        [StringLength(128)]
        public string AppLogin { get; set; }

        public System.DateTime CreateDate { get; set; }

        public System.DateTime UpdateDate { get; set; }

        /// <summary>
        /// Virtual so Entity Framework can load the related code range lazily on first access.
        /// </summary>
        public virtual rbd_CodeRanges rbd_CodeRanges { get; set; }
    }
}
