/*
 * Root XML model of one variant, with subject and variant codes as attributes and tasks as
 * repeated Task children. The date appears twice: XmlSerializer skips ExamDate, so only
 * ExamDateString is read or written, and these properties do no conversion between the two.
 */
using KimUtils.Kim.Interfaces;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace KimUtils.Kim
{    
    /// <summary>
    /// The empty namespace keeps the root element unqualified.
    /// </summary>
    [XmlRoot("Variant", Namespace = "")]
    public class Variant : IVariant
    {
        /// <summary>
        /// Код предмета
        /// </summary>
        [XmlAttribute("SubjectCode")]
        public int SubjectCode { get; set; }

        /// <summary>
        /// Номер варианта
        /// </summary>
        [XmlAttribute("VariantCode")]
        public int VariantCode { get; set; }

        /// <summary>
        /// День проведения экзамена
        /// </summary>
        [XmlIgnore]
        public DateTime ExamDate { get; set; }

        [XmlAttribute("ExamDate")]
        public String ExamDateString { get; set; }

        [XmlElement(ElementName = "Task", Order = 1)]
        public List<Task> Tasks { get; set; }
    }
}
