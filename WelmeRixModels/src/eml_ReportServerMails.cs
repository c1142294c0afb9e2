/*
 * Holds one mail record's Guid identifier, region, subject, body, publication and integer status,
 * with validation length limits on two strings.
 */
namespace WelmeRix.Models
{
    public class eml_ReportServerMails
    {
        public System.Guid ID { get; set; }
        public int REGION { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string MailSubject { get; set; }
        /// <summary>
        /// Unlike subject and publication, the body has no length limit.
        /// </summary>
        public string MailBody { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Publication { get; set; }

        public int Status { get; set; }
    }
}
