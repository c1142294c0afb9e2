/*
 * Keeps one SchemeHeader in a static slot and defines that header. The header holds a byte
 * signature, supported libraries, type, version, date, generation, project, sizes and CRC. It also
 * formats its version as text or as a decimal and clones itself without sharing its library list.
 */
namespace QuavaVex.Helpers {
  public static class SchemeHeaderLoader {
    /// <summary>
    /// Static, so one header is shared process-wide until a setter replaces it.
    /// </summary>
    static SchemeHeader schemeHeader = null;

    public static SchemeHeader Header {
      get => schemeHeader;
      set => schemeHeader = value;
    }

    internal sealed class LoaderState {
      public string sourcePath;
    }
  }
}

namespace QuavaVex.Helpers {
  using System;
  using System.Collections.Generic;
  using System.Windows.Forms;

  using QuavaVex.Digest.Enumerators;

  public sealed partial class SchemeHeader : ICloneable {
    public static byte[] Signature = new byte[] { 0x46, 0x53, 0x20, 0x45, 0x6b, 0x7a, 0x61, 0x6d, 0x65, 0x6e, 0x20, 0x57, 0x69, 0x6e, 0x64, 0x6f, 0x77, 0x73 };
    public List<int> SupportedLibraries { get; set; }
    public QuavaVex.Digest.Enumerators.Type SchemeType { get; set; }
    public Version Version { get; set; }

    public string VersionString {
      get { return Version != null ? Version.ToString((Version.Revision == 0 ? 3 : 4)) : "n/a"; }
    }

    public string VersionDecimalString {
      get { return $"{VersionDecimal:F4}";  }    
    }

    /// <summary>
    /// Needs a non-null Version; Minor is scaled to four digits, e.g. 5 to 5000, 12 to 1200, 123 to
    /// 1230.
    /// </summary>
    public decimal VersionDecimal {
      get {
        var minor4digits = Version.Minor < 10   ?  Version.Minor * 1000 
                          :Version.Minor < 100  ?  Version.Minor * 100 
                                                :  Version.Minor * 10;
        return Convert.ToDecimal($"{Version.Major}{minor4digits+Version.Build}{Version.Revision}") / 10000;
      } 
    }

    public DateTime Date { get; set; }
    public SchemeGeneration Generation { get; set; }
    public ProjectType ProjectType { get; set; }
    public long TotalSize { get; set; }
    public long DataSize { get; set; }
    public string CRC { get; set; }

    /// <summary>
    /// Get-only, so only a constructor can set it; Error is the same.
    /// </summary>
    public bool IsValid { get; }

    public string Error { get; }

    /// <summary>
    /// A member-wise copy with its own list of supported libraries.
    /// </summary>
    public object Clone() {
      // MemberwiseClone copies references, so without the next line both headers would share one
      // SupportedLibraries list.
      var copy = (SchemeHeader)MemberwiseClone();
      copy.SupportedLibraries = SupportedLibraries == null ? null : new List<int>(SupportedLibraries);
      return copy;
    }
  }
}
