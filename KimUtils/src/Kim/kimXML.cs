/*
 * Minimal IKim implementation that stores only a Variant in a private field exposed by a plain
 * property.
 */
using System.Xml.Serialization;
using KimUtils.Rsa;
using KimUtils.Kim;
using KimUtils.Kim.Interfaces;

namespace kimUtils.Kim
{
    public class kimXML : IKim
    {
        private Variant _vr;
        public Variant Variant 
        {
            get { return _vr; }
            set { _vr = value; }
        }
    }
}
