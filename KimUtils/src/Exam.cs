/*
 * Describes one exam for XmlSerializer. Codes, date and subject name become attributes, and the
 * regions list becomes a nested element.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
using KimUtils.Rsa;

namespace KimUtils
{
    [Serializable]
    public class Exam
    {
        [XmlAttribute("SubjectCode")]
        public int SubjectCode { get; set; }

        /// <summary>
        /// The date stays as the raw attribute text and is not parsed into a DateTime here.
        /// </summary>
        [XmlAttribute("ExamDate")]
        public string ExamDate { get; set; }
 
        [XmlAttribute("ExamType")]
        public int ExamType { get; set; }

        [XmlAttribute("ParallelCode")]
        public int ParallelCode { get; set; }
 
        [XmlAttribute("SubjectName")]
        public string SubjectName { get; set; }

        [XmlAttribute("ZoneCode")]
        public int ZoneCode { get; set; }
 
        public List<region> regions { get; set; }
    }
}
