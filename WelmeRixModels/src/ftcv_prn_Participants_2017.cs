/*
 * Maps one row of participant data for Entity Framework. Thirteen [Key] properties, ordered 0 to
 * 12, form the composite key. The participant code, second name, document series and finish region
 * stay outside it and may be absent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelmeRix.Models
{
    public class ftcv_prn_Participants_2017
    {
        [Key]
        [Column(Order = 0)]
        public Guid ParticipantID { get; set; }

        [Key]
        [Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int UseYear { get; set; }
        
        [Key]
        [Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Region { get; set; }

        /// <summary>
        /// ParticipantCode is not a key, so it may be null. StringLength(16) bounds its column
        /// size.
        /// </summary>
        [StringLength(16)]
        public string ParticipantCode { get; set; }

        /// <summary>
        /// Key strings need a value for EF to identify the row, so a null Surname, Name or
        /// DocumentNumber leaves the entity without a complete key.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        [StringLength(80)]
        public string Surname { get; set; }

        [Key]
        [Column(Order = 4)]
        [StringLength(80)]
        public string Name { get; set; }

        [StringLength(80)]
        public string SecondName { get; set; }

        [StringLength(9)]
        public string DocumentSeries { get; set; }

        [Key]
        [Column(Order = 5)]
        [StringLength(12)]
        public string DocumentNumber { get; set; }

        [Key]
        [Column(Order = 6)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int DocumentTypeCode { get; set; }

        /// <summary>
        /// Sex is a bool key, so it always holds one of two values and has no null state.
        /// </summary>
        [Key]
        [Column(Order = 7)]
        public bool Sex { get; set; }

        [Key]
        [Column(Order = 8)]
        public DateTime BirthDay { get; set; }

        /// <summary>
        /// Unlike Region above, FinishRegion is nullable and not a key, so it may be absent.
        /// </summary>
        public int? FinishRegion { get; set; }

        [Key]
        [Column(Order = 9)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ParticipantCategoryFK { get; set; }

        [Key]
        [Column(Order = 10)]
        public DateTime CreateDate { get; set; }

        [Key]
        [Column(Order = 11)]
        public DateTime UpdateDate { get; set; }

        [Key]
        [Column(Order = 12)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int TestTypeID { get; set; }
    }
}
