/*
 * EKim groups a list of eKim Variant records, each holding its tasks and PDF bytes.
 */
using System;
using System.IO.Compression;
using ProtoBuf;

using KimUtils.eKim.Interfaces;
using System.Collections.Generic;

namespace KimUtils.eKim
{
    [Serializable]
    public partial class EKim : IeKim, IDisposable
    {
        public List<Variant> Variant { get; set; }
    }
}
