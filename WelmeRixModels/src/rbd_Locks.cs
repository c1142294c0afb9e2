/*
 * Entity Framework entity for a lock row, keyed by LockId. It ties a status code and an object
 * type code to one object Guid within a region, optionally to an exam, with a document number and
 * a comment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_Locks
    {
        [Key]
        public Guid LockId { get; set; }
        public int REGION { get; set; }
        public int LockStatusCode { get; set; }
        public int ObjectTypeCode { get; set; }
        public Guid ObjectId { get; set; }
        public int? ExamGlobalId { get; set; }
        [StringLength(2000)]
        public string DocumentNumber { get; set; }
        [StringLength(2000)]
        public string LockComment { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
    }
}
