/*
 * Holds CSV file settings (encoding, header-row flag, file name and field separator) as plain
 * get/set properties with no defaults set and no checks.
 */
namespace QuavaVex.Csv {
  using System.Text;

  public sealed class Configuratuion {
    private Encoding encoding;
    bool firstRowIsHeader;
    string nameCsvFile;
    /// <summary>
    /// A single byte, so only separator values 0 to 255 fit.
    /// </summary>
    byte separator;

    public Encoding Encoding {
      get { return encoding; }
      set { encoding = value; }
    }
    public bool FirstRowHeader {
      get { return firstRowIsHeader; }
      set { firstRowIsHeader = value; }
    }
    public string FileName {
      get { return nameCsvFile; }
      set { nameCsvFile = value; }
    }
    public byte Separator {
      get { return separator; }
      set { separator = value; }
    }
  }
}
