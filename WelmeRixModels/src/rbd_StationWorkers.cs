/*
 * Maps two Entity Framework entities: a worker row and its accreditation rows. rbd_StationWorkers
 * is keyed by the pair StationWorkerID and REGION and links through virtual navigation properties
 * to certificate keys, issued certificates, properties and lookup rows.
 * rbd_StationWorkersAccreditation has a single Guid key and carries the same StationWorkerID and
 * Region pair but declares no navigation back to the worker. The StringLength and Required
 * attributes both size columns and drive validation before saving.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// Сотрудники
    /// </summary>
    public class rbd_StationWorkers
    {
        /// <summary>
        /// StationWorkerID alone is not unique here; the same Guid can repeat under different
        /// REGION values. Column Order 0 and 1 fix the key order that Find calls and referencing
        /// foreign keys must follow.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public Guid StationWorkerID { get; set; }
        /// <summary>
        /// With DatabaseGenerated None the application must set REGION itself; an unset int is
        /// saved as 0.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }
        public int? DocumentTypeCode { get; set; }
        public int? StationWorkerCode { get; set; }
        /// <summary>
        /// Required rejects null or empty Surname, Name and DocumentNumber, and StringLength
        /// rejects longer values during EF validation.
        /// </summary>
        [Required]
        [StringLength(80)]
        public string Surname { get; set; }
        [Required]
        [StringLength(80)]
        public string Name { get; set; }
        [StringLength(80)]
        public string SecondName { get; set; }
        [StringLength(9)]
        public string DocumentSeries { get; set; }
        [Required]
        [StringLength(12)]
        public string DocumentNumber { get; set; }
        public bool? Sex { get; set; }
        public int BirthYear { get; set; }
        [StringLength(255)]
        public string SchoolPosition { get; set; }
        [StringLength(255)]
        public string NotSchoolJob { get; set; }
        public int DeleteType { get; set; }
        public Guid? GovernmentID { get; set; }
        public Guid? SchoolID { get; set; }
        public int? WorkerPositionID { get; set; }
        public bool? Imported { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public DateTime? ImportCreateDate { get; set; }
        public DateTime? ImportUpdateDate { get; set; }
        public int? PrecedingYear { get; set; }
        public int? Seniority { get; set; }
        public int? EducationTypeID { get; set; }
        [StringLength(255)]
        public string SWorkerCategory { get; set; }
        public Guid? CertificateKeyID { get; set; }
        [StringLength(255)]
        public string Phones { get; set; }
        [StringLength(255)]
        public string Mails { get; set; }

        /// <summary>
        /// Virtual lets EF proxies load these lazily; nothing initializes the collections, so they
        /// can be null on a newly constructed instance.
        /// </summary>
        public virtual rbd_CertificateKeys rbd_CertificateKeys { get; set; }
        public virtual ICollection<rbd_CertificatesIssued> rbd_CertificatesIssued { get; set; }
        public virtual ICollection<rbd_StationWorkerProperties> rbd_StationWorkerProperties { get; set; }
        public virtual rbdc_DocumentTypes rbdc_DocumentTypes { get; set; }
        public virtual rbdc_EducationTypes rbdc_EducationTypes { get; set; }
        public virtual rbdc_SWorkerPositions rbdc_SWorkerPositions { get; set; }
    }

    /// <summary>
    /// SWorkerAccreditationID alone is the key, so one worker can own many rows, and each row may
    /// use a different DocumentNumber and date range.
    /// </summary>
    public class rbd_StationWorkersAccreditation
    {
        [Key]
        public Guid SWorkerAccreditationID { get; set; }
        public int Region { get; set; }
        public Guid StationWorkerID { get; set; }
        public Guid? GovernmentID { get; set; }
        [StringLength(255)]
        public string NotGovernmentAccreditation { get; set; }
        [Required]
        [StringLength(255)]
        public string DocumentNumber { get; set; }
        public int IsFamily { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime? DateTo { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public DateTime? ImportCreateDate { get; set; }
        public DateTime? ImportUpdateDate { get; set; }
        public virtual rbdc_Regions rbdc_Regions { get; set; }
    }
}
