/*
 * Describes one record whose identity is a thirteen-part composite key, ordered 0 through 12 by
 * Column attributes from CreateDate through RegionId. The nullable Id and UpdateId sit outside
 * that key. Two instances are the same entity only when all thirteen parts match.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class prnV_DataFBC
    {
        /// <summary>
        /// Nullable, so it is not part of the key; identity rests on the ordered key properties
        /// instead.
        /// </summary>
        public long? Id { get; set; }
        [Key]
        [Column(Order = 0)]
        public DateTime CreateDate { get; set; }
        [Key]
        [Column(Order = 1)]
        public DateTime UpdateDate { get; set; }
        public Guid? UpdateId { get; set; }
        /// <summary>
        /// The integer key parts EditorAccountId, Year and RegionId carry DatabaseGenerated None,
        /// so their values must be supplied rather than generated by the store.
        /// </summary>
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int EditorAccountId { get; set; }
        [Key]
        [Column(Order = 3)]
        [StringLength(8)]
        public string EditorIp { get; set; }
        [Key]
        [Column(Order = 4)]
        [StringLength(255)]
        public string Number { get; set; }
        [Key]
        [Column(Order = 5)]
        [StringLength(255)]
        public string EducationInstitutionCode { get; set; }
        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Year { get; set; }
        /// <summary>
        /// The name fields are not key parts and may be left null.
        /// </summary>
        [StringLength(255)]
        public string LastName { get; set; }
        [StringLength(255)]
        public string FirstName { get; set; }
        [StringLength(255)]
        public string PatronymicName { get; set; }
        [Key]
        [Column(Order = 7)]
        public bool Sex { get; set; }
        [Key]
        [Column(Order = 8)]
        [StringLength(255)]
        public string Class { get; set; }
        [Key]
        [Column(Order = 9)]
        [StringLength(255)]
        public string InternalPassportSeria { get; set; }
        [Key]
        [Column(Order = 10)]
        [StringLength(255)]
        public string DocumentSeries { get; set; }
        [Key]
        [Column(Order = 11)]
        [StringLength(255)]
        public string DocumentNumber { get; set; }
        [StringLength(255)]
        public string EntrantNumber { get; set; }
        [Key]
        [Column(Order = 12)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionId { get; set; }
        [StringLength(255)]
        public string TypographicNumber { get; set; }
    }
}
