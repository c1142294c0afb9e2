/*
 * Holds application identity settings and builds a display name from them; the workstation name
 * comes from AssemblyInfo on each read.
 */
namespace QuavaVex.Options {
  using System;
  using System.Data.SqlClient;

  using QuavaVex.Digest.Enumerators;
  using QuavaVex.Helpers;

  public class ApplicationsSettings {
    public AssemblyInfo.Data AssemblyData { get; set; }
    public string ApplicationName { get; set; }
    public DatabaseType DatabaseType { get; set; }
    public WorkstationType WorkstationType { get; set; }

    public string WorkstationName {
      get { return AssemblyInfo.GetWorkstationName(); }
    }

    public Version ApplicationVersion { get; set; }

    public string FullApplicationName {
      get {
        // Non-Prod workstations get the bare name; Prod gets name, four-part version, today's date
        // as dd.MM.yyyy, workstation abbreviation directly after it, and database type in
        // brackets. ToString(4) throws unless all four version parts are set.
        return WorkstationType != WorkstationType.Prod ? ApplicationName : string.Format("{0} {1} {2}{3}[{4}]", ApplicationName,
          ApplicationVersion.ToString(4),
          DateTime.Now.ToString("dd.MM.yyyy"),
          EnumHelper.WorkstationAbbr(WorkstationType),
          DatabaseType);
      }
    }
  }
}
