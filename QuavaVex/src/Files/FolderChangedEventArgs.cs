/*
 * Event data carrying a settable list of FileInfo entries.
 */
namespace QuavaVex.Files {

  using System;
  using System.Collections.Generic;
  using System.IO;

  public class FolderChangedEventArgs : EventArgs {
    List<FileInfo> files;
    public List<FileInfo> Files {
      get { return files; }
      set { files = value; }
    }
  }
}
