/*
 * Defines a subject by its numeric Code and required Name, with collections of related exams and
 * exam parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelmeRix.Models
{
    public class ccp_Subjects
    {
        public ccp_Subjects()
        {
            // Both collections start as empty HashSets, so neither is null on a new subject until
            // a setter replaces it.
            this.ccp_Exams = new HashSet<ccp_Exams>();
            this.ccp_ExamsParams = new HashSet<ccp_ExamsParams>();
        }
    
        public System.Guid Id { get; set; }
        public int Code { get; set; }
        [Required]
        [StringLength(100)]
        public string Name { get; set; }
    
        public virtual ICollection<ccp_Exams> ccp_Exams { get; set; }
        public virtual ICollection<ccp_ExamsParams> ccp_ExamsParams { get; set; }
    }
}
