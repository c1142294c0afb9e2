/*
 * Test-reader parameters with defaults: region 78, center "00", test type 0 and an empty FST
 * version, while project, criteria and ERBD names start null.
 */
namespace QuavaVex.Options.TestReader {
  using System.Data.SqlClient;

  using QuavaVex.Digest;
  using QuavaVex.Digest.Enumerators;
  using QuavaVex.Files;

  public sealed class CommonParams {
    public string ProjectName { get; set; }
    public int RegionCode { get; set; } = 78;
    public string CenterCode { get; set; } = "00";
    public string CriteriaVersion { get; set; }
    public string ERBDName { get; set; }
    public int TestType { get; set; } = 0;
    public string FSTVersion { get; set; } = "";
  }
}
