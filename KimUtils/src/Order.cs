/*
 * Order carries an ID and a test type as attributes and nests ExamTechnologyCode elements, which
 * lead on to Exam, region, Set and Blank.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace KimUtils
{
    [Serializable]
    public class Order
    {
        [XmlAttribute("PressOrderID")]
        public int PressOrderID { get; set; }
 
        [XmlAttribute("TestTypeCode")]
        public int TestTypeCode { get; set; }
 
        [XmlElement("ExamTechnologyCode")]
        public List<ExamTechnologyCode> examTechnologyCode { get; set; }
    }
}
