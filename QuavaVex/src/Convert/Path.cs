namespace QuavaVex.Convert {
  using QuavaVex.Helpers;

  //PathConverter
  public class Path {
    /// <summary>
    /// Matches numeric character references such as "&amp;#233;".
    /// </summary>
    static string xcdCharPattern = @"(&#\d+;)";

    /// <summary>
    /// Resolves a path relative to basePath ("..\\" and "../" alike) into a full path; a rooted
    /// path is returned as it is.
    /// </summary>
    public static string ToFullPath(string basePath, string relativePath) {
      relativePath = Separators(relativePath);
      if (System.IO.Path.IsPathRooted(relativePath)) return relativePath;
      return System.IO.Path.GetFullPath(System.IO.Path.Combine(Separators(basePath), relativePath));
    }

    /// <summary>
    /// Expresses path relative to the folder basePath; a path on another root stays full.
    /// </summary>
    public static string ToRelativePath(string basePath, string path) {
      string folder = System.IO.Path.GetFullPath(Separators(basePath)).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
      var relative = new System.Uri(folder).MakeRelativeUri(new System.Uri(System.IO.Path.GetFullPath(Separators(path))));
      if (relative.IsAbsoluteUri) return System.IO.Path.GetFullPath(Separators(path));
      return Separators(System.Uri.UnescapeDataString(relative.ToString()));
    }

    static string Separators(string path) {
      return path.Replace('\\', System.IO.Path.DirectorySeparatorChar).Replace('/', System.IO.Path.DirectorySeparatorChar);
    }
  }
}
