/*
 * Maps a ReplyID given to a QuestionID, scoped by region, exam, station and auditorium.
 */
namespace WelmeRix.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public class kege_Questionnaire
    {
        [Key]
        public System.Guid QuestionnaireID { get; set; }

        public int REGION { get; set; }

        public int ExamGlobalID { get; set; }

        public System.Guid StationID { get; set; }

        public System.Guid AuditoriumID { get; set; }

        /// <summary>
        /// Every column is a non-nullable value type, so an unset field is saved with its type's
        /// default rather than as NULL.
        /// </summary>
        public int QuestionID { get; set; }

        public int ReplyID { get; set; }
    }
}
