/*
 * Plain data classes with data annotations that declare each row's key columns, string length
 * limits and nullability; they have no methods and do not refer to each other. Every key column of
 * integer type carries DatabaseGenerated(None), so the application must set those values before an
 * insert. String lengths also feed DataAnnotations validation, which rejects longer values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    #region Pop-UP

    /// <summary>
    /// The single key is CrossType, which the caller must set and keep unique. Every other property
    /// is nullable, so a row can exist with only its key filled.
    /// </summary>
    public class ftcv_sht_Sheets_C
    {

        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CrossType { get; set; }
        public int? REGION { get; set; }

        public Guid? SheetID { get; set; }
        public Guid? PackageFK { get; set; }
        /// <summary>
        /// Each StringLength is an upper bound only. For example, a FileName of 104 characters
        /// fails validation, while null or empty passes.
        /// </summary>
        [StringLength(103)]
        public string FileName { get; set; }
        public int? RegionCode { get; set; }
        [StringLength(5)]
        public string DepartmentCode { get; set; }
        public int? TestTypeCode { get; set; }
        public int? SubjectCode { get; set; }
        [StringLength(100)]
        public string ExamDate { get; set; }
        public int? StationCode { get; set; }
        [StringLength(5)]
        public string AuditoriumCode { get; set; }
        [StringLength(100)]
        public string Barcode { get; set; }
        [StringLength(1000)]
        public string CRC { get; set; }
        public int? SheetCode { get; set; }
        [StringLength(100)]
        public string ResponsibleCode { get; set; }
        /// <summary>
        /// Nullable bool gives three states: true, false, or null when no value was recorded.
        /// </summary>
        public bool? IsEmpty { get; set; }
        public int? ImageNumber { get; set; }
        public int? VariantCode { get; set; }
        [StringLength(1000)]
        public string ImagePaths { get; set; }
        [StringLength(1000)]
        public string ProtocolCodes { get; set; }
        public int? Condition { get; set; }
        public int? ProjectBatchID { get; set; }
        public short? DeleteType { get; set; }
    }


    #region Save Quuery for Station: point 'Stations and Participants info'
    /// <summary>
    /// Four properties form the composite key, and Column Order 0 to 3 fixes their position in it.
    /// The key therefore mixes two Guids with two caller-supplied ints.
    /// </summary>
    public class ftcv_StationQueries
    {
        [Key]
        [Column(Order = 0)]
        public Guid RegionQueryID { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        [Key]
        [Column(Order = 3)]
        public Guid StationFK { get; set; }

        [StringLength(255)]
        public string StationName { get; set; }

        [StringLength(255)]
        public string StationAddress { get; set; }
        /// <summary>
        /// AddressFK is outside the key and nullable, so a station row may have no linked address.
        /// </summary>
        public Guid? AddressFK { get; set; }



    }
    #endregion

    /// <summary>
    /// Twelve properties, Order 0 to 11, form the key, including the name strings. Two rows that
    /// differ only in StationName or AuditoriumName count as different rows.
    /// </summary>
    public class ftcv_StationsParticipantsInfo
    {
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        [Key]
        [Column(Order = 1)]
        public Guid StationID { get; set; }

        [Key]
        [Column(Order = 2)]
        public Guid AuditoriumID { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamGlobalID { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        /// <summary>
        /// SubjectName is not part of the key, so it can change without changing the row's
        /// identity.
        /// </summary>
        [StringLength(100)]
        public string SubjectName { get; set; }

        [Key]
        [Column(Order = 6)]
        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }

        [Key]
        [Column(Order = 8)]
        [StringLength(255)]
        public string StationName { get; set; }

        [Key]
        [Column(Order = 9)]
        [StringLength(4)]
        public string AuditoriumCode { get; set; }

        [Key]
        [Column(Order = 10)]
        [StringLength(255)]
        public string AuditoriumName { get; set; }


        /// <summary>
        /// The last key column, Order 11, is an int the caller must supply.
        /// </summary>
        [Key]
        [Column(Order = 11)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int LimitPotencial { get; set; }

        /// <summary>
        /// These counts are nullable and outside the key, so null (not recorded) is distinct from
        /// zero.
        /// </summary>
        public int? SeatsCount { get; set; }
        public int? WithDisablilities { get; set; }
        public int? SpecialParticipants { get; set; }
        public int? ParticipantsTotal { get; set; }




    }

    /// <summary>
    /// The Table attribute maps this class to table ftcv_Zones in the zone schema.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("zone.ftcv_Zones")]
    public class ftcv_Zones
    {
        /// <summary>
        /// Eleven int properties, Order 0 to 10, make up the key, and all are set by the
        /// application.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ZoneRegionID { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TechnologyCode { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int WaveCode { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamID { get; set; }


        //============= subject 
        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        /// <summary>
        /// ExamDate is a string here and is not part of the key, unlike in
        /// ftcv_StationsParticipantsInfo, where it is key column 6.
        /// </summary>
        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ExamType { get; set; }

        [Key]
        [Column(Order = 7)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ZoneCode { get; set; }

        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ZoneExamID { get; set; }

        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ZoneTechnologyID { get; set; }

        [Key]
        [Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ZoneWaveID { get; set; }

        /// <summary>
        /// ZoneStationID is the only value outside the key, and it may be null.
        /// </summary>
        public int? ZoneStationID { get; set; }

    }

    #endregion
}
