/*
 * Holds the settings and running state of a file job as plain get/set properties. These cover the
 * search pattern, the start, current and output folders, the subfolder and calculate-only flags,
 * processed and total counters, the current file name, info and error message lists and a free
 * Tag. Nothing here acts on these values; other code reads and updates them.
 */
namespace QuavaVex.Helpers {
  using System.Collections.Generic;
  using System.Xml.Serialization;

  public sealed class FileTaskInfo {
    private string outputFolder;
    string searchPattern;
    string startFolder;
    string currentFolder;

    /// <summary>
    /// Both flags start false, so subfolders are skipped and calculate-only is off until set.
    /// </summary>
    bool useSubFolders = false;
    bool calcOnly = false;

    /// <summary>
    /// Both counters start at zero, and no check keeps Processed at or below TotalFiles.
    /// </summary>
    int processed = 0;
    int totalFiles = 0;

    string currFileName;
    /// <summary>
    /// Both lists start empty rather than null, but their setters accept any list, null included.
    /// </summary>
    List<string> infos = new List<string>();
    List<string> errors = new List<string>();

    object tag = null;    

    public string SearchPattern {
      get { return searchPattern; }
      set { searchPattern = value; }
    }
    public string StartFolder {
      get { return startFolder; }
      set { startFolder = value; }
    }
    public string CurrentFolder {
      get { return currentFolder; }
      set { currentFolder = value; }
    }
    public string OutputFolder {
      get { return outputFolder; }
      set { outputFolder = value; }
    }
    public bool UseSubFolders {
      get { return useSubFolders; }
      set { useSubFolders = value; }
    }
    public int Processed {
      get { return processed; }
      set { processed = value; }
    }

    public int TotalFiles {
      get { return totalFiles; }
      set { totalFiles = value; }
    }

    public bool CalculateOnly {
      get { return calcOnly; }
      set { calcOnly = value; }
    }

    public string CurrentFileName {
      get { return currFileName; }
      set { currFileName = value; }
    }
    public List<string> CurrentTaskInfos {
      get { return infos; }
      set { infos = value; }
    }
    public List<string> ErrorMessages {
      get { return errors; }
      set { errors = value; }
    }
    public object Tag {
      get { return tag; }
      set { tag = value; }
    }
  }
}
