/*
 * Maps one row of a table or view with Entity Framework 6 data annotations, flattening
 * complect-level columns, columns suffixed AB and columns suffixed R into a single entity. Entity
 * Framework identifies an instance by a composite key of 34 properties, ordered 0 to 33 by their
 * Column attributes, and those ordinals fix the order of values passed to DbSet.Find. Every
 * non-nullable value-type property belongs to that key, while each string and nullable property
 * stays outside it. String lengths are checked by Entity Framework validation before SaveChanges
 * writes to the database.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace WelmeRix.Models
{
    /// <summary>
    /// Two instances whose 34 key values all match are treated as the same entity by one context,
    /// so attaching a second copy conflicts with the tracked one. Once an instance is tracked,
    /// Entity Framework rejects changes to any key property, so correcting one of those columns
    /// needs a new instance.
    /// </summary>
    public class ftcv_ComplectsToConvert
    {
        /// <summary>
        /// DatabaseGenerated None tells Entity Framework that int key values come from the code. A
        /// new instance left at the default of 0 is inserted with 0 here, not with a number
        /// generated by the database.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; }

        /// <summary>
        /// Unlike the int key members, this Guid key carries no DatabaseGenerated attribute. A new
        /// instance keeps Guid.Empty unless code assigns a value.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public Guid ComplectID { get; set; }

        /// <summary>
        /// StringLength(100) caps the value at 100 characters. A longer string fails validation on
        /// SaveChanges instead of reaching the column.
        /// </summary>
        [StringLength(100)]
        public string Barcode_AB { get; set; }

        [StringLength(100)]
        public string Barcode_C { get; set; }

        [StringLength(100)]
        public string Barcode_R { get; set; }

        [StringLength(100)]
        public string Barcode_D { get; set; }

        /// <summary>
        /// The four nullable SheetFK_ properties sit outside the key. They can be null, and they
        /// can change on a tracked instance without altering its identity.
        /// </summary>
        public Guid? SheetFK_AB { get; set; }

        public Guid? SheetFK_C { get; set; }

        public Guid? SheetFK_R { get; set; }

        public Guid? SheetFK_D { get; set; }

        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; }

        [StringLength(100)]
        public string DepartmentCode { get; set; }

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCode { get; set; }

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }

        [StringLength(100)]
        public string ExamDate { get; set; }

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ZoneCode { get; set; }

        [StringLength(100)]
        public string StuffCode { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int VariantCode { get; set; }

        /// <summary>
        /// The row's identity depends on this flag. Two rows that differ only in IsTom, true in one
        /// and false in the other, are two distinct entities.
        /// </summary>
        [Key]
        [Column(Order = 7)]
        public bool IsTom { get; set; }

        public byte? ComplectType { get; set; }

        public Guid? ExchangedID { get; set; }

        [Key]
        [Column(Order = 8)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGIONAB { get; set; }

        [Key]
        [Column(Order = 9)]
        public Guid SheetIDAB { get; set; }

        /// <summary>
        /// PackageFKAB is nullable and outside the key, whereas PackageFKR further down is a
        /// non-nullable key member. Both follow the rule that only non-nullable values join the
        /// key.
        /// </summary>
        public Guid? PackageFKAB { get; set; }

        [StringLength(100)]
        public string FileNameAB { get; set; }

        [Key]
        [Column(Order = 10)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCodeAB { get; set; }

        [StringLength(100)]
        public string DepartmentCodeAB { get; set; }

        [Key]
        [Column(Order = 11)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCodeAB { get; set; }

        [Key]
        [Column(Order = 12)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCodeAB { get; set; }

        [StringLength(100)]
        public string ExamDateAB { get; set; }

        [Key]
        [Column(Order = 13)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCodeAB { get; set; }

        [StringLength(100)]
        public string AuditoriumCodeAB { get; set; }

        [StringLength(100)]
        public string BarcodeAB { get; set; }

        [StringLength(100)]
        public string CrcAB { get; set; }

        [Key]
        [Column(Order = 14)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ImageNumberAB { get; set; }

        [Key]
        [Column(Order = 15)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int VariantCodeAB { get; set; }

        [Key]
        [Column(Order = 16)]
        public bool HasSignatureAB { get; set; }

        [Key]
        [Column(Order = 17)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ConditionAB { get; set; }

        [Key]
        [Column(Order = 18)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProjectBatchIDAB { get; set; }

        /// <summary>
        /// The ten ReserveAB columns allow 255 characters each, more than the 100 used by the other
        /// strings. The ReserveR block repeats the same limit.
        /// </summary>
        [StringLength(255)]
        public string ReserveAB01 { get; set; }

        [StringLength(255)]
        public string ReserveAB02 { get; set; }

        [StringLength(255)]
        public string ReserveAB03 { get; set; }

        [StringLength(255)]
        public string ReserveAB04 { get; set; }

        [StringLength(255)]
        public string ReserveAB05 { get; set; }

        [StringLength(255)]
        public string ReserveAB06 { get; set; }

        [StringLength(255)]
        public string ReserveAB07 { get; set; }

        [StringLength(255)]
        public string ReserveAB08 { get; set; }

        [StringLength(255)]
        public string ReserveAB09 { get; set; }

        [StringLength(255)]
        public string ReserveAB10 { get; set; }

        /// <summary>
        /// Key ordinals 19 to 33 cover the R-suffixed and participant columns. They continue after
        /// ProjectBatchIDAB at ordinal 18.
        /// </summary>
        [Key]
        [Column(Order = 19)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGIONR { get; set; }

        [Key]
        [Column(Order = 20)]
        public Guid SheetIDR { get; set; }

        [Key]
        [Column(Order = 21)]
        public Guid PackageFKR { get; set; }

        [StringLength(100)]
        public string FileNameR { get; set; }

        [Key]
        [Column(Order = 22)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCodeR { get; set; }

        [StringLength(100)]
        public string DepartmentCodeR { get; set; }

        [Key]
        [Column(Order = 23)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeCodeR { get; set; }

        [Key]
        [Column(Order = 24)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCodeR { get; set; }

        [StringLength(100)]
        public string ExamDateR { get; set; }

        [Key]
        [Column(Order = 25)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCodeR { get; set; }

        [StringLength(100)]
        public string AuditoriumCodeR { get; set; }

        [StringLength(100)]
        public string BarcodeR { get; set; }

        [StringLength(100)]
        public string CrcR { get; set; }

        /// <summary>
        /// ParticipantID is a key member at ordinal 26, so a row is identified by participant as
        /// well as by sheet. The name and document strings that follow are not key members.
        /// </summary>
        [Key]
        [Column(Order = 26)]
        public Guid ParticipantID { get; set; }

        [Key]
        [Column(Order = 27)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SchoolCode { get; set; }

        [StringLength(100)]
        public string Surname { get; set; }

        [StringLength(100)]
        public string Name { get; set; }

        [StringLength(100)]
        public string SecondName { get; set; }

        [StringLength(100)]
        public string DocumentSeries { get; set; }

        [StringLength(100)]
        public string DocumentNumber { get; set; }

        [StringLength(100)]
        public string DocumentHash { get; set; }

        /// <summary>
        /// Sex is stored as a non-nullable int key member. The code places no range check on its
        /// value.
        /// </summary>
        [Key]
        [Column(Order = 28)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Sex { get; set; }

        [Key]
        [Column(Order = 29)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ImageNumberR { get; set; }

        [Key]
        [Column(Order = 30)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int VariantCodeR { get; set; }

        [Key]
        [Column(Order = 31)]
        public bool HasSignatureR { get; set; }

        [Key]
        [Column(Order = 32)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ConditionR { get; set; }

        /// <summary>
        /// ProjectBatchIDR at ordinal 33 is the last key member. A call to DbSet.Find must pass all
        /// 34 values in ordinal order, ending with this one.
        /// </summary>
        [Key]
        [Column(Order = 33)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ProjectBatchIDR { get; set; }

        [StringLength(255)]
        public string ReserveR01 { get; set; }

        [StringLength(255)]
        public string ReserveR02 { get; set; }

        [StringLength(255)]
        public string ReserveR03 { get; set; }

        [StringLength(255)]
        public string ReserveR04 { get; set; }

        [StringLength(255)]
        public string ReserveR05 { get; set; }

        [StringLength(255)]
        public string ReserveR06 { get; set; }

        [StringLength(255)]
        public string ReserveR07 { get; set; }

        [StringLength(255)]
        public string ReserveR08 { get; set; }

        [StringLength(255)]
        public string ReserveR09 { get; set; }

        [StringLength(255)]
        public string ReserveR10 { get; set; }
    }

}
