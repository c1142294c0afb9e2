/*
 * Entity classes that map database tables through data annotations: two sheet record shapes that
 * both implement ISheet, a station-to-zone mapping in the zone schema, and a per-task mark row.
 * Sheets and marks use a two-part key of REGION plus a Guid, and REGION is never generated by the
 * database. Both sheet classes link to a package through a navigation property and hold
 * res_SubComplects collections; only sht_Sheets_D also holds marks and final marks. The classes
 * carry no logic, and string limits and column types come only from attributes read by the data
 * framework and validators.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    /// <summary>
    /// Sheet row whose key is the pair (REGION, SheetID), so the same SheetID may appear once per
    /// region. Unlike sht_Sheets_R it has no participant fields but adds IsEmpty, ImagePaths,
    /// ProtocolCodes, SheetCode, ResponsibleCode and DeleteType, and it owns collections of marks
    /// and final marks.
    /// </summary>
    public class sht_Sheets_D : ISheet
    {
        /// <summary>
        /// DatabaseGenerated None means the caller must set REGION before insert; an unset int
        /// stays 0 and is saved as region 0. Order 0 puts it first in the two-part key.
        /// </summary>
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int REGION
        {
            get;
            set;
        }

        /// <summary>
        /// Order 1 makes SheetID the second key part, after REGION.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public Guid SheetID
        {
            get;
            set;
        }

        /// <summary>
        /// Plain Guid with no attribute linking it to sht_Packages.
        /// </summary>
        public Guid PackageFK
        {
            get;
            set;
        }

        [StringLength(100)]
        public string FileName
        {
            get;
            set;
        }

        public int RegionCode
        {
            get;
            set;
        }

        [StringLength(5)]
        public string DepartmentCode
        {
            get;
            set;
        }

        public int TestTypeCode
        {
            get;
            set;
        }

        public int SubjectCode
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as text up to 100 characters rather than a date type, so nothing here checks its
        /// format or allows date comparison.
        /// </summary>
        [StringLength(100)]
        public string ExamDate
        {
            get;
            set;
        }

        public int StationCode
        {
            get;
            set;
        }

        [StringLength(5)]
        public string AuditoriumCode
        {
            get;
            set;
        }

        [StringLength(100)]
        public string Barcode
        {
            get;
            set;
        }

        /// <summary>
        /// Allows 1000 characters here but only 100 on sht_Sheets_R, so a value copied from this
        /// class to that one can exceed its limit.
        /// </summary>
        [StringLength(1000)]
        public string CRC
        {
            get;
            set;
        }

        /// <summary>
        /// Stored in an xml-typed column while the property stays a plain string; no parsing
        /// happens in this class.
        /// </summary>
        [Column(TypeName = "xml")]
        public string Info
        {
            get;
            set;
        }

        public int SheetCode
        {
            get;
            set;
        }

        [StringLength(100)]
        public string ResponsibleCode
        {
            get;
            set;
        }

        /// <summary>
        /// Present only on this sheet class.
        /// </summary>
        public bool IsEmpty
        {
            get;
            set;
        }

        public int ImageNumber
        {
            get;
            set;
        }

        public int VariantCode
        {
            get;
            set;
        }

        [StringLength(1000)]
        public string ImagePaths
        {
            get;
            set;
        }

        [StringLength(1000)]
        public string ProtocolCodes
        {
            get;
            set;
        }

        public int Condition
        {
            get;
            set;
        }

        public int ProjectBatchID
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a row may have no value here at all, unlike the int fields, which always
        /// hold at least 0.
        /// </summary>
        public short? DeleteType
        {
            get;
            set;
        }

        /// <summary>
        /// Ten spare text columns of up to 255 characters each; nothing in these classes reads or
        /// writes them.
        /// </summary>
        [StringLength(255)]
        public string Reserve01
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve02
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve03
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve04
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve05
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve06
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve07
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve08
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve09
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve10
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual so the data framework can override the getter, for example to load the related
        /// rows on first access.
        /// </summary>
        public virtual ICollection<res_SubComplects> res_SubComplects
        {
            get;
            set;
        }

        public virtual ICollection<sht_FinalMarks_D> sht_FinalMarks_D
        {
            get;
            set;
        }

        public virtual ICollection<sht_Marks_D> sht_Marks_D
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual navigation to the owning package; the scalar side of the link is PackageFK.
        /// </summary>
        public virtual sht_Packages sht_Packages
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Second sheet row shape with the same (REGION, SheetID) key and the same leading fields as
    /// sht_Sheets_D, plus participant identity data, school code and a signature flag. It has no
    /// mark collections and no DeleteType.
    /// </summary>
    public class sht_Sheets_R : ISheet
    {
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int REGION
        {
            get;
            set;
        }

        [Key]
        [Column(Order = 1)]
        public Guid SheetID
        {
            get;
            set;
        }

        public Guid PackageFK
        {
            get;
            set;
        }

        [StringLength(100)]
        public string FileName
        {
            get;
            set;
        }

        public int RegionCode
        {
            get;
            set;
        }

        [StringLength(5)]
        public string DepartmentCode
        {
            get;
            set;
        }

        public int TestTypeCode
        {
            get;
            set;
        }

        public int SubjectCode
        {
            get;
            set;
        }

        [StringLength(100)]
        public string ExamDate
        {
            get;
            set;
        }

        public int StationCode
        {
            get;
            set;
        }

        [StringLength(5)]
        public string AuditoriumCode
        {
            get;
            set;
        }

        [StringLength(100)]
        public string Barcode
        {
            get;
            set;
        }

        /// <summary>
        /// Limited to 100 characters here, against 1000 on sht_Sheets_D.
        /// </summary>
        [StringLength(100)]
        public string CRC
        {
            get;
            set;
        }

        [Column(TypeName = "xml")]
        public string Info
        {
            get;
            set;
        }

        /// <summary>
        /// Participant block follows: identity, name parts, document details and Sex, none of which
        /// sht_Sheets_D carries.
        /// </summary>
        public Guid ParticipantID
        {
            get;
            set;
        }

        public int SchoolCode
        {
            get;
            set;
        }

        [StringLength(100)]
        public string Surname
        {
            get;
            set;
        }

        [StringLength(100)]
        public string Name
        {
            get;
            set;
        }

        [StringLength(100)]
        public string SecondName
        {
            get;
            set;
        }

        [StringLength(100)]
        public string DocumentSeries
        {
            get;
            set;
        }

        [StringLength(100)]
        public string DocumentNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Up to 100 characters, separate from DocumentSeries and DocumentNumber; this class does
        /// not compute it.
        /// </summary>
        [StringLength(100)]
        public string DocumentHash
        {
            get;
            set;
        }

        public int Sex
        {
            get;
            set;
        }

        public int ImageNumber
        {
            get;
            set;
        }

        public int VariantCode
        {
            get;
            set;
        }

        public bool HasSignature
        {
            get;
            set;
        }

        public int Condition
        {
            get;
            set;
        }

        public int ProjectBatchID
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve01
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve02
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve03
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve04
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve05
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve06
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve07
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve08
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve09
        {
            get;
            set;
        }

        [StringLength(255)]
        public string Reserve10
        {
            get;
            set;
        }

        public virtual ICollection<res_SubComplects> res_SubComplects
        {
            get;
            set;
        }

        public virtual sht_Packages sht_Packages
        {
            get;
            set;
        }
    }
    /// <summary>
    /// The Table attribute maps this class to Stations in the zone schema instead of the default
    /// table name.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("zone.Stations")]
    public class Stations
    {
        /// <summary>
        /// Single int key; unlike the other classes there is no DatabaseGenerated attribute, so
        /// generation follows the framework's default for single int keys.
        /// </summary>
        [Key]
        public int ZoneStationID
        {
            get;
            set;
        }

        public Guid StationFK
        {
            get;
            set;
        }

        public int REGION
        {
            get;
            set;
        }

        public int ZoneCode
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual navigation to a Codes entity; no attribute ties it to StationFK or ZoneCode.
        /// </summary>
        public virtual Codes Codes
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Mark row for one task on one protocol row, keyed by (REGION, MarkID) in the same way the
    /// sheets are keyed.
    /// </summary>
    public class st_Marks_C
    {
        [Key]
        [DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)]
        [Column(Order = 0)]
        public int REGION
        {
            get;
            set;
        }

        /// <summary>
        /// Order 1 places MarkID after REGION in the key.
        /// </summary>
        [Key]
        [Column(Order = 1)]
        public Guid MarkID
        {
            get;
            set;
        }

        /// <summary>
        /// Sheets are keyed by REGION together with SheetID, so this Guid alone does not pick a
        /// single sheet row when the same SheetID exists in several regions.
        /// </summary>
        public Guid SheetFK
        {
            get;
            set;
        }

        [StringLength(100)]
        public string ProtocolFile
        {
            get;
            set;
        }

        [StringLength(100)]
        public string ProtocolCode
        {
            get;
            set;
        }

        [StringLength(100)]
        public string ProtocolCRC
        {
            get;
            set;
        }

        public bool ThirdCheck
        {
            get;
            set;
        }

        public int RowNumber
        {
            get;
            set;
        }

        public int TaskNumber
        {
            get;
            set;
        }

        /// <summary>
        /// The mark is held as text up to 100 characters, so any numeric use needs parsing by the
        /// caller.
        /// </summary>
        [StringLength(100)]
        public string MarkValue
        {
            get;
            set;
        }
    }
}
