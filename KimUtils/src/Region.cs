/*
 * One region of an exam. Code and name are attributes, and its sets are repeated Set elements with
 * no wrapper.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;

namespace KimUtils
{
    [Serializable]
    public class region
    {
        [XmlAttribute("code")]
        public int Code { get; set; }

        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlElement("Set")]
        public List<Set> Set { get; set; }
    }
}
