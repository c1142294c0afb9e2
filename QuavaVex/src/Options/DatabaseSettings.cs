/*
 * Database connection options with defaults: timeouts 15 and 300 as public fields, master as the
 * default database, and the ABBY authorizer on. Integrated security, Access use and loaded state
 * start off, operator code 0, and roles and test-reader credentials empty.
 */
namespace QuavaVex.Options {
  using System.Collections.Specialized;
  using System.Data.SqlClient;

  public class DataBaseSettings {
    public int ConnectTimeout = 15;
    public int QueryTimeout = 300;
    public bool UseMsAccess { get; set; } = false;
    public bool MsAccess { get; set; } = false;
    public bool UseABBYAuthorizer { get; set; } = true;
    public bool UseIntegratedSecurity { get; set; } = false;
    public string UserLogin { get; set; }
    public string UserPassword { get; set; }
    public string DefaultDataBase { get; set; } = "master";
    public string DefaultServer { get; set; }
    /// <summary>
    /// Starts null, unlike the string options that default to empty.
    /// </summary>
    public StringCollection DataServers { get; set; }
    public bool IsLoaded { get; set; } = false;
    public string DbFilter { get; set; }
    public int OperatorCode { get; set; } = 0;
    public string UserRoles { get; set; } = "";
    public string TestReaderUser { get; set; } = "";
    public string TestReaderPwd { get; set; } = "";
  }
}
