/*
 * Kim keeps a Variant behind a field-backed property, plus private kimXml and sourcePath strings
 * readable only inside the class.
 */
using System;
using System.IO.Compression;
using System.Xml.Serialization;

using KimUtils.Kim.Interfaces;

namespace KimUtils.Kim
{
    public partial class Kim : IKim, IDisposable
    {
        private Variant _Variant;
        public Variant Variant { get => _Variant; set => _Variant = value; }

        private string kimXml;

        private string sourcePath { get; set; }
    }
}
