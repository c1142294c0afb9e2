namespace QuavaVex.Files {

  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Timers;
  using System.Windows.Forms;

  /// <summary>
  /// Класс - дочерний класс таймера, постоянно проверяет папку по заданной маске на наличие новых файлов
  /// </summary>
  public class FolderWatcher : System.Timers.Timer {
    /// <summary>
    /// Путь к наблюдаемой папке (каталогу)
    /// </summary>
    string folder;
    /// <summary>
    /// Маска файлов, наблюдаемой папки, например "*.jpg"
    /// </summary>
    string mask;
    /// <summary>
    /// Путь к наблюдаемой папке (каталогу)
    /// </summary>
    public string Folder {
      // Changing the folder or the mask takes effect on the next timer tick, not right away.
      get { return folder; }
      set { folder = value; }
    }
    /// <summary>
    /// Маска файлов, наблюдаемой папки, например "*.jpg"
    /// </summary>
    public string Mask {
      get { return mask; }
      set { mask = value; }
    }
    /// <summary>
    /// Holds the files seen on the last check, so that the next check can tell which ones are new.
    /// </summary>
    List<FileInfo> filesInFolder;
    Exception exception;
    bool suspended;
    FolderChangedEventHandler folderWatchChanged;

    public FolderWatcher() {
      filesInFolder = new List<FileInfo>();
      Elapsed += CheckFolder;
    }

    /// <summary>
    /// Одна проверка папки по маске: файлы, которых не было при прошлой проверке, передаются в OnNewFiles
    /// </summary>
    void CheckFolder(object sender, ElapsedEventArgs e) {
      if (suspended) return;
      try {
        FileInfo[] files = new DirectoryInfo(folder).GetFiles(mask ?? "*");
        List<FileInfo> newFiles = files.Where(file => !filesInFolder.Any(seen => seen.FullName == file.FullName)).ToList();
        filesInFolder = files.ToList();
        if (newFiles.Count > 0)
          folderWatchChanged?.Invoke(this, new FolderChangedEventArgs { Files = newFiles });
      }
      catch (Exception ex) {
        exception = ex;
      }
    }

    /// <summary>
    /// Subscribers are kept in a private delegate. The add and remove accessors only combine and
    /// detach handlers.
    /// </summary>
    public event FolderChangedEventHandler OnNewFiles {
      add {
        folderWatchChanged += value;
      }
      remove {
        folderWatchChanged -= value;
      }
    }
    public Exception Exception {
      get { return exception; }
      set { exception = value; }
    }
    public bool Suspended {
      // When set, the watcher keeps its timer but is marked as not reporting.
      get { return suspended; }
      set { suspended = value; }
    }
  }//FolderWatcher
}
