using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace KimUtils
{
    /// <summary>
    /// Protobuf field numbers 1 and 2 are the wire format; renumbering breaks stored data.
    /// </summary>
    [ProtoContract]
    [Serializable]
    public class Blank
    {       
        /// <summary>
        /// Порядковый номер бланка в наборе
        /// </summary>
        [XmlAttribute("NumInSet")]
        [ProtoMember(1)]
        public int NumInSet { get; set; }

        /// <summary>
        /// Номер бланка
        /// </summary>
        [XmlAttribute("Number")]
        [ProtoMember(2)]
        public string Number { get; set; }
    }
}
