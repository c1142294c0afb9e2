/*
 * Entity Framework 6 code-first entity classes for participant records, their property change
 * logs, authorization codes, station placements and exam enrollments. They hold no logic: data
 * annotations alone set each table's key, its column lengths and which strings are required.
 * Composite keys are ordered by Column(Order), and that order is the order of the key values
 * expected by DbSet.Find. The log classes mirror their source rows, adding a LogId and audit
 * columns such as HistoryDate, AppLogin and ActionType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace WelmeRix.Models
{
    /// <summary>
    /// Audit row for a participant property value, keyed on five columns. Two instances equal on
    /// LogId, PropertyId, ParticipantId, Property and Region count as the same entity, so one
    /// context cannot track both.
    /// </summary>
    public class rbd_ParticipantProperties_Log
    { // rbd_ParticipantProperties_Log 
        /// <summary>
        /// LogId leads the composite key, so a lookup reads Find(logId, propertyId, participantId,
        /// property, region).
        /// </summary>
        [Key, Column(Order = 0)]
        public int LogId { get; set; } // LogId
        [Key, Column(Order = 1)]
        public Guid PropertyId { get; set; } // PropertyId
        [Key, Column(Order = 2)]
        public Guid ParticipantId { get; set; } // ParticipantId
        /// <summary>
        /// DatabaseGenerated None makes the application supply Property; EF will not expect the
        /// store to generate it.
        /// </summary>
        [Key, Column(Order = 3), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Property { get; set; } // Property
        [StringLength(255)]
        public string PValue { get; set; } // PValue (length: 255)
        [Key, Column(Order = 4), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; } // Region
        /// <summary>
        /// Nullable, so a row may record true, false or no value at all.
        /// </summary>
        public bool? IsDeleted { get; set; } // IsDeleted
        public DateTime? HistoryDate { get; set; } // HistoryDate
        [StringLength(128)]
        public string AppName { get; set; } // AppName (length: 128)
        [StringLength(128)]
        public string AppLogin { get; set; } // AppLogin (length: 128)
        [StringLength(10)]
        public string ActionType { get; set; } // ActionType (length: 10)
        [StringLength(128)]
        public string ComputerName { get; set; } // ComputerName (length: 128)
        [StringLength(128)]
        public string ComputerLogin { get; set; } // ComputerLogin (length: 128)
    }

    /// <summary>
    /// Participant keyed by ParticipantID together with Region, so the same Guid may appear once in
    /// each region.
    /// </summary>
    public class rbd_Participants
    { // rbd_Participants 
        [Key, Column(Order = 0)]
        public Guid ParticipantID { get; set; } // ParticipantID
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; } // Region
        [StringLength(16)]
        public string ParticipantCode { get; set; } // ParticipantCode (length: 16)
        [StringLength(80)]
        [Required]
        public string Surname { get; set; } // Surname (length: 80)
        [StringLength(80)]
        [Required]
        public string Name { get; set; } // Name (length: 80)
        [StringLength(80)]
        public string SecondName { get; set; } // SecondName (length: 80)
        [StringLength(9)]
        public string DocumentSeries { get; set; } // DocumentSeries (length: 9)
        [StringLength(12)]
        [Required]
        public string DocumentNumber { get; set; } // DocumentNumber (length: 12)
        public int DocumentTypeCode { get; set; } // DocumentTypeCode
        public bool Sex { get; set; } // Sex
        public int Gia { get; set; } // GIA
        public int GiaAccept { get; set; } // GIAAccept
        [StringLength(50), Required]
        public string pClass { get; set; } // pClass (length: 50)
        public DateTime BirthDay { get; set; } // BirthDay
        [StringLength(255)]
        public string Reserve1 { get; set; } // Reserve1 (length: 255)
        [StringLength(255)]
        public string Reserve2 { get; set; } // Reserve2 (length: 255)
        public int DeleteType { get; set; } // DeleteType
        public int LimitPotencial { get; set; } // LimitPotencial
        /// <summary>
        /// Optional Guid; the class holds no navigation property for it.
        /// </summary>
        public Guid? ParticipantDouble { get; set; } // ParticipantDouble
        public int? FinishRegion { get; set; } // FinishRegion
        public int ParticipantCategoryFK { get; set; } // ParticipantCategoryFK
        public Guid SchoolRegistration { get; set; } // SchoolRegistration
        public Guid? SchoolOutcoming { get; set; } // SchoolOutcoming
        public int Study { get; set; } // Study
        public DateTime CreateDate { get; set; } // CreateDate
        public DateTime UpdateDate { get; set; } // UpdateDate
        public DateTime? ImportCreateDate { get; set; } // ImportCreateDate
        public DateTime? ImportUpdateDate { get; set; } // ImportUpdateDate
        public int CitizenshipID { get; set; } // CitizenshipID
        [StringLength(255)]
        public string SchoolOutcomingName { get; set; } // SchoolOutcomingName (length: 255)
        // Foreign keys
        public virtual rbdc_Citizenship rbdc_Citizenship { get; set; }
        /// <summary>
        /// Virtual navigation properties allow EF to create proxies that load the related record on
        /// first access.
        /// </summary>
        public virtual rbdc_DocumentTypes rbdc_DocumentTypes { get; set; }
        public virtual rbdc_ParticipantCategories rbdc_ParticipantCategories { get; set; }
        public virtual rbdc_Study rbdc_Study { get; set; }
    }

    /// <summary>
    /// AuthCode alone is the key, so each code maps to a single row across all regions; Region and
    /// ParticipantID are plain columns.
    /// </summary>
    public class rbd_ParticipantsAuthCodes
    { // rbd_ParticipantsAuthCodes 
        public int Region { get; set; } // Region
        /// <summary>
        /// Without DatabaseGenerated None, EF6 would treat a single int key as an identity column;
        /// here the caller must assign the code.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int AuthCode { get; set; } // AuthCode
        public Guid ParticipantID { get; set; } // ParticipantID
    }

    /// <summary>
    /// Placement of a participant's exam on a station, keyed by PExamPlacesOnStationID and Region,
    /// read by Find(id, region).
    /// </summary>
    public class rbd_ParticipantsExamPStation
    { // rbd_ParticipantsExamPStation 
        [Key, Column(Order = 0)]
        public Guid PExamPlacesOnStationID { get; set; } // PExamPlacesOnStationID
        /// <summary>
        /// These Guids are plain columns with no navigation properties, so EF knows no relationship
        /// for them.
        /// </summary>
        public Guid PlacesID { get; set; } // PlacesID
        public Guid AuditoriumID { get; set; } // AuditoriumID
        public Guid StationExamAuditoryID { get; set; } // StationExamAuditoryID
        public Guid StationsExamsID { get; set; } // StationsExamsID
        public Guid ParticipantsExamsOnStationID { get; set; } // ParticipantsExamsOnStationID
        [Key, Column(Order = 1), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; } // Region
        public bool? IsManual { get; set; } // IsManual
        public bool? IsDeleted { get; set; } // IsDeleted
    }

    /// <summary>
    /// History row copying every column of a station placement and adding audit fields.
    /// </summary>
    public class rbd_ParticipantsExamPStation_Log
    { // rbd_ParticipantsExamPStation_Log 
        /// <summary>
        /// All eight identifying columns form the key, so a change to any one of them yields a
        /// distinct entity to EF.
        /// </summary>
        [Key, Column(Order = 0)]
        public int LogId { get; set; } // LogId
        [Key, Column(Order = 1)]
        public Guid PExamPlacesOnStationID { get; set; } // PExamPlacesOnStationID
        [Key, Column(Order = 2)]
        public Guid PlacesID { get; set; } // PlacesID
        [Key, Column(Order = 3)]
        public Guid AuditoriumID { get; set; } // AuditoriumID
        [Key, Column(Order = 4)]
        public Guid StationExamAuditoryID { get; set; } // StationExamAuditoryID
        [Key, Column(Order = 5)]
        public Guid StationsExamsID { get; set; } // StationsExamsID
        [Key, Column(Order = 6)]
        public Guid ParticipantsExamsOnStationID { get; set; } // ParticipantsExamsOnStationID
        [Key, Column(Order = 7), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; } // Region
        public bool? IsManual { get; set; } // IsManual
        public bool? IsDeleted { get; set; } // IsDeleted
        public DateTime? HistoryDate { get; set; } // HistoryDate
        [StringLength(128)]
        public string AppName { get; set; } // AppName (length: 128)
        [StringLength(128)]
        public string AppLogin { get; set; } // AppLogin (length: 128)
        [StringLength(10)]
        public string ActionType { get; set; } // ActionType (length: 10)
        [StringLength(128)]
        public string ComputerName { get; set; } // ComputerName (length: 128)
        [StringLength(128)]
        public string ComputerLogin { get; set; } // ComputerLogin (length: 128)
    }

    /// <summary>
    /// Enrollment of a participant in an exam, keyed by its own Guid only; REGION and ParticipantID
    /// are plain columns.
    /// </summary>
    public class rbd_ParticipantsExams
    { // rbd_ParticipantsExams 
        public int REGION { get; set; } // REGION
        public Guid ParticipantID { get; set; } // ParticipantID
        public int ExamGlobalID { get; set; } // ExamGlobalID
        /// <summary>
        /// The Guid key has no DatabaseGenerated annotation, so EF6 convention governs whether the
        /// store or the caller supplies it.
        /// </summary>
        [Key]
        public Guid ParticipantsExamsID { get; set; } // ParticipantsExamsID
        public DateTime CreateDate { get; set; } // CreateDate
        public DateTime UpdateDate { get; set; } // UpdateDate
        public DateTime? ImportCreateDate { get; set; } // ImportCreateDate
        public DateTime? ImportUpdateDate { get; set; } // ImportUpdateDate
        public bool? IsDeleted { get; set; } // IsDeleted
        public int? ExamFormatCode { get; set; } // ExamFormatCode
        // Reverse navigation
        public virtual System.Collections.Generic.ICollection<rbd_ParticipantsExamsOnSchool> rbd_ParticipantsExamsOnSchool { get; set; }
        /// <summary>
        /// Both collections hold the same entity type, so each stands for a separate relationship
        /// to rbd_ParticipantsExamsOnSchool.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<rbd_ParticipantsExamsOnSchool> rbd_ParticipantsExamsOnSchool1 { get; set; }
    }
}
