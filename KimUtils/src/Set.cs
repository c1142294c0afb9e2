using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace KimUtils
{
    /// <summary>
    /// Has no protobuf contract, although the Blank entries it holds do.
    /// </summary>
    [Serializable]
    public class Set
    {       
        /// <summary>
        /// Номер набора
        /// </summary>
        [XmlAttribute("Number")]
        public string Number { get; set; }
        /// <summary>
        /// Вариант оформления
        /// </summary>
        [XmlAttribute("Variant")]
        public int Variant { get; set; }

        /// <summary>
        /// Бланк регистрации
        /// </summary>        
        [XmlElement("Blank")]
        public List<Blank> Blank { get; set; }
    }
}
