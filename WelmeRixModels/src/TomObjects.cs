/*
 * Maps tom.TomObjects rows, each storing a binary blob with its identifier, its creation time and
 * five spare string columns under a four-part key of TomObjectID, RegionCode, TOMCode and TOMName.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    [Table("tom.TomObjects")]
    public class TomObjects
    {
        [Key, Column(Order = 0)]
        public int TomObjectID { get; set; }

        [Key, Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int RegionCode { get; set; }

        [Key, Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TOMCode { get; set; }

        /// <summary>
        /// TOMName is part of the key, so a renamed object is a different entity rather than an
        /// update to the existing one.
        /// </summary>
        [Key, Column(Order = 3)]
        [StringLength(255)]
        public string TOMName { get; set; }

        public Nullable<int> AccessFileIdentifier { get; set; }

        /// <summary>
        /// Maps to the SQL Server image column type, which holds variable-length binary data.
        /// </summary>
        [Column(TypeName = "image")]
        public byte[] AccessFileBlob { get; set; }

        [StringLength(50)]
        public string CreateTime { get; set; }

        [StringLength(255)]
        public string Reserve1 { get; set; }

        [StringLength(255)]
        public string Reserve2 { get; set; }

        [StringLength(255)]
        public string Reserve3 { get; set; }

        [StringLength(255)]
        public string Reserve4 { get; set; }

        [StringLength(255)]
        public string Reserve5 { get; set; }

    }
}
