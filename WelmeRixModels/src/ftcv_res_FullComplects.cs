using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace WelmeRix.Models
{
    /// <summary>
    /// One row per complect, identified by all eight [Key] columns together. No property carries a
    /// [Column] name, so each property name is the column name EF queries. Renaming a property
    /// makes EF read a column that doesn't exist.
    /// </summary>
    public class ftcv_res_FullComplects
    {
        /// <summary>
        /// EF6 needs a Column Order on every part of a composite key. DbSet.Find takes the key
        /// values in this order: REGION, ComplectID, RegionCode, cTestTypeCode, cSubjectCode,
        /// ZoneCode, cVariantCode, IsTom. For example, Find(r, id, rc, tt, subj, zone, var, false).
        /// Passing them in any other order fails or finds nothing.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int REGION { get; set; } //int, not null

        /// <summary>
        /// ComplectID is only one part of the key. EF tracks two rows with the same ComplectID as
        /// separate entities when any other key part differs, so a lookup by ComplectID alone can
        /// return more than one row.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public System.Guid ComplectID { get; set; } //uniqueidentifier, not null

        /// <summary>
        /// StringLength is checked only when EF validates on SaveChanges, where a longer value
        /// throws DbEntityValidationException. Longer values already in the database still load on
        /// read.
        /// </summary>
        [StringLength(100)]
        public string Barcode_AB { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string Barcode_C { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string Barcode_R { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string Barcode_D { get; set; } //nvarchar(100), null
        /// <summary>
        /// These are plain nullable Guids with no navigation property, so EF never joins through
        /// them. Resolving a sheet takes a separate query, and null has to be handled before using
        /// the value.
        /// </summary>
        public System.Nullable<System.Guid> SheetFK_AB { get; set; } //uniqueidentifier, null
        public System.Nullable<System.Guid> SheetFK_C { get; set; } //uniqueidentifier, null
        public System.Nullable<System.Guid> SheetFK_R { get; set; } //uniqueidentifier, null
        public System.Nullable<System.Guid> SheetFK_D { get; set; } //uniqueidentifier, null

        /// <summary>
        /// RegionCode is a separate key part from REGION. A lookup must supply both, and neither
        /// one stands in for the other.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; } //int, not null

        [StringLength(100)]
        public string cDepartmentCode { get; set; } //nvarchar(100), null

        [Key]
        [Column(Order = 3)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int cTestTypeCode { get; set; } //int, not null

        [Key]
        [Column(Order = 4)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int cSubjectCode { get; set; } //int, not null

        /// <summary>
        /// The exam date is held as text, so ordering and range filters on it compare strings, not
        /// dates.
        /// </summary>
        [StringLength(100)]
        public string cExamDate { get; set; } //nvarchar(100), null

        [Key]
        [Column(Order = 5)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ZoneCode { get; set; } //int, not null

        [StringLength(100)]
        public string StuffCode { get; set; } //nvarchar(100), null

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int cVariantCode { get; set; } //int, not null

        /// <summary>
        /// A bool key part allows two rows that share every other key value, one with IsTom true
        /// and one with false. Code that expects one row per complect has to filter on it.
        /// </summary>
        [Key]
        [Column(Order = 7)]
        public bool IsTom { get; set; } //bit, not null
        /// <summary>
        /// Each Nullable&lt;T&gt; here matches a nullable column. Changing one to a plain value
        /// type makes materialization throw as soon as a row holds null in that column.
        /// </summary>
        public System.Nullable<int> ComplectType { get; set; } //int, null

        public System.Nullable<System.Guid> ExchangedID { get; set; } //uniqueidentifier, null
        /// <summary>
        /// The sab, sc, sr, sd and ro groups each repeat a similar set of columns under their own
        /// prefix. Every column in these groups is nullable, so a whole group can be null in a row.
        /// </summary>
        public System.Nullable<int> sabREGION { get; set; } //int, null
        public System.Nullable<System.Guid> sabSheetID { get; set; } //uniqueidentifier, null
        public System.Nullable<System.Guid> sabPackageFK { get; set; } //uniqueidentifier, null

        [StringLength(100)]
        public string sabFileName { get; set; } //nvarchar(100), null
        public System.Nullable<int> sabRegionCode { get; set; } //int, null

        [StringLength(100)]
        public string sabDepartmentCode { get; set; } //nvarchar(100), null
        public System.Nullable<int> sabTestTypeCode { get; set; } //int, null
        public System.Nullable<int> sabSubjectCode { get; set; } //int, null

        [StringLength(100)]
        public string sabExamDate { get; set; } //nvarchar(100), null
        public System.Nullable<int> sabStationCode { get; set; } //int, null

        [StringLength(100)]
        public string sabAuditoriumCode { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string sabBarcode { get; set; } //nvarchar(100), null

        /// <summary>
        /// CRC columns allow up to 1000 characters, ten times the barcode limit.
        /// </summary>
        [StringLength(1000)]
        public string sabCRC { get; set; } //nvarchar(1000), null
        public System.Nullable<int> sabImageNumber { get; set; } //int, null
        public System.Nullable<int> sabVariantCode { get; set; } //int, null
        public System.Nullable<bool> sabHasSignature { get; set; } //bit, null
        public System.Nullable<int> sabCondition { get; set; } //int, null
        public System.Nullable<int> sabProjectBatchID { get; set; } //int, null

        /// <summary>
        /// The ten Reserve columns per group are unconstrained text up to 255 characters. Nothing
        /// here gives them a meaning, so code must not assume a format.
        /// </summary>
        [StringLength(255)]
        public string sabReserve01 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve02 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve03 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve04 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve05 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve06 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve07 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve08 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve09 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sabReserve10 { get; set; } //nvarchar(255), null
        public System.Nullable<int> scREGION { get; set; } //int, null
        public System.Nullable<System.Guid> scSheetID { get; set; } //uniqueidentifier, null
        public System.Nullable<System.Guid> scPackageFK { get; set; } //uniqueidentifier, null

        [StringLength(100)]
        public string scFileName { get; set; } //nvarchar(100), null
        public System.Nullable<int> scRegionCode { get; set; } //int, null

        [StringLength(100)]
        public string scDepartmentCode { get; set; } //nvarchar(100), null
        public System.Nullable<int> scTestTypeCode { get; set; } //int, null
        public System.Nullable<int> scSubjectCode { get; set; } //int, null

        [StringLength(100)]
        public string scExamDate { get; set; } //nvarchar(100), null
        public System.Nullable<int> scStationCode { get; set; } //int, null

        [StringLength(100)]
        public string scAuditoriumCode { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string scBarcode { get; set; } //nvarchar(100), null

        [StringLength(1000)]
        public string scCRC { get; set; } //nvarchar(1000), null
        /// <summary>
        /// SheetCode, ResponsibleCode and IsEmpty belong with the sc columns but carry no prefix.
        /// Their sd counterparts are sdSheetCode, sdResponsibleCode and sdIsEmpty. A mapping
        /// written by prefix pattern will miss these three.
        /// </summary>
        public System.Nullable<int> SheetCode { get; set; } //int, null

        [StringLength(100)]
        public string ResponsibleCode { get; set; } //nvarchar(100), null
        public System.Nullable<bool> IsEmpty { get; set; } //bit, null
        public System.Nullable<int> scImageNumber { get; set; } //int, null
        public System.Nullable<int> scVariantCode { get; set; } //int, null

        /// <summary>
        /// Paths are held as one string up to 1000 characters, not as a collection.
        /// </summary>
        [StringLength(1000)]
        public string scImagePaths { get; set; } //nvarchar(1000), null

        [StringLength(1000)]
        public string scProtocolCodes { get; set; } //nvarchar(1000), null
        public System.Nullable<int> scCondition { get; set; } //int, null
        public System.Nullable<int> scProjectBatchID { get; set; } //int, null
        /// <summary>
        /// The CLR type must match smallint. Declaring int here makes EF throw when it reads an
        /// Int16 from the data reader.
        /// </summary>
        public System.Nullable<short> scDeleteType { get; set; } //smallint, null

        [StringLength(255)]
        public string scReserve01 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve02 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve03 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve04 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve05 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve06 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve07 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve08 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve09 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string scReserve10 { get; set; } //nvarchar(255), null
        public System.Nullable<int> srREGION { get; set; } //int, null
        public System.Nullable<System.Guid> srSheetID { get; set; } //uniqueidentifier, null
        public System.Nullable<System.Guid> srPackageFK { get; set; } //uniqueidentifier, null

        [StringLength(100)]
        public string srFileName { get; set; } //nvarchar(100), null
        public System.Nullable<int> srRegionCode { get; set; } //int, null

        [StringLength(100)]
        public string srDepartmentCode { get; set; } //nvarchar(100), null
        public System.Nullable<int> srTestTypeCode { get; set; } //int, null
        public System.Nullable<int> srSubjectCode { get; set; } //int, null

        [StringLength(100)]
        public string srExamDate { get; set; } //nvarchar(100), null
        public System.Nullable<int> srStationCode { get; set; } //int, null

        [StringLength(100)]
        public string srAuditoriumCode { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string srBarcode { get; set; } //nvarchar(100), null

        [StringLength(1000)]
        public string srCRC { get; set; } //nvarchar(1000), null
        /// <summary>
        /// The sr group's participant data has a prefix only on its ID and school columns. Surname
        /// through Sex have no prefix, while the ro group prefixes all of them (roSurname, roSex).
        /// Queries that pair the two groups must match these names by hand.
        /// </summary>
        public System.Nullable<System.Guid> srParticipantID { get; set; } //uniqueidentifier, null
        public System.Nullable<int> srSchoolCode { get; set; } //int, null

        [StringLength(100)]
        public string Surname { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string Name { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string SecondName { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string DocumentSeries { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string DocumentNumber { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string DocumentHash { get; set; } //nvarchar(100), null
        /// <summary>
        /// Sex is a nullable int with no enum attached, so the meaning of each value is not defined
        /// in this class.
        /// </summary>
        public System.Nullable<int> Sex { get; set; } //int, null
        public System.Nullable<int> srImageNumber { get; set; } //int, null
        public System.Nullable<int> srVariantCode { get; set; } //int, null
        public System.Nullable<bool> srHasSignature { get; set; } //bit, null
        public System.Nullable<int> srCondition { get; set; } //int, null
        public System.Nullable<int> srProjectBatchID { get; set; } //int, null

        [StringLength(255)]
        public string srReserve01 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve02 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve03 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve04 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve05 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve06 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve07 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve08 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve09 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string srReserve10 { get; set; } //nvarchar(255), null
        public System.Nullable<int> sdREGION { get; set; } //int, null
        public System.Nullable<System.Guid> sdSheetID { get; set; } //uniqueidentifier, null
        public System.Nullable<System.Guid> sdPackageFK { get; set; } //uniqueidentifier, null

        [StringLength(100)]
        public string sdFileName { get; set; } //nvarchar(100), null
        public System.Nullable<int> sdRegionCode { get; set; } //int, null

        [StringLength(100)]
        public string sdDepartmentCode { get; set; } //nvarchar(100), null
        public System.Nullable<int> sdTestTypeCode { get; set; } //int, null
        public System.Nullable<int> sdSubjectCode { get; set; } //int, null

        [StringLength(100)]
        public string sdExamDate { get; set; } //nvarchar(100), null
        public System.Nullable<int> sdStationCode { get; set; } //int, null

        [StringLength(100)]
        public string sdAuditoriumCode { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string sdBarcode { get; set; } //nvarchar(100), null

        [StringLength(1000)]
        public string sdCRC { get; set; } //nvarchar(1000), null
        public System.Nullable<int> sdSheetCode { get; set; } //int, null

        [StringLength(100)]
        public string sdResponsibleCode { get; set; } //nvarchar(100), null
        public System.Nullable<bool> sdIsEmpty { get; set; } //bit, null
        public System.Nullable<int> sdImageNumber { get; set; } //int, null
        public System.Nullable<int> sdVariantCode { get; set; } //int, null

        [StringLength(1000)]
        public string sdImagePaths { get; set; } //nvarchar(1000), null

        [StringLength(1000)]
        public string sdProtocolCodes { get; set; } //nvarchar(1000), null
        public System.Nullable<int> sdCondition { get; set; } //int, null
        public System.Nullable<int> sdProjectBatchID { get; set; } //int, null
        public System.Nullable<short> sdDeleteType { get; set; } //smallint, null

        [StringLength(255)]
        public string sdReserve01 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve02 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve03 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve04 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve05 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve06 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve07 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve08 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve09 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string sdReserve10 { get; set; } //nvarchar(255), null
        /// <summary>
        /// The ro group has the same participant fields as the sr group but all under the ro
        /// prefix. Rows can differ between the two, so pick explicitly which one a report reads.
        /// </summary>
        public System.Nullable<int> roREGION { get; set; } //int, null
        public System.Nullable<System.Guid> roSheetID { get; set; } //uniqueidentifier, null
        public System.Nullable<System.Guid> roPackageFK { get; set; } //uniqueidentifier, null

        [StringLength(100)]
        public string roFileName { get; set; } //nvarchar(100), null
        public System.Nullable<int> roRegionCode { get; set; } //int, null

        [StringLength(100)]
        public string roDepartmentCode { get; set; } //nvarchar(100), null
        public System.Nullable<int> roTestTypeCode { get; set; } //int, null
        public System.Nullable<int> roSubjectCode { get; set; } //int, null

        [StringLength(100)]
        public string roExamDate { get; set; } //nvarchar(100), null
        public System.Nullable<int> roStationCode { get; set; } //int, null

        [StringLength(100)]
        public string roAuditoriumCode { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string roBarcode { get; set; } //nvarchar(100), null

        [StringLength(1000)]
        public string roCRC { get; set; } //nvarchar(1000), null
        public System.Nullable<System.Guid> roParticipantID { get; set; } //uniqueidentifier, null
        public System.Nullable<int> roSchoolCode { get; set; } //int, null

        [StringLength(100)]
        public string roSurname { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string roName { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string roSecondName { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string roDocumentSeries { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string roDocumentNumber { get; set; } //nvarchar(100), null

        [StringLength(100)]
        public string roDocumentHash { get; set; } //nvarchar(100), null
        public System.Nullable<int> roSex { get; set; } //int, null
        public System.Nullable<int> roImageNumber { get; set; } //int, null
        public System.Nullable<int> roVariantCode { get; set; } //int, null
        public System.Nullable<bool> roHasSignature { get; set; } //bit, null
        public System.Nullable<int> roCondition { get; set; } //int, null
        public System.Nullable<int> roProjectBatchID { get; set; } //int, null

        [StringLength(255)]
        public string roReserve01 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve02 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve03 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve04 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve05 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve06 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve07 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve08 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve09 { get; set; } //nvarchar(255), null

        [StringLength(255)]
        public string roReserve10 { get; set; } //nvarchar(255), null
    }
}
