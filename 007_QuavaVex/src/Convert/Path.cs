namespace QuavaVex.Convert {
  using QuavaVex.Helpers;

  //PathConverter
  public class Path {
    /// <summary>
    /// Matches numeric character references such as "&amp;#233;".
    /// </summary>
    static string xcdCharPattern = @"(&#\d+;)";
  }
}
