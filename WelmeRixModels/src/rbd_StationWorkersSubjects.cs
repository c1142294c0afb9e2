/*
 * Entity Framework row tying a station worker to a subject code within one region, keyed by REGION
 * then ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class rbd_StationWorkersSubjects
    {
        /// <summary>
        /// DatabaseGenerated None means the caller must assign REGION before saving.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public System.Guid ID { get; set; }

        public int SubjectCode { get; set; }

        public System.Guid StationWorkerID { get; set; }

        public Nullable<bool> IsDeleted { get; set; }
    }
}
