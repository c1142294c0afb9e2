/*
 * Groups exams under one technology code. Each Exam is written as a repeated Exam element with no
 * wrapper.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace KimUtils
{
    [Serializable]
    public class ExamTechnologyCode
    {
        [XmlAttribute("code")]
        public int Code { get; set; }

        [XmlElement("Exam")]
        public List<Exam> exam { get; set; }
    }
}
