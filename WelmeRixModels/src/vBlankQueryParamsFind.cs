/*
 * Maps one row of the vBlankQueryParamsFind database object to an Entity Framework 6 entity, with
 * no behaviour of its own. Seventeen properties together form a composite key, so two rows are the
 * same entity only when all seventeen values match. Attributes set column order, string length
 * limits and whether the database generates values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace WelmeRix.Models
{
    /// <summary>
    /// Names the database object directly, instead of using the name Entity Framework would build
    /// from the class name by convention.
    /// </summary>
    [Table("vBlankQueryParamsFind")]
    public class vBlankQueryParamsFind
    {
		/// <summary>
		/// With several [Key] properties, Entity Framework needs Column Order to know the key's
		/// order. DbSet.Find takes key values in this order: ParticipantID first, PrimaryMarkD
		/// seventeenth.
		/// </summary>
		[Key]
		[Column(Order=0)]
		public Guid ParticipantID { get; set; }
		[Key]
		[Column(Order=1)]
		public Guid HumanTestID { get; set; }
		/// <summary>
		/// DatabaseGeneratedOption.None means Entity Framework expects the caller to set this int
		/// key and writes it on insert as given.
		/// </summary>
		[Key]
		[Column(Order=2)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int StationCode { get; set; }
		/// <summary>
		/// StringLength is checked by Entity Framework validation on SaveChanges, so a longer value
		/// makes the save fail. It also sets the column size when the schema is generated from the
		/// model.
		/// </summary>
		[StringLength(100)]
		public string AuditoriumCode { get; set; }
		[Key]
		[Column(Order=3)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int SubjectCode { get; set; }
		[StringLength(100)]
		public string ExamDate { get; set; }
		[StringLength(100)]
		public string Barcode_AB { get; set; }
		[StringLength(100)]
		public string Project_AB { get; set; }
        /// <summary>
        /// Nullable ints map to nullable columns, so null here means the row has no value.
        /// </summary>
        public Nullable<int> BatchID_AB { get; set; }
        public Nullable<int> Image_AB { get; set; }
		[StringLength(100)]
		public string Barcode_C { get; set; }
		[StringLength(100)]
		public string Project_C { get; set; }
        public Nullable<int> BatchID_C { get; set; }
        public Nullable<int> Pages_C { get; set; }
		[StringLength(1000)]
		public string Files_C { get; set; }
		[StringLength(1000)]
		public string ProtocolCodes { get; set; }
		[StringLength(100)]
		public string Barcode_R { get; set; }
		[StringLength(100)]
		public string Project_R { get; set; }
        public Nullable<int> BatchID_R { get; set; }
        public Nullable<int> Image_R { get; set; }
		[StringLength(100)]
		public string Barcode_RAud { get; set; }
		[StringLength(100)]
		public string Project_RAud { get; set; }
        public Nullable<int> BatchID_RAud { get; set; }
        public Nullable<int> Image_RAud { get; set; }
        /// <summary>
        /// Unlike the other Barcode_ properties, this one is an int, not a string.
        /// </summary>
        public Nullable<int> Barcode_Audio { get; set; }
		[StringLength(100)]
		public string Project_Audio { get; set; }
		[Key]
		[Column(Order=4)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }
		/// <summary>
		/// As key members, these strings must be non-null for the entity to be tracked.
		/// </summary>
		[Key]
		[Column(Order=5)]
		[StringLength(80)]
		public string Surname { get; set; }
		[Key]
		[Column(Order=6)]
		[StringLength(80)]
		public string Name { get; set; }
		[StringLength(80)]
		public string SecondName { get; set; }
		[StringLength(9)]
		public string DocumentSeries { get; set; }
		[Key]
		[Column(Order=7)]
		[StringLength(12)]
		public string DocumentNumber { get; set; }
		[StringLength(100)]
		public string SubjectName { get; set; }
		[Key]
		[Column(Order=8)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Mark100 { get; set; }
		[Key]
		[Column(Order=9)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMark { get; set; }
		[Key]
		[Column(Order=10)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Medallist { get; set; }
		[Key]
		[Column(Order=11)]
		[StringLength(50)]
		public string pClass { get; set; }
		[Key]
		[Column(Order=12)]
        public DateTime BirthDay { get; set; }
		[StringLength(100)]
		public string TestResultA { get; set; }
		[StringLength(100)]
		public string TestResultB { get; set; }
		[StringLength(100)]
		public string TestResultC { get; set; }
		[Key]
		[Column(Order=13)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMarkA { get; set; }
		[Key]
		[Column(Order=14)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMarkB { get; set; }
		[Key]
		[Column(Order=15)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMarkC { get; set; }
        public Nullable<int> AudioNumber { get; set; }
        public Nullable<int> SubjectCodeAudio { get; set; }
		[StringLength(11)]
		public string ExamDateAudio { get; set; }
        public Nullable<int> VariantCode { get; set; }
        public Nullable<int> VariantCodeAudio { get; set; }
		[StringLength(100)]
		public string TestResultD { get; set; }
		/// <summary>
		/// This is the last key column, so any change to its value changes which row the entity
		/// stands for.
		/// </summary>
		[Key]
		[Column(Order=16)]
		[DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int PrimaryMarkD { get; set; }
    }
}
